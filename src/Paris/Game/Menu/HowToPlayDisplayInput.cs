/*
 * Timing and up to four action indices for one displayed input; HowToPlaySequence keeps a list of
 * these.
 */
namespace Paris.Game.Menu
{
	public class HowToPlayDisplayInput
	{
		public float Delay;
		public int DisplayedActionIndex;
		public int DisplayedActionIndex2;
		public int DisplayedActionIndex3;
		public int DisplayedActionIndex4;
		public float HoldDuration;
		/// <summary>
		/// Same name as the flag on HowToPlayEvent, but a separate field.
		/// </summary>
		public bool WaitUntilHurt;
	}
}
