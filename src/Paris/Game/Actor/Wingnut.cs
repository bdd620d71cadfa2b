/*
 * Wingnut's tuning on BossHenchman: dive attacks with their speeds, delays and directional
 * animations, hover and orbit movement, missile volleys with wave counts, scatter and boss drift,
 * and special-effect animations for dives, the KO smoke and the missile volley. Counts are split
 * into Normal and Enraged ints, and delays also carry an enraged factor.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class Wingnut : BossHenchman
	{
		/// <summary>
		/// The lone X position for the missile attack, declared ahead of the rest.
		/// </summary>
		public float MissileAttackPositionX;
		public AnimationID DiveAnticLoopAnim;
		public AnimationID DiveAnticStartAnim;
		/// <summary>
		/// The enraged and normal counts are independent ints; neither is derived from the other.
		/// </summary>
		public int DiveAttackCountEnraged;
		public int DiveAttackCountNormal;
		public float DiveAttackHeightZ;
		public SoundID DiveAttackSoundLoop;
		public float DiveAttackSpeed;
		/// <summary>
		/// A separate float factor for the enraged mode, kept apart from the dive delay values.
		/// </summary>
		public float DiveDelayEnragedFactor;
		/// <summary>
		/// The dive animations cover diagonal down, diagonal up, horizontal, vertical down and
		/// vertical up.
		/// </summary>
		public AnimationID DiveDiagonalDownAnim;
		public AnimationID DiveDiagonalUpAnim;
		public AnimationID DiveHorizontalAnim;
		public float DiveInitialDelay;
		public AnimationID DiveRecoveryAnim;
		public float DiveRepeatDelay;
		public float DiveReturnAccel;
		public float DiveReturnSpeed;
		public float DiveStartAccel;
		public float DiveStartSpeed;
		/// <summary>
		/// A Range from the engine types, not a single depth value.
		/// </summary>
		public Range DiveVerticalAttackDepth;
		public AnimationID DiveVerticalDownAnim;
		public AnimationID DiveVerticalUpAnim;
		public float HoverIntensity;
		public float HoverSpeed;
		public AnimationID MissileAttackAnticAnim;
		public float MissileAttackBossDriftAccelY;
		public float MissileAttackBossDriftBorderY;
		public float MissileAttackBossDriftSpeedY;
		public float MissileAttackBossFlyAccelX;
		public float MissileAttackBossFlySpeedX;
		public AnimationID MissileAttackEndAnim;
		public float MissileAttackInitialDelay;
		public AnimationID MissileAttackLoopAnim;
		/// <summary>
		/// The missile count per wave is a Range, while the wave counts are plain ints.
		/// </summary>
		public Range MissileAttackMissileCountPerWave;
		public Range MissileAttackOffsetYRandom;
		public float MissileAttackOffsetYScatter;
		public float MissileAttackRepeatDelay;
		public AnimationID MissileAttackShootAnim;
		/// <summary>
		/// Wave counts follow the same Enraged and Normal split as the dive counts.
		/// </summary>
		public int MissileAttackWaveCountEnraged;
		public int MissileAttackWaveCountNormal;
		public float MissileAttackWaveHeight;
		public float MissileDelayEnragedFactor;
		public float MissileLaunchDelay;
		public int MissileLaunchLoopCount;
		/// <summary>
		/// A Vector2 offset for the orbit, used along with OrbitSpeed.
		/// </summary>
		public Vector2 OrbitOffset;
		public float OrbitSpeed;
		/// <summary>
		/// A path string, while the effect animations below it are AnimationIDs.
		/// </summary>
		public string SpecialFXAnimationPath;
		public AnimationID SpecialFXDiveDiagonalAnim;
		public AnimationID SpecialFXDiveHorizontalAnim;
		public AnimationID SpecialFXDiveVerticalAnim;
		public AnimationID SpecialFXKOSmokeLoopAnim;
		public AnimationID SpecialFXKOSmokeStartAnim;
		public AnimationID SpecialFXMissileVolleyEndAnim;
		public AnimationID SpecialFXMissileVolleyLoopAnim;
		public AnimationID SpecialFXMissileVolleyStartAnim;
	}
}
