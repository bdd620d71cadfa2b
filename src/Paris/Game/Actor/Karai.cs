/*
 * Extends Player with Karai's settings. These cover a slam with upward acceleration, duration and
 * max speed, ground impact freeze and reach, lightning-mode run animations, a victim hit flag, and
 * the projectile counts, delays and spacings for the special attack and the super flying kick.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class Karai : Player
	{
		public bool IsSlamVictimHittingOthers;
		public AnimationID RunLightningModeAnim;
		public AnimationID RunLightningModeMaxAnim;
		public float SlamGroundImpactFreeze;
		public Vector2 SlamGroundImpactReach;
		public float SlamUpwardAcceleration;
		public float SlamUpwardDuration;
		public float SlamUpwardMaxSpeed;
		public int SpecialAttackProjectileSpawnCount;
		public float SpecialAttackProjectileSpawnDelay;
		public float SuperDiveKickInitialVerticalSpeed;
		public Vector2 SuperFlyingKickJumpSpeed;
		public int SuperFlyingKickProjectileCount;
		public float SuperFlyingKickProjectileDelay;
		public float SuperFlyingKickProjectileSpacing;
		public float SuperFlyingKickProjectileSpacingInitial;
	}
}
