/*
 * Extends FootBasic with charge-bounce settings: an Impulse displacement, a dizzy duration, a
 * SoundID and a minimum distance.
 */
using Paris.Engine.Audio;
using Paris.Engine.Game.Data;

namespace Paris.Game.Actor
{
	public class FootSpear : FootBasic
	{
		public Impulse ChargeBounceDisplacement;
		public float ChargeBounceDizzyDuration;
		public SoundID ChargeBounceSound;
		public float ChargeMinimumDistance;
	}
}
