/*
 * Super Shredder's tuning, held as public fields on BossHenchman: the burst wave attack, the face
 * grab charge, the fire trail, grab cooldowns and dash, mutagen damage and defect, the shadow link
 * barrier with its particles, projectiles and regeneration, and the stun and teleport timings.
 * Most values are plain floats, Ranges or AnimationIDs, each set independently.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class SuperShredder : BossHenchman
	{
		/// <summary>
		/// A path-like string rather than an AnimationID, unlike most animation fields in this
		/// class.
		/// </summary>
		public string AfterImageFX;
		public float BurstDelayBeforeFirstAttack;
		public float BurstDelayBetweenWaves;
		public AnimationID BurstEndAnim;
		/// <summary>
		/// A Range from the engine types, not a single threshold value.
		/// </summary>
		public Range BurstInterruptDamageThreshold;
		public AnimationID BurstLoopAnim;
		public AnimationID BurstStartAnim;
		public AnimationID BurstStartFXAnim;
		public Range BurstWavesToSpawn;
		public AnimationID FaceGrabAnim;
		public AnimationID FaceGrabChargeLoopAnim;
		public AnimationID FaceGrabChargeMissAnim;
		public AnimationID FaceGrabChargeStartAnim;
		public Range FireTrailChargeCount;
		public float FireTrailDelayBetweenFlames;
		public AnimationID FireTrailEndAnim;
		public AnimationID FireTrailLoopAnim;
		public float FireTrailSpeed;
		public AnimationID FireTrailStartAnim;
		public AnimationID FireTrailTurnAnim;
		/// <summary>
		/// Grab cooldowns come as two separate Ranges, one after a random teleport and one after
		/// use.
		/// </summary>
		public Range GrabCooldownAfterRandomTeleport;
		public Range GrabCooldownAfterUse;
		/// <summary>
		/// An engine Impulse value, the same type AttackStats uses for pushback and knockdown.
		/// </summary>
		public Impulse GrabDashImpulse;
		public AnimationID KOLoopAnim;
		public Range MutagenDamageDepthRange;
		public float MutagenDamageRadius;
		public AnimationID MutagenDefectEndAnim;
		public AnimationID MutagenDefectLoopAnim;
		public float MutagenDefectLoopDuration;
		public AnimationID MutagenDefectStartAnim;
		public float MutagenStunDuration;
		/// <summary>
		/// An XNA Rectangle of integer X, Y, Width and Height.
		/// </summary>
		public Rectangle ShadowCounterReach;
		public float ShadowLinkActivateCooldown;
		public AnimationID ShadowLinkBarrierEndAnim;
		public AnimationID ShadowLinkBarrierLoopAnim;
		public AnimationID ShadowLinkBarrierStartAnim;
		public float ShadowLinkParticleEffectInitialDelay;
		public float ShadowLinkParticleEffectInterval;
		public float ShadowLinkProjectileInitialDelay;
		public Range ShadowLinkProjectileRepeatDelay;
		/// <summary>
		/// Regeneration is kept as one float per listed player count, each set independently.
		/// </summary>
		public float ShadowLinkRegenFourPlayer;
		public float ShadowLinkRegenSinglePlayer;
		public float ShadowLinkRegenTwoPlayer;
		public AnimationID StunnedAnim;
		public AnimationID StunnedEndAnim;
		public float TeleportBackInDelay;
	}
}
