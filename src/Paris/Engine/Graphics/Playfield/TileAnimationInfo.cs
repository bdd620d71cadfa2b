/*
 * One tile animation: a name, a tile index, a frame count, a delay and a Point size.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Graphics.Playfield
{
	public class TileAnimationInfo
	{
		public float Delay;
		public int FrameCount;
		public string Name;
		public Point Size;
		public int TileIndex;
	}
}
