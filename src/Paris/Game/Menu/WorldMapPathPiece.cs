/*
 * A map path piece with a path type, a free-form end position, a reveal object name, a size and a
 * blimp flag.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;

namespace Paris.Game.Menu
{
	public class WorldMapPathPiece : GameObject2d
	{
		public enum PathType
		{
		}

		public Vector2 FreeFormEndPosition;
		public PathType Path;
		public string PathRevealObject;
		public int Size;
		public bool UseBlimp;
	}
}
