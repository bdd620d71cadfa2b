using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class StoneWarrior : EnemySpawn
	{
		public float ChargeMaxAngle;
		public float ChargeMinimumDistance;
		public float ChargeStopDelay;
		/// <summary>
		/// A separate Range from TeleportCooldown; nothing here links the two.
		/// </summary>
		public Range TeleportCooldown;
		public Range TeleportCooldownInitial;
		public float TeleportInDelay;
	}
}
