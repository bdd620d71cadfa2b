using Paris.Engine.Data;

namespace Paris.Game.System
{
	/// <summary>
	/// A typed EditorList of AttackStats entries with no members of its own.
	/// </summary>
	public class AttackList : EditorList<AttackStats>
	{
	}
}
