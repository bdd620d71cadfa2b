/*
 * A GameMenu subtype that adds two integer settings, one for the heading font and one for the main
 * font.
 */
using Paris.Engine;

namespace Paris
{
	public class CheatManager : GameMenu
	{
		public int CheatMenuHeadingFont;
		public int CheatMenuMainFont;
	}
}
