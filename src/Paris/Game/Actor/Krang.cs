/*
 * Extends BossHenchman with a torso object name, a hop flag and a split-up roam duration.
 */
namespace Paris.Game.Actor
{
	public class Krang : BossHenchman
	{
		public string TorsoObjectName;
		public bool RocketPunchHopNearPlayer;
		public float SplitUpRoamDuration;
	}
}
