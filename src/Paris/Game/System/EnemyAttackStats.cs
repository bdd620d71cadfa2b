/*
 * Extends MeleeAttackStats with grab, dizzy-duration and target-facing settings for enemy attacks.
 */
namespace Paris.Game.System
{
	public class EnemyAttackStats : MeleeAttackStats
	{
		public bool CanInitiateGrab;
		public float DizzyDuration;
		public bool ShouldChangeTargetOnStart;
		public bool ShouldFaceTarget;
	}
}
