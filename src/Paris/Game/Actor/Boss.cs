/*
 * Extends Enemy with boss data: per-player HP gains, music names, cutscene object names, a summon
 * list and death-bounce tuning, with no logic. Summons and HUDName are created at construction, so
 * both are non-null on a new boss, and BossHenchman derives from it.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Event.Scripting.Params;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.System.Localisation;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class Boss : Enemy
	{
		public Range InitialSummonCooldown;
		public string IntroCutsceneObjectName;
		public int MaxHPGainPerAdditionalPlayer;
		public int MaxHPGainRank2PerAdditionalPlayer;
		public int MaxHPGainRank3PerAdditionalPlayer;
		public bool MidBoss;
		public string Music;
		public string MusicIntro;
		public string MusicLow;
		public string MusicLowIntro;
		public string OutroCutsceneObjectName;
		public string PostCreditCutsceneObjectName;
		public int SummonMaxCount;
		/// <summary>
		/// Starts empty; SummonMaxCount is a separate int, and nothing in this class ties it to
		/// this list's length.
		/// </summary>
		public List<BossSummonInfo> Summons = new List<BossSummonInfo>();
		public int BossDeathBounceCount;
		public float BossDeathBounceDecelX;
		public Vector3 BossDeathBounceHorizontalReboundMultiplier;
		public float BossDeathBounceVerticalReboundExtraFactor;
		public float BossDeathBounceVerticalReboundMinSpeedX;
		public float BossDeathBounceVerticalReboundMultiplierX;
		public float BossDeathBounceVerticalReboundZ;
		public int BossDeathCameraBoundsOffsetHorizontal;
		public float BossDeathFallImpulseX;
		public float BossDeathFallImpulseZ;
		public float BossDeathShakeAmplitude;
		public float BossDeathShakeDuration;
		public float BossDeathShakeFrequency;
		public SoundID BossDeathStaggerStartSound;
		public float EnragedHPRatio;
		public float EnragedMovementSpeedFactor;
		/// <summary>
		/// Created with the parameterless LocID constructor, so its ID starts as an empty string.
		/// </summary>
		public LocID HUDName = new LocID();
		public AnimationID KOFallAnim;
		public SoundID KOSound;
		public SoundID KOVOSound;
	}
}
