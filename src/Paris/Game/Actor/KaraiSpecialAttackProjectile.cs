/*
 * A Projectile subtype that declares no members here, so it is set up only through Projectile's
 * fields.
 */
namespace Paris.Game.Actor
{
	public class KaraiSpecialAttackProjectile : Projectile
	{
	}
}
