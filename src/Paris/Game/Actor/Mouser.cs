/*
 * Extends JumperGrabber with charge bite jump distance and vertical speed and a minimum charge
 * distance.
 */
namespace Paris.Game.Actor
{
	public class Mouser : JumperGrabber
	{
		public float ChargeBiteJumpDistance;
		public float ChargeBiteJumpVerticalSpeed;
		public float ChargeMinimumDistance;
	}
}
