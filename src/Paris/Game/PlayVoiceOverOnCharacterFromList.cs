using System.Collections.Generic;
using Paris.Engine.Cutscenes;
using Paris.Game.Data;

namespace Paris.Game
{
	/// <summary>
	/// A cutscene action with an alive requirement and a list of character and sound pairs.
	/// </summary>
	public class PlayVoiceOverOnCharacterFromList : CutsceneAction
	{
		public bool NeedsToBeAlive;
		/// <summary>
		/// Starts empty at construction.
		/// </summary>
		public List<CharacterVOInfo> VOs = new List<CharacterVOInfo>();
	}
}
