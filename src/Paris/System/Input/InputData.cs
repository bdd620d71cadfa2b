/*
 * One input binding: its source, input ID, deadzone, combo group, default axis and button for the
 * left and right controller halves, and an A/B swap flag. None of its three nested enums lists a
 * named value.
 */
namespace Paris.System.Input
{
	public class InputData
	{
		public enum ComboGroup
		{
		}

		public enum GamepadAxis
		{
		}

		public enum GamepadButton
		{
		}

		public ComboGroup ComboGroupIndex;
		public float Deadzone;
		public GamepadAxis DefaultAxisLeftJoycon;
		public GamepadAxis DefaultAxisRightJoycon;
		public GamepadButton DefaultButtonLeftJoycon;
		public GamepadButton DefaultButtonRightJoycon;
		public int InputID;
		public InputSource Source;
		public bool SwapAandB;
	}
}
