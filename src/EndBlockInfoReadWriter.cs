/*
 * Serializes an EndBlockInfo as its GroupID, delegated to BinaryContentManager.Singleton, followed
 * by the StartActive flag. Read creates the instance when none is given and casts whatever the
 * manager returns to GroupID, so the stream must carry an object of that type at that position.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris;
using Paris.Engine;
using Paris.Engine.Scene;

namespace ParisSerializer
{
    public class EndBlockInfoReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Triggers.EndBlockInfo";
        }

        public override int VERSION
        {
            get { return -1396942800; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {

            if (obj == null)
                obj = new Paris.Game.Triggers.EndBlockInfo();

            base.Read(reader, ref obj);

            Paris.Game.Triggers.EndBlockInfo data = (Paris.Game.Triggers.EndBlockInfo)obj;

            data.Group = (GroupID)BinaryContentManager.Singleton.Read(reader);
            data.StartActive = reader.ReadBoolean();
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {

            base.Write(writer, obj, writeType);

            Paris.Game.Triggers.EndBlockInfo data = (Paris.Game.Triggers.EndBlockInfo)obj;

            // The group goes first and the flag second, the same order Read uses, and swapping
            // them would misalign every following byte.
            BinaryContentManager.Singleton.Save(writer, data.Group);
            writer.Write(data.StartActive);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Triggers.EndBlockInfo data = (Paris.Game.Triggers.EndBlockInfo)obj;
            List<string> dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(EndBlockInfoReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
