/*
 * ParisObject subtype with no members beyond the inherited read and write hooks.
 */
namespace Paris.Engine.System
{
	public class PlayerManager : ParisObject
	{
	}
}
