/*
 * Ties PlayerManager to the serializer without adding fields: Read creates the object when obj is
 * null and leaves all reading to ParisObjectReadWriter, and Write likewise writes only what that
 * parent writes. The dependency list is the parent's list plus this reader-writer's
 * assembly-qualified name.
 */
using Paris.Engine;
using Paris.Engine.System;
using Paris.System.Input;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	public class PlayerManagerReadWriter : ParisObjectReadWriter
	{
		public override string LinkedClass()
		{
			return "Paris.Engine.System.PlayerManager";
		} 

		public override int VERSION {
			get {
				return -1816500162;			
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref object obj)
		{
			if (obj == null) { obj = new PlayerManager(); }
			base.Read(reader, ref obj);		
			var value = (PlayerManager)obj;
			

		}
		public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			var value = (PlayerManager)obj;
			
		}

		public override List<string> GetDependencies(object obj)
		{
			var value = (PlayerManager)obj;
			List<string> deps = base.GetDependencies(obj);
			deps.Add(typeof(PlayerManagerReadWriter).AssemblyQualifiedName);			
			return deps;
		}

	}
}
