/*
 * A Hazard subtype that declares no members of its own.
 */
namespace Paris.Game.Actor
{
	public class Billboard : Hazard
	{
	}
}
