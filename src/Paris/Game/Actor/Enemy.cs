/*
 * Extends NonPlayerCharacter with enemy data: cooldowns, counter-avoidance delays, custom-mode
 * factors, many state animations and sounds, rank 2 and rank 3 variants and a score reward. Boss
 * and EnemySpawn derive from it, so both carry every field here.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class Enemy : NonPlayerCharacter
	{
		public float AlwaysFaceTargetDist;
		public DifficultyFloat AttackCooldown;
		public DifficultyFloat AttackCooldownInitial;
		public float AttackReachExtensionX;
		/// <summary>
		/// Range structs: each copies its Min and Max pair on assignment and defaults to 0 and 0.
		/// </summary>
		public Range AvoidCounterIgnoreDelayRange;
		public float AvoidCounterIgnoreRangeMinDistanceX;
		public Range AvoidCounterNoticeDelayRange;
		public float AvoidCounterVsArmoredIgnoreDamageThreshold;
		public bool CanKnockdownBounce;
		/// <summary>
		/// Two float factors for custom mode, stored with no range check here.
		/// </summary>
		public float CustomModeAggressiveEnemiesAttackCooldownFactor;
		public float CustomModeFasterEnemiesSpeedFactor;
		public AnimationID DownAnim;
		public SoundID DownSound;
		public AnimationID FlingSlammedAnim;
		/// <summary>
		/// Vector3 displacements accompany the fling-slammed, shoulder-thrown and suplexed
		/// animations; each is stored as given.
		/// </summary>
		public Vector3 FlingSlammedDisplacement;
		public AnimationID FlingTossedAnim;
		public AnimationID GetUpAnim;
		public float GetUpDelay;
		public AnimationID GrabReactionPushAwayAnim;
		public int GrabWeaknessHPThreshold;
		public bool HasBigDust;
		public AnimationID HeldAnim;
		public AnimationID HitstunAnim;
		public float JuggleImpulseZ;
		public AnimationID JumpAnticAnim;
		public AnimationID JumpFallAnim;
		public Impulse JumpHorizontalImpulse;
		public AnimationID JumpPeakAnim;
		public AnimationID JumpUpAnim;
		public float JumpVerticalSpeed;
		public AnimationID KnockdownAscendingAnim;
		public AnimationID KnockdownBounceAnim;
		public AnimationID KnockdownDescendingAnim;
		public AnimationID KOAnim;
		public AnimationID LandAnim;
		public SoundID LandSound;
		/// <summary>
		/// Rank2 and Rank3 fields mirror each other one for one: cooldown and speed factors, damage
		/// multiplier, aggression flag, max HP, overlay set and two palette indices.
		/// </summary>
		public float Rank2CooldownFactor;
		public float Rank2DamageMulti;
		public bool Rank2IsAggressive;
		public int Rank2MaxHP;
		public string Rank2OverlayAnimationSet;
		public int Rank2OverlayShaderPaletteIndex;
		public int Rank2ShaderPaletteIndex;
		public float Rank2SpeedFactor;
		public float Rank3CooldownFactor;
		public float Rank3DamageMulti;
		public bool Rank3IsAggressive;
		public int Rank3MaxHP;
		public string Rank3OverlayAnimationSet;
		public int Rank3OverlayShaderPaletteIndex;
		public int Rank3ShaderPaletteIndex;
		public float Rank3SpeedFactor;
		public int ScoreReward;
		public RewardType ScoreRewardType;
		/// <summary>
		/// The unranked palette index; Rank2 and Rank3 carry their own palette indices above.
		/// </summary>
		public int ShaderPaletteIndex;
		public AnimationID ShoulderThrownAnim;
		public Vector3 ShoulderThrownDisplacement;
		public AnimationID SlipAnim;
		public AnimationID SuckInPortalAnim;
		public AnimationID SuplexedAnim;
		public Vector3 SuplexedDisplacement;
		public AnimationID WalkAnim;
		public AnimationID WallSplatAnim;
		public SoundID WallSplatSound;
	}
}
