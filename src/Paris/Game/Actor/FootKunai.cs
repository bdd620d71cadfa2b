/*
 * Extends FootBasic with throw delays, a Vector2 distance-to-time ratio, an integer weight and a
 * string prefix. FootElite derives from FootBasic and declares its own fields with two of these
 * names.
 */
using Microsoft.Xna.Framework;

namespace Paris.Game.Actor
{
	public class FootKunai : FootBasic
	{
		public float KunaiThrowAttackDelayAfterJumpToPosition;
		public float RunInJumpThrowDistanceInstance;
		public Vector2 JumpThrowDistanceToTimeRatio;
		public float KunaiThrowAttackDelayAfterJump;
		public float KunaiThrowAttackDelayAfterRunInJump;
		public string ProjectileAnimPrefix;
		public float RunInJumpThrowDistance;
		public int WeightThrow;
	}
}
