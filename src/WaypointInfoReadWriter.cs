/*
 * Serializes a WaypointInfo as the fields of the BinaryReadWriter base followed by its position
 * and tolerance, three Single values or 12 bytes. Unlike the control writers, this class has no
 * scope check, so these bytes follow the base fields on every read and write.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Gameplay;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer
{
    public class WaypointInfoReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Gameplay.WaypointInfo";
        }

        public override int VERSION
        {
            get
            {
                return -1226688430;
            }
        }

        public override void Read(
            System.IO.BinaryReader reader,
            ref object obj)
        {
            if (obj == null)
            {
                // A null obj gets a new WaypointInfo; an existing instance has its Position and
                // Tolerance overwritten.
                obj = new WaypointInfo();
            }

            base.Read(
            reader,
            ref obj);

            WaypointInfo trueObj = (WaypointInfo)obj;

            // Position is rebuilt from X then Y, and Tolerance follows; a waypoint at (100, 40)
            // with tolerance 5 is stored as the floats 100, 40 and 5.
            float position_x = reader.ReadSingle();
            float position_y = reader.ReadSingle();

            trueObj.Position = new Microsoft.Xna.Framework.Vector2(
                position_x,
                position_y);

            trueObj.Tolerance = reader.ReadSingle();
        }

        public override void Write(
            System.IO.BinaryWriter writer,
            object obj,
            bool writeType)
        {
            base.Write(
            writer,
            obj,
            writeType);

            WaypointInfo trueObj = (WaypointInfo)obj;

            writer.Write((float)trueObj.Position.X);
            writer.Write((float)trueObj.Position.Y);

            // Tolerance is written last, matching the final ReadSingle in Read.
            writer.Write((float)trueObj.Tolerance);
        }

        public override List<string> GetDependencies(object obj)
        {
            WaypointInfo trueObj = (WaypointInfo)obj;

            List<string> listToReturn =
                base.GetDependencies(obj);

            listToReturn.Add(
                 typeof(WaypointInfoReadWriter).AssemblyQualifiedName);

            return listToReturn;
        }
    }
}
