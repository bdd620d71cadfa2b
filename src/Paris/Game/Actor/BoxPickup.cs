/*
 * A Pickup subtype adding a detection radius float and five AnimationID fields for its box states.
 */
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class BoxPickup : Pickup
	{
		public float OpenBoxDetectionRadius;
		public AnimationID OpenedIdleAnim;
		public AnimationID OpenedIdleSteamAnim;
		public AnimationID OpeningAnim;
		public AnimationID OpeningSteamAnim;
		public AnimationID UnopenedIdleAnim;
	}
}
