/*
 * A Projectile subtype with no members added in this declaration.
 */
namespace Paris.Game.Actor
{
	public class RahzarBurp : Projectile
	{
	}
}
