/*
 * Per-character data extending CharacterCommonInfo: actor template, animation project, extra
 * sounds, availability and unlock, localised names, menu and radical-mode colors, stats, survival
 * palettes and a super jump effect.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.System.Localisation;

namespace Paris.Game.Data
{
	public class CharacterInfo : CharacterCommonInfo
	{
		public enum PickupVO
		{
		}

		public string ActorTemplate;
		public string AnimationProjectName;
		public SoundID BittenSound;
		public SoundID CoopAttackReplySound;
		public SoundID CoopAttackSound;
		public bool Disabled;
		public DLCId DLCRequirement;
		/// <summary>
		/// Set at construction, as is ShortName, so both localised names start as fresh LocIDs.
		/// </summary>
		public LocID FullName = new LocID();
		public SoundID GameOverSound;
		/// <summary>
		/// A byte, so the priority ranges from 0 to 255.
		/// </summary>
		public byte ListPriority;
		public Color MenuColor;
		public Color MenuStarAColor;
		public Color MenuStarBColor;
		/// <summary>
		/// XNA Color values; the radical-mode start and trail colors come in three numbered fields
		/// each.
		/// </summary>
		public Color RadicalModeFlashBaseColor;
		public Color RadicalModeStartColor1;
		public Color RadicalModeStartColor2;
		public Color RadicalModeStartColor3;
		public Color RadicalModeTrailColor1;
		public Color RadicalModeTrailColor2;
		public Color RadicalModeTrailColor3;
		public SoundID SelectCharacterSound;
		public LocID ShortName = new LocID();
		public SoundID ShoulderThrowSound;
		public Color SpecialFlashColor;
		public Color SpecialTrailColor;
		public int StatRange;
		public int StatSpeed;
		public int StatThrow;
		public string SuperJumpFXAnimation;
		/// <summary>
		/// Five separate int palettes, numbered one to five.
		/// </summary>
		public int SurvivalPalette1;
		public int SurvivalPalette2;
		public int SurvivalPalette3;
		public int SurvivalPalette4;
		public int SurvivalPalette5;
		public SoundID SwangAroundSound;
		public string UnlockCondition;
	}
}
