/*
 * Provides the concrete entry point for InputDirectionActionID: it creates the instance when obj
 * is null and otherwise defers to the parent chain, so its stream is identical to the
 * CollectionIDReadWriter data. Its dependency list ends with this reader-writer after the parent's
 * entries.
 */
using System.Collections.Generic;
using System.IO;
using Paris.System.Input;

namespace ParisSerializer
{
	public class InputDirectionActionIDReadWriter : InputDirectionActionIDBaseReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.InputDirectionActionID";
		} 

		public override int VERSION {
			get {
				return 102179134;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new InputDirectionActionID(); }
			base.Read(reader, ref obj);		
			var value = (InputDirectionActionID)obj;
			

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (InputDirectionActionID)obj;
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (InputDirectionActionID)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(InputDirectionActionIDReadWriter).AssemblyQualifiedName);			
			return deps;
		}

	}
}
