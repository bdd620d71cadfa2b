/*
 * Extends FootBasic with a flag and two integer counts, defaulting to false and zero.
 */
namespace Paris.Game.Actor
{
	public class FootBow : FootBasic
	{
		public bool UseParabolicAttack;
		public int ExitArenaDelay;
		public int ShotsToFire;
	}
}
