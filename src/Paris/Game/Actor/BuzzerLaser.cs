/*
 * A Buzzer subtype adding a projectile count, a delay and a SoundID.
 */
using Paris.Engine.Audio;

namespace Paris.Game.Actor
{
	public class BuzzerLaser : Buzzer
	{
		public int ProjectileCount;
		public float ProjectileDelay;
		public SoundID ShootSound;
	}
}
