/*
 * Extends BossHenchman with grab angle, range and recovery, and rat spawn frequencies in Normal
 * and Enraged forms with a recovery time, swarm sound and template path. It also holds Pied Piper
 * position, duration, spacing, wave size and speed, its own template path, and swing and throw
 * settings.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class RatKing : BossHenchman
	{
		public Vector3 PiedPiperPosition;
		public float GrabAngle;
		public float GrabRange;
		public float GrabRecoveryTime;
		/// <summary>
		/// Built over a new six-element array, so every entry is zero until configured.
		/// </summary>
		public MultiplayerInt MaxRatsSpawned = new MultiplayerInt(new int[6]);
		public float PiedPiperDuration;
		public float PiedPiperMinTimeBetween;
		public int PiedPiperRatCountPerWave;
		public float PiedPiperRatsSpeed;
		public float PiedPiperSpawnFrequency;
		public float PiedPiperTimeBetweenBands;
		public string RatPiedPiperTemplatePath;
		public float RatSpawnFrequencyEnraged;
		public float RatSpawnFrequencyNormal;
		public float RatSpawnRecoveryTime;
		public SoundID RatSwarmSound;
		public string RatTemplatePath;
		public AnimationID SwingAnim;
		public AnimationID SwingEndAnim;
		public int SwingMaxCount;
		public float ThrowAngle;
		public float ThrowRange;
	}
}
