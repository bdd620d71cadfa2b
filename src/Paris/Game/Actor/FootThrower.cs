/*
 * Extends FootBasic with settings named for throwing: a throwable path, a spawn offset, a gravity
 * flag, an attack name, horizontal and vertical speeds, an integer range, and hold animations for
 * idle, walk and run.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class FootThrower : FootBasic
	{
		public string ThrowablePath;
		public Vector3 ThrowableSpawnOffset;
		public bool ThrowableUseGravity;
		public string ThrowAttackName;
		public AnimationID IdleHoldAnim;
		public AnimationID RunHoldAnim;
		public float ThrowHorizontalSpeed;
		public int ThrowRange;
		public float ThrowVerticalSpeed;
		public AnimationID WalkHoldAnim;
	}
}
