/*
 * Tenderizer's tuning on BossHenchman: braking, dynamite and machine gun counts and movement,
 * out-of-control movement, roll-over movement, bounces and sounds, the passenger's animations and
 * the vehicle's movement animations.
 */
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class Tenderizer : BossHenchman
	{
		/// <summary>
		/// A plain bool that defaults to false until something sets it.
		/// </summary>
		public bool IsMidCutscene;
		public float BrakeDeceleration;
		public int DynamiteProjectileCount;
		public int MachineGunLoopCount;
		public float MachineGunMoveAccel;
		public float MachineGunMoveSpeed;
		public float OutOfControlAcceleration;
		public float OutOfControlDeceleration;
		public float OutOfControlFirstAcceleration;
		public float OutOfControlSpeedMax;
		/// <summary>
		/// An int count, kept next to the out-of-control acceleration, deceleration and speed
		/// floats.
		/// </summary>
		public int OutOfControlStepCount;
		public AnimationID PassengerOutOfControlActiveAnim;
		public AnimationID PassengerOutOfControlAnticAnim;
		public AnimationID PassengerRollOverTauntActiveAnim;
		public AnimationID PassengerRollOverTauntAnticAnim;
		public AnimationID PassengerRollOverTauntEndAnim;
		public float RollOverAcceleration;
		/// <summary>
		/// Every sound here is a separate SoundID, one each for the wall hit, the attack loop, the
		/// hit and the start.
		/// </summary>
		public SoundID RollOverAttackHitWallSound;
		public SoundID RollOverAttackSoundLoop;
		public int RollOverBounceCount;
		public SoundID RollOverHitSound;
		public float RollOverSpeedMax;
		public SoundID RollOverStartSound;
		public SoundID RollSound;
		/// <summary>
		/// The roll sound has separate fade-in and fade-out times.
		/// </summary>
		public float RollSoundFadeInTime;
		public float RollSoundFadeOutTime;
		public AnimationID TenderizerMoveDownwardAnim;
		public AnimationID TenderizerMoveForwardAnim;
		public AnimationID TenderizerMoveUpwardAnim;
		public AnimationID TenderizerOutOfControlAnim;
	}
}
