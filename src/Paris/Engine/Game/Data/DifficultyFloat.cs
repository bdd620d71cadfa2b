/*
 * Holds one float for each difficulty, Easy, Normal and Hard, which the constructor sets together;
 * a default value has all three at zero.
 */
namespace Paris.Engine.Game.Data
{
	public struct DifficultyFloat
	{
		public float Easy;
		public float Normal;
		public float Hard;

		public DifficultyFloat(float easy, float normal, float hard)
		{
			Easy = easy;
			Normal = normal;
			Hard = hard;
		}
	}
}
