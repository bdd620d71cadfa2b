/*
 * An EditorList of SurvivalPowerLevelStats entries, adding nothing of its own.
 */
using Paris.Engine.Data;

namespace Paris.Game.System.Progression
{
	public class SurvivalPowerLevelList : EditorList<SurvivalPowerLevelStats>
	{
	}
}
