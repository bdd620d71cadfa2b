/*
 * Declares CameraBlockSequencer as a GameObject2d with no members of its own.
 */
using Paris.Engine;

namespace Paris.Game.Triggers
{
	public class CameraBlockSequencer : GameObject2d
	{
	}
}
