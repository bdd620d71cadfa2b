/*
 * Extends FootBasic with float timing and chance values plus a string prefix that is null until
 * assigned.
 */
namespace Paris.Game.Actor
{
	public class FootElite : FootBasic
	{
		public float KunaiThrowAttackDelayAfterJump;
		public string ProjectileAnimPrefix;
		public float TeleportChance;
		public float TeleportInDelay;
		public float TeleportOutDelay;
	}
}
