/*
 * Serializes a DebugLevelSelect by extending the GameMenu format. GameMenuReadWriter's Read and
 * Write handle the menu's object list first, and then this class appends two Int32 font values.
 * Read and Write must keep HeadingFont before MainFont so the stream lines up.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Menu;

namespace ParisSerializer
{
	public class DebugLevelSelectReadWriter : GameMenuReadWriter
	{

		public override string LinkedClass()
		{
			return "Paris.Engine.Menu.DebugLevelSelect";
		}
		public override int VERSION
		{
			get
			{
				return -1427249649;
			}
		}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new DebugLevelSelect();
			}
			base.Read(reader, ref obj);
			DebugLevelSelect debugLevelSelectObject = (DebugLevelSelect)obj;

			// Both fonts are stored as raw Int32 values of 4 bytes each, and Read takes them in
			// the same order Write emits them.
			debugLevelSelectObject.HeadingFont = reader.ReadInt32();
			debugLevelSelectObject.MainFont = reader.ReadInt32();
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			DebugLevelSelect debugLevelSelectObject = (DebugLevelSelect)obj;
			
			writer.Write(debugLevelSelectObject.HeadingFont);
			writer.Write(debugLevelSelectObject.MainFont);
		}
		public override List<string> GetDependencies(object obj)
		{
			DebugLevelSelect debugLevelSelectObject = (DebugLevelSelect)obj;
			List<string> dependencies = base.GetDependencies(obj);

			dependencies.Add(typeof(DebugLevelSelectReadWriter).AssemblyQualifiedName);
			
			return dependencies;
		}
	}
}
