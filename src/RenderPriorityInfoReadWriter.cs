/*
 * Writes and reads one render priority entry as three plain fields after the BinaryReadWriter base
 * record: Description, IsBackground and Name, in that order. Read consumes exactly what Write
 * produced, with no tags between fields, so the two sequences must stay aligned.
 */
using System.Collections.Generic;
using System.IO;
using Paris;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
    public class RenderPriorityInfoReadWriter : Paris.Engine.BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Data.RenderPriorityInfo";
        }

        public override int VERSION { get { return -652994925; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Data.RenderPriorityInfo();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Data.RenderPriorityInfo typedObj = (Paris.Engine.Data.RenderPriorityInfo)obj;

			// Fields come back in the order written: a length-prefixed string, a one-byte bool,
			// then another string.
			typedObj.Description = reader.ReadString();

			typedObj.IsBackground = reader.ReadBoolean();

			typedObj.Name = reader.ReadString();
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Engine.Data.RenderPriorityInfo typedObj = (Paris.Engine.Data.RenderPriorityInfo)obj;

			// Null strings are written as empty, so after a round trip Description and Name come
			// back as empty strings, never null.
			writer.Write(typedObj.Description == null ? "" : typedObj.Description);

			writer.Write(typedObj.IsBackground);

			writer.Write(typedObj.Name == null ? "" : typedObj.Name);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Data.RenderPriorityInfo typedObj = (Paris.Engine.Data.RenderPriorityInfo)obj;
            List<string> deps = base.GetDependencies(obj);
            deps.Add(typeof(RenderPriorityInfoReadWriter).AssemblyQualifiedName);

            return deps;
        }
    }
}
