/*
 * A FootBasic subtype with no members declared here; it uses inherited settings.
 */
namespace Paris.Game.Actor
{
	public class FootShortMelee : FootBasic
	{
	}
}
