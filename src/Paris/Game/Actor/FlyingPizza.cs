/*
 * A Pickup subtype adding height, shadow flag, int heal amount and idle animation.
 */
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class FlyingPizza : Pickup
	{
		public float FlyHeight;
		public bool HasShadow;
		public int HealAmount;
		public AnimationID UnopenedIdleAnim;
	}
}
