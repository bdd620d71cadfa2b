/*
 * Serializes a render priority identifier as the CollectionIDReadWriter record followed by one
 * string, ID. Read and Write run the base step first, so the ID always follows the base fields in
 * the stream.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
    public class RenderPriorityIDReadWriter : CollectionIDReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Data.RenderPriorityID";
        }

        public override int VERSION { get { return -1345427714; } }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Data.RenderPriorityID();
            }

            base.Read(reader, ref obj);
            Paris.Engine.Data.RenderPriorityID typedObj = (Paris.Engine.Data.RenderPriorityID)obj;

			// The string comes back in the length-prefixed form written by Write; a null ID is
			// stored as empty and so returns as an empty string.
			typedObj.ID = reader.ReadString();
		}

		public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Engine.Data.RenderPriorityID typedObj = (Paris.Engine.Data.RenderPriorityID)obj;

			// Null is replaced with an empty string because BinaryWriter.Write(string) throws on
			// null.
			writer.Write(typedObj.ID == null ? "" : typedObj.ID);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Data.RenderPriorityID typedObj = (Paris.Engine.Data.RenderPriorityID)obj;
            List<string> deps = base.GetDependencies(obj);
            deps.Add(typeof(RenderPriorityIDReadWriter).AssemblyQualifiedName);

            return deps;
        }
    }
}
