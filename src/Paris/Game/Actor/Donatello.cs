/*
 * A Player subtype adding SuperFlyingKick fields, six floats and one int hit count, with no logic.
 */
namespace Paris.Game.Actor
{
	public class Donatello : Player
	{
		public float SuperFlyingKickEnemyFloatTime;
		public int SuperFlyingKickEnemyHitCount;
		public float SuperFlyingKickEnemyHitDelay;
		public float SuperFlyingKickEnemyShakeAmplitude;
		public float SuperFlyingKickEnemyShakeFrequency;
		public float SuperFlyingKickEnemyVerticalOffset;
		public float SuperFlyingKickFloatSpeed;
	}
}
