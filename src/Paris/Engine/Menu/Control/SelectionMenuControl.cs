/*
 * Settings for a selectable list menu object: text case, centering, a maximum number of shown
 * items, dropdown mode, scroll arrow and thumb images, move and confirm sounds, and the cursor's
 * animation, color and offset.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;

namespace Paris.Engine.Menu.Control
{
	public class SelectionMenuControl : MenuObject
	{
		public bool AllowSelectingDisabled;
		public Vector2 ArrowOffset;
		public TextCase Case;
		public bool Centered;
		public SoundID ConfirmSound;
		public string CursorAnim;
		public AnimationID CursorAnimID;
		public Color CursorColor;
		public bool CursorDrawnOver;
		public bool CursorIsConfirmButton;
		public Vector2 CursorOffset;
		public bool DropdownMode;
		public int MaxShownItems;
		public SoundID MoveSound;
		/// <summary>
		/// The OffCursor fields repeat the cursor's animation path, animation id, color and offset
		/// as a second set.
		/// </summary>
		public string OffCursorAnim;
		public AnimationID OffCursorAnimID;
		public Color OffCursorColor;
		public Vector2 OffCursorOffset;
		public Vector2 Offset;
		public string ScrollArrowPath;
		public string ScrollThumbPath;
		public float ScrollThumbVerticalSizeOffset;
		public bool ShowSelection;
	}
}
