/*
 * Serializes a credits cutscene cast: a font ID followed by two 3D vectors, last position and then
 * position, after the base cast fields. Read creates a new cast when handed null, lets the base
 * fill the inherited part, then reads fields in the exact order Write emits them. The font goes
 * through the shared content manager's Save and Read pair rather than a fixed-width primitive.
 * GetDependencies appends this read-writer's type name to the base list.
 */
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class CreditsCutsceneCastReadWriter : CutsceneCastReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Cutscenes.CreditsCutsceneCast";
        }

        /// <summary>
        /// Hash version
        /// </summary>
        public override int VERSION => -490336517;

        public override void Read(BinaryReader reader, ref object obj)
        {
            // A null target means a fresh object is needed; constructing it before base.Read lets
            // the base populate the same instance the remaining fields land on.
            if (obj == null)
            {
                obj = new Paris.Engine.Cutscenes.CreditsCutsceneCast();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Cutscenes.CreditsCutsceneCast obj2 = (Paris.Engine.Cutscenes.CreditsCutsceneCast)obj;

            obj2.Font = (Paris.Engine.Graphics.Font.FontID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
            float lastPositionx = reader.ReadSingle();
            float lastPositiony = reader.ReadSingle();
            float lastPositionz = reader.ReadSingle();
            obj2.LastPosition = new Microsoft.Xna.Framework.Vector3(lastPositionx, lastPositiony, lastPositionz);
            float Position1 = reader.ReadSingle();
            float Position2 = reader.ReadSingle();
            float Position3 = reader.ReadSingle();
            obj2.Position = new Microsoft.Xna.Framework.Vector3(Position1, Position2, Position3);
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Engine.Cutscenes.CreditsCutsceneCast obj2 = (Paris.Engine.Cutscenes.CreditsCutsceneCast)obj;

            Paris.Engine.BinaryContentManager.Singleton.Save(writer, obj2.Font, null);
            // LastPosition is written before Position; swapping them here without swapping Read
            // would silently exchange the two vectors rather than fail.
            writer.Write(obj2.LastPosition.X);
            writer.Write(obj2.LastPosition.Y);
            writer.Write(obj2.LastPosition.Z);
            writer.Write(obj2.Position.X);
            writer.Write(obj2.Position.Y);
            writer.Write(obj2.Position.Z);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Cutscenes.CreditsCutsceneCast thisObj = (Paris.Engine.Cutscenes.CreditsCutsceneCast)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(CreditsCutsceneCastReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
