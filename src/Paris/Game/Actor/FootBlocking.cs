/*
 * Extends FootBasic with a single float setting that defaults to zero.
 */
namespace Paris.Game.Actor
{
	public class FootBlocking : FootBasic
	{
		public float RunInBlockAndWaitDuration;
	}
}
