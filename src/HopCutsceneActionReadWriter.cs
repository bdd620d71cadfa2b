/*
 * Serializes HopCutsceneAction using only the CutsceneAction data its base handles. Read creates
 * an instance when none is passed in, and GetDependencies adds this serializer's name to the base
 * list.
 */
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	/// <summary>
	/// The base of the hop actions; it writes nothing beyond the base action's fields.
	/// </summary>
	public class HopCutsceneActionReadWriter : CutsceneActionReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.HopCutsceneAction"; }
		public override int VERSION { get { return 904213377; } }
		public override void Read(BinaryReader reader, ref object obj) {
			// Creating the instance before base.Read means the base reads its fields into a
			// HopCutsceneAction.
			if (obj == null) { obj = new Paris.Engine.Cutscenes.HopCutsceneAction(); }
			base.Read(reader,ref obj);
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
		}
		public override List<string> GetDependencies(object obj)
		{
			List<string> list = base.GetDependencies(obj);
			list.Add(typeof(HopCutsceneActionReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
