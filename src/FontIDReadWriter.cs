/*
 * Serializes a FontID as its collection-id base data followed by one ID string. Both Read and
 * Write handle the base first, so the two sides walk the stream in the same order. GetDependencies
 * adds this serializer's assembly-qualified name to the base list.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics.Font;

namespace ParisSerializer
{
    /// <summary>
    /// Wraps a font identifier string on top of the collection-id base data.
    /// </summary>
    public class FontIDReadWriter : CollectionIDReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Graphics.Font.FontID";
        }

        public override int VERSION
        {
            get { return -1345427714; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {

            if (obj == null)
                obj = new Paris.Engine.Graphics.Font.FontID();

            base.Read(reader, ref obj);

            Paris.Engine.Graphics.Font.FontID data = (Paris.Engine.Graphics.Font.FontID)obj;

            // This must stay after base.Read, matching the order in Write; otherwise the string
            // would be read from the base's bytes.
            data.ID = reader.ReadString();
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {

            base.Write(writer, obj, writeType);

            Paris.Engine.Graphics.Font.FontID data = (Paris.Engine.Graphics.Font.FontID)obj;

            // A null ID is stored as an empty string, so after a round trip it comes back as ""
            // rather than null.
            writer.Write(data.ID==null ? "" : data.ID);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Graphics.Font.FontID data = (Paris.Engine.Graphics.Font.FontID)obj;
            List<string> dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(FontIDReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
