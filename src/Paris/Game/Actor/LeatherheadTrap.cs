/*
 * An AnimatedGameObject with a start-open flag and four AnimationIDs for the closed, closing, open
 * and opening states.
 */
using Paris.Engine.GameObject;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class LeatherheadTrap : AnimatedGameObject
	{
		public bool StartOpen;
		public AnimationID ClosedAnimation;
		public AnimationID ClosingAnimation;
		public AnimationID OpenAnimation;
		public AnimationID OpeningAnimation;
	}
}
