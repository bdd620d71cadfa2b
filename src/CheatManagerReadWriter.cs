/*
 * Serializes a CheatManager as the game-menu record produced by GameMenuReadWriter, followed by
 * two Int32 font values, the heading font first and then the main font.
 */
using Paris;
using Paris.Engine;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
    /// <summary>
    /// BinaryReadWriter implementation for the CheatManager class.
    /// 
    /// This is an automatically generated file
    /// </summary>
    public class CheatManagerReadWriter : GameMenuReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.CheatManager";
        }

        public override int VERSION
        {
            get
            {
                return -2116256847;
            }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new CheatManager();
            }
            base.Read(reader, ref obj);
            CheatManager castObj = (CheatManager)obj;
                // Unlike the scoped control readers, these two values are read in every
                // serializing scope, so Write must always emit them as well.
                castObj.CheatMenuHeadingFont = reader.ReadInt32();
                castObj.CheatMenuMainFont = reader.ReadInt32();
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj,writeType);
            CheatManager castObj = (CheatManager)obj;
                writer.Write(castObj.CheatMenuHeadingFont);
                writer.Write(castObj.CheatMenuMainFont);
        }

        public override List<string> GetDependencies(object obj)
        {
            CheatManager castObj = (CheatManager)obj;
            List<string> list = base.GetDependencies(obj);
            // This reader-writer's assembly-qualified type name is appended after whatever the
            // base list already holds.
            list.Add(typeof(CheatManagerReadWriter).AssemblyQualifiedName);
            return list;
        }
    }


}
