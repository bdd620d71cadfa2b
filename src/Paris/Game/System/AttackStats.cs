/*
 * An attack's stats: its animations, effects on the attacker, camera shake, blocking, damage
 * values and type, depth, freeze and hurt timing, hit flags, knockdown impulses and bounces,
 * multi-hit settings, a name, follow-up attack names and pushback. AttackList keeps these as
 * entries.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Game.Data;
using Paris.Engine.Types;
using Paris.Game.Damage;

namespace Paris.Game.System
{
	public class AttackStats
	{
		public string Anim;
		public string AnimLoop;
		public string AnimRecovery;
		public AttackerEffectType AttackerEffect;
		public float AttackerHorizontalSpeedFactorOnHit;
		public float AttackerVerticalImpulseOnHit;
		public float CameraShakeDuration;
		public Vector2 CameraShakeIntensity;
		public bool CanBeBlocked;
		/// <summary>
		/// Damage, DamageMutationFallback and DamagePlayer are three separate floats, each stored
		/// as given.
		/// </summary>
		public float Damage;
		public float DamageMutationFallback;
		public float DamagePlayer;
		public DamageFlag DamageProperties;
		public DamageType DamageType;
		/// <summary>
		/// A Range from the engine types, not a single depth value.
		/// </summary>
		public Range Depth;
		public float FreezeDuration;
		public HitDirectionReaction HitDirectionType;
		public float HurtDuration;
		public bool IsHeavyHit;
		public bool IsKnockdown;
		public bool IsKnockdownThrown;
		public bool IsLauncher;
		public bool IsShieldBreaker;
		public float KnockdownGroundBounceFactor;
		/// <summary>
		/// Overrides and base impulses are separate Impulse fields.
		/// </summary>
		public Impulse KnockdownGroundHorizontalBounceOverride;
		public Impulse KnockdownGroundVerticalBounceOverride;
		public Impulse KnockdownHorizontalImpulse;
		public Impulse KnockdownVerticalImpulse;
		public float KnockdownVerticalRepositionHeight;
		public bool MultiHitBossOnly;
		/// <summary>
		/// The multi-hit count, delay, infinite flag and boss-only flag are independent fields.
		/// </summary>
		public int MultiHitCount;
		public float MultiHitDelay;
		public bool MultiHitInfinite;
		/// <summary>
		/// A plain string; nothing here requires it to be unique within an AttackList.
		/// </summary>
		public string Name;
		/// <summary>
		/// The follow-up attacks are named by text, not by reference to another AttackStats.
		/// </summary>
		public string NextMovingAttackName;
		public string NextStationaryAttackName;
		public Impulse PushbackImpulse;
	}
}
