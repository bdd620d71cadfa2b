/*
 * Serializes a game-object cutscene cast: the basic game-object cast plus a name string. Read
 * creates the object when given null, lets BasicGameObjectCutsceneCastReadWriter read alpha, flip,
 * visibility and position, then reads the name. Write mirrors that order.
 */
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class GameObjectCutsceneCastReadWriter : BasicGameObjectCutsceneCastReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Cutscenes.GameObjectCutsceneCast";
        }

        /// <summary>
        /// Hash version
        /// </summary>
        public override int VERSION => 1451228539;

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Cutscenes.GameObjectCutsceneCast();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Cutscenes.GameObjectCutsceneCast obj2 = (Paris.Engine.Cutscenes.GameObjectCutsceneCast)obj;

            obj2.GameObjectName = reader.ReadString();
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Engine.Cutscenes.GameObjectCutsceneCast obj2 = (Paris.Engine.Cutscenes.GameObjectCutsceneCast)obj;
            // A null name is written as "", so it reads back as an empty string.
            writer.Write(obj2.GameObjectName == null ? "" : obj2.GameObjectName);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Cutscenes.GameObjectCutsceneCast thisObj = (Paris.Engine.Cutscenes.GameObjectCutsceneCast)obj;
            // The base list already ends with BasicGameObjectCutsceneCastReadWriter's name, so
            // this type's name is appended after it.
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(GameObjectCutsceneCastReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
