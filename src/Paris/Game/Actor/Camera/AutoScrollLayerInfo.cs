/*
 * Plain class describing one auto-scroll layer: animation names and set path, offset, parallax and
 * repeat vectors, a RenderPriorityID and an AutoScrollTransitionAxis.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Data;

namespace Paris.Game.Actor.Camera
{
	public class AutoScrollLayerInfo
	{
		public string Animation;
		public string AnimationSetPath;
		public string Name;
		public Vector2 Offset;
		public Vector2 ParallaxFactor;
		public RenderPriorityID Priority;
		public Vector2 RepeatDirection;
		public bool RepeatEnabled;
		public Vector2 RepeatSpacing;
		public string TransitionAnimation;
		public AutoScrollTransitionAxis TransitionAxis;
		public bool Visible;
	}
}
