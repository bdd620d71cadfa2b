/*
 * Serializes a NinePatchControl on top of the MenuObject format, adding four margins, a size
 * rectangle, a stretch flag and a texture path. The fields are written only when
 * ParisObject.SerializingScope is Template or Both, and Read checks the same condition, so both
 * sides must run under the same scope.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Graphics;
using Paris.Engine.Menu.Control;
using Microsoft.Xna.Framework;

namespace ParisSerializer
{
	public class NinePatchControlReadWriter : MenuObjectReadWriter
	{

		public override string LinkedClass()
		{
			return "Paris.Engine.Menu.Control.NinePatchControl";
		}
		public override int VERSION
		{
			get
			{
				return -538661611;
			}
		}
		public override void Read(BinaryReader reader, ref object obj)
		{
			if (obj == null)
			{
				obj = new NinePatchControl();
			}
			base.Read(reader, ref obj);
			NinePatchControl ninePatchControlObject = (NinePatchControl)obj;

			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ||
			    ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
			{
				// Margins are UInt32 values in Bottom, Left, Right, Top order, and Write repeats
				// exactly that order.
				ninePatchControlObject.MarginBottom = reader.ReadUInt32();
				ninePatchControlObject.MarginLeft = reader.ReadUInt32();
				ninePatchControlObject.MarginRight = reader.ReadUInt32();
				ninePatchControlObject.MarginTop = reader.ReadUInt32();
				// Size is stored as a full Rectangle of four Int32s (X, Y, Width, Height); for
				// example, (0, 0, 96, 32) takes 16 bytes.
				int SizeX = reader.ReadInt32();
				int SizeY = reader.ReadInt32();
				int SizeWidth = reader.ReadInt32();
				int SizeHeight = reader.ReadInt32();
				ninePatchControlObject.Size = new Microsoft.Xna.Framework.Rectangle(SizeX, SizeY, SizeWidth, SizeHeight);
				ninePatchControlObject.StretchMiddle = reader.ReadBoolean();
				// TexturePath comes last. A null path is written as "", so it reads back as an
				// empty string.
				ninePatchControlObject.TexturePath = reader.ReadString();
			}
		}
		public override void Write(BinaryWriter writer, object obj, bool writeType)
		{
			base.Write(writer, obj, writeType);
			NinePatchControl ninePatchControlObject = (NinePatchControl)obj;
			
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Template ||
			    ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
			{
				// Apart from the path, the block has a fixed size: 16 bytes of margins, 16 bytes
				// of rectangle and 1 stretch byte, followed by the length-prefixed path string.
				writer.Write(ninePatchControlObject.MarginBottom);
				writer.Write(ninePatchControlObject.MarginLeft);
				writer.Write(ninePatchControlObject.MarginRight);
				writer.Write(ninePatchControlObject.MarginTop);
				writer.Write(ninePatchControlObject.Size.X);
				writer.Write(ninePatchControlObject.Size.Y);
				writer.Write(ninePatchControlObject.Size.Width);
				writer.Write(ninePatchControlObject.Size.Height);
				writer.Write(ninePatchControlObject.StretchMiddle);
				writer.Write(ninePatchControlObject.TexturePath == null ? "" : ninePatchControlObject.TexturePath);
			}
		}
		public override List<string> GetDependencies(object obj)
		{
			NinePatchControl ninePatchControlObject = (NinePatchControl)obj;
			List<string> dependencies = base.GetDependencies(obj);

			dependencies.Add(typeof(NinePatchControlReadWriter).AssemblyQualifiedName);
			
			return dependencies;
		}
	}
}
