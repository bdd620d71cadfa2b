/*
 * Binds GameHUD to the binary format through ParisObjectReadWriter alone; no HUD-specific fields
 * are read or written, so its stream is exactly what the base produces.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Scene.HUD;

namespace ParisSerializer
{
	public class GameHUDReadWriter : ParisObjectReadWriter
	{

		public override string LinkedClass()
		{
			return "Paris.Engine.Scene.HUD.GameHUD";
		}
		public override int VERSION
		{
			get
			{
				return -776474416;
			}
		}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new GameHUD();
			}
			base.Read(reader, ref obj);
			GameHUD gameHUDObject = (GameHUD)obj;
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			GameHUD gameHUDObject = (GameHUD)obj;
			
		}
		/// <summary>
		/// Returns the base list with this read-writer's assembly-qualified name appended after
		/// whatever ParisObjectReadWriter and its bases added.
		/// </summary>
		public override List<string> GetDependencies(object obj)
		{
			GameHUD gameHUDObject = (GameHUD)obj;
			List<string> dependencies = base.GetDependencies(obj);

			dependencies.Add(typeof(GameHUDReadWriter).AssemblyQualifiedName);
			
			return dependencies;
		}
	}
}
