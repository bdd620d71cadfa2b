/*
 * An animated effect object with a start animation, a parallax factor and a persistence flag, plus
 * end flags for animation finish or a minimum-to-maximum time limit.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.GameObject;
using Paris.Engine.Graphics.Animations;

namespace Paris.Engine.Effects
{
	public class FX : AnimatedGameObject
	{
		public bool DieOnAnimationFinish;
		public bool DieOnTimeLimit;
		public Vector2 ParallaxFactor;
		public bool Persistent;
		public AnimationID StartAnimation;
		public float TimeLimitMax;
		public float TimeLimitMin;
	}
}
