/*
 * A menu object with background and bar texture paths, a bar color and a bar region.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Menu.Control
{
	public class GaugeBar : MenuObject
	{
		public string BackgroundPath;
		public Color BarColor;
		public string BarPath;
		public Rectangle BarRegion;
	}
}
