/*
 * A GameObject2d that holds a current AnimationID and a float duration, zero by default.
 */
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor.Misc
{
	public class TriggerableWarningMarker : GameObject2d
	{
		public AnimationID CurrentAnimation;
		public float Duration;
	}
}
