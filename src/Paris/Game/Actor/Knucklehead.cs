/*
 * Extends EnemySpawn with a Rectangle pacing area, drop count, height, speed, acceleration, repeat
 * and warning values, and a pilot path. It also holds roam durations and retarget delays, which
 * KrangTorso declares separately under the same names.
 */
using Microsoft.Xna.Framework;

namespace Paris.Game.Actor
{
	public class Knucklehead : EnemySpawn
	{
		public Rectangle RoamPacingArea;
		public float DropAcceleration;
		public int DropCount;
		public float DropInitialHeight;
		public float DropInitialSpeed;
		public float DropMaxSpeed;
		public float DropRepeatDelay;
		public float DropWarningDuration;
		public string PilotPath;
		public float RoamDuration;
		public float RoamRetargetPlayerDelay;
		public float RoamRetargetPositionDelay;
		public float RoamRetargetSlotDelay;
		public bool ShouldFacePlayerWhileRoaming;
		public float StompAttackLoopDuration;
	}
}
