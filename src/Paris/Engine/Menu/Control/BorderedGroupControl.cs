/*
 * A group control that adds a border color and four integer border sizes.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Menu.Control
{
	public class BorderedGroupControl : GroupControl
	{
		public int BorderBottom;
		public Color BorderColor;
		public int BorderLeft;
		public int BorderRight;
		public int BorderTop;
	}
}
