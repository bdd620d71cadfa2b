/*
 * Attack data for projectiles: the projectile path and pool size, speed, acceleration and max
 * speed as Vector3s, and friendly-fire and owner-hurt flags.
 */
using Microsoft.Xna.Framework;

namespace Paris.Game.System
{
	public class ProjectileAttackStats : AttackStats
	{
		public Vector3 Acceleration;
		public bool CanFriendlyFire;
		public bool CanHurtOwner;
		public bool IsProjectileDirFromMaxSpeed;
		public Vector3 MaxSpeed;
		public string ProjectilePath;
		public int ProjectilePoolSize;
		public Vector3 Speed;
	}
}
