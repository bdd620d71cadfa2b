/*
 * Serializes a GameMenu as an Int32 count followed by each MenuObject in ObjectList, with every
 * item passed to BinaryContentManager rather than written inline. The Begin and End read and write
 * overrides run the base hook first and then forward to the menu's own method of the same name.
 */
using System.Collections.Generic;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Menu;

namespace ParisSerializer
{
	public class GameMenuReadWriter : BinaryReadWriter
	{

		public override string LinkedClass()
		{
			return "Paris.Engine.GameMenu";
		}
		public override int VERSION
		{
			get
			{
				return -789993115;
			}
		}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new GameMenu();
			}
			base.Read(reader, ref obj);
			GameMenu gameMenuObject = (GameMenu)obj;

			// Items are appended to ObjectList, so a reused obj keeps whatever it already held. A
			// count of zero or less reads nothing.
			int ObjectListCount = reader.ReadInt32();
			for (int i = 0; i < ObjectListCount; i++)
			{
				MenuObject ObjectListItem = (MenuObject)BinaryContentManager.Singleton.Read(reader);
				gameMenuObject.ObjectList.Add(ObjectListItem);
			}
		}
		public override void BeginWrite(BinaryWriter writer, object obj)
		{
			base.BeginWrite(writer, obj);
			GameMenu gameMenuObject = (GameMenu)obj;
			
			gameMenuObject.BeginWrite(writer);
		}
		
		public override void EndWrite(BinaryWriter writer, object obj)
		{
			base.EndWrite(writer, obj);
			GameMenu gameMenuObject = (GameMenu)obj;
			
			gameMenuObject.EndWrite(writer);
		}
		
		public override void BeginRead(BinaryReader reader, ref object obj)
		{
			base.BeginRead(reader, ref obj);
			GameMenu gameMenuObject = (GameMenu)obj;
			
			gameMenuObject.BeginRead(reader);
		}
		
		public override void EndRead(BinaryReader reader, ref object obj)
		{
			base.EndRead(reader, ref obj);
			GameMenu gameMenuObject = (GameMenu)obj;
			
			gameMenuObject.EndRead(reader);
		}
		
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			GameMenu gameMenuObject = (GameMenu)obj;

			// The count is written before the items because Read uses it to know how many nested
			// objects to pull back. For example, three items write the value 3 and then three
			// saved menu objects.
			writer.Write(gameMenuObject.ObjectList.Count);
			for (int i = 0; i < gameMenuObject.ObjectList.Count; i++)
			{
				BinaryContentManager.Singleton.Save(writer, gameMenuObject.ObjectList[i], null);
			}
		}
		public override List<string> GetDependencies(object obj)
		{
			GameMenu gameMenuObject = (GameMenu)obj;
			List<string> dependencies = base.GetDependencies(obj);

			dependencies.Add(typeof(GameMenuReadWriter).AssemblyQualifiedName);
			
			return dependencies;
		}
	}
}
