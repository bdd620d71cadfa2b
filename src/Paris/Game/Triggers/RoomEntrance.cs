/*
 * Declares RoomEntrance as a GameObject2d with no members of its own.
 */
using Paris.Engine;

namespace Paris.Game.Triggers
{
	public class RoomEntrance : GameObject2d
	{
	}
}
