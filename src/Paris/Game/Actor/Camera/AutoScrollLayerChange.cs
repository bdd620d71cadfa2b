/*
 * Plain class describing one change to a named layer; the OffsetChange and RepeatDirectionChange
 * flags sit beside the values they pair with.
 */
using Microsoft.Xna.Framework;

namespace Paris.Game.Actor.Camera
{
	public class AutoScrollLayerChange
	{
		public string Animation;
		public bool AnimationForceImmediately;
		public string Name;
		public Vector2 Offset;
		public bool OffsetChange;
		public bool RepeatActive;
		public Vector2 RepeatDirection;
		public bool RepeatDirectionChange;
		public string TransitionAnimation;
		public bool Visible;
	}
}
