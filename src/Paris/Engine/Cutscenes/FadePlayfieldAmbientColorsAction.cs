/*
 * A cutscene action that fades background and foreground colors over Duration; each has start and
 * end colors and a flag to start from the current color.
 */
using Microsoft.Xna.Framework;

namespace Paris.Engine.Cutscenes
{
	public class FadePlayfieldAmbientColorsAction : CutsceneAction
	{
		public Color BackgroundColorEnd;
		public bool BackgroundColorFromCurrent;
		public Color BackgroundColorStart;
		public float Duration;
		public Color ForegroundColorEnd;
		public bool ForegroundColorFromCurrent;
		public Color ForegroundColorStart;
	}
}
