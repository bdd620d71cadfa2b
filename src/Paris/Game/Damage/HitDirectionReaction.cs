/*
 * Enum of hit direction reactions, held by AttackStats.HitDirectionType.
 */
namespace Paris.Game.Damage
{
	public enum HitDirectionReaction
	{
	}
}
