/*
 * Extends EnemySpawn with a shoot Range, a teleport-in delay, and vulnerable delays that include
 * rank 2 and rank 3 values.
 */
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class Servibot : EnemySpawn
	{
		public float Rank2VulnerableDelay;
		public float Rank3VulnerableDelay;
		public Range ShootRange;
		public float TeleportInDelay;
		public float VulnerableDelay;
	}
}
