/*
 * Serializes the Character fields of an actor after Actor2dReadWriter has handled its own, using
 * the same two-block layout as the boss read-writers. Level-placement data is handled when the
 * static ParisObject.SerializingScope is All or Level, and per-class tuning when it is All or
 * Class. Write and Read walk the fields in one fixed order, so the stream carries no names. Values
 * take four shapes: raw primitives, structs split into components, enums stored as Int32, and
 * content references passed to BinaryContentManager. One list, EquipmentAnimationPairs, is
 * prefixed with its length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Game.Data;
using Paris.Game.Actor;
using Paris.Game.Effects;
using Paris.Engine.Graphics;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Audio;
using Paris.Engine.Types;
using Paris.Game;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer
{
    public class CharacterReadWriter : Actor2dReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.Character";
        }

        public override int VERSION
        {
            get
            {
                return -1217342757;
            }
        }

        /// <summary>
        /// Expects obj to be a Character after base.Read; any other type makes the cast throw.
        /// </summary>
        public override void Read(System.IO.BinaryReader reader, ref object obj)
        {
            base.Read(reader, ref (obj));
            Character character = (Character)obj;

            // FILE VERSION = -1217342757
            #region Level

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Level)
            {
                // Object handles are stored as the Guid's string form. new Guid parses it back and
                // throws FormatException if the text is not a valid Guid.
                character.DeathTriggerHandle = new Paris.Engine.GameObject.GameObjectHandle(new Guid(reader.ReadString()));
                character.PickupToDropHandle = new Paris.Engine.GameObject.GameObjectHandle(new Guid(reader.ReadString()));
                float _x8 = reader.ReadSingle(), _y8 = reader.ReadSingle(), _z8 = reader.ReadSingle();
                character.SnapRewardOffset = new Vector3(_x8, _y8, _z8);
                character.SnapRewardToLocation = reader.ReadBoolean();
                // Enums are stored as their Int32 value. Enum.ToObject accepts any int, including
                // one with no named VehicleType member, without throwing.
                character.VehicleStartingType = (VehicleType)Enum.ToObject(typeof(VehicleType), reader.ReadInt32());
            }
            #endregion
            #region Class
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                character.ApplyPushbackOnKO = reader.ReadBoolean();
                character.BlockSound = (SoundID)BinaryContentManager.Singleton.Read(reader);
                character.BounceSound = (SoundID)BinaryContentManager.Singleton.Read(reader);
                character.CanBeGrabbed = reader.ReadBoolean();
                character.CanCollideWithCamera = reader.ReadBoolean();
                character.CanGrab = reader.ReadBoolean();
                character.CanKnockdown = reader.ReadBoolean();
                // Same Int32 enum encoding as VehicleStartingType, matching the (int) cast in
                // Write.
                character.ClassShadowType = (ShadowRenderer.ShadowTypes)Enum.ToObject(typeof(ShadowRenderer.ShadowTypes), reader.ReadInt32());
                character.DeathFXInheritFlip = reader.ReadBoolean();
                // Write turns a null path into "", so a null DeathFXPath comes back as an empty
                // string.
                character.DeathFXPath = reader.ReadString();
                character.DeathSound = (SoundID)BinaryContentManager.Singleton.Read(reader);

                // This count prefix is written by Write; a count of zero or less means no entries
                // are read.
                int _sizeEquipmentAnimationPairs = reader.ReadInt32();
                for (int i = 0; i < _sizeEquipmentAnimationPairs; i++)
                {
                    StringPair _valueEquipmentAnimationPairs = (StringPair)BinaryContentManager.Singleton.Read(reader);
                    // Entries are appended to the existing list without clearing it, so any pairs
                    // it already holds stay ahead of the loaded ones.
                    character.EquipmentAnimationPairs.Add(_valueEquipmentAnimationPairs);
                }

                character.EquipmentAnimationSet = reader.ReadString();
                character.FlashOnHurt = reader.ReadBoolean();
                float _x11 = reader.ReadSingle(), _y11 = reader.ReadSingle();
                character.GrabReach = new Vector2(_x11, _y11);
                float _x12 = reader.ReadSingle(), _y12 = reader.ReadSingle();
                character.GrabVictimOffset = new Vector2(_x12, _y12);
                float _x13 = reader.ReadSingle(), _y13 = reader.ReadSingle();
                character.GrabZone = new Vector2(_x13, _y13);
                // Impulse values are opaque here: BinaryContentManager reads whatever Save stored,
                // and the result is cast back to Impulse.
                character.GroundHorizontalBounce = (Impulse)BinaryContentManager.Singleton.Read(reader);
                character.GroundVerticalBounce = (Impulse)BinaryContentManager.Singleton.Read(reader);
                character.HasPermanentArmor = reader.ReadBoolean();
                character.HasShadow = reader.ReadBoolean();
                character.HitSparkWallOffsetZ = reader.ReadSingle();
                character.HurtDurationFactor = reader.ReadSingle();
                character.HurtSound = (SoundID)BinaryContentManager.Singleton.Read(reader);
                character.IdleAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                character.IgnoreAutoScrollWithoutVehicle = reader.ReadBoolean();
                character.JuggleHitLimit = reader.ReadInt32();
                character.KnockdownGrantInvulnerability = reader.ReadBoolean();
                character.KnockdownImpulseScale = reader.ReadSingle();
                character.KnockdownPostRecoveryIgnoreDuration = reader.ReadSingle();
                character.KnockdownSound = (SoundID)BinaryContentManager.Singleton.Read(reader);
                character.KnockdownThreshold = reader.ReadInt32();
                character.MaxHP = reader.ReadInt32();
                character.PreDeathDuration = reader.ReadSingle();
                character.PreDeathFXInheritFlip = reader.ReadBoolean();
                character.PreDeathFXPath = reader.ReadString();
                character.PushbackSpeedFactor = reader.ReadSingle();
                character.RunAcceleration = reader.ReadSingle();
                character.RunAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                character.RunSpeed = reader.ReadSingle();
                character.ShakeOnHurt = reader.ReadBoolean();
                character.ThrownBounceHorizontalBounce = (Impulse)BinaryContentManager.Singleton.Read(reader);
                character.ThrownBounceVerticalBounce = (Impulse)BinaryContentManager.Singleton.Read(reader);
                float _x26 = reader.ReadSingle(), _y26 = reader.ReadSingle();
                character.TossedScalePivotOffset = new Vector2(_x26, _y26);
                character.TurnAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                character.VehicleRunAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                character.VehicleRunStartAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                character.VehicleRunToIdleAnim = (AnimationID)BinaryContentManager.Singleton.Read(reader);
                float _x31 = reader.ReadSingle(), _y31 = reader.ReadSingle();
                // Range takes Min then Max, so the locals named _x31 and _y31 become Min and Max
                // in that order.
                character.VulnerabilityBoxDepth = new Range(_x31, _y31);
                character.WalkAcceleration = reader.ReadSingle();
                character.WalkSpeed = reader.ReadSingle();
            }
            #endregion
        }

        public override void Write(System.IO.BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            Character character = (Character)obj;

            //FILE_VERSION = - 1217342757
            #region Level

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Level)
            {
                // Only the handle's Id is stored, as a string; Read wraps the parsed Guid in a new
                // GameObjectHandle.
                writer.Write(character.DeathTriggerHandle.Id.ToString());
                writer.Write(character.PickupToDropHandle.Id.ToString());
                writer.Write(character.SnapRewardOffset.X);
                writer.Write(character.SnapRewardOffset.Y);
                writer.Write(character.SnapRewardOffset.Z);
                writer.Write(character.SnapRewardToLocation);
                // The cast to int pairs with ReadInt32 plus Enum.ToObject on the read side.
                writer.Write((int)character.VehicleStartingType);
            }
            #endregion
            #region Class
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.All || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Class)
            {
                writer.Write(character.ApplyPushbackOnKO);
                BinaryContentManager.Singleton.Save(writer, character.BlockSound);
                BinaryContentManager.Singleton.Save(writer, character.BounceSound);
                writer.Write(character.CanBeGrabbed);
                writer.Write(character.CanCollideWithCamera);
                writer.Write(character.CanGrab);
                writer.Write(character.CanKnockdown);
                writer.Write((int)character.ClassShadowType);
                writer.Write(character.DeathFXInheritFlip);
                // Null is replaced with "" before writing, so Read always finds a string at this
                // position.
                writer.Write(character.DeathFXPath == null ? "" : character.DeathFXPath);
                BinaryContentManager.Singleton.Save(writer, character.DeathSound);

                // The count goes before the items so Read knows how many BinaryContentManager
                // entries to consume; two pairs are written as the Int32 2 followed by two saved
                // StringPair entries.
                writer.Write(character.EquipmentAnimationPairs.Count);
                for (int i = 0; i < character.EquipmentAnimationPairs.Count; i++)
                {
                    BinaryContentManager.Singleton.Save(writer, character.EquipmentAnimationPairs[i]);
                }
                writer.Write(character.EquipmentAnimationSet == null ? "" : character.EquipmentAnimationSet);
                writer.Write(character.FlashOnHurt);
                writer.Write(character.GrabReach.X);
                writer.Write(character.GrabReach.Y);
                writer.Write(character.GrabVictimOffset.X);
                writer.Write(character.GrabVictimOffset.Y);
                writer.Write(character.GrabZone.X);
                writer.Write(character.GrabZone.Y);
                // Both ground impulses are saved as content, in horizontal-then-vertical order,
                // matching the two casts to Impulse in Read.
                BinaryContentManager.Singleton.Save(writer, character.GroundHorizontalBounce);
                BinaryContentManager.Singleton.Save(writer, character.GroundVerticalBounce);
                writer.Write(character.HasPermanentArmor);
                writer.Write(character.HasShadow);
                writer.Write(character.HitSparkWallOffsetZ);
                writer.Write(character.HurtDurationFactor);
                BinaryContentManager.Singleton.Save(writer, character.HurtSound);
                BinaryContentManager.Singleton.Save(writer, character.IdleAnim);
                writer.Write(character.IgnoreAutoScrollWithoutVehicle);
                writer.Write(character.JuggleHitLimit);
                writer.Write(character.KnockdownGrantInvulnerability);
                writer.Write(character.KnockdownImpulseScale);
                writer.Write(character.KnockdownPostRecoveryIgnoreDuration);
                BinaryContentManager.Singleton.Save(writer, character.KnockdownSound);
                writer.Write(character.KnockdownThreshold);
                writer.Write(character.MaxHP);
                writer.Write(character.PreDeathDuration);
                writer.Write(character.PreDeathFXInheritFlip);
                // As with DeathFXPath, a null PreDeathFXPath is stored as "" and reads back as an
                // empty string.
                writer.Write(character.PreDeathFXPath == null ? "" : character.PreDeathFXPath);
                writer.Write(character.PushbackSpeedFactor);
                writer.Write(character.RunAcceleration);
                BinaryContentManager.Singleton.Save(writer, character.RunAnim);
                writer.Write(character.RunSpeed);
                writer.Write(character.ShakeOnHurt);
                BinaryContentManager.Singleton.Save(writer, character.ThrownBounceHorizontalBounce);
                BinaryContentManager.Singleton.Save(writer, character.ThrownBounceVerticalBounce);
                writer.Write(character.TossedScalePivotOffset.X);
                writer.Write(character.TossedScalePivotOffset.Y);
                BinaryContentManager.Singleton.Save(writer, character.TurnAnim);
                BinaryContentManager.Singleton.Save(writer, character.VehicleRunAnim);
                BinaryContentManager.Singleton.Save(writer, character.VehicleRunStartAnim);
                BinaryContentManager.Singleton.Save(writer, character.VehicleRunToIdleAnim);
                // Min then Max, the order in which Read passes them to the Range constructor.
                writer.Write(character.VulnerabilityBoxDepth.Min);
                writer.Write(character.VulnerabilityBoxDepth.Max);
                writer.Write(character.WalkAcceleration);
                writer.Write(character.WalkSpeed);
            }
            #endregion
        }

        /// <summary>
        /// After the base entries, adds this read-writer's name and the assembly-qualified names of
        /// the two enum types whose values Read and Write store as Int32.
        /// </summary>
        public override List<string> GetDependencies(object obj)
        {
            Character character = (Character)obj;
            List<String> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(CharacterReadWriter).AssemblyQualifiedName);
            dependencies.Add(typeof(VehicleType).AssemblyQualifiedName);
            dependencies.Add(typeof(ShadowRenderer.ShadowTypes).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
