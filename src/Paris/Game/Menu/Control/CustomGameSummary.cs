using Paris.Engine;

namespace Paris.Game.Menu.Control
{
	/// <summary>
	/// A MenuObject subtype with no members of its own.
	/// </summary>
	public class CustomGameSummary : MenuObject
	{
	}
}
