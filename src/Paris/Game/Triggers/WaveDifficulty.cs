/*
 * Declares the enum type of WaveInfo.AvailableDifficulty; it lists no named values.
 */
namespace Paris.Game.Triggers
{
	public enum WaveDifficulty
	{
	}
}
