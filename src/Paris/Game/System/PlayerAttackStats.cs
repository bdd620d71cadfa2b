/*
 * Extends MeleeAttackStats with cancel flags, a ninja-power flag, and vacuum force and radius.
 */
namespace Paris.Game.System
{
	public class PlayerAttackStats : MeleeAttackStats
	{
		public bool IsCancelable;
		public bool IsJumpCancellable;
		public bool IsUsingNinjaPower;
		public float VacuumForce;
		public float VacuumRadius;
	}
}
