/*
 * Enum of damage flags, held by AttackStats.DamageProperties.
 */
namespace Paris.Game.Damage
{
	public enum DamageFlag
	{
	}
}
