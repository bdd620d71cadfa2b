/*
 * A 2D object with a collision rectangle, per-axis repulse switches and flags permitting air
 * enemies and projectiles.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;

namespace Paris.Game
{
	public class Bumper : GameObject2d
	{
		public Rectangle CollisionBox;
		public bool DisableRepulseOnX;
		public bool DisableRepulseOnY;
		public bool PermitAirEnemies;
		public bool PermitProjectiles;
	}
}
