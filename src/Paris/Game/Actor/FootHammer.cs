/*
 * A FootGuandao subtype declaring nothing new here, so it reuses StuckDuration, StuckLoop and
 * StuckRecover.
 */
namespace Paris.Game.Actor
{
	public class FootHammer : FootGuandao
	{
	}
}
