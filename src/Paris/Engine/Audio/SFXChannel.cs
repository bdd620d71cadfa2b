/*
 * Holds only a nested PlayRule enum with no named values, so any value it holds is an unnamed
 * integer, zero by default.
 */
namespace Paris.Engine.Audio
{
	public class SFXChannel
	{
		public enum PlayRule
		{
		}
	}
}
