/*
 * A cutscene action that adds no fields to CutsceneAction.
 */
namespace Paris.Engine.Cutscenes
{
	public class PlayAnimationCutsceneAction : CutsceneAction
	{
	}
}
