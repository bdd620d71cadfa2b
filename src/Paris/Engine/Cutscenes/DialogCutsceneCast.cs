/*
 * A dialog-box cutscene cast: box size and texture, text font, colors, offsets and speed, a drop
 * shadow, a more-arrow image, an interactive flag and an optional text sound.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Font;

namespace Paris.Engine.Cutscenes
{
	public class DialogCutsceneCast : CutsceneCast
	{
		public Vector2 BoxSize;
		public string BoxTexturePath;
		public bool CenterText;
		public Color DropShadowColor;
		public Vector2 DropShadowOffset;
		public bool IsInteractive;
		public Vector2 LineOffset;
		public string MoreArrowPath;
		public Vector3 Position;
		public Color TextColor;
		public FontID TextFont;
		public Vector2 TextOffset;
		public SoundID TextSound;
		public bool TextSoundEnabled;
		public float TextSpeed;
	}
}
