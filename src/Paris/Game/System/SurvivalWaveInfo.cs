/*
 * Ties a survival wave's scene path and wave type to a dimension ID string.
 */
namespace Paris.Game.System
{
	public class SurvivalWaveInfo
	{
		public string DimensionID;
		public string ScenePath;
		public SurvivalWaveType WaveType;
	}
}
