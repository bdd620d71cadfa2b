/*
 * Declares PathfindingManager as a ParisObject with no members of its own.
 */
using Paris.Engine;

namespace Paris.Game.System.Pathfinding
{
	public class PathfindingManager : ParisObject
	{
	}
}
