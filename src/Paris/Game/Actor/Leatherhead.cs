/*
 * Extends Boss with the settings for this fight. It holds a difficulty-based action interrupt
 * cooldown and big bite grab timing and impulse. Grudge hit counts and remember durations are
 * multiplayer values. Tail slap and whack-a-mole attack counts are Ranges in Normal and Enraged
 * forms. The rest are whack-a-mole burrow, jump, trap-opening and run-to-hole values.
 */
using Paris.Engine.Audio;
using Paris.Engine.Game.Data;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class Leatherhead : Boss
	{
		public DifficultyFloat ActionInterruptCooldown;
		public float BigBiteDuration;
		public float BigBiteGrabDamageDelay;
		public int BigBiteGrabDamageRepetitions;
		public Impulse BigBiteImpulse;
		public float CounterMeleeDistance;
		/// <summary>
		/// Each of these four multiplayer fields is built over its own new six-element array, so
		/// every entry starts at zero and no two fields share an array.
		/// </summary>
		public MultiplayerInt GrudgeHitCountEnraged = new MultiplayerInt(new int[6]);
		public MultiplayerInt GrudgeHitCountNormal = new MultiplayerInt(new int[6]);
		public MultiplayerFloat GrudgeRememberDurationEnraged = new MultiplayerFloat(new float[6]);
		public MultiplayerFloat GrudgeRememberDurationNormal = new MultiplayerFloat(new float[6]);
		public float ReactionCooldown;
		public float RetreatDistance;
		public Range TailSlapCountEnraged;
		public Range TailSlapCountNormal;
		public Range WhackAMoleAttackCountEnraged;
		public Range WhackAMoleAttackCountNormal;
		public float WhackAMoleBurrowInitialDuration;
		public float WhackAMoleBurrowRepeatDuration;
		public float WhackAMoleBurrowSpeedMultiplierEnraged;
		public float WhackAMoleDecisionChance;
		public int WhackAMoleDecisionRepeatMax;
		public float WhackAMoleJumpAcceleration;
		public float WhackAMoleJumpImpulseZ;
		public SoundID WhackAMoleJumpOutSound;
		public float WhackAMoleJumpSpeed;
		public float WhackAMoleOpenTrapSpeedOnAttack;
		public float WhackAMoleOpenTrapSpeedOnBurrow;
		public float WhackAMoleRunToHoleAcceleration;
		public float WhackAMoleRunToHoleSpeed;
	}
}
