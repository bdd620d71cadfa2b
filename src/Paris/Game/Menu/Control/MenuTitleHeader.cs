/*
 * A menu header's display settings: alignment, outline and text colors, scale, a localised title
 * with an offset, an override string and a render-target flag.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Graphics.Renderer;
using Paris.Engine.System.Localisation;

namespace Paris.Game.Menu.Control
{
	public class MenuTitleHeader : MenuObject
	{
		public Alignment Alignment;
		public Color InnerOutlineColor;
		public Color OuterOutlineColor;
		public float Scale;
		public Color TextColor;
		public Color TextColor2;
		/// <summary>
		/// Set at construction, so the title starts as a fresh LocID.
		/// </summary>
		public LocID Title = new LocID();
		public Vector2 TitleOffset;
		/// <summary>
		/// A plain string kept alongside the localised Title.
		/// </summary>
		public string TitleOverride;
		public bool UseRenderTarget;
	}
}
