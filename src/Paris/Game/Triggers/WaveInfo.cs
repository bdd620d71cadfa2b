/*
 * One wave: a scene group, its difficulty, a start flag, and the next-wave delay and enemy
 * threshold.
 */
using Paris.Engine.Scene;

namespace Paris.Game.Triggers
{
	public class WaveInfo
	{
		public WaveDifficulty AvailableDifficulty;
		public float DelayToNextWave;
		public int EnemyThresholdToNextWave;
		public GroupID Group;
		public bool StartActive;
	}
}
