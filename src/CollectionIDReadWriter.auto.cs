/*
 * Stores a CollectionID as a single length-prefixed string written after any base record, and
 * reports its own type in GetDependencies.
 */
namespace ParisSerializer 
{

    /// <summary>
    /// BinaryReadWriter implementation for the CollectionID class.
    /// 
    /// This is an automatically generated file
    /// </summary>
    public class CollectionIDReadWriter : Paris.Engine.BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.System.CollectionID";
        }

        public override int VERSION
        {
            get
            {
                return -1345427714;
            }
        }

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                // With null input a new CollectionID is created; otherwise the given object has
                // its ID overwritten.
                obj = new Paris.Engine.System.CollectionID();
            }
            base.Read(reader, ref obj);
            Paris.Engine.System.CollectionID castObj = (Paris.Engine.System.CollectionID)obj;
			    castObj.ID = reader.ReadString();
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj,writeType);
            Paris.Engine.System.CollectionID castObj = (Paris.Engine.System.CollectionID)obj;
				// A null ID is written as an empty string, so reading it back gives an empty
				// string instead of null; BinaryWriter puts the string's encoded length before its
				// characters.
				writer.Write(castObj.ID == null ? "" : castObj.ID);
		}

		public override System.Collections.Generic.List<string> GetDependencies(object obj)
		{
			Paris.Engine.System.CollectionID castObj = (Paris.Engine.System.CollectionID)obj;
			System.Collections.Generic.List<string> list = base.GetDependencies(obj);
			list.Add(typeof(CollectionIDReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
