/*
 * Base for animated game objects: animation set and color, render orientation, an audibility zone,
 * and flags for start facing and for animation messages.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Playfield;

namespace Paris.Engine.GameObject
{
	public class AnimatedGameObject : GameObject2d
	{
		public bool FaceRightOnStart;
		public Color AnimationColor;
		public string AnimationSet;
		public RenderOrientation3D AnimatorOrientation;
		public Rectangle AudibilityZone;
		public bool EnableAnimationMessagesOnStart;
		public bool ReenableAnimationMessagesOnPlayAnimation;
	}
}
