/*
 * A GameCamera2d subtype that declares nothing of its own.
 */
using Paris.Engine.Scene;

namespace Paris.Game.Actor.Camera
{
	public class BeatEmUpCamera : GameCamera2d
	{
	}
}
