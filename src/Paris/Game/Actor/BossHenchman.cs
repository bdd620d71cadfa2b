/*
 * Adds the shared data of henchman bosses to Boss: four attack positions and grudge, roam,
 * proximity, special-attack and taunt tuning. Baxter, Bebop, ChromeDome and Dirtbag derive from
 * it. The four Multiplayer fields are built over six-element arrays, so each starts with six zero
 * entries.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class BossHenchman : Boss
	{
		public Vector2 AttackPositionBottomLeft;
		public Vector2 AttackPositionBottomRight;
		public Vector2 AttackPositionTopLeft;
		public Vector2 AttackPositionTopRight;
		public DifficultyFloat ActionInterruptCooldown;
		public bool CanDoSuperSpecialAttackAsGrudgeReaction;
		public bool CanDoSuperSpecialAttackAsPostGrudgeReaction;
		public bool CanPostGrudgeSpecialOverrideSuperSpecial;
		public float ChargeBackfireStunDuration;
		public AnimationID ChargeImpactAnim;
		public SoundID ChargeImpactSound;
		public float ChargeMaxAngle;
		public AnimationID ChargeRecoveryAnim;
		public float ChargeRecoveryLoopDuration;
		public float FriendlyDamageInvulnerabilityDuration;
		public float FriendlyDamageRoamTimeReduction;
		/// <summary>
		/// Built over new int[6], and each of the six array elements starts at zero.
		/// </summary>
		public MultiplayerInt GrudgeHitCountEnraged = new MultiplayerInt(new int[6]);
		public MultiplayerInt GrudgeHitCountNormal = new MultiplayerInt(new int[6]);
		public int GrudgeReactionSuperSpecialMinPlayers;
		/// <summary>
		/// Same six-element shape as the int fields above, holding floats that start at 0.0.
		/// </summary>
		public MultiplayerFloat GrudgeRememberDurationEnraged = new MultiplayerFloat(new float[6]);
		public MultiplayerFloat GrudgeRememberDurationNormal = new MultiplayerFloat(new float[6]);
		public float HopDuration;
		public float HopIntensity;
		public float ProximityClearDelay;
		public float ProximityReactionActivateDelay;
		public Rectangle ProximityReactionZone;
		public float ReactionCooldown;
		public int RoamAttackCountBeforeSpecial;
		public float RoamMaxDurationEnraged;
		public float RoamMaxDurationNormal;
		public Rectangle RoamPacingArea;
		public float RoamRetargetPlayerDelay;
		public float RoamRetargetPositionDelay;
		public float RoamRetargetSlotDelay;
		public bool ShouldFacePlayerWhileRoaming;
		public DifficultyFloat SpecialActionRepeatCooldown;
		public int SpecialAttackRepeatCountEnraged;
		public int SpecialAttackRepeatCountNormal;
		/// <summary>
		/// Plain ints; nothing in this class constrains their values or their sum.
		/// </summary>
		public int SpecialBlastRandomWeight;
		public int SpecialChargeRandomWeight;
		public int SpecialMaxRandomDuplicates;
		public int SuperSpecialAttackNormalRequirement;
		public int SuperSpecialAttackRequirement;
		/// <summary>
		/// A Range struct: Min and Max are stored as set, defaulting to 0 and 0.
		/// </summary>
		public Range SuperSpecialAttackRequirementRandom;
		public AnimationID TauntAnim;
		public float TauntCooldown;
		public float TauntRememberDuration;
		public float TeamUpWaitForPartnerDuration;
	}
}
