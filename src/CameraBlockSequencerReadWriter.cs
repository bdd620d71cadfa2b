/*
 * Serializes a camera block sequencer that adds no fields of its own. Read only supplies a new
 * instance when given null and then defers to the base reader-writer. Write only defers, and
 * GetDependencies appends this type's name.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Game.Triggers;

namespace ParisSerializer
{
    public class CameraBlockSequencerReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Triggers.CameraBlockSequencer";
        }

        public override int VERSION
        {
            get { return -59620389; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                // Creating the instance here means base.Read always receives a
                // CameraBlockSequencer rather than null.
                obj = new CameraBlockSequencer();
            }
            base.Read(reader, ref obj);
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(CameraBlockSequencerReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
