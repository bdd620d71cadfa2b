/*
 * Holds one int for each player count; Get(n) returns Values[n - 1], so a count of 3 reads
 * Values[2].
 */
namespace Paris.Engine.Game.Data
{
	public struct MultiplayerInt
	{
		public int[] Values;

		public MultiplayerInt(int[] values)
		{
			Values = values;
		}

		public int Get(int playerCount)
		{
			return Values[playerCount - 1];
		}
	}
}
