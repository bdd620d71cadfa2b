namespace Paris.Game.Menu
{
	/// <summary>
	/// A WorldMapWaypoint subtype with no members of its own.
	/// </summary>
	public class WorldMapVehicleTransitionWaypoint : WorldMapWaypoint
	{
	}
}
