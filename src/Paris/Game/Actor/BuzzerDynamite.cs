/*
 * A Buzzer subtype with a single added float.
 */
namespace Paris.Game.Actor
{
	public class BuzzerDynamite : Buzzer
	{
		public float AttackTriggerRange;
	}
}
