/*
 * Stores one input binding as a fixed run of primitives after the base data. Enums are written as
 * their Int32 values and read back by casting. Read and Write list the fields in the same order,
 * and that order alone defines the layout.
 */
using Paris.System.Input;
using System;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class InputDataReadWriter : Paris.Engine.BinaryReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.InputData";
		} 

		public override int VERSION {
			get {
				return 1998232900;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new InputData();}
			base.Read(reader, ref obj);		
			var value = (InputData)obj;
			
			// Seven Int32 values, one Single and one Boolean follow, so this record adds 4*7 + 4 +
			// 1 = 33 bytes after the base data.
			value.ComboGroupIndex = (InputData.ComboGroup)reader.ReadInt32();
			value.Deadzone = reader.ReadSingle();
			value.DefaultAxisLeftJoycon = (InputData.GamepadAxis)reader.ReadInt32();
			value.DefaultAxisRightJoycon = (InputData.GamepadAxis)reader.ReadInt32();
			value.DefaultButtonLeftJoycon = (InputData.GamepadButton)reader.ReadInt32();
			value.DefaultButtonRightJoycon = (InputData.GamepadButton)reader.ReadInt32();
			value.InputID = reader.ReadInt32();
			value.Source = (InputSource)reader.ReadInt32();
			value.SwapAandB = reader.ReadBoolean();
						

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (InputData)obj;
			
			writer.Write((Int32)value.ComboGroupIndex);
			writer.Write((Single)value.Deadzone);
			writer.Write((Int32)value.DefaultAxisLeftJoycon);
			writer.Write((Int32)value.DefaultAxisRightJoycon);
			writer.Write((Int32)value.DefaultButtonLeftJoycon);
			writer.Write((Int32)value.DefaultButtonRightJoycon);
			writer.Write((Int32)value.InputID);
			writer.Write((Int32)value.Source);
			// The Boolean is written last as one byte, matching the final read.
			writer.Write((Boolean)value.SwapAandB);
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (InputData)obj;
			List<string> deps = base.GetDependencies(obj);
			// Besides this reader-writer, each enum type whose values appear in the stream is
			// added, four in all.
			deps.Add(typeof(InputDataReadWriter).AssemblyQualifiedName);deps.Add(typeof(InputData.ComboGroup).AssemblyQualifiedName);deps.Add(typeof(InputData.GamepadAxis).AssemblyQualifiedName);deps.Add(typeof(InputData.GamepadButton).AssemblyQualifiedName);deps.Add(typeof(InputSource).AssemblyQualifiedName);			
			return deps;
		}

	}
}
