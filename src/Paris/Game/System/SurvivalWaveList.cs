/*
 * An EditorList of SurvivalWaveInfo entries, adding nothing of its own.
 */
using Paris.Engine.Data;

namespace Paris.Game.System
{
	public class SurvivalWaveList : EditorList<SurvivalWaveInfo>
	{
	}
}
