using Paris.Engine;

namespace Paris.Game.Menu
{
	/// <summary>
	/// A ParisObject subtype with no members of its own.
	/// </summary>
	public class CompletionHUD : ParisObject
	{
	}
}
