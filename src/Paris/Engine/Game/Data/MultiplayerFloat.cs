/*
 * Holds one float for each player count; Get(n) returns Values[n - 1], so a count of 2 reads
 * Values[1].
 */
namespace Paris.Engine.Game.Data
{
	public struct MultiplayerFloat
	{
		public float[] Values;

		public MultiplayerFloat(float[] values)
		{
			Values = values;
		}

		public float Get(int playerCount)
		{
			return Values[playerCount - 1];
		}
	}
}
