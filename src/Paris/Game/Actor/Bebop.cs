/*
 * A BossHenchman subtype adding a boolean flag, blast animation data and paired Normal and Enraged
 * wave counts.
 */
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class Bebop : BossHenchman
	{
		public bool DisableLaserFrenzy;
		public string BlastFXAnimationSet;
		public AnimationID BlastFXChargingAnimation;
		public int LaserFrenzyWaveCountEnraged;
		public int LaserFrenzyWaveCountNormal;
	}
}
