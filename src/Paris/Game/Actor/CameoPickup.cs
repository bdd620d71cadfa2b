/*
 * A Pickup subtype adding a cameo kind from its nested value-less enum, animation IDs, a sound and
 * two LocID messages created with empty IDs.
 */
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.System.Localisation;

namespace Paris.Game.Actor
{
	public class CameoPickup : Pickup
	{
		public enum CameoType
		{
		}

		public CameoType CameoPickupType;
		public bool HasShadow;
		public AnimationID IdleAnim;
		public AnimationID PickupAnim;
		public AnimationID PostPickupAnim;
		public LocID UICelebrationMessage = new LocID();
		public LocID UICelebrationName = new LocID();
		public SoundID VoiceOverOnPickup;
	}
}
