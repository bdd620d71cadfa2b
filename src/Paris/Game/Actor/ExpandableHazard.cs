/*
 * A Hazard subtype adding two int fields, Size and Spacing.
 */
namespace Paris.Game.Actor
{
	public class ExpandableHazard : Hazard
	{
		public int Size;
		public int Spacing;
	}
}
