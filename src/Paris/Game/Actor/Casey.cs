/*
 * A Player subtype adding no fields, unlike April and Donatello.
 */
namespace Paris.Game.Actor
{
	public class Casey : Player
	{
	}
}
