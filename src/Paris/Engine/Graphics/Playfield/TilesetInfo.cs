/*
 * A tileset image with its path and pixel size, the tile size, an int collision array and tile
 * animations; Collisions starts as an empty array and TileAnimations as an empty list, not null.
 */
using System.Collections.Generic;

namespace Paris.Engine.Graphics.Playfield
{
	public class TilesetInfo
	{
		public int[] Collisions = new int[0];
		public int ImageHeight;
		public string ImagePath;
		public int ImageWidth;
		public List<TileAnimationInfo> TileAnimations = new List<TileAnimationInfo>();
		public int TileSize;
	}
}
