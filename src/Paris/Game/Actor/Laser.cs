/*
 * Extends StaticHazard with a beam angle and a beam radius, both floats that default to zero.
 */
namespace Paris.Game.Actor
{
	public class Laser : StaticHazard
	{
		public float BeamAngle;
		public float BeamRadius;
	}
}
