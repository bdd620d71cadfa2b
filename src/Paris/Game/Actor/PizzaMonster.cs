/*
 * Extends JumperGrabber with a single float stunned duration, zero until set.
 */
namespace Paris.Game.Actor
{
	public class PizzaMonster : JumperGrabber
	{
		public float StunnedDuration;
	}
}
