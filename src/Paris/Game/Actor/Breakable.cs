/*
 * Extends NonPlayerCharacter with data for breakable objects: death animations and timings,
 * attack-on-death settings, bump bounce tuning and pickup spawning. Five fields share the nested
 * BreakableDeathState enum, which BreakableDeactivator also uses, and the Instance and Class
 * repulse flags come in pairs per axis. BalloonMiniGame derives from it.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;
using Paris.Game.Damage;

namespace Paris.Game.Actor
{
	public class Breakable : NonPlayerCharacter
	{
		/// <summary>
		/// Declares no named values, so each field of this type holds 0 unless set to a cast int.
		/// </summary>
		public enum BreakableDeathState
		{
		}

		/// <summary>
		/// Per-instance counterparts of the Class repulse flags further down; both pairs are plain
		/// booleans.
		/// </summary>
		public bool InstanceDisableRepulseOnX;
		public bool InstanceDisableRepulseOnY;
		public string PickupPath;
		public BreakableDeathState AttackEvent;
		public BreakableDeathState AttackEvent2;
		public string AttackOnDeath;
		public string AttackOnDeath2;
		public bool AttackOnDeathShoot;
		public float AttackRadius;
		public Vector3 AttackRadiusOffset;
		public float AttackRadiusPlayer;
		public AttackTargetType AttackTargets;
		public bool BlinkDuringDeath;
		public bool BlockWaveCompletion;
		public AnimationID BumpAnimation;
		/// <summary>
		/// Several bump settings are Range structs, each a Min and Max pair stored as given.
		/// </summary>
		public Range BumpBlinkAwayDelay;
		public Range BumpBounceAngleRandomness;
		public Range BumpBounceCount;
		public float BumpBounceDecelXY;
		public Vector3 BumpBounceHorizontalReboundMultiplier;
		public float BumpBounceVerticalReboundExtraFactor;
		public float BumpBounceVerticalReboundMinSpeedX;
		public float BumpBounceVerticalReboundMultiplierXY;
		public Range BumpBounceVerticalReboundZ;
		public float BumpDisappearDuration;
		public bool BumpEnabled;
		public float BumpLaunchImpulseXY;
		public float BumpLaunchImpulseZ;
		public Rectangle BumpZone;
		public bool CanOnlyBreakOnGround;
		public bool ClassDisableRepulseOnX;
		public bool ClassDisableRepulseOnY;
		public float ColorFlashFrequency;
		public Color ColorFlashOnDeath;
		public AnimationID DeathAnimation;
		public float DeathAnimationDuration;
		public Impulse DeathHorizontalImpulse;
		public float DeathVerticalSpeed;
		public BreakableDeathState DespawnEvent;
		public bool FaceHitOnDeath;
		public bool IsPlayfield;
		public SoundID LandingSound;
		public Vector3 ManualAnimationOffset;
		public BreakableDeathState PickupSpawnEvent;
		public AnimationID PostDeathAnimation;
		public float PostDeathAnimationDuration;
		public bool PostDeathFXInheritFlip;
		public string PostDeathFXPath;
		public bool PostDeathResetToIdle;
		public SoundID PostDeathSound;
		public AnimationID PreDeathAnimation;
		public float PreDeathAnimationDuration;
		public SoundID PreDeathSound;
		public BreakableDeathState RemoveShadowEvent;
		public bool UseGravity;
	}
}
