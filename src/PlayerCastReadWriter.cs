/*
 * Serializes a player cast as the basic game-object cast followed by a single player ID. Read
 * creates the cast when given null, lets the base read alpha, flip, visibility and position, then
 * reads the ID. Write follows the same order. GetDependencies appends this type's name after the
 * base list's entries.
 */
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    public class PlayerCastReadWriter : BasicGameObjectCutsceneCastReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Cutscenes.PlayerCast";
        }

        /// <summary>
        /// Hash version
        /// </summary>
        public override int VERSION => 150218419;

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Cutscenes.PlayerCast();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Cutscenes.PlayerCast obj2 = (Paris.Engine.Cutscenes.PlayerCast)obj;

            // Read takes the ID as a single byte, so values range from 0 to 255.
            obj2.PlayerID = reader.ReadByte();
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Engine.Cutscenes.PlayerCast obj2 = (Paris.Engine.Cutscenes.PlayerCast)obj;
            writer.Write(obj2.PlayerID);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Cutscenes.PlayerCast thisObj = (Paris.Engine.Cutscenes.PlayerCast)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(PlayerCastReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
