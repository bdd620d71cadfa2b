/*
 * Serializes the fields shared by input actions: the base data, then the action type as an Int32,
 * then the name string. Derived reader-writers run this first and append their own fields, so this
 * order decides where their data starts.
 */
using Paris.System.Input;
using System;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class BaseInputActionReadWriter : Paris.Engine.BinaryReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.BaseInputAction";
		} 

		public override int VERSION {
			get {
				return 1849787060;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			// Creates nothing when obj is null; the derived readers construct the concrete action
			// before calling in.
			base.Read(reader, ref obj);		
			var value = (BaseInputAction)obj;
			
			value.ActionType = (ActionType)reader.ReadInt32();
			value.Name = reader.ReadString();
						

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (BaseInputAction)obj;
			
			writer.Write((Int32)value.ActionType);
			// Null is written as an empty string, so a null Name reads back as empty.
			writer.Write(value.Name == null ? "" : value.Name);
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (BaseInputAction)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(BaseInputActionReadWriter).AssemblyQualifiedName);deps.Add(typeof(ActionType).AssemblyQualifiedName);		
			return deps;
		}

	}
}
