/*
 * A speed and a deceleration, both stored as floats.
 */
namespace Paris.Engine.Game.Data
{
	public class Impulse
	{
		public float Deceleration;
		public float Speed;
	}
}
