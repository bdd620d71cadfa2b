/*
 * A spawn action that adds nothing to the base spawn fields.
 */
namespace Paris.Engine.Cutscenes
{
	public class SpawnPlayerCutsceneAction : BasicSpawnGameObjectCutsceneAction
	{
	}
}
