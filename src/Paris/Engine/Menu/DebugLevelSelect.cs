/*
 * A GameMenu with integer settings for the heading font and the main font.
 */
namespace Paris.Engine.Menu
{
	public class DebugLevelSelect : GameMenu
	{
		public int HeadingFont;
		public int MainFont;
	}
}
