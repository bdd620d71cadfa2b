/*
 * Extends BossHenchman with extended punch corners and radius and a missile rain position. It also
 * holds missile rain counts, frequency and dust effect path, a missile shield effect and radius,
 * and savate kick impulses and vertical speeds.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Game.Data;

namespace Paris.Game.Actor
{
	public class Metalhead : BossHenchman
	{
		public Vector2 ExtendedPunchTopLeft;
		public Vector2 ExtendedPunchTopRight;
		public Vector2 MissileRainPosition;
		public float ExtendedPunchRadius;
		/// <summary>
		/// The min and max counts are separate ints, and nothing here keeps them in order.
		/// </summary>
		public int MissileRainCountMax;
		public int MissileRainCountMin;
		public float MissileRainFrequency;
		public string MissileRainShootDustFXPath;
		public string MissileShieldFXPath;
		public float MissileShieldRadius;
		public Impulse SavateKickAnticHorizontalImpulse;
		public float SavateKickAnticVerticalSpeed;
		public Impulse SavateKickHorizontalImpulse;
		public float SavateKickVerticalSpeed;
	}
}
