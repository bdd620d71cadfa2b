/*
 * A GameMenu with integer settings for the heading font and the main font.
 */
namespace Paris.Engine.Menu
{
	public class DebugMultiplayerMenu : GameMenu
	{
		public int HeadingFont;
		public int MainFont;
	}
}
