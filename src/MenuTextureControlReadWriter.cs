/*
 * Serializes a MenuTextureControl on top of the MenuObject format, adding colour, offset, texture
 * path, scale and a vertical flip flag. These fields exist only when ParisObject.SerializingScope
 * is Template or Both at both write and read time; otherwise the stream holds just the base data.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Menu.Control;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
	public class MenuTextureControlReadWriter : MenuObjectReadWriter
	{

		public override string LinkedClass()
		{
			return "Paris.Engine.Menu.Control.MenuTextureControl";
		}
		public override int VERSION
		{
			get
			{
				return -1476204531;
			}
		}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new MenuTextureControl();
			}
			base.Read(reader, ref obj);
			MenuTextureControl menuTextureControlObject = (MenuTextureControl)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ||
			    ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
			{
				// The colour is four bytes in R, G, B, A order, followed by the offset as two
				// 4-byte floats, X then Y.
				byte ColorR = reader.ReadByte();
				byte ColorG = reader.ReadByte();
				byte ColorB = reader.ReadByte();
				byte ColorA = reader.ReadByte();
				menuTextureControlObject.Color = new Color(ColorR, ColorG, ColorB, ColorA);
				float OffsetX = reader.ReadSingle();
				float OffsetY = reader.ReadSingle();
				menuTextureControlObject.Offset = new Microsoft.Xna.Framework.Vector2(OffsetX, OffsetY);
				// A null Path is written as "", so it comes back as an empty string.
				menuTextureControlObject.Path = reader.ReadString();
				// Scale is a 4-byte float and VerticalFlip is a one-byte boolean. A new field must
				// be inserted at the same position in both Read and Write.
				menuTextureControlObject.Scale = reader.ReadSingle();
				menuTextureControlObject.VerticalFlip = reader.ReadBoolean();
			}
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			MenuTextureControl menuTextureControlObject = (MenuTextureControl)obj;
			
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ||
			    ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
			{
				// The block is 4 colour bytes, 8 offset bytes, the length-prefixed path, 4 scale
				// bytes and 1 flip byte, so an empty path gives 18 bytes.
				writer.Write(menuTextureControlObject.Color.R);
				writer.Write(menuTextureControlObject.Color.G);
				writer.Write(menuTextureControlObject.Color.B);
				writer.Write(menuTextureControlObject.Color.A);
				writer.Write(menuTextureControlObject.Offset.X);
				writer.Write(menuTextureControlObject.Offset.Y);
				writer.Write(menuTextureControlObject.Path == null ? "" : menuTextureControlObject.Path);
				writer.Write(menuTextureControlObject.Scale);
				writer.Write(menuTextureControlObject.VerticalFlip);
			}
		}
		public override List<string> GetDependencies(object obj)
		{
			MenuTextureControl menuTextureControlObject = (MenuTextureControl)obj;
			List<string> dependencies = base.GetDependencies(obj);

			dependencies.Add(typeof(MenuTextureControlReadWriter).AssemblyQualifiedName);
			
			return dependencies;
		}
	}
}
