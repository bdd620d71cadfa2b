/*
 * A GameObject2d subtype that nests the CameraStyle enum, which declares no named values.
 */
namespace Paris.Engine.Scene
{
	public class GameCamera2d : GameObject2d
	{
		public enum CameraStyle
		{
		}
	}
}
