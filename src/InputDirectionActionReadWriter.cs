/*
 * Writes a direction action as the shared action fields followed by an Int32 count and that many
 * strings. Unlike the list-based readers, Read replaces Actions with a new array sized by the
 * count, so any earlier contents are discarded rather than appended to.
 */
using Paris.System.Input;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class InputDirectionActionReadWriter : BaseInputActionReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.InputDirectionAction";
		} 

		public override int VERSION {
			get {
				return -1027926570;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new InputDirectionAction(); }
			base.Read(reader, ref obj);		
			var value = (InputDirectionAction)obj;

			var ActionsCount = reader.ReadInt32();
			// A count of zero gives an empty array, not null.
			value.Actions = new string[ActionsCount];
			for (int i = 0; i < ActionsCount; i++)
			{
				value.Actions[i] = reader.ReadString();
			}
			
			

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (InputDirectionAction)obj;
			
			writer.Write(value.Actions.Length);
			for (int i = 0; i < value.Actions.Length; i++)
			{
				// Null slots are stored as empty strings, so they come back as empty.
				writer.Write(value.Actions[i] == null ? "" : value.Actions[i]);
				
			}
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (InputDirectionAction)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(InputDirectionActionReadWriter).AssemblyQualifiedName);
			 
			return deps;
		}

	}
}
