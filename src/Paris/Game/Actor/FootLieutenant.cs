/*
 * A FootKatana subtype that adds no members here, so it shares every jump-stab and run-in setting.
 */
namespace Paris.Game.Actor
{
	public class FootLieutenant : FootKatana
	{
	}
}
