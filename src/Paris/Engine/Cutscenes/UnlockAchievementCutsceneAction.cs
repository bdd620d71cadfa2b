/*
 * A cutscene action that carries an integer achievement id.
 */
namespace Paris.Engine.Cutscenes
{
	public class UnlockAchievementCutsceneAction : CutsceneAction
	{
		public int AchievementID;
	}
}
