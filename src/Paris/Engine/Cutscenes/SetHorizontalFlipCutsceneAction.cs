/*
 * A cutscene action that carries one flag for the horizontal flip state.
 */
namespace Paris.Engine.Cutscenes
{
	public class SetHorizontalFlipCutsceneAction : CutsceneAction
	{
		public bool IsFlipped;
	}
}
