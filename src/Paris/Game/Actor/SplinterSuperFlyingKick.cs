/*
 * A Projectile subtype that adds one value, MaxDistance, and nothing else.
 */
namespace Paris.Game.Actor
{
	public class SplinterSuperFlyingKick : Projectile
	{
		public float MaxDistance;
	}
}
