/*
 * A FootBasic subtype adding two float fields.
 */
namespace Paris.Game.Actor
{
	public class FootAxe : FootBasic
	{
		public float AnticDuration;
		public float InterruptHurtToAttackChance;
	}
}
