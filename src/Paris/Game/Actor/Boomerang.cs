/*
 * A Projectile subtype with no members beyond those it inherits.
 */
namespace Paris.Game.Actor
{
	public class Boomerang : Projectile
	{
	}
}
