/*
 * A game object that shows one animation from a set, with palette, initial or random frame, flips,
 * rotation, parallax speed, translucency and a triggered color. It derives from GameObject2d
 * rather than AnimatedGameObject, so it repeats those animation fields.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Graphics.Playfield;

namespace Paris.Engine.GameObject
{
	public class BasicAnimatedGameObject : GameObject2d
	{
		public Color AnimationColor;
		public string AnimationSet;
		public RenderOrientation3D AnimatorOrientation;
		public AnimationID CurrentAnimation;
		public PaletteID CurrentPalette;
		public bool HorizontalFlip;
		public int InitialFrame;
		public Vector2 ParallaxSpeed;
		public float Rotation;
		public int ShaderPaletteIndex;
		public bool StartVisible;
		public bool Translucent;
		public Color TriggeredColor;
		public bool UseRandomFrame;
		public bool VerticalFlip;
	}
}
