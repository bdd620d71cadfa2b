using Paris.Engine.Data;

namespace Paris.Game.Data
{
	/// <summary>
	/// A typed EditorList of PlayerMutationInfo entries with no members of its own.
	/// </summary>
	public class PlayerMutationList : EditorList<PlayerMutationInfo>
	{
	}
}
