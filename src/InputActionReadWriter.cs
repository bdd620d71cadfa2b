/*
 * Writes an input action as the shared action fields followed by a count and that many InputData
 * entries. Each entry is handed to the shared content manager so its own reader-writer encodes it.
 * Read follows the same sequence and casts each entry back to InputData.
 */
using Paris.System.Input;
using System;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class InputActionReadWriter : BaseInputActionReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.InputAction";
		} 

		public override int VERSION {
			get {
				return 1015524232;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new InputAction(); }
			base.Read(reader, ref obj);		
			var value = (InputAction)obj;

			// Entries are appended with Add, so any already in JsonInputs stay in front; a count
			// of zero leaves the list as it was.
			var InputsCount = reader.ReadInt32();
			for (int i = 0; i < InputsCount; i++)
			{
				var ttttttttttttttest = (InputData)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
				value.JsonInputs.Add(ttttttttttttttest);
			}
			
			

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (InputAction)obj;
			
			writer.Write(value.JsonInputs.Count);
			for (int i = 0; i < value.JsonInputs.Count; i++)
			{
				Paris.Engine.BinaryContentManager.Singleton.Save(writer, value.JsonInputs[i], null);
			}
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (InputAction)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(InputActionReadWriter).AssemblyQualifiedName);
			 
			return deps;
		}

	}
}
