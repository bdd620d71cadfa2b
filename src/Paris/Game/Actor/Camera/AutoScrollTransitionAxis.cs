/*
 * Enum with no named values, used by AutoScrollLayerInfo.TransitionAxis.
 */
namespace Paris.Game.Actor.Camera
{
	public enum AutoScrollTransitionAxis
	{
	}
}
