/*
 * A GameObject2d subtype with no fields, so it carries only base data such as Position.
 */
namespace Paris.Engine.GameObject
{
	public class PlayerSpawnPoint : GameObject2d
	{
	}
}
