/*
 * Serializes the base ParisObject type, adding no fields of its own but forwarding the four Begin
 * and End read and write hooks to the object. Each override calls the BinaryReadWriter hook first
 * and then the ParisObject method of the same name, so the object's hook sees the stream after the
 * base has acted. GameHUDReadWriter builds on this class.
 */
using System.Collections.Generic;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics;

namespace ParisSerializer
{
	public class ParisObjectReadWriter : BinaryReadWriter
	{

		public override string LinkedClass()
		{
			return "Paris.Engine.ParisObject";
		}
		public override int VERSION
		{
			get
			{
				return -723041013;
			}
		}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				// A null obj means a fresh instance is created here. A non-null obj is filled in
				// place and must already be a ParisObject, or the cast below throws.
				obj = new ParisObject();
			}
			base.Read(reader, ref obj);
			ParisObject parisObject = (ParisObject)obj;
		}
		
		public override void BeginWrite(BinaryWriter writer, object obj)
		{
			base.BeginWrite(writer, obj);
			ParisObject parisObject = (ParisObject)obj;
			
			parisObject.BeginWrite(writer);
		}
		
		public override void EndWrite(BinaryWriter writer, object obj)
		{
			base.EndWrite(writer, obj);
			ParisObject parisObject = (ParisObject)obj;
			
			parisObject.EndWrite(writer);
		}
		
		public override void BeginRead(BinaryReader reader, ref object obj)
		{
			base.BeginRead(reader, ref obj);
			ParisObject parisObject = (ParisObject)obj;
			
			parisObject.BeginRead(reader);
		}
		
		public override void EndRead(BinaryReader reader, ref object obj)
		{
			base.EndRead(reader, ref obj);
			ParisObject parisObject = (ParisObject)obj;
			
			parisObject.EndRead(reader);
		}
		
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			ParisObject parisObject = (ParisObject)obj;
			
		}
		public override List<string> GetDependencies(object obj)
		{
			ParisObject parisObject = (ParisObject)obj;
			List<string> dependencies = base.GetDependencies(obj);

			dependencies.Add(typeof(ParisObjectReadWriter).AssemblyQualifiedName);
			
			return dependencies;
		}
	}
}
