/*
 * Extends Turret with a vertical movement Range, direction flags, a default height, an
 * acceleration and a speed.
 */
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class MovingTurret : Turret
	{
		public Range MovementBoundsY;
		public bool MovementInitialUp;
		public bool MovementLeft;
		public float DefaultHeight;
		public float MovementAcceleration;
		public float MovementSpeed;
	}
}
