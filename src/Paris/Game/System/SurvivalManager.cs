/*
 * Declares SurvivalManager as a ParisObject with no members of its own.
 */
using Paris.Engine;

namespace Paris.Game.System
{
	public class SurvivalManager : ParisObject
	{
	}
}
