/*
 * Extends EnemySpawn with attack distances, bite-grab damage timing and repetitions, a grab
 * recovery animation and jump settings. Mouser and PizzaMonster derive from it, and Rat and
 * MotherMouser derive from Mouser.
 */
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class JumperGrabber : EnemySpawn
	{
		public float AttackBiteDistance;
		public Range AttackDistance;
		public float BiteGrabDamageDelay;
		public int BiteGrabDamageRepetitions;
		public AnimationID GrabRecoveryAnim;
		public float JumpDelay;
		public float JumpPeakRequiredSpeed;
	}
}
