/*
 * Settings for one survival dimension: base scene path, dimension number, a Range of available
 * levels, music and alternate music with their intros, boss, packing and foreground flags, and the
 * next dimension's name.
 */
using Paris.Engine.Types;

namespace Paris.Game.System
{
	public class SurvivalDimensionInfo
	{
		public string BaseScenePath;
		public bool CanImportCommonWaves;
		public int DimensionNumber;
		public bool ForegroundVisibleBeforeIntro;
		public bool HasFinalBoss;
		public Range LevelsAvailable;
		public string Music;
		public string MusicAlt;
		public string MusicAltIntro;
		public string MusicIntro;
		public string Name;
		public bool NeedsPacking;
		public string NextDimension;
	}
}
