using Paris.Engine.GameObject;

namespace Paris.Game.Menu
{
	/// <summary>
	/// A WorldMapWaypoint subtype that points to a destination waypoint by handle.
	/// </summary>
	public class WorldMapSectorTransitionWaypoint : WorldMapWaypoint
	{
		public GameObjectHandle DestinationWaypoint;
	}
}
