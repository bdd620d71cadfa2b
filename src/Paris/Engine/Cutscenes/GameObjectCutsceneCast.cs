/*
 * A basic game-object cast that also names its game object.
 */
namespace Paris.Engine.Cutscenes
{
	public class GameObjectCutsceneCast : BasicGameObjectCutsceneCast
	{
		public string GameObjectName;
	}
}
