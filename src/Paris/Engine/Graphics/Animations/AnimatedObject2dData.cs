/*
 * Describes an animation set: named animations made of frames, plus texture file names, a base
 * texture count and a shader palette name. Each frame has a duration, a source rectangle and
 * position, a byte texture id that allows 256 values, and a freezable flag. It also has lists of
 * anchor points, attack and vulnerability hit boxes and messages, all starting empty.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Paris.Engine.Graphics.Animations
{
	public class AnimatedObject2dData
	{
		public class AnchorPoint
		{
			public string Name;
			public Vector2 Point;
		}

		public class Animation
		{
			public bool CycleOnLastFrame;
			public List<Frame> Frames = new List<Frame>();
			public bool FreezeOnAllowedFrames;
			public string Name;
		}

		public class Frame
		{
			public List<AnchorPoint> AnchorPoints = new List<AnchorPoint>();
			public List<HitBox> AttackBoxes = new List<HitBox>();
			public float Duration;
			public bool Freezable;
			public List<AnimationMessage> Messages = new List<AnimationMessage>();
			public Vector2 Pos;
			public Rectangle Rect;
			public byte TextureID;
			public List<HitBox> VulnerabilityBoxes = new List<HitBox>();
		}

		public class HitBox
		{
			public Rectangle Box;
			public string Name;
		}

		public List<Animation> Animations = new List<Animation>();
		public int BaseTextureCount;
		public string ShaderPalette;
		public List<string> TextureFilenames = new List<string>();
	}
}
