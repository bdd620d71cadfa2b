using Paris.Engine.Scene.HUD;

namespace Paris.Game.HUD
{
	/// <summary>
	/// A GameHUD subtype with no members of its own.
	/// </summary>
	public class WorldMap : GameHUD
	{
	}
}
