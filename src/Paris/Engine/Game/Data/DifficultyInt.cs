/*
 * Holds one int for each difficulty, Easy, Normal and Hard; a default value has all three at zero.
 */
namespace Paris.Engine.Game.Data
{
	public struct DifficultyInt
	{
		public int Easy;
		public int Normal;
		public int Hard;

		public DifficultyInt(int easy, int normal, int hard)
		{
			Easy = easy;
			Normal = normal;
			Hard = hard;
		}
	}
}
