using Paris.Engine.Cutscenes;

namespace Paris.Game
{
	/// <summary>
	/// A HopCutsceneAction subtype with no members of its own.
	/// </summary>
	public class SurvivalSpawnInCutsceneAction : HopCutsceneAction
	{
	}
}
