using Microsoft.Xna.Framework;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	/// <summary>
	/// Zorax's tuning on BossHenchman: laser blast animations and shot counts, safety detection and
	/// cooldown, a shield with respawn timings, and stampede spawning.
	/// </summary>
	public class Zorax : BossHenchman
	{
		public AnimationID LaserBlastGunAnticAnim;
		public AnimationID LaserBlastGunRecoveryAnim;
		public AnimationID LaserBlastGunShotDiagonalDownAnim;
		public AnimationID LaserBlastGunShotDiagonalUpAnim;
		public AnimationID LaserBlastGunShotForwardAnim;
		/// <summary>
		/// Shot counts are split into Enraged and Normal ints.
		/// </summary>
		public int LaserBlastShotCountEnraged;
		public int LaserBlastShotCountNormal;
		public string PokeFXPath;
		public float SafetyCooldownDuration;
		public float SafetyDetectionDuration;
		public int SafetyDetectionHitCount;
		public float SafetyStampedeChance;
		public float SafetyVsGrudgePriorityChance;
		/// <summary>
		/// Same names as TriceratonEnforcer's fields, but Zorax does not derive from it, so the two
		/// sets are independent.
		/// </summary>
		public int ShieldHP;
		public Vector3 ShieldOffset;
		public Range ShieldRespawnDuration;
		public float ShieldRespawnInitial;
		public float ShieldShootDistance;
		public Range StampedeActiveEncounterCount;
		/// <summary>
		/// A DifficultyFloat from the engine data types, unlike the plain floats around it.
		/// </summary>
		public DifficultyFloat StampedeDelay;
		public string StampedePath;
		public Range StampedeSpawnCount;
		public float StampedeSpawnDelayEnraged;
		public float StampedeSpawnDelayNormal;
		public float WaitToTurnDuration;
	}
}
