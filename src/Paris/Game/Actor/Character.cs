/*
 * Extends Actor2d with data shared by characters: object handles, movement speeds and
 * accelerations, grab settings, hurt and knockdown tuning, shadows, sounds and vehicle animations.
 * It holds no logic, and its one collection, EquipmentAnimationPairs, is created empty at
 * construction.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Game.Data;
using Paris.Engine.GameObject;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;
using Paris.Game.Effects;

namespace Paris.Game.Actor
{
	public class Character : Actor2d
	{
		/// <summary>
		/// GameObjectHandle fields refer to other objects by handle; neither is given a value in
		/// this class.
		/// </summary>
		public GameObjectHandle DeathTriggerHandle;
		public GameObjectHandle PickupToDropHandle;
		public Vector3 SnapRewardOffset;
		public bool SnapRewardToLocation;
		public VehicleType VehicleStartingType;
		public bool ApplyPushbackOnKO;
		public SoundID BlockSound;
		public SoundID BounceSound;
		public bool CanBeGrabbed;
		public bool CanCollideWithCamera;
		public bool CanGrab;
		public bool CanKnockdown;
		/// <summary>
		/// Uses the ShadowTypes enum nested in ShadowRenderer; HasShadow below is a separate
		/// boolean.
		/// </summary>
		public ShadowRenderer.ShadowTypes ClassShadowType;
		public bool DeathFXInheritFlip;
		public string DeathFXPath;
		public SoundID DeathSound;
		/// <summary>
		/// Starts empty so StringPair entries can be appended without a null check.
		/// </summary>
		public List<StringPair> EquipmentAnimationPairs = new List<StringPair>();
		public string EquipmentAnimationSet;
		public bool FlashOnHurt;
		public Vector2 GrabReach;
		public Vector2 GrabVictimOffset;
		public Vector2 GrabZone;
		public Impulse GroundHorizontalBounce;
		public Impulse GroundVerticalBounce;
		public bool HasPermanentArmor;
		public bool HasShadow;
		public float HitSparkWallOffsetZ;
		public float HurtDurationFactor;
		public SoundID HurtSound;
		public AnimationID IdleAnim;
		public bool IgnoreAutoScrollWithoutVehicle;
		public int JuggleHitLimit;
		public bool KnockdownGrantInvulnerability;
		public float KnockdownImpulseScale;
		public float KnockdownPostRecoveryIgnoreDuration;
		public SoundID KnockdownSound;
		public int KnockdownThreshold;
		/// <summary>
		/// Plain int; no bound or sign check is applied in this class.
		/// </summary>
		public int MaxHP;
		public float PreDeathDuration;
		public bool PreDeathFXInheritFlip;
		public string PreDeathFXPath;
		public float PushbackSpeedFactor;
		public float RunAcceleration;
		public AnimationID RunAnim;
		public float RunSpeed;
		public bool ShakeOnHurt;
		public Impulse ThrownBounceHorizontalBounce;
		public Impulse ThrownBounceVerticalBounce;
		public Vector2 TossedScalePivotOffset;
		public AnimationID TurnAnim;
		public AnimationID VehicleRunAnim;
		public AnimationID VehicleRunStartAnim;
		public AnimationID VehicleRunToIdleAnim;
		/// <summary>
		/// Range struct: Min and Max as stored, 0 and 0 by default.
		/// </summary>
		public Range VulnerabilityBoxDepth;
		public float WalkAcceleration;
		public float WalkSpeed;
	}
}
