/*
 * A 2D object with fields for its spin direction, a per-axis radius, a speed and the animation set
 * and animation for its ground.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class SpinningGround : GameObject2d
	{
		public bool MoveClockwise;
		public Vector2 Radius;
		public float Speed;
		public string AnimationSet;
		public AnimationID GroundAnimation;
	}
}
