/*
 * A Player subtype adding only fields under the SuperFlyingKick prefix: speeds, durations, two
 * Vector2 shake intensities and one Impulse.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Game.Data;

namespace Paris.Game.Actor
{
	public class April : Player
	{
		public float SuperFlyingKickComboMovementSpeed;
		public Impulse SuperFlyingKickDizzyImpactImpulse;
		public float SuperFlyingKickFinisherFreezeDuration;
		public float SuperFlyingKickFinisherShakeDuration;
		public Vector2 SuperFlyingKickFinisherShakeIntensity;
		public float SuperFlyingKickSmallHitShakeDuration;
		public Vector2 SuperFlyingKickSmallHitShakeIntensity;
		public float SuperFlyingKickStartupVerticalSpeed;
	}
}
