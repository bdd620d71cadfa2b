/*
 * Extends Projectile with a ground dud path, a dud flag, a knockback speed and two timers.
 */
namespace Paris.Game.Actor
{
	public class MetalheadMissile : Projectile
	{
		public string GroundDudPath;
		public bool IsDud;
		public float KnockbackSpeed;
		public float TimeBeforeFalling;
		public float TimeBeforeTargeting;
	}
}
