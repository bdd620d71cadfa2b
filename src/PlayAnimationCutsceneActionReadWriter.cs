/*
 * Reads and writes PlayAnimationCutsceneAction objects by handing all field work to
 * CutsceneActionReadWriter. Read creates the object when it is given null. GetDependencies extends
 * the base list with this class's own assembly-qualified name.
 */
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
	/// <summary>
	/// The base of the animation actions; it writes nothing beyond the base action's fields.
	/// </summary>
	public class PlayAnimationCutsceneActionReadWriter : CutsceneActionReadWriter
	{
		public override string LinkedClass()
		{ return "Paris.Engine.Cutscenes.PlayAnimationCutsceneAction"; }
		public override int VERSION { get { return 1520376019; } }
		public override void Read(BinaryReader reader, ref object obj) {
			// With null a fresh action is made; an object that is passed in, possibly a subclass
			// instance, is filled as it is.
			if (obj == null) { obj = new Paris.Engine.Cutscenes.PlayAnimationCutsceneAction(); }
			base.Read(reader,ref obj);
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType) {
			base.Write(writer,obj,writeType);
		}
		public override List<string> GetDependencies(object obj)
		{
			List<string> list = base.GetDependencies(obj);
			// Appended after the base entries, so the list runs base first, the order CoreTests
			// checks for AnimationIDReadWriter.
			list.Add(typeof(PlayAnimationCutsceneActionReadWriter).AssemblyQualifiedName);
			return list;
		}
	}
}
