/*
 * A text control with left-up and right-down arrow animations taken from one animation path, each
 * with its own offset, plus a horizontal flag.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Graphics.Animations;

namespace Paris.Engine.Menu.Control
{
	public class SelectionTextArrowsControl : MenuTextControl
	{
		public AnimationID ArrowLeftUpAnim;
		public Vector2 ArrowLeftUpOffset;
		public AnimationID ArrowRightDownAnim;
		public Vector2 ArrowRightDownOffset;
		public string ArrowsAnimPath;
		public bool IsHorizontal;
	}
}
