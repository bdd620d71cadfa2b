/*
 * A menu object with a text font and color, a speed and a spacing between messages.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Font;

namespace Paris.Engine.Menu.Control
{
	public class TickerControl : MenuObject
	{
		public float OffsetBetweenMessages;
		public float Speed;
		public Color TextColor;
		public FontID TextFont;
	}
}
