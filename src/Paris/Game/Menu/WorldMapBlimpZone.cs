/*
 * A blimp zone with a dimension flag, a rectangle and a list of transition waypoint handles.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.GameObject;

namespace Paris.Game.Menu
{
	public class WorldMapBlimpZone : GameObject2d
	{
		public bool IsOnDimensionX;
		/// <summary>
		/// Starts empty at construction and holds handles, not direct objects.
		/// </summary>
		public List<GameObjectHandle> TransitionWaypoints = new List<GameObjectHandle>();
		public Rectangle Zone;
	}
}
