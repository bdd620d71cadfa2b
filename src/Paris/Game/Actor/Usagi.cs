/*
 * A Donatello subtype, so it inherits Donatello's fields and adds shoulder bash jump speeds and
 * super dive kick impact and speed values.
 */
using Microsoft.Xna.Framework;

namespace Paris.Game.Actor
{
	public class Usagi : Donatello
	{
		public float ShoulderBashJumpHorizontalSpeed;
		public float ShoulderBashJumpVerticalSpeed;
		public float SuperDiveKickGroundImpactFreeze;
		/// <summary>
		/// A Vector2 reach with separate X and Y extents.
		/// </summary>
		public Vector2 SuperDiveKickGroundImpactReach;
		public float SuperDiveKickInitialVerticalSpeed;
	}
}
