/*
 * Extends the input action format with two Single delays written after everything
 * InputActionReadWriter writes. Read builds a HeldInputAction up front, and the parent readers
 * only create an instance on null, so they fill this subclass instead of a plain InputAction.
 */
using Paris.System.Input;
using System;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class HeldInputActionReadWriter : InputActionReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.System.Input.HeldInputAction";
		} 

		public override int VERSION {
			get {
				return 795616723;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new HeldInputAction(); }
			base.Read(reader, ref obj);		
			var value = (HeldInputAction)obj;
			
			value.InitialDelay = reader.ReadSingle();
			value.RepeatDelay = reader.ReadSingle();
						

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (HeldInputAction)obj;
			
			writer.Write((Single)value.InitialDelay);
			writer.Write((Single)value.RepeatDelay);
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (HeldInputAction)obj;
			List<string> deps = base.GetDependencies(obj);
			// The list ends up holding the BaseInputAction and ActionType entries, then the
			// InputAction entry, then this one.
			deps.Add(typeof(HeldInputActionReadWriter).AssemblyQualifiedName);
			 
			return deps;
		}

	}
}
