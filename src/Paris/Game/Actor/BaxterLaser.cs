/*
 * A StaticHazard subtype adding a Rectangle collision box and two floats.
 */
using Microsoft.Xna.Framework;

namespace Paris.Game.Actor
{
	public class BaxterLaser : StaticHazard
	{
		public Rectangle CollisionBox;
		public float HiddenPositionOffsetX;
		public float MoveToShowDuration;
	}
}
