/*
 * Serializes a SoundID as the CollectionIDReadWriter base data followed by its ID string. A null
 * ID is written as "", so Read returns it as an empty string rather than null.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris;
using Paris.Engine;
using Paris.Engine.Audio;

namespace ParisSerializer
{
    public class SoundIDReadWriter : CollectionIDReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Audio.SoundID";
        }

        public override int VERSION
        {
            get { return -1345427714; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {

            // A new SoundID is created when none is passed in, so that the base read and the ID
            // land on the same object.
            if (obj == null)
                obj = new Paris.Engine.Audio.SoundID();

            base.Read(reader, ref obj);

            Paris.Engine.Audio.SoundID data = (Paris.Engine.Audio.SoundID)obj;

            data.ID = reader.ReadString();
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {

            base.Write(writer, obj, writeType);

            Paris.Engine.Audio.SoundID data = (Paris.Engine.Audio.SoundID)obj;

            writer.Write(data.ID==null ? "" : data.ID);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Audio.SoundID data = (Paris.Engine.Audio.SoundID)obj;
            List<string> dependencies = base.GetDependencies(obj);

            // Adds this read-writer's assembly-qualified name to the base list.
            dependencies.Add(typeof(SoundIDReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
