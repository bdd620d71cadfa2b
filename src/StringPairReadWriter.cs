/*
 * Serializes a pair of strings, StringA then StringB, after the base read-writer's data. Read
 * creates the pair when given null and reads both strings in the order Write emits them.
 * GetDependencies appends this type's name to the base list.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;

namespace ParisSerializer
{
    public class StringPairReadWriter : Paris.Engine.BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Game.Data.StringPair";
        }

        /// <summary>
        /// Hash version
        /// </summary>
        public override int VERSION => -1865584954;

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Game.Data.StringPair();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Game.Data.StringPair obj2 = (Paris.Engine.Game.Data.StringPair)obj;

            // Each string is length-prefixed, which is how the reader knows where StringA ends and
            // StringB begins; for "ab" and "c" the bytes are 2, 'a', 'b', 1, 'c'.
            obj2.StringA = reader.ReadString();
            obj2.StringB = reader.ReadString();
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Engine.Game.Data.StringPair obj2 = (Paris.Engine.Game.Data.StringPair)obj;

            // Null becomes "", so a pair with a null member reads back with an empty string in its
            // place.
            writer.Write(obj2.StringA == null ? "" : obj2.StringA);
            writer.Write(obj2.StringB == null ? "" : obj2.StringB);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Game.Data.StringPair thisObj = (Paris.Engine.Game.Data.StringPair)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(StringPairReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
