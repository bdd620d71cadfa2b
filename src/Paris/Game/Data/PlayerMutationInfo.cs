/*
 * Mutation data extending CharacterCommonInfo, with animation and attack names given as plain
 * strings instead of AnimationIDs, plus movement speeds, dive kick, heavy swing, sprint and hover,
 * special attack and counter settings, height and max HP.
 */
using Microsoft.Xna.Framework;

namespace Paris.Game.Data
{
	public class PlayerMutationInfo : CharacterCommonInfo
	{
		/// <summary>
		/// String names throughout, so an animation or attack is named here by text only.
		/// </summary>
		public string AnimationSetPath;
		public string CelebrationAnimation;
		public bool CelebrationReturnToIdle;
		public string DiveAttack;
		public string DiveBounceAnimation;
		public float DiveKickBounceAccel;
		public float DiveKickBounceImpulse;
		public float DiveKickMinDuration;
		public bool DiveKickNoBounce;
		public bool DiveKickNoDive;
		public string DownAnimation;
		public string FallAnimation;
		public string GetUpAnimation;
		public string HeavySwingAttackChargedName;
		public string HeavySwingAttackName;
		public string HeavySwingAttackTimeoutAnimation;
		/// <summary>
		/// Vector3 offsets for the charge effects, including a third axis.
		/// </summary>
		public Vector3 HeavySwingChargeFXOffset;
		public Vector3 HeavySwingChargeSparkFXOffset;
		public string HeavySwingChargingAnimation;
		public float HeavySwingChargingDuration;
		public float HeavySwingLungeDeceleration;
		/// <summary>
		/// Enables the lunge; its speed and deceleration are separate floats.
		/// </summary>
		public bool HeavySwingLungeEnabled;
		public float HeavySwingLungeSpeed;
		public float HeavySwingTimeoutTimeLimit;
		public float Height;
		public string HitWallAnimation;
		public string HitWallRecoveryAnimation;
		public string HurtAnimation;
		public string IdleAnimation;
		public string JumpAnimation;
		public string KnockdownAscendingAnimation;
		public string KnockdownDescendingAnimation;
		public string LandAnimation;
		public int MaxHP;
		public Vector2 PlayerSpawnIDOffset;
		public float RunAcceleration;
		public float RunSpeed;
		public float RunStartSpeed;
		/// <summary>
		/// A bool set next to RunStartSpeed; the speed and the flag are separate fields.
		/// </summary>
		public bool RunStartSpeedUsed;
		public float SpecialAttackDurationOverride;
		public string SpecialAttackName;
		public float SpecialAttackRechargeSpeed;
		public string SpecialCounterChargeTimeoutAnimation;
		public string SpecialCounterChargingAnimation;
		public float SpecialCounterTimeoutTimeLimit;
		/// <summary>
		/// A bool for the counter form of the special, next to its charge animations and timeout.
		/// </summary>
		public bool SpecialIsCounter;
		public string SprintAnimation;
		public string SprintAttackName;
		public bool SprintCanHover;
		public float SprintHoverIntensity;
		public Vector3 SprintHoverOffset;
		public float SprintHoverSpeed;
		/// <summary>
		/// Sprint has separate maximum and minimum durations, with nothing here keeping them in
		/// order.
		/// </summary>
		public float SprintMaximumDuration;
		public float SprintMinimumDuration;
		public string StandardAirAttackName;
		public string StandardAttackFinisherName;
		/// <summary>
		/// A float chance, stored as given with no bounds applied.
		/// </summary>
		public float StandardAttackFinisherVOChance;
		public string StandardAttackName;
		public string StandardMovingAttackFinisherName;
		public string StandardMovingAttackName;
		public float WalkAcceleration;
		public string WalkAnimation;
		public float WalkSpeed;
	}
}
