/*
 * An EditorList of StageData entries, adding nothing of its own.
 */
using Paris.Engine.Data;

namespace Paris.Game.System
{
	public class StageList : EditorList<StageData>
	{
	}
}
