/*
 * A trigger that also names an animation set.
 */
namespace Paris.Engine.Gameplay
{
	public class AnimatedTrigger : Trigger
	{
		public string AnimationSet;
	}
}
