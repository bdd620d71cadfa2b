/*
 * Also derives from GameCamera2d, with no members of its own.
 */
using Paris.Engine.Scene;

namespace Paris.Game.Actor.Camera
{
	public class WorldMapCamera : GameCamera2d
	{
	}
}
