/*
 * A BossHenchman subtype, so it also carries every Boss and Enemy field, adding spawn points,
 * shoot and laser counts, and paired Normal and Enraged values.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class Baxter : BossHenchman
	{
		public Vector3 CapsulePosition;
		public Vector3 MouserSpawnPointA;
		public Vector3 MouserSpawnPointB;
		public int FlyHeight;
		public int LaserShootAllFrequency;
		public int LaserShootCountEnraged;
		public int LaserShootCountNormal;
		/// <summary>
		/// Range is a struct, so each of these holds its own Min and Max copy; an unset Range is 0
		/// to 0.
		/// </summary>
		public Range MouserSpawnAmountEnraged;
		public Range MouserSpawnAmountNormal;
		public float MouserSpawnDelayEnraged;
		public float MouserSpawnDelayNormal;
		public string MouserTemplatePath;
		public SoundID PlayerKOSound;
		public int PunchGunFlyHeight;
		public int ShootAmount;
		public float ShootDelayEnraged;
		public float ShootDelayNormal;
		public float ShootMovementAccelerationEnraged;
		public float ShootMovementAccelerationNormal;
		public float ShootMovementSpeedEnraged;
		public float ShootMovementSpeedNormal;
		public int ShootWaveRepeatEnraged;
		public int ShootWaveRepeatNormal;
	}
}
