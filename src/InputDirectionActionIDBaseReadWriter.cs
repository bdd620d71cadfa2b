/*
 * Adds no fields of its own: reading and writing pass straight to CollectionIDReadWriter, and the
 * only changes are the linked class name and the extra dependency entry. Read creates no object,
 * so callers such as InputDirectionActionIDReadWriter must build the instance before calling.
 */
using System.Collections.Generic;
using System.IO;
using Paris.System.Input;

namespace ParisSerializer
{
	public class InputDirectionActionIDBaseReadWriter : CollectionIDReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.InputDirectionActionIDBase";
		} 

		public override int VERSION {
			get {
				return 495806857;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			base.Read(reader, ref obj);		
			var value = (InputDirectionActionIDBase)obj;
			

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (InputDirectionActionIDBase)obj;
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (InputDirectionActionIDBase)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(InputDirectionActionIDBaseReadWriter).AssemblyQualifiedName);			
			return deps;
		}

	}
}
