/*
 * Enum of attack target kinds, used by StaticHazard and Throwable.
 */
namespace Paris.Game.Damage
{
	public enum AttackTargetType
	{
	}
}
