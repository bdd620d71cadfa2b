/*
 * Declares the enum type of SurvivalPowerLevelStats.Type; it lists no named values.
 */
namespace Paris.Game.System.Progression
{
	public enum SurvivalPowerLevelUnlockType
	{
	}
}
