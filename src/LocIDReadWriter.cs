/*
 * Reads and writes a localisation ID as a single string after the CollectionIDReadWriter data.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine.System.Localisation;

namespace ParisSerializer
{
	public class LocIDReadWriter : CollectionIDReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Engine.System.Localisation.LocID";
		} 

		public override int VERSION {
			get {
				return -2111924903;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new LocID(); }
			base.Read(reader, ref obj);		
			var value = (LocID)obj;
			
			// The LocID built from the string replaces the earlier instance, and assigning obj
			// hands that new one back through the ref parameter; without that assignment the
			// caller would keep the object that base.Read filled.
			value  = new LocID(reader.ReadString());
			obj = value;
						

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (LocID)obj;
			
			writer.Write(value.ID);
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (LocID)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(LocIDReadWriter).AssemblyQualifiedName);			
			return deps;
		}

	}
}
