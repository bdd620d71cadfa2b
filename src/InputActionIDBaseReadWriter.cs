/*
 * Adds an ID string after the data of CollectionIDReadWriter and serves as the parent of
 * InputActionIDReadWriter. Read creates no object, so obj must already hold an InputActionIDBase
 * subtype when it is called.
 */
using System.Collections.Generic;
using System.IO;
using Paris.System.Input;

namespace ParisSerializer
{
	public class InputActionIDBaseReadWriter : CollectionIDReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.InputActionIDBase";
		} 

		public override int VERSION {
			get {
				return -1345427714;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			base.Read(reader, ref obj);		
			var value = (InputActionIDBase)obj;
			
			value.ID = reader.ReadString();
						

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (InputActionIDBase)obj;
			
			// A null ID is written as an empty string and reads back as empty.
			writer.Write(value.ID == null ? "" : value.ID);
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (InputActionIDBase)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(InputActionIDBaseReadWriter).AssemblyQualifiedName);			
			return deps;
		}

	}
}
