/*
 * Boss tuning for the Statue of Tyranny, laid out as public fields grouped by attack: antenna
 * animations, the ballistic scream with its slide-in and slide-out timings, Mara palms, pound
 * wave, sleep mode, special-effect animations and the tiara laser. Several values come as Normal
 * and Enraged pairs kept in separate fields, and three attacks each carry a RandomWeight int. The
 * class declares no logic, so every field holds whatever value it is given.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class StatueOfTyranny : Boss
	{
		/// <summary>
		/// A Vector3, so the origin includes a third axis along with X and Y.
		/// </summary>
		public Vector3 AttackOriginPosition;
		public string ShadowMaskPath;
		public AnimationID AntennaActiveAnim;
		public string AntennaAnimationPath;
		public AnimationID AntennaShutDownAnim;
		public AnimationID AntennaSleepAnim;
		public AnimationID AntennaStartOverAnim;
		public Range ArmsVulnerabilityBoxDepth;
		public float BallisticDeathSlideOutDuration;
		public float BallisticKickbackDuration;
		public float BallisticKickbackRecoveryDelay;
		public Range BallisticScreamAttackRequirement;
		public float BallisticScreamHoldDuration;
		public AnimationID BallisticScreamMoveOutAnim;
		public Vector3 BallisticScreamOffset;
		public Range BallisticScreamRandomOffset;
		public AnimationID BallisticScreamShutDownAnim;
		public AnimationID BallisticScreamSleepAnim;
		public AnimationID BallisticScreamStartOverAnim;
		public float BallisticSlideInBrakeDuration;
		public float BallisticSlideInDuration;
		public float BallisticSlideOutAnticDuration;
		public float BallisticSlideOutDelay;
		public float BallisticSlideOutDuration;
		public string KrangAnimationPath;
		/// <summary>
		/// An XNA Rectangle, stored as integer X, Y, Width and Height.
		/// </summary>
		public Rectangle MaraPalmsAttackArea;
		public float MaraPalmsBackArmSpawnOffsetY;
		public string MaraPalmsMuzzleFlashFXPath;
		public int MaraPalmsProjectileHeightOffset;
		/// <summary>
		/// One of three weight ints, along with PoundWaveRandomWeight and TiaraLaserRandomWeight;
		/// nothing here requires them to add up to any total.
		/// </summary>
		public int MaraPalmsRandomWeight;
		/// <summary>
		/// The Enraged and Normal counts are independent fields, so changing one leaves the other
		/// as it was.
		/// </summary>
		public int MaraPalmsRepeatCountEnraged;
		public int MaraPalmsRepeatCountNormal;
		public int PoundWaveOffsetX;
		public int PoundWaveProjectileHeightOffset;
		public int PoundWaveRandomWeight;
		public int PoundWaveRepeatCountEnraged;
		public int PoundWaveRepeatCountNormal;
		/// <summary>
		/// Sleep mode likewise has a separate duration for the enraged and the normal mode.
		/// </summary>
		public float SleepModeDurationEnraged;
		public float SleepModeDurationNormal;
		public Vector3 SleepModeOffset;
		public float SleepSummonDelay;
		public string SpecialFXAnimationPath;
		public AnimationID SpecialFXBallisticScreamEndAnim;
		public AnimationID SpecialFXBallisticScreamLoopAnim;
		public AnimationID SpecialFXBallisticScreamStartAnim;
		public AnimationID SpecialFXGroundPoundStartAnim;
		public AnimationID SpecialFXTiaraLaserAnim;
		public AnimationID SpecialFXTiaraLaserAnticAnim;
		public Rectangle TiaraAttackArea;
		public int TiaraLaserApproximateDistanceFromBossPosition;
		public AnimationID TiaraLaserEndAnim;
		public int TiaraLaserRandomWeight;
		/// <summary>
		/// The tiara laser has one repeat count, unlike Mara palms and pound wave, which each split
		/// theirs into Enraged and Normal.
		/// </summary>
		public int TiaraLaserRepeatCount;
		public AnimationID TiaraLaserStartAnim;
		public float TiaraPostSlideDuration;
		public float TiaraPreSlideDuration;
		public Range TiaraRandomOffset;
		public float TiaraSlideAnticDuration;
		public float TiaraSlideBounceDuration;
	}
}
