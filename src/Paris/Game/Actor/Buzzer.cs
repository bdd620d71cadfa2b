/*
 * An EnemySpawnGroupWander subtype adding flight and U-turn tuning fields; BuzzerDynamite and
 * BuzzerLaser derive from it. Its nested UTurnMovementTypes enum declares no named values.
 */
namespace Paris.Game.Actor
{
	public class Buzzer : EnemySpawnGroupWander
	{
		public enum UTurnMovementTypes
		{
		}

		/// <summary>
		/// Holds the enum's zero value unless data sets it.
		/// </summary>
		public UTurnMovementTypes UTurnMovementType;
		public float FlyHeight;
		public float MotionRange;
		public float MotionSpeed;
		public float UTurnDiagonalAcceleration;
		public float UTurnDiagonalDuration;
		public float UTurnDiagonalSpeed;
		public float UTurnEscapeAcceleration;
		public float UTurnEscapeSpeed;
		public float UTurnExtraStartOffset;
		public float UTurnForwardAcceleration;
		public float UTurnForwardDuration;
		public float UTurnForwardSpeed;
		public float UTurnReverseDisplacementX;
		public float UTurnReverseDisplacementY;
		public float UTurnReverseDuration;
		public float UTurnStartOffset;
	}
}
