/*
 * Enum of damage kinds, held by AttackStats.DamageType.
 */
namespace Paris.Game.Damage
{
	public enum DamageType
	{
	}
}
