/*
 * Serializes a RecordableInputAction. It contributes no fields, so reading and writing are left
 * entirely to InputActionReadWriter. This class only makes sure Read yields the recordable subtype
 * and that GetDependencies names this read-writer.
 */
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using System.IO;
namespace ParisSerializer
{
public class RecordableInputActionReadWriter : InputActionReadWriter
{
    public override string LinkedClass() { return "Paris.System.Input.RecordableInputAction"; }
    public override int VERSION { 
        get { return -205675563; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        if(obj == null)
        {
            // Creating the subclass before base.Read means the base reader fills this object
            // instead of a plain InputAction.
            obj = new Paris.System.Input.RecordableInputAction();
        }
        base.Read(reader, ref obj);
        // The cast throws InvalidCastException if a caller passes in an object of another type.
        var castObj = (Paris.System.Input.RecordableInputAction)obj;
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.System.Input.RecordableInputAction)obj;
    }

    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.System.Input.RecordableInputAction)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(RecordableInputActionReadWriter).AssemblyQualifiedName);
        return dependencies;
    }
}
}
