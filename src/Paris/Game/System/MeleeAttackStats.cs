/*
 * Adds melee settings to AttackStats: a displacement Impulse, homing length and radius, and an
 * optional projectile attack name. PlayerAttackStats and EnemyAttackStats build on it.
 */
using Paris.Engine.Game.Data;

namespace Paris.Game.System
{
	public class MeleeAttackStats : AttackStats
	{
		public Impulse Displacement;
		public bool DisplacementStopOnImpact;
		public float HomingLength;
		public float HomingRadius;
		public bool KeepCurrentSpeedDuringAntic;
		public string ProjectileAttackName;
	}
}
