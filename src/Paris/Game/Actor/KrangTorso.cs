/*
 * Derives from EnemySpawn and holds an owner object name, separate fly heights for default, beam
 * and tornado use, beam duration, speed and hazard spawn values, and grudge hit counts as Normal
 * and Enraged ints. It also has roam timing with a seek angle Range and tornado orbit and start
 * values.
 */
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class KrangTorso : EnemySpawn
	{
		public string OwnerObjectName;
		public bool ArmoredWhenGrudgeAvailable;
		public int BeamAttackDuration;
		public int BeamAttackFlyHeight;
		public float BeamAttackMovementSpeed;
		public string BeamHazardPath;
		public float BeamHazardSpawnDelay;
		public int FlyHeight;
		public int GrudgeHitCountEnraged;
		public int GrudgeHitCountNormal;
		public float RoamDuration;
		public float RoamRetargetPlayerDelay;
		public float RoamRetargetPositionDelay;
		public float RoamRetargetSlotDelay;
		public Range SeekMovementAngleSpread;
		public bool ShouldFacePlayerWhileRoaming;
		public float SplitUpInitialOffsetZ;
		public int TornadoAttackFlyHeight;
		/// <summary>
		/// TornadoDuration is a Range, while BeamAttackDuration is a plain int.
		/// </summary>
		public Range TornadoDuration;
		public float TornadoOrbitAngularSpeed;
		public float TornadoOrbitMaxRadius;
		public float TornadoOrbitRadiusGrowthSpeed;
		public float TornadoStartDelay;
	}
}
