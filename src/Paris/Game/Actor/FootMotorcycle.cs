/*
 * Derives from EnemySpawn and holds the settings for this enemy. These cover Y bounds and a lane
 * list, speed factors declared as Start, Increase and Max trios, attack delay and offset,
 * explosion radius and sounds, rider path, overlays and spawn offset, and slide and dust values.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class FootMotorcycle : EnemySpawn
	{
		public bool AimAtPlayer;
		public bool AttackOnceAndDisappear;
		public Range BoundsY;
		/// <summary>
		/// Each Start, Increase and Max trio is three independent floats, and nothing here keeps
		/// Start at or below Max.
		/// </summary>
		public float CooldownSpeedFactorIncrease;
		public float CooldownSpeedFactorMax;
		public float CooldownSpeedFactorStart;
		public float ExtraAttackSpeedIncrease;
		public float ExtraAttackSpeedMax;
		public float ExtraAttackSpeedStart;
		public bool IgnoreToken;
		/// <summary>
		/// Starts as an empty list, so a fresh instance has zero lanes rather than null.
		/// </summary>
		public List<float> LanesY = new List<float>();
		public float AttackDelay;
		public float AttackStartOffset;
		public Vector3 DustFXOffset;
		public SoundID ExplodeSound;
		public float ExplosionRadius;
		public string RiderPath;
		public string RiderRank2OverlayAnimationSet;
		public string RiderRank3OverlayAnimationSet;
		public Vector3 RiderSpawnOffset;
		public SoundID RollSoundLoop;
		public AnimationID SlideAnim;
		public float SlidingDeceleration;
		public string WheelieDustFXPath;
	}
}
