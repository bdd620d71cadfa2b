/*
 * A 2D waypoint position with a float tolerance.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Gameplay
{
	public class WaypointInfo
	{
		public Vector2 Position;
		public float Tolerance;
	}
}
