/*
 * A Player subtype that adds two fields for the super flying kick clones: a clone count and a
 * clone delay.
 */
namespace Paris.Game.Actor
{
	public class Splinter : Player
	{
		public int SuperFlyingKickCloneCount;
		public float SuperFlyingKickCloneDelay;
	}
}
