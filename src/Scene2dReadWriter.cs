/*
 * Serializes a Scene2d as a flat sequence of fields in this order: background colour, base scene,
 * camera style, two editor flags, the nested game object list, the object groups, HUD settings,
 * music, offset, playfield path and spawner flag. Nested GameObjectData items go through
 * BinaryContentManager, while groups are written inline field by field. The Begin and End
 * overrides call the base hook and then the scene's own method of the same name.
 */
using System.Collections.Generic;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Playfield;
using Paris.Engine.Scene;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
	public class Scene2dReadWriter : BinaryReadWriter
	{

		public override string LinkedClass()
		{
			return "Paris.Engine.Scene.Scene2d";
		}
		public override int VERSION
		{
			get
			{
				return 1663681141;
			}
		}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new Scene2d();
			}
			base.Read(reader, ref obj);
			Scene2d scene2dObject = (Scene2d)obj;

			// The background colour is four bytes in R, G, B, A order. A null BaseScene was
			// written as "", so it reads back as an empty string.
			byte BackgroundColorR = reader.ReadByte();
			byte BackgroundColorG = reader.ReadByte();
			byte BackgroundColorB = reader.ReadByte();
			byte BackgroundColorA = reader.ReadByte();
			scene2dObject.BackgroundColor = new Color(BackgroundColorR, BackgroundColorG, BackgroundColorB, BackgroundColorA);
			scene2dObject.BaseScene = reader.ReadString();
			// Enums are stored as their Int32 value and cast back without a range check, so an
			// unknown number still becomes a CameraStyle value.
			scene2dObject.CameraType = (GameCamera2d.CameraStyle)reader.ReadInt32();
			scene2dObject.EditorLockBaseScene = reader.ReadBoolean();
			scene2dObject.EditorRenderWithFakePerspective = reader.ReadBoolean();
			// The object list is an Int32 count followed by that many objects, each read back
			// through BinaryContentManager and cast to GameObjectData. Items are appended to the
			// list rather than replacing what it already holds.
			int GameObject2dListCount = reader.ReadInt32();
			for (int i = 0; i < GameObject2dListCount; i++)
			{
				GameObjectData GameObject2dListItem = (GameObjectData)BinaryContentManager.Singleton.Read(reader);
				scene2dObject.GameObject2dList.Add(GameObject2dListItem);
			}
			int GroupsCount = reader.ReadInt32();
			for (int i = 0; i < GroupsCount; i++)
			{
				// Each group is rebuilt inline in this order: a Difficulty Int32, the member
				// count, that many Guid strings, the Name, and a Type Int32.
				GameObjectGroup GroupsItem = new GameObjectGroup();
				GroupsItem.Difficulty = (Paris.Engine.Game.Data.Difficulty)reader.ReadInt32();
				int MembersItemCount = reader.ReadInt32();
				for (int i2 = 0; i2 < MembersItemCount; i2++)
				{
					System.Guid ItemKey;
					ItemKey = default(System.Guid);
					// Each member key is a Guid parsed from its string form; a malformed string
					// makes the Guid constructor throw FormatException.
					ItemKey = new System.Guid(reader.ReadString());
					// Only the key is stored, so every member comes back with a newly constructed
					// GroupMembership, whatever it held when written.
					GameObjectGroup.GroupMembership ItemValue = new GameObjectGroup.GroupMembership();
					
					GroupsItem.Members.Add(ItemKey, ItemValue);
				}
				GroupsItem.Name = reader.ReadString();
				GroupsItem.Type = (GameObjectGroup.GroupType)reader.ReadInt32();
				scene2dObject.Groups.Add(GroupsItem);
			}
			scene2dObject.HideHUD = reader.ReadBoolean();
			scene2dObject.HUDType = reader.ReadString();
			scene2dObject.Music = reader.ReadString();
			scene2dObject.MusicIntro = reader.ReadString();
			// The offset is two 4-byte floats, X then Y, followed by the playfield path string and
			// the spawner flag.
			float OffsetX = reader.ReadSingle();
			float OffsetY = reader.ReadSingle();
			scene2dObject.Offset = new Microsoft.Xna.Framework.Vector2(OffsetX, OffsetY);
			scene2dObject.PlayfieldPath = reader.ReadString();
			scene2dObject.SpawnerEnabled = reader.ReadBoolean();
		}
		
		public override void BeginWrite(BinaryWriter writer, object obj)
		{
			base.BeginWrite(writer, obj);
			Scene2d scene2dObject = (Scene2d)obj;
			
			scene2dObject.BeginWrite(writer);
		}
		
		public override void EndWrite(BinaryWriter writer, object obj)
		{
			base.EndWrite(writer, obj);
			Scene2d scene2dObject = (Scene2d)obj;
			
			scene2dObject.EndWrite(writer);
		}
		
		public override void BeginRead(BinaryReader reader, ref object obj)
		{
			base.BeginRead(reader, ref obj);
			Scene2d scene2dObject = (Scene2d)obj;
			
			scene2dObject.BeginRead(reader);
		}
		
		public override void EndRead(BinaryReader reader, ref object obj)
		{
			base.EndRead(reader, ref obj);
			Scene2d scene2dObject = (Scene2d)obj;
			
			scene2dObject.EndRead(reader);
		}
		
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			Scene2d scene2dObject = (Scene2d)obj;

			writer.Write(scene2dObject.BackgroundColor.R);
			writer.Write(scene2dObject.BackgroundColor.G);
			writer.Write(scene2dObject.BackgroundColor.B);
			writer.Write(scene2dObject.BackgroundColor.A);
			writer.Write(scene2dObject.BaseScene == null ? "" : scene2dObject.BaseScene);
			writer.Write((int)scene2dObject.CameraType);
			writer.Write(scene2dObject.EditorLockBaseScene);
			writer.Write(scene2dObject.EditorRenderWithFakePerspective);
			writer.Write(scene2dObject.GameObject2dList.Count);
			for (int i = 0; i < scene2dObject.GameObject2dList.Count; i++)
			{
				BinaryContentManager.Singleton.Save(writer, scene2dObject.GameObject2dList[i], null);
			}
			writer.Write(scene2dObject.Groups.Count);
			for (int i = 0; i < scene2dObject.Groups.Count; i++)
			{
				// For example, a group named Wave with two members writes its Difficulty, the
				// count 2, two Guid strings, "Wave" and then its Type as an Int32.
				writer.Write((int)scene2dObject.Groups[i].Difficulty);
				writer.Write(scene2dObject.Groups[i].Members.Count);
				foreach(KeyValuePair<System.Guid, GameObjectGroup.GroupMembership> cur in scene2dObject.Groups[i].Members)
				{
					// Guid.ToString uses the hyphenated 32-digit format, which the Guid string
					// constructor in Read accepts.
					writer.Write(cur.Key.ToString());
				}
				writer.Write(scene2dObject.Groups[i].Name == null ? "" : scene2dObject.Groups[i].Name);
				writer.Write((int)scene2dObject.Groups[i].Type);
			}
			writer.Write(scene2dObject.HideHUD);
			// Null strings become "" here, so HUDType, Music and MusicIntro read back as empty
			// strings, not null.
			writer.Write(scene2dObject.HUDType == null ? "" : scene2dObject.HUDType);
			writer.Write(scene2dObject.Music == null ? "" : scene2dObject.Music);
			writer.Write(scene2dObject.MusicIntro == null ? "" : scene2dObject.MusicIntro);
			writer.Write(scene2dObject.Offset.X);
			writer.Write(scene2dObject.Offset.Y);
			writer.Write(scene2dObject.PlayfieldPath == null ? "" : scene2dObject.PlayfieldPath);
			writer.Write(scene2dObject.SpawnerEnabled);
		}
		public override List<string> GetDependencies(object obj)
		{
			Scene2d scene2dObject = (Scene2d)obj;
			List<string> dependencies = base.GetDependencies(obj);

			// Adds this read-writer and the three enum types whose values Write stores as Int32s:
			// CameraStyle, Difficulty and GroupType.
			dependencies.Add(typeof(Scene2dReadWriter).AssemblyQualifiedName);
			
			dependencies.Add(typeof(GameCamera2d.CameraStyle).AssemblyQualifiedName);
			
			dependencies.Add(typeof(Paris.Engine.Game.Data.Difficulty).AssemblyQualifiedName);
			
			dependencies.Add(typeof(GameObjectGroup.GroupType).AssemblyQualifiedName);
			
			return dependencies;
		}
	}
}
