/*
 * Holds Slash's tuning as public fields on top of BossHenchman: grab and grab-throw values,
 * shell-defense bounces, spinning-strike distances, stalactite spawning and throw speeds. It
 * declares no methods, and nothing here limits the values the fields can take.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class Slash : BossHenchman
	{
		public float GrabAngle;
		public float GrabRange;
		public float GrabRecoveryTime;
		public AnimationID GrabSwingAnim;
		public float GrabSwingDuration;
		public AnimationID GrabSwingEndAnim;
		public float GrabSwingSpeedY;
		/// <summary>
		/// A Vector2, so the turn-speed factor has separate X and Y parts.
		/// </summary>
		public Vector2 GrabSwingTurnSpeedFactor;
		public float GrabThrowAngle;
		public float GrabThrowRange;
		public int ShellDefenseBounces;
		public Impulse ShellDefenseHorizontalBounce;
		public Impulse ShellDefenseVerticalBounce;
		public float SpinningStrikeDistance;
		public float SpinningStrikeHopMinimumDistance;
		public float StalactiteSpawnDelay;
		public Range StalactitesToSpawn;
		public float StalactiteTimeToHitGround;
		/// <summary>
		/// A plain path string rather than a typed reference.
		/// </summary>
		public string ThrowablePath;
		public float ThrowHorizontalSpeed;
		public float ThrowVerticalSpeed;
	}
}
