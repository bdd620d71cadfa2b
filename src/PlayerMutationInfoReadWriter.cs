/*
 * Converts a Paris.Game.Data.PlayerMutationInfo to a flat binary record and back, building on
 * CharacterCommonInfoReadWriter. Read and Write each call the base first, so the inherited part of
 * the record comes before the fields handled here. The properties then follow one after another
 * with no names, tags or separators between them. The record holds length-prefixed strings,
 * one-byte booleans, four-byte floats, one Int32 and vectors split into float components. Read and
 * Write must keep the same order and types, or the stream will not read back. GetDependencies
 * extends the base's list with this reader-writer's own type name.
 */
#region Using Statements

using System.Collections.Generic;
using System.IO;

using Microsoft.Xna.Framework.Graphics;
using Paris.Engine;

#endregion

namespace ParisSerializer
{
    /// <summary>
    /// LinkedClass returns the data type's full name as a plain string, so the compiler does not
    /// catch a rename or move of that type.
    /// </summary>
    public class PlayerMutationInfoReadWriter : CharacterCommonInfoReadWriter
    {
        public override string LinkedClass()
        {
            return @"Paris.Game.Data.PlayerMutationInfo";
        }
        /// <summary>
        /// Returns a fixed constant that nothing in this class derives from the field list, so it
        /// stays the same when Read or Write change unless someone edits it.
        /// </summary>
        public override int VERSION
        {
            get
            {
                return -1956417507;
            }
        }

