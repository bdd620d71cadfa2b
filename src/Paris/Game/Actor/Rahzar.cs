/*
 * Extends BossHenchman with a VR death toggle, a down duration and a roam time.
 */
namespace Paris.Game.Actor
{
	public class Rahzar : BossHenchman
	{
		public bool DisableVRDeath;
		public float DownDuration;
		public float RoamTimeBeforeBurp;
	}
}
