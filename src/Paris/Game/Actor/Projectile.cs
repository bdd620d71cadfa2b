/*
 * Declares the settings for an Actor2d projectile that KaraiSpecialAttackProjectile,
 * KaraiSuperFlyingKick, MetalheadMissile and RahzarBurp extend. They include pre-active and active
 * animations with directional variants, death and post-death animations, effects and sounds, and
 * wall and tile collision flags. The rest cover die-on conditions, bounce count, deflection, time
 * limit, trail particles and vulnerability depth.
 */
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;
using Paris.Game.Damage;

namespace Paris.Game.Actor
{
	public class Projectile : Actor2d
	{
		/// <summary>
		/// Shown without named members, so AutoScrollStartingType defaults to the zero value.
		/// </summary>
		public enum AutoScrollTypes
		{
		}

		public bool ActivateDamageOnDeath;
		public bool ActivateDamageOnPostDeath;
		/// <summary>
		/// The Active and PreActive groups mirror each other: each has a base animation with
		/// reverse-on-flip, diagonal up and down, and vertical up and down, with vertical-flip
		/// flags only on the down variants.
		/// </summary>
		public AnimationID ActiveAnimation;
		public bool ActiveAnimationReverseOnFlip;
		public AnimationID ActiveDiagonalDownAnimation;
		public bool ActiveDiagonalDownAnimationVerticalFlip;
		public AnimationID ActiveDiagonalUpAnimation;
		public AnimationID ActiveVerticalDownAnimation;
		public bool ActiveVerticalDownAnimationVerticalFlip;
		public AnimationID ActiveVerticalUpAnimation;
		public AutoScrollTypes AutoScrollStartingType;
		public bool BlinkOnDeath;
		public Range BounceCount;
		public bool CanBeAboveScreenWhileDropping;
		public bool CanCollideWithTiles;
		public bool CanFlipHorizontal;
		public bool CanFlipVertical;
		public bool CanHitWallOnX;
		public bool CanHitWallOnY;
		public bool CanHitWallOnZ;
		public bool ChangeAnimDynamically;
		public AttackTargetType CustomAttackTarget;
		public AnimationID DeathAnimation;
		public float DeathAnimationDuration;
		public string DeathParticleFXPath;
		public SoundID DeathSound;
		public AnimationTextureID DefaultPalette;
		public bool Deflectable;
		/// <summary>
		/// Each die-on flag is a separate boolean and is false by default.
		/// </summary>
		public bool DieOnDeflect;
		public bool DieOnHitTarget;
		public bool DieOnOutsideScene;
		public bool DieOnTimeLimit;
		public SoundID FlySoundLoop;
		public bool HasAnimatedBoxes;
		public bool HasShadow;
		public SoundID HitTargetSound;
		public SoundID HitWallSound;
		public bool IsStrictly2D;
		public bool NullifyDamageOnDeath;
		public AnimationID PostDeathAnimation;
		public string PostDeathParticleFXPath;
		public SoundID PostDeathSound;
		public AnimationID PreActiveAnimation;
		public bool PreActiveAnimationReverseOnFlip;
		public AnimationID PreActiveDiagonalDownAnimation;
		public bool PreActiveDiagonalDownAnimationVerticalFlip;
		public AnimationID PreActiveDiagonalUpAnimation;
		public AnimationID PreActiveVerticalDownAnimation;
		public bool PreActiveVerticalDownAnimationVerticalFlip;
		public AnimationID PreActiveVerticalUpAnimation;
		public AnimationID ShadowOverrideAnimation;
		public bool StopAnimationForBlinkOnDeath;
		public float TimeLimit;
		public float TrailParticleDelay;
		public string TrailParticleSystemPath;
		public Range VulnerabilityBoxDepth;
		public bool WaitForAnimationFinishForBlinkOnDeath;
	}
}
