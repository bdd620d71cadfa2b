/*
 * Serializes a particle effect definition: a delay, a path string and a time limit, after the base
 * read-writer's data. Read constructs the definition when given null, then reads the fields in the
 * order Write emits them. GetDependencies appends this type's name to the base list.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;

namespace ParisSerializer
{
    public class ParticleFXSystemDefinitionReadWriter : Paris.Engine.BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Game.Data.ParticleFXSystemDefinition";
        }

        /// <summary>
        /// Hash version
        /// </summary>
        public override int VERSION => 1263123577;

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Game.Data.ParticleFXSystemDefinition();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Game.Data.ParticleFXSystemDefinition obj2 = (Paris.Engine.Game.Data.ParticleFXSystemDefinition)obj;

            // The layout is a 4-byte float, a length-prefixed string, then another 4-byte float,
            // so where TimeLimit starts depends on the length of Path.
            obj2.Delay = reader.ReadSingle();
            obj2.Path = reader.ReadString();
            obj2.TimeLimit = reader.ReadSingle();
        }
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Paris.Engine.Game.Data.ParticleFXSystemDefinition obj2 = (Paris.Engine.Game.Data.ParticleFXSystemDefinition)obj;
            writer.Write(obj2.Delay);
            // A null path is stored as "", so Path reads back as an empty string rather than null.
            writer.Write(obj2.Path == null ? "" : obj2.Path);
            writer.Write(obj2.TimeLimit);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Game.Data.ParticleFXSystemDefinition thisObj = (Paris.Engine.Game.Data.ParticleFXSystemDefinition)obj;
            List<string> list = base.GetDependencies(obj);
            list.Add(typeof(ParticleFXSystemDefinitionReadWriter).AssemblyQualifiedName);
            return list;
        }
    }
}
