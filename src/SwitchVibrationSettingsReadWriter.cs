/*
 * Stores vibration settings as an Int32 count followed by that many length-prefixed strings,
 * written inline rather than through the content manager. Read appends each string to the
 * Vibrations collection in stream order, so entries already present are kept ahead of those read.
 */
using Paris.Engine.System.Input;
using System;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class SwitchVibrationSettingsReadWriter : Paris.Engine.BinaryReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Engine.System.Input.SwitchVibrationSettings";
		} 

		public override int VERSION {
			get {
				return -314021356;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new SwitchVibrationSettings(); }
			base.Read(reader, ref obj);		
			var value = (SwitchVibrationSettings)obj;

			var VibrationsCount = reader.ReadInt32();
			for (int i = 0; i < VibrationsCount; i++)
			{
				var ttttttttttttttest = reader.ReadString();
				value.Vibrations.Add(ttttttttttttttest);
			}
			
			

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (SwitchVibrationSettings)obj;
			
			writer.Write(value.Vibrations.Count);
			for (int i = 0; i < value.Vibrations.Count; i++)
			{
				// Null entries are written as empty strings, which keeps the count and the string
				// sequence in step; they read back as empty.
				writer.Write(value.Vibrations[i] == null ? "" : value.Vibrations[i]);
				
			}
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (SwitchVibrationSettings)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(SwitchVibrationSettingsReadWriter).AssemblyQualifiedName);
			 
			return deps;
		}

	}
}
