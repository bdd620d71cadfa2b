/*
 * Extends BoxPickup with an integer heal amount; PartyPizza builds on it.
 */
namespace Paris.Game.Actor
{
	public class Pizza : BoxPickup
	{
		public int HealAmount;
	}
}
