/*
 * Serializes a RecordableHeldInputAction. It adds no fields of its own, so its stream is exactly
 * what HeldInputActionReadWriter writes. Its only effects are creating the right object type when
 * Read gets null and adding itself to the dependency list.
 */
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using System.IO;
namespace ParisSerializer
{
public class RecordableHeldInputActionReadWriter : HeldInputActionReadWriter
{
    public override string LinkedClass() { return "Paris.System.Input.RecordableHeldInputAction"; }
    public override int VERSION { 
        get { return 1024319763; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        if(obj == null)
        {
            // Creating the subclass here makes the base reader fill a RecordableHeldInputAction
            // rather than a plain held input action.
            obj = new Paris.System.Input.RecordableHeldInputAction();
        }
        base.Read(reader, ref obj);
        // The cast still throws InvalidCastException if a supplied object is not a
        // RecordableHeldInputAction.
        var castObj = (Paris.System.Input.RecordableHeldInputAction)obj;
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.System.Input.RecordableHeldInputAction)obj;
    }

    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.System.Input.RecordableHeldInputAction)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(RecordableHeldInputActionReadWriter).AssemblyQualifiedName);
        return dependencies;
    }
}
}
