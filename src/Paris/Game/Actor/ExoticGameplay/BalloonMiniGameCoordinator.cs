/*
 * A GameObject2d holding one pickup path string and nothing else.
 */
using Paris.Engine;

namespace Paris.Game.Actor.ExoticGameplay
{
	public class BalloonMiniGameCoordinator : GameObject2d
	{
		public string PickupPath;
	}
}
