/*
 * Extends RoadkillRodney with one grenade count and one drop delay Range, without rank variants.
 */
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class RoadkillRodneyTurbo : RoadkillRodney
	{
		public int GrenadeCount;
		public Range GrenadeDropDelay;
	}
}
