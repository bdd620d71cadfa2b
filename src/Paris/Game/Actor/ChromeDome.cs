/*
 * A BossHenchman subtype adding barrel, missile, fade and first-person attack data, including a
 * GroupID for spawns and a RenderPriorityID for a HUD.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Data;
using Paris.Engine.Scene;

namespace Paris.Game.Actor
{
	public class ChromeDome : BossHenchman
	{
		public Vector3 BarrelSpawnPosition;
		/// <summary>
		/// A GroupID reference, null until assigned since GroupID is a class.
		/// </summary>
		public GroupID SpawnGroup;
		public float BarrelInitialFallSpeed;
		public float FadeInDuration;
		public float FadeOutDuration;
		public float FirstPersonAttackMaxDuration;
		public RenderPriorityID FirstPersonHUDRenderPriority;
		public float FirstPersonHurtShakeDuration;
		public Vector2 FirstPersonHurtShakeIntensity;
		public SoundID FirstPersonHurtSound;
		public float FirstPersonPunchOffsetTranslationToPunchDuration;
		public float FirstPersonPunchOffsetTranslationToVisibleDuration;
		public int MissileLaunchCount;
		public float MissileLaunchDelay;
		public int MissileLaunchHitCount;
		public string MissileLaunchShootDustFXPath;
		public SoundID MissileLaunchSound;
		public int SummonedWavesForBarrelToSpawn;
		public float VulnerableDuration;
	}
}
