/*
 * A spawn action that adds the path of the game object to spawn.
 */
namespace Paris.Engine.Cutscenes
{
	public class SpawnGameObjectCutsceneAction : BasicSpawnGameObjectCutsceneAction
	{
		public string GameObjectPath;
	}
}
