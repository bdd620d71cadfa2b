/*
 * Holds the configuration that Karai, Leonardo, Michelangelo and Raphael inherit. It covers attack
 * names for stationary, moving, aerial, heavy swing, kick and special moves, sound IDs for
 * reactions, KO and power bar fills, impulses and reach vectors, minimum heights, special attack
 * movement, and revive and cheer-up offsets.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Game.Data;

namespace Paris.Game.Actor
{
	public class Player : Character
	{
		/// <summary>
		/// Shown with no named members, so a field of this type holds only the zero value unless an
		/// integer is cast to it.
		/// </summary>
		public enum StatusEffectTypes
		{
		}

		/// <summary>
		/// Attack names are plain strings that stay null until assigned, so each attack is linked
		/// by name rather than by reference.
		/// </summary>
		public string AerialAttack1Name;
		public string AerialAttack2Name;
		public string AerialAttack3Name;
		public string AerialAttackFinisherName;
		public bool CanDoubleJump;
		public SoundID ChargeAttackSoundLoop;
		public float CheerUpPositionOffsetX;
		public Vector2 CheerUpReach;
		public SoundID DeflectSound;
		public string DiveKickAttackName;
		public float DiveKickMinHeight;
		public float FlyingGuillotineMinHeight;
		public Impulse FlyingKickImpulse;
		public string FlyingKickName;
		public float GrabRecovery;
		public bool HasFlyingGuillotine;
		public bool HasSuplex;
		public string HeavySwingAttackName;
		public string HeavySwingChargedAttackName;
		public string HeavySwingChargedSecondAttackName;
		public string HeavySwingSecondAttackName;
		public float Height;
		public string HomerunAttackName;
		public Vector2 ImpulseFactors;
		public SoundID KOSound;
		public string MovingAttack1Name;
		public string MovingAttack2Name;
		public string MovingAttack3Name;
		public string MovingAttack4Name;
		public string MovingAttackFinisherName;
		/// <summary>
		/// Three separate sound IDs, one per numbered bar, rather than an indexed collection.
		/// </summary>
		public SoundID NinjaPowerBar1FilledSound;
		public SoundID NinjaPowerBar2FilledSound;
		public SoundID NinjaPowerBar3FilledSound;
		public float ReviveAnimDelay;
		public Vector2 ReviveAnimOffset;
		public Vector3 ReviveFXOffset;
		public float RevivePositionOffsetX;
		public Vector2 ReviveReach;
		public string RisingKickName;
		public string ShoulderBashAttackName;
		public string ShoulderThrowAttackName;
		public float SlidingKickLoopDuration;
		public string SlidingKickName;
		public SoundID SlidingKickSound;
		public float SpecialAttackMoveAcceleration;
		public float SpecialAttackMoveSpeed;
		public bool SpecialAttackMoveSpeedOnlyOnInput;
		public string SpecialAttackName;
		public Vector2 SpecialFlashOffset;
		public SoundID StartBurntReactionSound;
		public SoundID StartElectrifiedReactionSound;
		public SoundID StartFrozenReactionSound;
		public SoundID StartLassoGrabSound;
		public SoundID StartSquishedSound;
		/// <summary>
		/// The stationary and moving sets each have four numbered names plus a finisher, while the
		/// aerial set has three plus a finisher.
		/// </summary>
		public string StationaryAttack1Name;
		public string StationaryAttack2Name;
		public string StationaryAttack3Name;
		public string StationaryAttack4Name;
		public string StationaryAttackFinisherName;
		public string SuperDiveKickAttackName;
		public float SuperDiveKickMinHeight;
		public Impulse SuperFlyingKickImpulse;
		public string SuperFlyingKickName;
		public string TubularSpinName;
	}
}
