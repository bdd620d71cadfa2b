/*
 * Enum of attacker effects, held by AttackStats.AttackerEffect.
 */
namespace Paris.Game.Damage
{
	public enum AttackerEffectType
	{
	}
}
