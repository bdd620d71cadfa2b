/*
 * Hazard settings for an animated object, held as public fields: the attack it uses, the delay and
 * duration of an attack, what it targets, a sound loop, a default palette, and a main and an
 * overlay animation for each attack phase. Thrower derives from this class and inherits every
 * field.
 */
using Paris.Engine.Audio;
using Paris.Engine.GameObject;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Damage;

namespace Paris.Game.Actor
{
	public class StaticHazard : AnimatedGameObject
	{
		public bool AlwaysHurt;
		/// <summary>
		/// A plain name string, not a reference to an AttackStats entry.
		/// </summary>
		public string Attack;
		public AnimationID AttackAnimation;
		public float AttackDelay;
		public float AttackDuration;
		public SoundID AttackSoundLoop;
		public AttackTargetType AttackTargets;
		public AnimationTextureID DefaultPalette;
		public AnimationID IdleAnimation;
		/// <summary>
		/// The four Overlay fields mirror the main animations for the attack, idle, post-attack and
		/// pre-attack phases.
		/// </summary>
		public AnimationID OverlayAttackAnimation;
		public AnimationID OverlayIdleAnimation;
		public AnimationID OverlayPostAttackAnimation;
		public AnimationID OverlayPreAttackAnimation;
		public AnimationID PostAttackAnimation;
		public AnimationID PreAttackAnimation;
		public AnimationID WaitingAnimation;
	}
}
