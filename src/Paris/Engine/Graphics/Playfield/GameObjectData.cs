/*
 * Wraps a game object together with a template name string; a level's GameObject2dList holds these
 * wrappers.
 */
namespace Paris.Engine.Graphics.Playfield
{
	public class GameObjectData : ParisObject
	{
		public GameObject2d GameObject;
		public string GameObjectTemplate;
	}
}
