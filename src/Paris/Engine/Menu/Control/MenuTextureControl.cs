/*
 * A menu object that draws a texture by path, with color, offset, scale and vertical flip.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Menu.Control
{
	public class MenuTextureControl : MenuObject
	{
		public Color Color;
		public Vector2 Offset;
		public string Path;
		public float Scale;
		public bool VerticalFlip;
	}
}
