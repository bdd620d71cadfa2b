/*
 * A FootBasic subtype that declares no members of its own.
 */
namespace Paris.Game.Actor
{
	public class FootBallAndChain : FootBasic
	{
	}
}
