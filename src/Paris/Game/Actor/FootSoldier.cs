/*
 * A FootBasic subtype with no members of its own here; FootMotorcycleRider extends it.
 */
namespace Paris.Game.Actor
{
	public class FootSoldier : FootBasic
	{
	}
}
