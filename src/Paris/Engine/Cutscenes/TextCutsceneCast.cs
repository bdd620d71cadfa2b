/*
 * A cutscene cast that draws localized text at a position, with font, scale, alignment, text and
 * outline colors and a drop-shadow flag; TextID starts as a new LocID rather than null.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Font;
using Paris.Engine.Graphics.Renderer;
using Paris.Engine.System.Localisation;

namespace Paris.Engine.Cutscenes
{
	public class TextCutsceneCast : CutsceneCast
	{
		public Alignment Alignment;
		public bool DropShadow;
		public FontID Font;
		public Color OutlineColor;
		public Vector3 Position;
		public float Scale;
		public Color TextColor;
		public LocID TextID = new LocID();
	}
}
