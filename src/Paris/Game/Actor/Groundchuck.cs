/*
 * Extends BossHenchman with bull charge duration, speed and turn factors, a fall-in-hole animation
 * and duration, and rocket horn repeat, spread and team delay values.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class Groundchuck : BossHenchman
	{
		public float BullChargeDuration;
		public float BullChargeSpeedY;
		public Vector2 BullChargeTurnSpeedFactor;
		public AnimationID FallInHoleAnim;
		public float FallInHoleDuration;
		public int RocketHornRepeatCount;
		public float RocketHornSpreadAngle;
		public float RocketHornSpreadCount;
		public float RocketHornTeamDelay;
	}
}
