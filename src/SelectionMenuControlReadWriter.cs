/*
 * Serializes a SelectionMenuControl on top of the MenuObject format, adding a long run of cursor,
 * scrolling and sound settings. All of it is present only when ParisObject.SerializingScope is
 * Template or Both. Read and Write make this check separately, so the scope must match on both
 * sides. Most fields are written inline as bytes, Int32s, floats, booleans and strings, while the
 * two SoundIDs and two AnimationIDs are saved and read through BinaryContentManager. Write follows
 * Read's order field for field.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Menu.Control;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
	public class SelectionMenuControlReadWriter : MenuObjectReadWriter
	{

		public override string LinkedClass()
		{
			return "Paris.Engine.Menu.Control.SelectionMenuControl";
		}
		public override int VERSION
		{
			get
			{
				return -1414682135;
			}
		}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new SelectionMenuControl();
			}
			base.Read(reader, ref obj);
			SelectionMenuControl selectionMenuControlObject = (SelectionMenuControl)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ||
			    ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
			{
				// ArrowOffset is two floats, X then Y. Case is a TextCase stored as its Int32
				// value and cast back without a range check.
				selectionMenuControlObject.AllowSelectingDisabled = reader.ReadBoolean();
				float ArrowOffsetX = reader.ReadSingle();
				float ArrowOffsetY = reader.ReadSingle();
				selectionMenuControlObject.ArrowOffset = new Microsoft.Xna.Framework.Vector2(ArrowOffsetX, ArrowOffsetY);
				selectionMenuControlObject.Case = (Paris.Engine.Menu.TextCase)reader.ReadInt32();
				selectionMenuControlObject.Centered = reader.ReadBoolean();
				// Sound and animation IDs go through BinaryContentManager, which picks their own
				// reader, rather than being written inline; the cast unboxes the returned
				// value.
				selectionMenuControlObject.ConfirmSound = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
				// CursorAnim is a plain string, and CursorAnimID is a separately saved value. The
				// name comes first in both Read and Write, and swapping them would misalign every
				// later field.
				selectionMenuControlObject.CursorAnim = reader.ReadString();
				selectionMenuControlObject.CursorAnimID = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				// The cursor colour is four bytes in R, G, B, A order, followed by the two cursor
				// flags of one byte each.
				byte CursorColorR = reader.ReadByte();
				byte CursorColorG = reader.ReadByte();
				byte CursorColorB = reader.ReadByte();
				byte CursorColorA = reader.ReadByte();
				selectionMenuControlObject.CursorColor = new Color(CursorColorR, CursorColorG, CursorColorB, CursorColorA);
				selectionMenuControlObject.CursorDrawnOver = reader.ReadBoolean();
				selectionMenuControlObject.CursorIsConfirmButton = reader.ReadBoolean();
				// CursorOffset is two 4-byte floats, and DropdownMode follows as a single byte.
				float CursorOffsetX = reader.ReadSingle();
				float CursorOffsetY = reader.ReadSingle();
				selectionMenuControlObject.CursorOffset = new Microsoft.Xna.Framework.Vector2(CursorOffsetX, CursorOffsetY);
				selectionMenuControlObject.DropdownMode = reader.ReadBoolean();
				// MaxShownItems is an Int32 read as stored, with no check on its sign or size.
				selectionMenuControlObject.MaxShownItems = reader.ReadInt32();
				// MoveSound goes through BinaryContentManager like ConfirmSound. The off-cursor
				// animation name and ID follow the same name-then-ID order as the cursor ones.
				selectionMenuControlObject.MoveSound = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
				selectionMenuControlObject.OffCursorAnim = reader.ReadString();
				selectionMenuControlObject.OffCursorAnimID = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
				// The off-cursor colour and offset repeat the cursor layout: 4 colour bytes, then
				// 8 bytes holding the X and Y floats.
				byte OffCursorColorR = reader.ReadByte();
				byte OffCursorColorG = reader.ReadByte();
				byte OffCursorColorB = reader.ReadByte();
				byte OffCursorColorA = reader.ReadByte();
				selectionMenuControlObject.OffCursorColor = new Color(OffCursorColorR, OffCursorColorG, OffCursorColorB, OffCursorColorA);
				float OffCursorOffsetX = reader.ReadSingle();
				float OffCursorOffsetY = reader.ReadSingle();
				selectionMenuControlObject.OffCursorOffset = new Microsoft.Xna.Framework.Vector2(OffCursorOffsetX, OffCursorOffsetY);
				// The control's own Offset comes after OffCursorOffset in the stream, so both X, Y
				// pairs must stay in this order.
				float OffsetX = reader.ReadSingle();
				float OffsetY = reader.ReadSingle();
				selectionMenuControlObject.Offset = new Microsoft.Xna.Framework.Vector2(OffsetX, OffsetY);
				// Both scroll paths read back as "" if they were null when written, because Write
				// replaces null with an empty string.
				selectionMenuControlObject.ScrollArrowPath = reader.ReadString();
				selectionMenuControlObject.ScrollThumbPath = reader.ReadString();
				// ScrollThumbVerticalSizeOffset is a 4-byte float, and ShowSelection is the
				// trailing boolean that closes the block.
				selectionMenuControlObject.ScrollThumbVerticalSizeOffset = reader.ReadSingle();
				selectionMenuControlObject.ShowSelection = reader.ReadBoolean();
			}
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			SelectionMenuControl selectionMenuControlObject = (SelectionMenuControl)obj;
			
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ||
			    ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
			{
				writer.Write(selectionMenuControlObject.AllowSelectingDisabled);
				writer.Write(selectionMenuControlObject.ArrowOffset.X);
				writer.Write(selectionMenuControlObject.ArrowOffset.Y);
				writer.Write((int)selectionMenuControlObject.Case);
				writer.Write(selectionMenuControlObject.Centered);
				// Saving through BinaryContentManager with a null third argument pairs with the
				// Read side, which takes the value back from BinaryContentManager.Singleton.Read.
				BinaryContentManager.Singleton.Save(writer, selectionMenuControlObject.ConfirmSound, null);
				// A null CursorAnim is written as "", so a round trip turns null into an empty
				// string.
				writer.Write(selectionMenuControlObject.CursorAnim == null ? "" : selectionMenuControlObject.CursorAnim);
				BinaryContentManager.Singleton.Save(writer, selectionMenuControlObject.CursorAnimID, null);
				writer.Write(selectionMenuControlObject.CursorColor.R);
				writer.Write(selectionMenuControlObject.CursorColor.G);
				writer.Write(selectionMenuControlObject.CursorColor.B);
				writer.Write(selectionMenuControlObject.CursorColor.A);
				writer.Write(selectionMenuControlObject.CursorDrawnOver);
				writer.Write(selectionMenuControlObject.CursorIsConfirmButton);
				writer.Write(selectionMenuControlObject.CursorOffset.X);
				writer.Write(selectionMenuControlObject.CursorOffset.Y);
				writer.Write(selectionMenuControlObject.DropdownMode);
				writer.Write(selectionMenuControlObject.MaxShownItems);
				BinaryContentManager.Singleton.Save(writer, selectionMenuControlObject.MoveSound, null);
				writer.Write(selectionMenuControlObject.OffCursorAnim == null ? "" : selectionMenuControlObject.OffCursorAnim);
				BinaryContentManager.Singleton.Save(writer, selectionMenuControlObject.OffCursorAnimID, null);
				writer.Write(selectionMenuControlObject.OffCursorColor.R);
				writer.Write(selectionMenuControlObject.OffCursorColor.G);
				writer.Write(selectionMenuControlObject.OffCursorColor.B);
				writer.Write(selectionMenuControlObject.OffCursorColor.A);
				writer.Write(selectionMenuControlObject.OffCursorOffset.X);
				writer.Write(selectionMenuControlObject.OffCursorOffset.Y);
				writer.Write(selectionMenuControlObject.Offset.X);
				writer.Write(selectionMenuControlObject.Offset.Y);
				writer.Write(selectionMenuControlObject.ScrollArrowPath == null ? "" : selectionMenuControlObject.ScrollArrowPath);
				writer.Write(selectionMenuControlObject.ScrollThumbPath == null ? "" : selectionMenuControlObject.ScrollThumbPath);
				writer.Write(selectionMenuControlObject.ScrollThumbVerticalSizeOffset);
				writer.Write(selectionMenuControlObject.ShowSelection);
			}
		}
		public override List<string> GetDependencies(object obj)
		{
			SelectionMenuControl selectionMenuControlObject = (SelectionMenuControl)obj;
			List<string> dependencies = base.GetDependencies(obj);

			// Only TextCase is added beside this read-writer, since it is the one enum this class
			// writes as an Int32.
			dependencies.Add(typeof(SelectionMenuControlReadWriter).AssemblyQualifiedName);
			
			dependencies.Add(typeof(Paris.Engine.Menu.TextCase).AssemblyQualifiedName);
			
			return dependencies;
		}
	}
}
