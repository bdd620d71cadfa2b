/*
 * Extends Player with super flying kick settings in two groups. One is a finisher with enemy
 * offset, freeze and shake values. The other is a roll with a bounce count, horizontal and
 * vertical bounce impulses, and its own finisher with knockdown impulses, freeze and shake.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Game.Data;

namespace Paris.Game.Actor
{
	public class Raphael : Player
	{
		public Vector2 SuperFlyingKickFinisherEnemyOffset;
		public float SuperFlyingKickFinisherFreezeDuration;
		public float SuperFlyingKickFinisherShakeDuration;
		public Vector2 SuperFlyingKickFinisherShakeIntensity;
		public float SuperFlyingKickRepositionDuration;
		public int SuperFlyingKickRollBounceCount;
		public Impulse SuperFlyingKickRollBounceHorizontalImpulse;
		public Impulse SuperFlyingKickRollBounceVerticalImpulse;
		public float SuperFlyingKickRollFinisherFreezeDuration;
		public Impulse SuperFlyingKickRollFinisherKnockdownHorizontalImpulse;
		public Impulse SuperFlyingKickRollFinisherKnockdownVerticalImpulse;
		public float SuperFlyingKickRollFinisherShakeDuration;
		public Vector2 SuperFlyingKickRollFinisherShakeIntensity;
	}
}
