/*
 * An AnimatedGameObject that adds a collision rectangle and separate horizontal and vertical
 * camera-bounds offsets.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.GameObject;

namespace Paris.Engine
{
	public class Actor2d : AnimatedGameObject
	{
		public Rectangle CollisionBox;
		public int CollisionCameraBoundsOffsetHorizontal;
		public int CollisionCameraBoundsOffsetVertical;
	}
}
