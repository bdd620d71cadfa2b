/*
 * A menu wheel with an invalid-selection animation, an options animation name and an integer
 * radius.
 */
using Paris.Engine;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Menu.Control
{
	public class WheelSelectionControl : MenuObject
	{
		public AnimationID InvalidSelection;
		public string OptionsAnim;
		public int Radius;
	}
}
