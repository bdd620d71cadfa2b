/*
 * An animated control that adds repeat, scroll speed and tile offset, each as a Vector2.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Menu.Control
{
	public class TiledAnimatedObjectControl : AnimatedObjectControl
	{
		public Vector2 Repeat;
		public Vector2 ScrollSpeed;
		public Vector2 TileOffset;
	}
}
