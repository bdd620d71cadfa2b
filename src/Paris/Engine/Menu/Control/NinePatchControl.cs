/*
 * A menu object that draws a nine-patch texture from four unsigned margins, so no margin can be
 * negative, plus a size and a stretch-middle flag.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Menu.Control
{
	public class NinePatchControl : MenuObject
	{
		public uint MarginBottom;
		public uint MarginLeft;
		public uint MarginRight;
		public uint MarginTop;
		public Rectangle Size;
		public bool StretchMiddle;
		public string TexturePath;
	}
}
