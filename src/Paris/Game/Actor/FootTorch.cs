/*
 * Another FootGuandao subtype with nothing added here; it shares the stuck duration and
 * animations.
 */
namespace Paris.Game.Actor
{
	public class FootTorch : FootGuandao
	{
	}
}
