/*
 * One step of a how-to-play sequence: a player index, an input action with delay and hold,
 * movement toward a named target, wait durations and an event type.
 */
namespace Paris.Game.Menu
{
	public class HowToPlayEvent
	{
		public enum EventType
		{
		}

		public int PlayerIndex;
		public string PlayerInputAction;
		public float PlayerInputDelay;
		public float PlayerInputHoldDuration;
		public float PlayerMovementDelay;
		public bool PlayerMovementStopOnGrab;
		public float PlayerMovementStoppingDistance;
		/// <summary>
		/// A name string, not a handle.
		/// </summary>
		public string PlayerMovementTargetName;
		/// <summary>
		/// Fields for several kinds of step sit side by side here, all read through this one Type
		/// value.
		/// </summary>
		public EventType Type;
		public float WaitDramaticPauseDuration;
		public float WaitDuration;
		public bool WaitUntilHurt;
	}
}
