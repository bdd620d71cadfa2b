/*
 * Serializes MenuObject through GameObject2dReadWriter without adding fields, and overrides
 * EndRead to reach the object's own hook. The GaugeBar, MenuTextureControl, NinePatchControl and
 * SelectionMenuControl read-writers derive from it, so their fields follow this base data.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics;

namespace ParisSerializer
{
	public class MenuObjectReadWriter : GameObject2dReadWriter
	{

		public override string LinkedClass()
		{
			return "Paris.Engine.MenuObject";
		}
		public override int VERSION
		{
			get
			{
				return 359372409;
			}
		}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new MenuObject();
			}
			base.Read(reader, ref obj);
			MenuObject menuObjectObject = (MenuObject)obj;
		}
		
		/// <summary>
		/// Runs the base EndRead first and then calls the MenuObject's own EndRead, after all of
		/// its data has been read.
		/// </summary>
		public override void EndRead(BinaryReader reader, ref object obj)
		{
			base.EndRead(reader, ref obj);
			MenuObject menuObjectObject = (MenuObject)obj;
			
			menuObjectObject.EndRead(reader);
		}
		
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			MenuObject menuObjectObject = (MenuObject)obj;
			
		}
		public override List<string> GetDependencies(object obj)
		{
			MenuObject menuObjectObject = (MenuObject)obj;
			List<string> dependencies = base.GetDependencies(obj);

			dependencies.Add(typeof(MenuObjectReadWriter).AssemblyQualifiedName);
			
			return dependencies;
		}
	}
}
