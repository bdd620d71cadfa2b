/*
 * Binds GameCamera2d to the binary format without adding any fields of its own. Read creates an
 * instance when none is passed and defers to GameObject2dReadWriter, Write defers in the same way,
 * and GetDependencies adds this class's name to the base list.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Scene;

namespace ParisSerializer
{
	public class GameCamera2dReadWriter : GameObject2dReadWriter
	{

		public override string LinkedClass()
		{
			return "Paris.Engine.Scene.GameCamera2d";
		}
		public override int VERSION
		{
			get
			{
				return -1186337475;
			}
		}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new GameCamera2d();
			}
			base.Read(reader, ref obj);
			// The cast throws InvalidCastException if a non-null obj of another type was passed
			// in.
			GameCamera2d gameCamera2dObject = (GameCamera2d)obj;
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			GameCamera2d gameCamera2dObject = (GameCamera2d)obj;
			
		}
		public override List<string> GetDependencies(object obj)
		{
			GameCamera2d gameCamera2dObject = (GameCamera2d)obj;
			List<string> dependencies = base.GetDependencies(obj);

			dependencies.Add(typeof(GameCamera2dReadWriter).AssemblyQualifiedName);
			
			return dependencies;
		}
	}
}
