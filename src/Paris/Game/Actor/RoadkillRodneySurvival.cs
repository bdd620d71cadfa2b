/*
 * Extends RoadkillRodney with grenade counts and drop delay Ranges declared separately for rank 2
 * and rank 3.
 */
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class RoadkillRodneySurvival : RoadkillRodney
	{
		public int GrenadeCountRank2;
		public int GrenadeCountRank3;
		public Range GrenadeDropDelayRank2;
		public Range GrenadeDropDelayRank3;
	}
}
