/*
 * An InputAction with an initial delay and a repeat delay for held input.
 */
namespace Paris.System.Input
{
	public class HeldInputAction : InputAction
	{
		public float InitialDelay;
		public float RepeatDelay;
	}
}
