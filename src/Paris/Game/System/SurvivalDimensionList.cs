/*
 * An EditorList of SurvivalDimensionInfo entries, adding nothing of its own.
 */
using Paris.Engine.Data;

namespace Paris.Game.System
{
	public class SurvivalDimensionList : EditorList<SurvivalDimensionInfo>
	{
	}
}
