/*
 * Like the special attack projectile, a Projectile subtype with nothing added here.
 */
namespace Paris.Game.Actor
{
	public class KaraiSuperFlyingKick : Projectile
	{
	}
}
