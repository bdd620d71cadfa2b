/*
 * A Pickup subtype whose public fields give the collectible's voice-over, its idle, pickup and
 * post-pickup animations, a post-pickup duration and its kind.
 */
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.System.Localisation;

namespace Paris.Game.Actor
{
	public class SideMissionCollectible : Pickup
	{
		/// <summary>
		/// WorldMapSideMissionWaypoint uses this nested enum in its CollectiblesTypeNeeded field.
		/// </summary>
		public enum SideMissionCollectibleType
		{
		}

		public SoundID VoiceOverOnPickup;
		public AnimationID IdleAnim;
		public AnimationID PickupAnim;
		public AnimationID PostPickupAnim;
		public float PostPickupDuration;
		/// <summary>
		/// Set at construction, so each new instance starts with its own LocID rather than the
		/// field default.
		/// </summary>
		public LocID UICelebrationName = new LocID();
		public SideMissionCollectibleType CollectibleType;
	}
}
