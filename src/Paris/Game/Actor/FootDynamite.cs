/*
 * A FootBasic subtype that adds no members in this declaration, so it carries only inherited
 * settings.
 */
namespace Paris.Game.Actor
{
	public class FootDynamite : FootBasic
	{
	}
}