        /// <summary>
        /// Fills obj from the stream. When the caller passes null, a new PlayerMutationInfo is
        /// created, so base.Read and the field reads always have an instance to fill. A non-null
        /// obj of another type cannot get past the cast below.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Game.Data.PlayerMutationInfo();
            }
            // The base reads the CharacterCommonInfo part first and must consume exactly what
            // base.Write produced, because the reads below start where it stops.
            base.Read(reader, ref obj);
            Paris.Game.Data.PlayerMutationInfo actualObj = (Paris.Game.Data.PlayerMutationInfo)obj;
            // From here on, each read must match the type and position of the corresponding
            // writer.Write call in Write. Reading a float where a string was written silently
            // shifts every later field. Properties appear in alphabetical order of name, so a new
            // one belongs at the same alphabetical slot in both methods.
            actualObj.AnimationSetPath = reader.ReadString();
            actualObj.CelebrationAnimation = reader.ReadString();
            // ReadBoolean consumes one byte and returns true for any nonzero value.
            actualObj.CelebrationReturnToIdle = reader.ReadBoolean();
            actualObj.DiveAttack = reader.ReadString();
            actualObj.DiveBounceAnimation = reader.ReadString();
            actualObj.DiveKickBounceAccel = reader.ReadSingle();
            actualObj.DiveKickBounceImpulse = reader.ReadSingle();
            actualObj.DiveKickMinDuration = reader.ReadSingle();
            actualObj.DiveKickNoBounce = reader.ReadBoolean();
            actualObj.DiveKickNoDive = reader.ReadBoolean();
            actualObj.DownAnimation = reader.ReadString();
            actualObj.FallAnimation = reader.ReadString();
            actualObj.GetUpAnimation = reader.ReadString();
            actualObj.HeavySwingAttackChargedName = reader.ReadString();
            actualObj.HeavySwingAttackName = reader.ReadString();
            actualObj.HeavySwingAttackTimeoutAnimation = reader.ReadString();
            // A Vector3 is stored as three consecutive floats, X then Y then Z, 12 bytes in all.
            // They are read into locals and then passed to one constructor. For example, an offset
            // of (1, 2, 0) is stored as the floats 1, 2 and 0 in that order.
            float readHeavySwingChargeFXOffsetX = reader.ReadSingle();
            float readHeavySwingChargeFXOffsetY = reader.ReadSingle();
            float readHeavySwingChargeFXOffsetZ = reader.ReadSingle();
            actualObj.HeavySwingChargeFXOffset = new Microsoft.Xna.Framework.Vector3(readHeavySwingChargeFXOffsetX, readHeavySwingChargeFXOffsetY, readHeavySwingChargeFXOffsetZ);
            float readHeavySwingChargeSparkFXOffsetX = reader.ReadSingle();
            float readHeavySwingChargeSparkFXOffsetY = reader.ReadSingle();
            float readHeavySwingChargeSparkFXOffsetZ = reader.ReadSingle();
            actualObj.HeavySwingChargeSparkFXOffset = new Microsoft.Xna.Framework.Vector3(readHeavySwingChargeSparkFXOffsetX, readHeavySwingChargeSparkFXOffsetY, readHeavySwingChargeSparkFXOffsetZ);
            actualObj.HeavySwingChargingAnimation = reader.ReadString();
            actualObj.HeavySwingChargingDuration = reader.ReadSingle();
            actualObj.HeavySwingLungeDeceleration = reader.ReadSingle();
            actualObj.HeavySwingLungeEnabled = reader.ReadBoolean();
            actualObj.HeavySwingLungeSpeed = reader.ReadSingle();
            actualObj.HeavySwingTimeoutTimeLimit = reader.ReadSingle();
            actualObj.Height = reader.ReadSingle();
            actualObj.HitWallAnimation = reader.ReadString();
            actualObj.HitWallRecoveryAnimation = reader.ReadString();
            actualObj.HurtAnimation = reader.ReadString();
            // The next line reads InternalName through a cast to CharacterCommonInfo, so the name
            // resolves against the base type. It keeps its alphabetical slot between IdleAnimation
            // and JumpAnimation, not a place in the base's section.
            actualObj.IdleAnimation = reader.ReadString();
            ((Paris.Game.Data.CharacterCommonInfo)actualObj).InternalName = reader.ReadString();
            actualObj.JumpAnimation = reader.ReadString();
            actualObj.KnockdownAscendingAnimation = reader.ReadString();
            actualObj.KnockdownDescendingAnimation = reader.ReadString();
            actualObj.LandAnimation = reader.ReadString();
            // MaxHP is the only Int32 in this record. It takes four bytes like the floats, so a
            // type mismatch here would garble this value without shifting later fields.
            actualObj.MaxHP = reader.ReadInt32();
            // A Vector2 takes two floats, X then Y, 8 bytes in all.
            float readPlayerSpawnIDOffsetX = reader.ReadSingle();
            float readPlayerSpawnIDOffsetY = reader.ReadSingle();
            actualObj.PlayerSpawnIDOffset = new Microsoft.Xna.Framework.Vector2(readPlayerSpawnIDOffsetX, readPlayerSpawnIDOffsetY);
            actualObj.RunAcceleration = reader.ReadSingle();
            actualObj.RunSpeed = reader.ReadSingle();
            actualObj.RunStartSpeed = reader.ReadSingle();
            actualObj.RunStartSpeedUsed = reader.ReadBoolean();
            actualObj.SpecialAttackDurationOverride = reader.ReadSingle();
            actualObj.SpecialAttackName = reader.ReadString();
            actualObj.SpecialAttackRechargeSpeed = reader.ReadSingle();
            actualObj.SpecialCounterChargeTimeoutAnimation = reader.ReadString();
            actualObj.SpecialCounterChargingAnimation = reader.ReadString();
            actualObj.SpecialCounterTimeoutTimeLimit = reader.ReadSingle();
            actualObj.SpecialIsCounter = reader.ReadBoolean();
            actualObj.SprintAnimation = reader.ReadString();
            actualObj.SprintAttackName = reader.ReadString();
            actualObj.SprintCanHover = reader.ReadBoolean();
            actualObj.SprintHoverIntensity = reader.ReadSingle();
            float readSprintHoverOffsetX = reader.ReadSingle();
            float readSprintHoverOffsetY = reader.ReadSingle();
            float readSprintHoverOffsetZ = reader.ReadSingle();
            actualObj.SprintHoverOffset = new Microsoft.Xna.Framework.Vector3(readSprintHoverOffsetX, readSprintHoverOffsetY, readSprintHoverOffsetZ);
            actualObj.SprintHoverSpeed = reader.ReadSingle();
            actualObj.SprintMaximumDuration = reader.ReadSingle();
            actualObj.SprintMinimumDuration = reader.ReadSingle();
            actualObj.StandardAirAttackName = reader.ReadString();
            actualObj.StandardAttackFinisherName = reader.ReadString();
            actualObj.StandardAttackFinisherVOChance = reader.ReadSingle();
            actualObj.StandardAttackName = reader.ReadString();
            actualObj.StandardMovingAttackFinisherName = reader.ReadString();
            actualObj.StandardMovingAttackName = reader.ReadString();
            actualObj.WalkAcceleration = reader.ReadSingle();
            actualObj.WalkAnimation = reader.ReadString();
            actualObj.WalkSpeed = reader.ReadSingle();
        }

        /// <summary>
        /// writeType is passed only to the base. The fields below are written whatever its value.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            // The base writes first, mirroring the base.Read call that starts Read.
            base.Write(writer, obj, writeType);
            Paris.Game.Data.PlayerMutationInfo actualObj = (Paris.Game.Data.PlayerMutationInfo)obj;
            // BinaryWriter.Write(string) throws on null, so a null string is written as an empty
            // one. After one write and read, a null AnimationSetPath therefore comes back as an
            // empty string, not null. Every string field here follows the same rule.
            writer.Write((actualObj.AnimationSetPath == null) ? "" : actualObj.AnimationSetPath);
            writer.Write((actualObj.CelebrationAnimation == null) ? "" : actualObj.CelebrationAnimation);
            // The casts pick the BinaryWriter.Write overload and with it the width written: bool
            // writes one byte and float writes four. This keeps each write aligned with the
            // ReadBoolean or ReadSingle at the same slot in Read.
            writer.Write((bool)actualObj.CelebrationReturnToIdle);
            writer.Write((actualObj.DiveAttack == null) ? "" : actualObj.DiveAttack);
            writer.Write((actualObj.DiveBounceAnimation == null) ? "" : actualObj.DiveBounceAnimation);
            writer.Write((float)actualObj.DiveKickBounceAccel);
            writer.Write((float)actualObj.DiveKickBounceImpulse);
            writer.Write((float)actualObj.DiveKickMinDuration);
            writer.Write((bool)actualObj.DiveKickNoBounce);
            writer.Write((bool)actualObj.DiveKickNoDive);
            writer.Write((actualObj.DownAnimation == null) ? "" : actualObj.DownAnimation);
            writer.Write((actualObj.FallAnimation == null) ? "" : actualObj.FallAnimation);
            writer.Write((actualObj.GetUpAnimation == null) ? "" : actualObj.GetUpAnimation);
            writer.Write((actualObj.HeavySwingAttackChargedName == null) ? "" : actualObj.HeavySwingAttackChargedName);
            writer.Write((actualObj.HeavySwingAttackName == null) ? "" : actualObj.HeavySwingAttackName);
            writer.Write((actualObj.HeavySwingAttackTimeoutAnimation == null) ? "" : actualObj.HeavySwingAttackTimeoutAnimation);
            // Vector3 components are floats, so no cast is needed. They must stay in X, Y, Z order
            // to match the three ReadSingle calls in Read.
            writer.Write(actualObj.HeavySwingChargeFXOffset.X);
            writer.Write(actualObj.HeavySwingChargeFXOffset.Y);
            writer.Write(actualObj.HeavySwingChargeFXOffset.Z);
            writer.Write(actualObj.HeavySwingChargeSparkFXOffset.X);
            writer.Write(actualObj.HeavySwingChargeSparkFXOffset.Y);
            writer.Write(actualObj.HeavySwingChargeSparkFXOffset.Z);
            writer.Write((actualObj.HeavySwingChargingAnimation == null) ? "" : actualObj.HeavySwingChargingAnimation);
            writer.Write((float)actualObj.HeavySwingChargingDuration);
            writer.Write((float)actualObj.HeavySwingLungeDeceleration);
            writer.Write((bool)actualObj.HeavySwingLungeEnabled);
            writer.Write((float)actualObj.HeavySwingLungeSpeed);
            writer.Write((float)actualObj.HeavySwingTimeoutTimeLimit);
            writer.Write((float)actualObj.Height);
            writer.Write((actualObj.HitWallAnimation == null) ? "" : actualObj.HitWallAnimation);
            writer.Write((actualObj.HitWallRecoveryAnimation == null) ? "" : actualObj.HitWallRecoveryAnimation);
            writer.Write((actualObj.HurtAnimation == null) ? "" : actualObj.HurtAnimation);
            writer.Write((actualObj.IdleAnimation == null) ? "" : actualObj.IdleAnimation);
            // InternalName is written through the same CharacterCommonInfo cast that Read uses and
            // at the same slot, with null turned into an empty string.
            writer.Write((((Paris.Game.Data.CharacterCommonInfo)actualObj).InternalName == null) ? "" : ((Paris.Game.Data.CharacterCommonInfo)actualObj).InternalName);
            writer.Write((actualObj.JumpAnimation == null) ? "" : actualObj.JumpAnimation);
            writer.Write((actualObj.KnockdownAscendingAnimation == null) ? "" : actualObj.KnockdownAscendingAnimation);
            writer.Write((actualObj.KnockdownDescendingAnimation == null) ? "" : actualObj.KnockdownDescendingAnimation);
            writer.Write((actualObj.LandAnimation == null) ? "" : actualObj.LandAnimation);
            // There is no cast here, so the overload follows the property's declared type. It has
            // to stay a four-byte int to match ReadInt32 in Read.
            writer.Write(actualObj.MaxHP);
            writer.Write(actualObj.PlayerSpawnIDOffset.X);
            writer.Write(actualObj.PlayerSpawnIDOffset.Y);
            writer.Write((float)actualObj.RunAcceleration);
            writer.Write((float)actualObj.RunSpeed);
            writer.Write((float)actualObj.RunStartSpeed);
            writer.Write((bool)actualObj.RunStartSpeedUsed);
            writer.Write((float)actualObj.SpecialAttackDurationOverride);
            writer.Write((actualObj.SpecialAttackName == null) ? "" : actualObj.SpecialAttackName);
            writer.Write((float)actualObj.SpecialAttackRechargeSpeed);
            writer.Write((actualObj.SpecialCounterChargeTimeoutAnimation == null) ? "" : actualObj.SpecialCounterChargeTimeoutAnimation);
            writer.Write((actualObj.SpecialCounterChargingAnimation == null) ? "" : actualObj.SpecialCounterChargingAnimation);
            writer.Write((float)actualObj.SpecialCounterTimeoutTimeLimit);
            writer.Write((bool)actualObj.SpecialIsCounter);
            writer.Write((actualObj.SprintAnimation == null) ? "" : actualObj.SprintAnimation);
            writer.Write((actualObj.SprintAttackName == null) ? "" : actualObj.SprintAttackName);
            writer.Write((bool)actualObj.SprintCanHover);
            writer.Write((float)actualObj.SprintHoverIntensity);
            writer.Write(actualObj.SprintHoverOffset.X);
            writer.Write(actualObj.SprintHoverOffset.Y);
            writer.Write(actualObj.SprintHoverOffset.Z);
            writer.Write((float)actualObj.SprintHoverSpeed);
            writer.Write((float)actualObj.SprintMaximumDuration);
            writer.Write((float)actualObj.SprintMinimumDuration);
            writer.Write((actualObj.StandardAirAttackName == null) ? "" : actualObj.StandardAirAttackName);
            writer.Write((actualObj.StandardAttackFinisherName == null) ? "" : actualObj.StandardAttackFinisherName);
            writer.Write((float)actualObj.StandardAttackFinisherVOChance);
            writer.Write((actualObj.StandardAttackName == null) ? "" : actualObj.StandardAttackName);
            writer.Write((actualObj.StandardMovingAttackFinisherName == null) ? "" : actualObj.StandardMovingAttackFinisherName);
            writer.Write((actualObj.StandardMovingAttackName == null) ? "" : actualObj.StandardMovingAttackName);
            writer.Write((float)actualObj.WalkAcceleration);
            writer.Write((actualObj.WalkAnimation == null) ? "" : actualObj.WalkAnimation);
            writer.Write((float)actualObj.WalkSpeed);
        }

        #region IParisSerializerCustom

        /// <summary>
        /// Takes the list the base builds and appends this reader-writer's assembly-qualified name.
        /// The list returned by the base is changed in place and returned, so the base's entries
        /// come first and this type's name is last.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            Paris.Game.Data.PlayerMutationInfo actualObj = (Paris.Game.Data.PlayerMutationInfo)obj;
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(PlayerMutationInfoReadWriter).AssemblyQualifiedName);
            return dependencies;
        }

        #endregion
    }
}
