/*
 * A cutscene action with no fields beyond CutsceneAction; its serializer adds no data.
 */
namespace Paris.Engine.Cutscenes
{
	public class HopCutsceneAction : CutsceneAction
	{
	}
}
