/*
 * A Projectile subtype adding two float timing fields.
 */
namespace Paris.Game.Actor
{
	public class ChromeDomeMissile : Projectile
	{
		public float TimeBeforeFalling;
		public float TimeBeforeTargeting;
	}
}
