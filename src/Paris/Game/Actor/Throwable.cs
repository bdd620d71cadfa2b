/*
 * A Projectile subtype whose fields cover activation delays, targets, wave-completion blocking,
 * breaking on drop, camera shake, gravity, idle and warning animations and a triggered attack
 * name.
 */
using Paris.Engine.Graphics.Animations;
using Paris.Game.Damage;

namespace Paris.Game.Actor
{
	public class Throwable : Projectile
	{
		/// <summary>
		/// ExtraActivationDelay and ClassActivationDelay are two separate floats.
		/// </summary>
		public float ExtraActivationDelay;
		public AttackTargetType AttackTargets;
		public bool BlockWaveCompletion;
		public bool BreakOnDrop;
		public bool CanCameraShakeOnImpact;
		public float ClassActivationDelay;
		public float GravityFactor;
		public AnimationID IdleAnimation;
		public bool ShowWarningMarker;
		/// <summary>
		/// A plain name string, not a typed reference.
		/// </summary>
		public string TriggeredAttack;
		public bool VisibleWhenWaiting;
		public AnimationID WarningAnimation;
	}
}
