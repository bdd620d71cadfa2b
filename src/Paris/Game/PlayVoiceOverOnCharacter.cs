using Paris.Engine.Cutscenes;
using Paris.Game.Data;

namespace Paris.Game
{
	/// <summary>
	/// A cutscene action naming a character, a voice-over string and an alive requirement.
	/// </summary>
	public class PlayVoiceOverOnCharacter : CutsceneAction
	{
		public CharacterID Character;
		public bool NeedsToBeAlive;
		public string VO;
	}
}
