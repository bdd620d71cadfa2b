namespace Paris.Game.Menu
{
	/// <summary>
	/// A WorldMapWaypoint subtype that adds a stage name.
	/// </summary>
	public class WorldMapLevelWaypoint : WorldMapWaypoint
	{
		public string StageName;
	}
}
