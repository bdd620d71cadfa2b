/*
 * Declares the settings for an Actor2d hazard. They include animations for waiting, active, off,
 * spin and death states, an attack name with radii and offset, a target type, on and off timers, a
 * time limit, death, blink and teleport options, and wave and autoscroll flags. Manhole and
 * SelfTriggerHazard derive from it, and LavaPit derives from Manhole, so they all inherit these
 * fields.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Damage;

namespace Paris.Game.Actor
{
	public class Hazard : Actor2d
	{
		/// <summary>
		/// This flag and BlockWaveCompletion are independent booleans, and both are false unless
		/// set.
		/// </summary>
		public bool BlockWaveCompletionNonAutoScroll;
		public AnimationID ActiveAnimation;
		public string ActiveFXPath;
		public string Attack;
		public float AttackRadius;
		public Vector3 AttackRadiusOffset;
		public float AttackRadiusPlayer;
		public AttackTargetType AttackTargets;
		public bool BlinkOnDeath;
		public bool BlockWaveCompletion;
		public AnimationID DeathAnimation;
		public string DeathFXPath;
		/// <summary>
		/// Uses the same AnimationTextureID palette type as Projectile's DefaultPalette.
		/// </summary>
		public AnimationTextureID DefaultPalette;
		public bool DespawnAfterDeath;
		public bool DieOnHitTarget;
		public float DieOnHitTargetDelay;
		public AnimationID EditorAnimation;
		public bool HasShadow;
		public SoundID HitTargetSound;
		public bool IgnoreAutoScroll;
		public bool IsMultihit;
		public AnimationID OffAnimation;
		/// <summary>
		/// OffTimer and OffTimerInitial are separate floats, and both are zero by default.
		/// </summary>
		public float OffTimer;
		public float OffTimerInitial;
		public float OnTimer;
		public bool PlayWarningInAutoscroll;
		public AnimationID SpinOffAnimation;
		public AnimationID SpinOnAnimation;
		public bool StopAnimationForBlinkOnDeath;
		public bool SurvivalEnabledOutsideArena;
		public Vector3 TeleportOffset;
		public bool TeleportTargetOnHit;
		public float TimeLimit;
		public bool WaitForAnimationFinishForBlinkOnDeath;
		public AnimationID WaitingAnimation;
	}
}
