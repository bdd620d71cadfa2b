/*
 * Extends Enemy with spawn-in data (strategy, trigger, run-in, jump-to-position, ground pound) and
 * tuning such as blocking, grabbing, jump kicks and attack weights. Its three nested enums declare
 * no named values; SpawnStrategy is reused by AnimatedSpawner. FootBasic and EnemySpawnGroupWander
 * derive from it.
 */
using Microsoft.Xna.Framework;
using Paris.Engine.Data;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;

namespace Paris.Game.Actor
{
	public class EnemySpawn : Enemy
	{
		public enum SpawnStrategy
		{
		}

		public enum SpawnTrigger
		{
		}

		public enum SpecificBehaviorType
		{
		}

		public string AnimatedSpawnCoordinatorPath;
		public bool CanBeGrabbedWhenSpawning;
		public Rectangle GroundPoundZone;
		public float JumpToPositionAngleHorizontal;
		public float JumpToPositionAngleVertical;
		public float JumpToPositionSpeed;
		public AnimationID PostWalkInDownwardsAnimation;
		public AnimationID RunInAnimOverride;
		/// <summary>
		/// RunInDistanceInstance and RunInDistance further down are two separate float fields.
		/// </summary>
		public float RunInDistanceInstance;
		public float RunInOffscreenDistance;
		public bool RunInUseWalkSpeed;
		public AnimationID RunInWaitAnimOverride;
		public float RunInWaitTime;
		public AnimationID SpawnAnimation;
		public RenderPriorityID SpawnInstanceRenderPriority;
		public SpawnStrategy Strategy;
		public SpawnTrigger Trigger;
		public float WaitAndWalkInDownwardsDistance;
		public AnimationID AppearAnimation;
		/// <summary>
		/// Range structs here hold Min and Max pairs as stored, defaulting to 0 and 0.
		/// </summary>
		public Range AttackCooldownMinAfterBuzz;
		public AnimationID BlockEndAnim;
		public DifficultyFloat BlockingWaitToFaceDuration;
		public AnimationID BlockLoopAnim;
		public AnimationID BlockStartAnim;
		public bool CanAcquireGrabSlot;
		/// <summary>
		/// Chance fields are floats, except OpportunityAttackChance, which is a DifficultyFloat.
		/// </summary>
		public float CounterAttackChance;
		public AnimationID DeathAnim;
		public Range DistanceCheckTime;
		public AnimationID GrabAnim;
		public float GrabDuration;
		public AnimationID GrabOverlayAnim;
		public Vector3 GrabOverlayOffset;
		public float GroundPoundAcceleration;
		public float GroundPoundInitialHeight;
		public float GroundPoundInitialSpeed;
		public float GroundPoundMaxSpeed;
		public float JumpKickChance;
		public Impulse JumpKickHorizontalImpulse;
		public float JumpKickVerticalSpeed;
		public AnimationID JumpThroughJumpAnimation;
		public AnimationID JumpThroughLandAnimation;
		public int MaxConsecutiveAttacks;
		public DifficultyFloat OpportunityAttackChance;
		public Impulse RetreatHorizontalImpulse;
		public float RetreatVerticalSpeed;
		public float RunInDistance;
		public float RunInJumpKickDistance;
		public SpecificBehaviorType SpecificBehavior;
		/// <summary>
		/// Two int weights side by side; this class neither normalises them nor requires a nonzero
		/// sum.
		/// </summary>
		public int WeightAttack;
		public int WeightGrab;
	}
}
