/*
 * Serializes a RecordableInputDirectionAction. It writes and reads nothing beyond what
 * InputDirectionActionReadWriter handles. Its own work is creating the recordable subtype when
 * Read gets null and adding this read-writer to the dependency list.
 */
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using System.IO;
namespace ParisSerializer
{
public class RecordableInputDirectionActionReadWriter : InputDirectionActionReadWriter
{
    public override string LinkedClass() { return "Paris.System.Input.RecordableInputDirectionAction"; }
    public override int VERSION { 
        get { return -2120941543; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        if(obj == null)
        {
            // The subtype is created here so that the base reader fills it rather than a plain
            // direction action.
            obj = new Paris.System.Input.RecordableInputDirectionAction();
        }
        base.Read(reader, ref obj);
        // The cast fails with InvalidCastException if a supplied object is some other type.
        var castObj = (Paris.System.Input.RecordableInputDirectionAction)obj;
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.System.Input.RecordableInputDirectionAction)obj;
    }

    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.System.Input.RecordableInputDirectionAction)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(RecordableInputDirectionActionReadWriter).AssemblyQualifiedName);
        return dependencies;
    }
}
}
