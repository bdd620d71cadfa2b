/*
 * Serializes a room entrance with no fields of its own. Read supplies a new RoomEntrance when
 * given null and defers to the base reader-writer, and Write only defers.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Game.Triggers;

namespace ParisSerializer
{
    public class RoomEntranceReadWriter : GameObject2dReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Triggers.RoomEntrance";
        }

        public override int VERSION
        {
            get { return -510287682; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                // Ensures base.Read fills a RoomEntrance instance instead of receiving null.
                obj = new RoomEntrance();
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
            dependencies.Add(typeof(RoomEntranceReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
