/*
 * A StaticHazard subtype adding a target rectangle, a flag to adjust horizontal speed to the
 * target, and a target-selection mode.
 */
using Microsoft.Xna.Framework;

namespace Paris.Game.Actor
{
	public class Thrower : StaticHazard
	{
		public enum TargetSelectionType
		{
		}

		public Rectangle TargetZone;
		public bool AdjustHorizontalSpeedToHitTarget;
		public TargetSelectionType TargetSelection;
	}
}
