/*
 * Reads and writes every AttackStats field as a fixed sequence of primitives. Vectors and the
 * Range are split into their components, enums are stored as Int32 values, and each Impulse is
 * handed to BinaryContentManager.Singleton. Nothing in the stream names the fields, so Write and
 * Read must keep the same order. The melee and projectile read-writers call these methods first
 * and then append their own fields, so a change to this sequence shifts every derived layout as
 * well. GetDependencies also lists the enum types stored as integers.
 */
namespace ParisSerializer
{
    using Microsoft.Xna.Framework;
    using Paris.Engine;
    using Paris.Engine.Collections;
    using Paris.Engine.Damage;
    using Paris.Engine.Game;
    using Paris.Engine.Types;
    using Paris.Engine.System;
    using Paris.Engine.Collision;
    using Paris.Game.Damage;
    using Paris.Game.System;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Paris.Engine.Game.Data;
    public class AttackStatsReadWriter : BinaryReadWriter
    {
        public override string LinkedClass() { return "Paris.Game.System.AttackStats"; }

		public override int VERSION
		{
			get { return 1426202809; }
		}

        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            // An AttackStats is created only when obj is null. Derived read-writers create their
            // own subclass before calling this method, so for them this line is skipped and the
            // fields below land on the subclass instance.
            if (obj == null)
                obj = new AttackStats();
            base.Read(reader, ref obj);
            AttackStats instance = obj as AttackStats;
            // Strings come back exactly as written. A null Anim was stored as an empty string, so
            // after a round trip it reads as "" rather than null.
            instance.Anim = reader.ReadString();
            instance.AnimLoop = reader.ReadString();
            instance.AnimRecovery = reader.ReadString();
            // Enums are read as raw Int32 values and cast without a range check, so a number with
            // no matching member still loads as that number.
            instance.AttackerEffect = (AttackerEffectType)reader.ReadInt32();
            instance.AttackerHorizontalSpeedFactorOnHit = reader.ReadSingle();
            instance.AttackerVerticalImpulseOnHit = reader.ReadSingle();
            instance.CameraShakeDuration = reader.ReadSingle();
            // The two floats are X then Y, matching the order Write emits.
            instance.CameraShakeIntensity = new Vector2(reader.ReadSingle(),reader.ReadSingle());
            instance.CanBeBlocked = reader.ReadBoolean();
            instance.Damage = reader.ReadSingle();
            instance.DamageMutationFallback = reader.ReadSingle();
            instance.DamagePlayer = reader.ReadSingle();
            instance.DamageProperties = (DamageFlag)reader.ReadInt32();
            instance.DamageType = (DamageType)reader.ReadInt32();
            // Depth is stored as Min then Max, and both values are passed straight to the Range
            // constructor.
            instance.Depth = new Paris.Engine.Types.Range(reader.ReadSingle(), reader.ReadSingle());
            instance.FreezeDuration = reader.ReadSingle();
            instance.HitDirectionType = (HitDirectionReaction)reader.ReadInt32();
            instance.HurtDuration = reader.ReadSingle();
            instance.IsHeavyHit = reader.ReadBoolean();
            instance.IsKnockdown = reader.ReadBoolean();
            instance.IsKnockdownThrown = reader.ReadBoolean();
            instance.IsLauncher = reader.ReadBoolean();
            instance.IsShieldBreaker = reader.ReadBoolean();
            instance.KnockdownGroundBounceFactor = reader.ReadSingle();
                // Each Impulse is read through the content manager. These four reads must stay in
                // the same order as the four Save calls in Write, or each field would receive
                // another field's data.
                instance.KnockdownGroundHorizontalBounceOverride =  (Impulse)BinaryContentManager.Singleton.Read(reader);
                instance.KnockdownGroundVerticalBounceOverride =  (Impulse)BinaryContentManager.Singleton.Read(reader);
                instance.KnockdownHorizontalImpulse =  (Impulse)BinaryContentManager.Singleton.Read(reader);
                instance.KnockdownVerticalImpulse =  (Impulse)BinaryContentManager.Singleton.Read(reader);
            instance.KnockdownVerticalRepositionHeight = reader.ReadSingle();
            instance.MultiHitBossOnly = reader.ReadBoolean();
            instance.MultiHitCount = reader.ReadInt32();
            instance.MultiHitDelay = reader.ReadSingle();
            instance.MultiHitInfinite = reader.ReadBoolean();
            instance.Name = reader.ReadString();
            instance.NextMovingAttackName = reader.ReadString();
            instance.NextStationaryAttackName = reader.ReadString();
                instance.PushbackImpulse =  (Impulse)BinaryContentManager.Singleton.Read(reader);
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            AttackStats instance = (AttackStats)obj;
            // Null strings are replaced with "" because BinaryWriter.Write(string) throws
            // ArgumentNullException on null.
            writer.Write(instance.Anim == null ? "" : instance.Anim);
            writer.Write(instance.AnimLoop == null ? "" : instance.AnimLoop);
            writer.Write(instance.AnimRecovery == null ? "" : instance.AnimRecovery);
            // Each enum is written as its underlying Int32 value, which Read casts back.
            writer.Write((int)instance.AttackerEffect);
            writer.Write(instance.AttackerHorizontalSpeedFactorOnHit);
            writer.Write(instance.AttackerVerticalImpulseOnHit);
            writer.Write(instance.CameraShakeDuration);
            // CameraShakeIntensity is split into X and Y, eight bytes in all, and Read reassembles
            // them in the same order.
            writer.Write(instance.CameraShakeIntensity.X);
            writer.Write(instance.CameraShakeIntensity.Y);
            writer.Write(instance.CanBeBlocked);
            writer.Write(instance.Damage);
            writer.Write(instance.DamageMutationFallback);
            writer.Write(instance.DamagePlayer);
            writer.Write((int)instance.DamageProperties);
            writer.Write((int)instance.DamageType);
            // Only Min and Max of Depth are written, which matches the two floats Read passes to
            // the Range constructor.
            writer.Write(instance.Depth.Min);
            writer.Write(instance.Depth.Max);
            writer.Write(instance.FreezeDuration);
            writer.Write((int)instance.HitDirectionType);
            writer.Write(instance.HurtDuration);
            writer.Write(instance.IsHeavyHit);
            writer.Write(instance.IsKnockdown);
            writer.Write(instance.IsKnockdownThrown);
            writer.Write(instance.IsLauncher);
            writer.Write(instance.IsShieldBreaker);
            writer.Write(instance.KnockdownGroundBounceFactor);
            // The Impulse fields go to the content manager in the same order that Read pulls them
            // back.
            BinaryContentManager.Singleton.Save(writer, instance.KnockdownGroundHorizontalBounceOverride, null);
            BinaryContentManager.Singleton.Save(writer, instance.KnockdownGroundVerticalBounceOverride, null);
            BinaryContentManager.Singleton.Save(writer, instance.KnockdownHorizontalImpulse, null);
            BinaryContentManager.Singleton.Save(writer, instance.KnockdownVerticalImpulse, null);
            writer.Write(instance.KnockdownVerticalRepositionHeight);
            writer.Write(instance.MultiHitBossOnly);
            writer.Write(instance.MultiHitCount);
            writer.Write(instance.MultiHitDelay);
            writer.Write(instance.MultiHitInfinite);
            // Name and the two follow-up attack names are written in the same order Read expects,
            // with null stored as "".
            writer.Write(instance.Name == null ? "" : instance.Name);
            writer.Write(instance.NextMovingAttackName == null ? "" : instance.NextMovingAttackName);
            writer.Write(instance.NextStationaryAttackName == null ? "" : instance.NextStationaryAttackName);
            BinaryContentManager.Singleton.Save(writer, instance.PushbackImpulse, null);
        }

        public override List<string> GetDependencies(object obj)
        {
            AttackStats instance = (AttackStats)obj;
            var dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(AttackStatsReadWriter).AssemblyQualifiedName);
            // After this read-writer's own name, adds the four enum types that are cast to and
            // from Int32 above.
            dependencies.Add(typeof(AttackerEffectType).AssemblyQualifiedName);
            dependencies.Add(typeof(DamageFlag).AssemblyQualifiedName);
            dependencies.Add(typeof(DamageType).AssemblyQualifiedName);
            dependencies.Add(typeof(HitDirectionReaction).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
