/*
 * Stores one list item as a single path string after the engine base reader-writer's data. Read
 * builds a fresh InputActionSetListItem when no object is supplied.
 */
using Paris.System.Input;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class InputActionSetListItemReadWriter : Paris.Engine.BinaryReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.InputActionSetListItem";
		} 

		public override int VERSION {
			get {
				return -1201980922;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new InputActionSetListItem(); }
			base.Read(reader, ref obj);		
			var value = (InputActionSetListItem)obj;
			
			value.Path = reader.ReadString();
						

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (InputActionSetListItem)obj;
			
			// Writing an empty string for null keeps the length-prefixed string format, so the
			// path reads back as empty rather than null.
			writer.Write(value.Path == null ? "" : value.Path);
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (InputActionSetListItem)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(InputActionSetListItemReadWriter).AssemblyQualifiedName);
			 
			return deps;
		}

	}
}
