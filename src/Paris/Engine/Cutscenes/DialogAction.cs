/*
 * A cutscene action that shows localized text for a duration with an optional sound; TextID starts
 * as a new LocID rather than null.
 */
using Paris.Engine.Audio;
using Paris.Engine.System.Localisation;

namespace Paris.Engine.Cutscenes
{
	public class DialogAction : CutsceneAction
	{
		public bool DialogSoundEnabled;
		public SoundID DialogSoundID;
		public float Duration;
		public LocID TextID = new LocID();
	}
}
