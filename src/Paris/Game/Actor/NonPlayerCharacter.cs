/*
 * A Character subtype, a sibling of Player, that adds no members in this declaration.
 */
namespace Paris.Game.Actor
{
	public class NonPlayerCharacter : Character
	{
	}
}
