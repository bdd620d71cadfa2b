/*
 * Derives from EnemySpawn, not Mouser. It holds arm extension and retraction speeds, a grab height
 * and length Range, a death spawn path and speed, and jump attack apex, fall, recovery and trail
 * values. It also has jump and pounce counts and swing and throw settings.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class MouserModel3 : EnemySpawn
	{
		public float ArmsExtensionSpeed;
		public float ArmsGrabHeight;
		public Range ArmsLength;
		public float ArmsRetractionSpeed;
		public string DeathMouserSpawnPath;
		public Vector3 DeathMouserSpawnSpeed;
		public float GrabRecoveryTime;
		public float JumpAttackApexDelay;
		public float JumpAttackApexShakeAmplitude;
		public float JumpAttackApexShakeFrequency;
		public float JumpAttackFallSpeed;
		public float JumpAttackRecovery;
		/// <summary>
		/// An XNA Color defaults to all-zero components, which is transparent black, until set.
		/// </summary>
		public Color JumpAttackTrailColor1;
		public Color JumpAttackTrailColor2;
		public float JumpAttackVerticalSpeed;
		public float JumpDelay;
		public int JumpsUntilPounce;
		public int SwingMaxCount;
		public float ThrowAngle;
		public float ThrowRange;
	}
}
