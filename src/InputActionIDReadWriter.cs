/*
 * Makes InputActionID readable by creating the instance and then reusing the parent chain
 * unchanged. Its stream is exactly the CollectionIDReadWriter data followed by the ID string, with
 * no fields added here.
 */
using System.Collections.Generic;
using System.IO;
using Paris.System.Input;

namespace ParisSerializer
{
	public class InputActionIDReadWriter : InputActionIDBaseReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.InputActionID";
		} 

		public override int VERSION {
			get {
				return 201382900;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			// This must come before base.Read, since the parent reader builds no object of its
			// own.
			if (obj == null) { obj = new InputActionID(); }
			base.Read(reader, ref obj);		
			var value = (InputActionID)obj;
			

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (InputActionID)obj;
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (InputActionID)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(InputActionIDReadWriter).AssemblyQualifiedName);			
			return deps;
		}

	}
}
