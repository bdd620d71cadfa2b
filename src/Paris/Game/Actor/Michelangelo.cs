/*
 * Extends Player with super flying kick settings. These are climb height and speeds, an enemy
 * offset, a hit delay, and freeze and shake values for the finisher and for small hits, with shake
 * intensities as Vector2.
 */
using Microsoft.Xna.Framework;

namespace Paris.Game.Actor
{
	public class Michelangelo : Player
	{
		public float SuperFlyingKickClimbHeight;
		public float SuperFlyingKickClimbHorizontalSpeed;
		public float SuperFlyingKickClimbVerticalSpeed;
		public Vector2 SuperFlyingKickEnemyOffset;
		public float SuperFlyingKickFinisherFreezeDuration;
		public float SuperFlyingKickFinisherShakeDuration;
		public Vector2 SuperFlyingKickFinisherShakeIntensity;
		public float SuperFlyingKickHitDelay;
		public float SuperFlyingKickSmallHitShakeDuration;
		public Vector2 SuperFlyingKickSmallHitShakeIntensity;
	}
}
