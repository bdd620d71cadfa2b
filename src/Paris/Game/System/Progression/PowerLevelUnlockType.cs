/*
 * Declares the enum type of PowerLevelStats.Type; it lists no named values.
 */
namespace Paris.Game.System.Progression
{
	public enum PowerLevelUnlockType
	{
	}
}
