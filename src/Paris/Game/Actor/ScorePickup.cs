/*
 * Extends BoxPickup with an integer score reward, zero until set.
 */
namespace Paris.Game.Actor
{
	public class ScorePickup : BoxPickup
	{
		public int ScoreReward;
	}
}
