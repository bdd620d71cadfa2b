/*
 * An EnemySpawn subtype for charging, shooting and teleporting: charge angle, distance and stop
 * delay, a poke effect path, shooting distance and repeat count, and teleport cooldowns.
 */
using Paris.Engine.Game.Data;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class Triceraton : EnemySpawn
	{
		public float ChargeMaxAngle;
		public float ChargeMinimumDistance;
		public float ChargeStopDelay;
		public string PokeFXPath;
		public float ShootMinimumDistance;
		/// <summary>
		/// A DifficultyInt from the engine data types, unlike the plain ints used elsewhere.
		/// </summary>
		public DifficultyInt ShootRepeatCount;
		public Range TeleportCooldown;
		public Range TeleportCooldownInitial;
		public float TeleportInDelay;
	}
}
