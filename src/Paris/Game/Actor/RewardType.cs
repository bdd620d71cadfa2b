/*
 * An enum shown with no named members, so zero is its only built-in value.
 */
namespace Paris.Game.Actor
{
	public enum RewardType
	{
	}
}
