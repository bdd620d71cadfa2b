/*
 * A game object that holds waypoints in a list that starts empty.
 */
using System.Collections.Generic;

namespace Paris.Engine.Gameplay
{
	public class WaypointContainer : GameObject2d
	{
		public List<WaypointInfo> Waypoints = new List<WaypointInfo>();
	}
}
