/*
 * A menu object that shows an animation by path, with start animation, frame, color and flip, a
 * palette index, a scale and a left-right flag.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;

namespace Paris.Engine.Menu.Control
{
	public class AnimatedObjectControl : MenuObject
	{
		public string AnimationPath;
		public bool LeftRight;
		public int Palette;
		public float Scale;
		public AnimationID StartAnim;
		public Color StartAnimColor;
		public int StartAnimFrame;
		public bool StartHorizontalFlipped;
	}
}
