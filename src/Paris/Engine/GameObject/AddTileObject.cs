/*
 * A game object that marks a rectangular zone with a tile type.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Physic;

namespace Paris.Engine.GameObject
{
	public class AddTileObject : GameObject2d
	{
		public TileIds TileType;
		public Rectangle Zone;
	}
}
