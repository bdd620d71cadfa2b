/*
 * Pickup subtype with spawn motion, shadow flag, FX path and spawn SoundID.
 */
using Paris.Engine.Audio;

namespace Paris.Game.Actor
{
	public class CrystalShardPickup : Pickup
	{
		public float InitialUpwardSpeed;
		public float BounceCountMax;
		public bool HasShadow;
		public string PickupFXPath;
		public SoundID SpawnSound;
	}
}
