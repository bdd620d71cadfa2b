/*
 * A menu object that fills a rectangle with one color.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Menu.Control
{
	public class ColoredBoxControl : MenuObject
	{
		public Color Color;
		public Rectangle Dimensions;
	}
}
