/*
 * Serializes a NetworkChannelID by extending CollectionIDReadWriter. The base Read and Write
 * already handle ID, and this class then handles ID once more. As a result the record carries two
 * strings, and both hold the current ID.
 */
namespace ParisSerializer 
{

    /// <summary>
    /// BinaryReadWriter implementation for the NetworkChannelID class.
    /// 
    /// This is an automatically generated file
    /// </summary>
    public class NetworkChannelIDReadWriter : CollectionIDReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.System.Networking.NetworkChannelID";
        }

        public override int VERSION
        {
            get
            {
                // Same constant as CollectionIDReadWriter.VERSION.
                return -1345427714;
            }
        }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.System.Networking.NetworkChannelID();
            }
            // The base call reads the first ID string; the read below takes the second string and
            // overwrites the first.
            base.Read(reader, ref obj);
            Paris.Engine.System.Networking.NetworkChannelID castObj = (Paris.Engine.System.Networking.NetworkChannelID)obj;
			    castObj.ID = reader.ReadString();
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj,writeType);
            Paris.Engine.System.Networking.NetworkChannelID castObj = (Paris.Engine.System.Networking.NetworkChannelID)obj;
				// As in the base, a null ID becomes an empty string, so this second copy reads
				// back as an empty string too.
				writer.Write(castObj.ID == null ? "" : castObj.ID);
		}

		public override System.Collections.Generic.List<string> GetDependencies(object obj)
		{
			Paris.Engine.System.Networking.NetworkChannelID castObj = (Paris.Engine.System.Networking.NetworkChannelID)obj;
			System.Collections.Generic.List<string> list = base.GetDependencies(obj);
			list.Add(typeof(NetworkChannelIDReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
