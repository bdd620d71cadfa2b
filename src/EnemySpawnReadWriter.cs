/*
 * Reads and writes an EnemySpawn's spawn-placement settings and its combat settings, on top of
 * what EnemyReadWriter handles. Read and Write call the base first. They then handle a
 * Default-or-Level block of spawn fields and a Default-or-Prefab block of attack, block, grab and
 * ground-pound fields. Composite values are flattened into primitives in a fixed order, and enums
 * travel as Int32. FootMotorcycleReadWriter derives from this class, so its fields follow these in
 * the stream.
 */
using System;
using System.IO;
using Paris;
using Paris.Engine;
using Paris.Engine.Data;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;
using Paris.Engine.Types;
using System.Collections.Generic;
using Paris.Engine.Game.Data;
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer
{
    public class EnemySpawnReadWriter : EnemyReadWriter
    {

public override String LinkedClass()
		{
			return "Paris.Game.Actor.EnemySpawn";
		}

		public override int VERSION
		{
			get
			{
				return 940254823;
			}
		}

		public override void Read(System.IO.BinaryReader reader, ref Object obj)
		{
			// Unlike the Boulder reader, this method creates no instance when obj is null.
			// Whatever base.Read leaves in obj must be an EnemySpawn for the cast below.
			// FootMotorcycleReadWriter, for one, creates a FootMotorcycle before calling this
			// method.
			base.Read(reader, ref obj);
			EnemySpawn instance = (EnemySpawn)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Level)
			{
				// Write turns a null path into "", so after a round trip this field comes back as
				// an empty string, not null.
				instance.AnimatedSpawnCoordinatorPath = reader.ReadString();
				instance.CanBeGrabbedWhenSpawning = reader.ReadBoolean();
				// GroundPoundZone takes four Int32s in X, Y, Width, Height order, 16 bytes in all.
				// For example, a zone at (10, 20) that is 300 wide and 40 high reads back as new
				// Rectangle(10, 20, 300, 40).
				Int32 GroundPoundZone_X = reader.ReadInt32();
				Int32 GroundPoundZone_Y = reader.ReadInt32();
				Int32 GroundPoundZone_W = reader.ReadInt32();
				Int32 GroundPoundZone_H = reader.ReadInt32();
				instance.GroundPoundZone = new Rectangle(GroundPoundZone_X, GroundPoundZone_Y, GroundPoundZone_W, GroundPoundZone_H);
				instance.JumpToPositionAngleHorizontal = reader.ReadSingle();
				instance.JumpToPositionAngleVertical = reader.ReadSingle();
				instance.JumpToPositionSpeed = reader.ReadSingle();
				// Animation ids go through BinaryContentManager, not through a plain primitive
				// read. The matching Save call in Write has to save the same type, or the
				// stream goes out of step.
				instance.PostWalkInDownwardsAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				instance.RunInAnimOverride = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				instance.RunInDistanceInstance = reader.ReadSingle();
				instance.RunInOffscreenDistance = reader.ReadSingle();
				instance.RunInUseWalkSpeed = reader.ReadBoolean();
				instance.RunInWaitAnimOverride = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				instance.RunInWaitTime = reader.ReadSingle();
				instance.SpawnAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				instance.SpawnInstanceRenderPriority = (RenderPriorityID)BinaryContentManager.Singleton.Read(reader);
				// Enums are read as a raw Int32 and cast. The cast accepts any integer, including
				// one that matches no named member of SpawnStrategy or SpawnTrigger.
				instance.Strategy = (EnemySpawn.SpawnStrategy)reader.ReadInt32();
				instance.Trigger = (EnemySpawn.SpawnTrigger)reader.ReadInt32();
				instance.WaitAndWalkInDownwardsDistance = reader.ReadSingle();
			}
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Prefab)
			{
				instance.AppearAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				// A Range is stored as Min then Max, eight bytes.
				Single AttackCooldownMinAfterBuzz_Min = reader.ReadSingle();
				Single AttackCooldownMinAfterBuzz_Max = reader.ReadSingle();
				instance.AttackCooldownMinAfterBuzz = new Range(AttackCooldownMinAfterBuzz_Min, AttackCooldownMinAfterBuzz_Max);
				instance.BlockEndAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				// A DifficultyFloat is stored as three singles in Easy, Normal, Hard order, the
				// same order as the constructor's arguments.
				Single BlockingWaitToFaceDuration_Easy = reader.ReadSingle();
				Single BlockingWaitToFaceDuration_Normal = reader.ReadSingle();
				Single BlockingWaitToFaceDuration_Hard = reader.ReadSingle();
				instance.BlockingWaitToFaceDuration = new DifficultyFloat(BlockingWaitToFaceDuration_Easy, BlockingWaitToFaceDuration_Normal, BlockingWaitToFaceDuration_Hard);
				instance.BlockLoopAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				instance.BlockStartAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				instance.CanAcquireGrabSlot = reader.ReadBoolean();
				instance.CounterAttackChance = reader.ReadSingle();
				instance.DeathAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				Single DistanceCheckTime_Min = reader.ReadSingle();
				Single DistanceCheckTime_Max = reader.ReadSingle();
				instance.DistanceCheckTime = new Range(DistanceCheckTime_Min, DistanceCheckTime_Max);
				instance.GrabAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				instance.GrabDuration = reader.ReadSingle();
				instance.GrabOverlayAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				Single GrabOverlayOffset_X = reader.ReadSingle();
				Single GrabOverlayOffset_Y = reader.ReadSingle();
				Single GrabOverlayOffset_Z = reader.ReadSingle();
				// GrabOverlayOffset is rebuilt from X, Y and Z singles, in the order Write stored
				// them.
				instance.GrabOverlayOffset = new Vector3(GrabOverlayOffset_X, GrabOverlayOffset_Y, GrabOverlayOffset_Z);
				instance.GroundPoundAcceleration = reader.ReadSingle();
				instance.GroundPoundInitialHeight = reader.ReadSingle();
				instance.GroundPoundInitialSpeed = reader.ReadSingle();
				instance.GroundPoundMaxSpeed = reader.ReadSingle();
				instance.JumpKickChance = reader.ReadSingle();
				// Impulse values go through BinaryContentManager like the animation ids. Write
				// saves them with the matching Save call at the same position.
				instance.JumpKickHorizontalImpulse = (Impulse)BinaryContentManager.Singleton.Read(reader);
				instance.JumpKickVerticalSpeed = reader.ReadSingle();
				instance.JumpThroughJumpAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				instance.JumpThroughLandAnimation = (AnimationID)BinaryContentManager.Singleton.Read(reader);
				instance.MaxConsecutiveAttacks = reader.ReadInt32();
				Single OpportunityAttackChance_Easy = reader.ReadSingle();
				Single OpportunityAttackChance_Normal = reader.ReadSingle();
				Single OpportunityAttackChance_Hard = reader.ReadSingle();
				instance.OpportunityAttackChance = new DifficultyFloat(OpportunityAttackChance_Easy, OpportunityAttackChance_Normal, OpportunityAttackChance_Hard);
				instance.RetreatHorizontalImpulse = (Impulse)BinaryContentManager.Singleton.Read(reader);
				instance.RetreatVerticalSpeed = reader.ReadSingle();
				instance.RunInDistance = reader.ReadSingle();
				instance.RunInJumpKickDistance = reader.ReadSingle();
				// SpecificBehavior travels as an Int32, like Strategy and Trigger in the Level
				// block.
				instance.SpecificBehavior = (EnemySpawn.SpecificBehaviorType)reader.ReadInt32();
				instance.WeightAttack = reader.ReadInt32();
				instance.WeightGrab = reader.ReadInt32();
			}
		}

		public override void Write(System.IO.BinaryWriter writer, Object obj, Boolean writeType)
		{
			base.Write(writer, obj, writeType);
			EnemySpawn instance = (EnemySpawn)obj;
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Level)
			{
				// BinaryWriter.Write(string) throws on null, so a null path is written as an empty
				// string instead.
				writer.Write(instance.AnimatedSpawnCoordinatorPath == null ? "" : instance.AnimatedSpawnCoordinatorPath);
				writer.Write(instance.CanBeGrabbedWhenSpawning);
				// The Rectangle is flattened to its four Int32 members in the order Read rebuilds
				// it.
				writer.Write(instance.GroundPoundZone.X);
				writer.Write(instance.GroundPoundZone.Y);
				writer.Write(instance.GroundPoundZone.Width);
				writer.Write(instance.GroundPoundZone.Height);
				writer.Write(instance.JumpToPositionAngleHorizontal);
				writer.Write(instance.JumpToPositionAngleVertical);
				writer.Write(instance.JumpToPositionSpeed);
				BinaryContentManager.Singleton.Save(writer, instance.PostWalkInDownwardsAnimation);
				BinaryContentManager.Singleton.Save(writer, instance.RunInAnimOverride);
				writer.Write(instance.RunInDistanceInstance);
				writer.Write(instance.RunInOffscreenDistance);
				writer.Write(instance.RunInUseWalkSpeed);
				BinaryContentManager.Singleton.Save(writer, instance.RunInWaitAnimOverride);
				writer.Write(instance.RunInWaitTime);
				BinaryContentManager.Singleton.Save(writer, instance.SpawnAnimation);
				BinaryContentManager.Singleton.Save(writer, instance.SpawnInstanceRenderPriority);
				// The enums are cast to Int32 so their width matches the ReadInt32 calls in Read.
				writer.Write((Int32)instance.Strategy);
				writer.Write((Int32)instance.Trigger);
				writer.Write(instance.WaitAndWalkInDownwardsDistance);
			}
			if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Default ||
				ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Prefab)
			{
				// Each Save here must sit at the same position as its Read call. AppearAnimation
				// comes first, then the two singles of AttackCooldownMinAfterBuzz.
				BinaryContentManager.Singleton.Save(writer, instance.AppearAnimation);
				writer.Write(instance.AttackCooldownMinAfterBuzz.Min);
				writer.Write(instance.AttackCooldownMinAfterBuzz.Max);
				BinaryContentManager.Singleton.Save(writer, instance.BlockEndAnim);
				// The three difficulty values are written Easy, Normal, Hard, matching the order
				// the DifficultyFloat constructor takes them in Read.
				writer.Write(instance.BlockingWaitToFaceDuration.Easy);
				writer.Write(instance.BlockingWaitToFaceDuration.Normal);
				writer.Write(instance.BlockingWaitToFaceDuration.Hard);
				BinaryContentManager.Singleton.Save(writer, instance.BlockLoopAnim);
				BinaryContentManager.Singleton.Save(writer, instance.BlockStartAnim);
				writer.Write(instance.CanAcquireGrabSlot);
				writer.Write(instance.CounterAttackChance);
				BinaryContentManager.Singleton.Save(writer, instance.DeathAnim);
				writer.Write(instance.DistanceCheckTime.Min);
				writer.Write(instance.DistanceCheckTime.Max);
				BinaryContentManager.Singleton.Save(writer, instance.GrabAnim);
				writer.Write(instance.GrabDuration);
				BinaryContentManager.Singleton.Save(writer, instance.GrabOverlayAnim);
				writer.Write(instance.GrabOverlayOffset.X);
				writer.Write(instance.GrabOverlayOffset.Y);
				writer.Write(instance.GrabOverlayOffset.Z);
				writer.Write(instance.GroundPoundAcceleration);
				writer.Write(instance.GroundPoundInitialHeight);
				writer.Write(instance.GroundPoundInitialSpeed);
				writer.Write(instance.GroundPoundMaxSpeed);
				writer.Write(instance.JumpKickChance);
				BinaryContentManager.Singleton.Save(writer, instance.JumpKickHorizontalImpulse);
				writer.Write(instance.JumpKickVerticalSpeed);
				BinaryContentManager.Singleton.Save(writer, instance.JumpThroughJumpAnimation);
				BinaryContentManager.Singleton.Save(writer, instance.JumpThroughLandAnimation);
				writer.Write(instance.MaxConsecutiveAttacks);
				writer.Write(instance.OpportunityAttackChance.Easy);
				writer.Write(instance.OpportunityAttackChance.Normal);
				writer.Write(instance.OpportunityAttackChance.Hard);
				BinaryContentManager.Singleton.Save(writer, instance.RetreatHorizontalImpulse);
				writer.Write(instance.RetreatVerticalSpeed);
				writer.Write(instance.RunInDistance);
				writer.Write(instance.RunInJumpKickDistance);
				writer.Write((Int32)instance.SpecificBehavior);
				writer.Write(instance.WeightAttack);
				writer.Write(instance.WeightGrab);
			}
		}
        public override List<String> GetDependencies(Object obj)
        {
            EnemySpawn instance = (EnemySpawn)obj;
            List<String> deps = base.GetDependencies(obj);
            deps.Add(typeof(EnemySpawnReadWriter).AssemblyQualifiedName);
			// The three nested enum types whose values travel as Int32 are listed as dependencies,
			// along with this read-writer.
			deps.Add(typeof(EnemySpawn.SpawnStrategy).AssemblyQualifiedName);
			deps.Add(typeof(EnemySpawn.SpawnTrigger).AssemblyQualifiedName);
			deps.Add(typeof(EnemySpawn.SpecificBehaviorType).AssemblyQualifiedName);
            return deps;
        }
    }
}
