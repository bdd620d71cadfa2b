/*
 * Serializes the shared fields of a cutscene cast member that is a game object: alpha, horizontal
 * flip, visibility and a 3D position. These come after whatever the base cast read-writer handles.
 * Read and Write each call the base first and then process the same fields in the same order, so
 * the two must be edited together or every later field shifts. GetDependencies extends the base
 * list with this read-writer's own type name.
 */
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class BasicGameObjectCutsceneCastReadWriter : CutsceneCastReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Cutscenes.BasicGameObjectCutsceneCast";
        }

        /// <summary>
        /// Hash version
        /// </summary>
        public override int VERSION => 1853720859;

        public override void Read(BinaryReader reader, ref object obj)
        {
            base.Read(reader, ref obj);
            Paris.Engine.Cutscenes.BasicGameObjectCutsceneCast obj2 = (Paris.Engine.Cutscenes.BasicGameObjectCutsceneCast)obj;

            // After the base data, Read consumes 18 bytes: a 4-byte float, two 1-byte booleans,
            // then three 4-byte floats for X, Y and Z.
            obj2.Alpha = reader.ReadSingle();
            obj2.HorizontalFlipped = reader.ReadBoolean();
            obj2.IsVisible = reader.ReadBoolean();
            float Position1 = reader.ReadSingle();
            float Position2 = reader.ReadSingle();
            float Position3 = reader.ReadSingle();
            obj2.Position = new Microsoft.Xna.Framework.Vector3(Position1, Position2, Position3);
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Engine.Cutscenes.BasicGameObjectCutsceneCast obj2 = (Paris.Engine.Cutscenes.BasicGameObjectCutsceneCast)obj;
            writer.Write(obj2.Alpha);
            writer.Write(obj2.HorizontalFlipped);
            writer.Write(obj2.IsVisible);
            writer.Write(obj2.Position.X);
            writer.Write(obj2.Position.Y);
            writer.Write(obj2.Position.Z);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Cutscenes.BasicGameObjectCutsceneCast thisObj = (Paris.Engine.Cutscenes.BasicGameObjectCutsceneCast)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(BasicGameObjectCutsceneCastReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
