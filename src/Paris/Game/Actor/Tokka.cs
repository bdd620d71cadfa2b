/*
 * Tokka's tuning on BossHenchman: a VR-death flag, spinning-shell timing and movement, and a
 * smelly stun duration.
 */
using Microsoft.Xna.Framework;

namespace Paris.Game.Actor
{
	public class Tokka : BossHenchman
	{
		public bool DisableVRDeath;
		public float RoamTimeBeforeSpinningShell;
		public float SmellyStunDuration;
		public float SpinningShellDuration;
		public float SpinningShellSpeedY;
		/// <summary>
		/// A Vector2 factor with separate X and Y parts, the same shape as Slash's
		/// GrabSwingTurnSpeedFactor.
		/// </summary>
		public Vector2 SpinningShellTurnSpeedFactor;
	}
}
