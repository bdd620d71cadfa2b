/*
 * A cutscene cast built on an animation set, holding its start animation, position, alpha, current
 * and starting flip, and a flash-texture flag.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;

namespace Paris.Engine.Cutscenes
{
	public class AnimationCutsceneCast : CutsceneCast
	{
		public float Alpha;
		public string AnimationSet;
		public bool HorizontalFlipped;
		public Vector3 Position;
		public bool RenderFlashTexture;
		public AnimationID StartAnimation;
		public bool StartHorizontalFlipped;
	}
}
