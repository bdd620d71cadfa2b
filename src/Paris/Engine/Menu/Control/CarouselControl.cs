/*
 * Settings for a carousel menu object: its bounds, item threshold and minimum parts shown, spacing
 * between parts, direction, movement speed and move sound. It also holds background animations for
 * the selected and unselected states and an overlay with two text lines.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Graphics.Font;
using Paris.Engine.Graphics.Renderer;

namespace Paris.Engine.Menu.Control
{
	public class CarouselControl : MenuObject
	{
		public string BackgroundAnimPath;
		public AnimationID BackgroundSelectedAnim;
		public AnimationID BackgroundUnselectedAnim;
		public Rectangle CarouselBounds;
		public int CarouselItemThreshold;
		public int CarouselPartsShownMinimum;
		public Vector2 DistanceBetweenParts;
		public bool DrawOverlayTextWhenUnselected;
		public bool HideOverlayBackground;
		public bool IsHorizontal;
		public float MovementSpeed;
		public SoundID MoveSound;
		public int NumberOfItemsToSimulate;
		public string OverlayAnimPath;
		public Vector2 OverlayOffset;
		/// <summary>
		/// From here on, each of the overlay's two text lines has its own font, offset, case,
		/// alignment and colors, with separate selected and unselected outline and text colors.
		/// </summary>
		public Color OverlayOutlineTextColor1;
		public Color OverlayOutlineTextColor2;
		public Color OverlayOutlineTextUnselectedColor1;
		public Color OverlayOutlineTextUnselectedColor2;
		public Alignment OverlayText1Alignement;
		public Alignment OverlayText2Alignement;
		public TextCase OverlayTextCase1;
		public TextCase OverlayTextCase2;
		public Color OverlayTextColor1;
		public Color OverlayTextColor2;
		public FontID OverlayTextFont1;
		public FontID OverlayTextFont2;
		public Vector2 OverlayTextOffset1;
		public Vector2 OverlayTextOffset2;
		public Color OverlayTextUnselectedColor1;
		public Color OverlayTextUnselectedColor2;
		public bool OverlayUseAnchor;
	}
}
