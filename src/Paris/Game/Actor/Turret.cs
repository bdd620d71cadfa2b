/*
 * A Breakable subtype with an attack name, attack and initial delays, an attack effect path and
 * duration, and pre- and post-attack animations.
 */
using Paris.Engine.Graphics.Animations;

namespace Paris.Game.Actor
{
	public class Turret : Breakable
	{
		/// <summary>
		/// A plain name string, as in StaticHazard.Attack.
		/// </summary>
		public string Attack;
		public float AttackDelay;
		public float AttackFXDuration;
		public string AttackFXPath;
		public float AttackInitialDelay;
		public AnimationID PostAttackAnimation;
		public AnimationID PreAttackAnimation;
	}
}
