/*
 * A Boss subtype that declares no members of its own here.
 */
namespace Paris.Game.Actor
{
	public class PlaceholderBoss : Boss
	{
	}
}
