/*
 * A Player subtype that adds no members here, unlike Karai, Michelangelo and Raphael.
 */
namespace Paris.Game.Actor
{
	public class Leonardo : Player
	{
	}
}
