/*
 * Derives from EnemySpawn rather than FootBasic, unlike most Foot types here. It adds integer and
 * float settings grouped under Attack, FlyHeight and IdleOrbit names, plus a Range for seek angle
 * spread.
 */
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class FootJetpack : EnemySpawn
	{
		public int AttackAccelerationZ;
		public float AttackDecelerationX;
		public int AttackFlyHeight;
		public int AttackMaxSpeedZ;
		public int AttackShotCount;
		public float AttackSpeedX;
		public int AttackStartSpeedZ;
		public int AttackTriggerRange;
		public int FlyHeight;
		public float IdleOrbitAngularSpeed;
		public float IdleOrbitMaxRadius;
		public float IdleOrbitRadiusGrowthSpeed;
		public Range SeekMovementAngleSpread;
	}
}
