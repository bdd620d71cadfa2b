/*
 * Extends EnemySpawnGroupWander with an attack loop count, lasso grab damage, height, miss and
 * range settings, and pushback and snap speeds; the Survival and Turbo variants derive from it.
 */
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class RoadkillRodney : EnemySpawnGroupWander
	{
		public int AttackAnimationLoopCount;
		public float LassoGrabDamageDelay;
		public int LassoGrabDamageRepetitions;
		public float LassoGrabHeight;
		public float LassoGrabMissDuration;
		public Range LassoGrabRange;
		public float PostAttackIdleDuration;
		public float PushbackVerticalSpeed;
		public float SnapToPositionSpeed;
	}
}
