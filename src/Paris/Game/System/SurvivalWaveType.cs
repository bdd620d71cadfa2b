/*
 * Declares the enum type of SurvivalWaveInfo.WaveType; it lists no named values.
 */
namespace Paris.Game.System
{
	public enum SurvivalWaveType
	{
	}
}
