using Paris.Engine.Menu;

namespace Paris.Game.Menu
{
	/// <summary>
	/// A DebugSaveGameEditor subtype with no members of its own.
	/// </summary>
	public class GameDebugSaveGameEditor : DebugSaveGameEditor
	{
	}
}
