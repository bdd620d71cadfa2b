/*
 * Extends BossHenchman with clone settings: actor path, appear delay, hit points with per-player
 * gain, damage requirements for disappearing, and an aura effect with color, cooldowns, spacing,
 * split and repeat counts. It also holds counter timing and random weights, grudge counts, and
 * savate movement, stop, rebound and vertical launch values.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class Shredder : BossHenchman
	{
		public string CloneActorPath;
		public float CloneAppearDelay;
		public float CloneAuraFXAlphaStep;
		public float CloneAuraFXAngleStep;
		public Color CloneAuraFXColor;
		/// <summary>
		/// Both cooldowns are Ranges, while the aura duration and alpha and angle steps are plain
		/// floats.
		/// </summary>
		public Range CloneAuraFXCooldown;
		public float CloneAuraFXDuration;
		public Range CloneAuraFXInitialCooldown;
		public int CloneAuraFXInitialSpacing;
		public int CloneAuraFXRepeatCount;
		public int CloneAuraFXSpacing;
		public int CloneAuraFXSplitCount;
		public int CloneDisappearMainBossDamageRequirement;
		/// <summary>
		/// The per-additional-player values are ints kept apart from their base values, and both
		/// default to zero.
		/// </summary>
		public int CloneDisappearMainBossDamageRequirementPerAdditionalPlayer;
		public int CloneHP;
		public int CloneHPGainPerAdditionalPlayer;
		public float CounterDelayTimer;
		public float CounterDuration;
		public int CounterLightningRandomWeight;
		public int CounterSlashRandomWeight;
		public int GrudgeCountBeforeSpecial;
		public int GrudgeCounterCountForSavate;
		public float SavateMovementAccel;
		public float SavateMovementMaxSpeed;
		public float SavateReboundMovementAccel;
		public float SavateReboundMovementMaxSpeed;
		public float SavateReboundStopDecel;
		public float SavateReboundTargetDistance;
		public float SavateReboundVerticalLaunchImpulse;
		public float SavateStopDecel;
		public float SavateStopDistance;
		public float SavateStopMinTravelTime;
		public float SavateVerticalGravityAccel;
		public float SavateVerticalGravitySpeed;
		public float SavateVerticalLaunchImpulse;
	}
}
