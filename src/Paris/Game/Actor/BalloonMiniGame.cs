/*
 * Adds a single byte index to Breakable, so it ranges from 0 to 255.
 */
namespace Paris.Game.Actor
{
	public class BalloonMiniGame : Breakable
	{
		public byte BalloonIndex;
	}
}
