/*
 * Extends FootBasic with whip-grab timing, a repetition count and a snap speed.
 */
namespace Paris.Game.Actor
{
	public class FootWhip : FootBasic
	{
		public float SnapToPositionSpeed;
		public float WhipGrabDamageDelay;
		public int WhipGrabDamageRepetitions;
		public float WhipGrabMissDuration;
	}
}
