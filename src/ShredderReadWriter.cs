// This file was auto generated, do not modify
using Paris.Engine;
using System;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
  /// <summary>
  /// Adds Shredder fields after the fields that BossHenchmanReadWriter handles, as one fixed
  /// sequence written only under ALL or STANDARD scope.
  /// </summary>
  public class ShredderReadWriter : BossHenchmanReadWriter
  {

    public override string LinkedClass()
    {
      return "Paris.Game.Actor.Shredder";
    }

    public override int VERSION
    {
      get
      {
        return -232896176;
      }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
      if (obj == null) {
        // A null obj is replaced by a new Shredder before base.Read, so the base fields and this
        // class's fields fill the same instance.
        obj = new Paris.Game.Actor.Shredder();
      }
      base.Read(reader, ref obj);
      Paris.Game.Actor.Shredder     target =(Paris.Game.Actor.Shredder)obj;
      // The same scope test guards Write, so data written under one scope must be read under a
      // matching scope to stay aligned.
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        // This string is length-prefixed; a null path was written as "", so it reads back as "".
        target.CloneActorPath = reader.ReadString();
        target.CloneAppearDelay = reader.ReadSingle();
        target.CloneAuraFXAlphaStep = reader.ReadSingle();
        target.CloneAuraFXAngleStep = reader.ReadSingle();
        {
            // The color is four single bytes in R, G, B, A order, which is also the order of the
            // Color constructor's arguments.
            byte r = reader.ReadByte();
            byte g = reader.ReadByte();
            byte b = reader.ReadByte();
            byte a = reader.ReadByte();
            target.CloneAuraFXColor = new Microsoft.Xna.Framework.Color(r,g,b,a);
        }
        {
            // Both cooldown Ranges are stored as two floats, Min then Max.
            float min = reader.ReadSingle();
            float max = reader.ReadSingle();
            target.CloneAuraFXCooldown = new Paris.Engine.Types.Range(min,max);
        }
        target.CloneAuraFXDuration = reader.ReadSingle();
        {
            float min = reader.ReadSingle();
            float max = reader.ReadSingle();
            target.CloneAuraFXInitialCooldown = new Paris.Engine.Types.Range(min,max);
        }
        // Int32 and float fields follow in groups; each field's type must match Write, because an
        // Int32 read where a float was written takes the same 4 bytes and reinterprets them
        // without any error.
        target.CloneAuraFXInitialSpacing = reader.ReadInt32();
        target.CloneAuraFXRepeatCount = reader.ReadInt32();
        target.CloneAuraFXSpacing = reader.ReadInt32();
        target.CloneAuraFXSplitCount = reader.ReadInt32();
        target.CloneDisappearMainBossDamageRequirement = reader.ReadInt32();
        target.CloneDisappearMainBossDamageRequirementPerAdditionalPlayer = reader.ReadInt32();
        target.CloneHP = reader.ReadInt32();
        target.CloneHPGainPerAdditionalPlayer = reader.ReadInt32();
        target.CounterDelayTimer = reader.ReadSingle();
        target.CounterDuration = reader.ReadSingle();
        target.CounterLightningRandomWeight = reader.ReadInt32();
        target.CounterSlashRandomWeight = reader.ReadInt32();
        target.GrudgeCountBeforeSpecial = reader.ReadInt32();
        target.GrudgeCounterCountForSavate = reader.ReadInt32();
        // The remaining Savate fields are thirteen consecutive floats, 52 bytes, in the same order
        // as in Write.
        target.SavateMovementAccel = reader.ReadSingle();
        target.SavateMovementMaxSpeed = reader.ReadSingle();
        target.SavateReboundMovementAccel = reader.ReadSingle();
        target.SavateReboundMovementMaxSpeed = reader.ReadSingle();
        target.SavateReboundStopDecel = reader.ReadSingle();
        target.SavateReboundTargetDistance = reader.ReadSingle();
        target.SavateReboundVerticalLaunchImpulse = reader.ReadSingle();
        target.SavateStopDecel = reader.ReadSingle();
        target.SavateStopDistance = reader.ReadSingle();
        target.SavateStopMinTravelTime = reader.ReadSingle();
        target.SavateVerticalGravityAccel = reader.ReadSingle();
        target.SavateVerticalGravitySpeed = reader.ReadSingle();
        target.SavateVerticalLaunchImpulse = reader.ReadSingle();
      }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
      // Base fields are written first, matching the order Read consumes them.
      base.Write(writer, obj, writeType);
      Paris.Game.Actor.Shredder     target =(Paris.Game.Actor.Shredder)obj;
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        // BinaryWriter rejects a null string, so a null CloneActorPath is written as "".
        writer.Write((target.CloneActorPath == null) ? "" : target.CloneActorPath);
        writer.Write(target.CloneAppearDelay);
        writer.Write(target.CloneAuraFXAlphaStep);
        writer.Write(target.CloneAuraFXAngleStep);
        {
            // Each Color component is a byte and is written as a single byte, in the R, G, B, A
            // order that Read expects.
            writer.Write(target.CloneAuraFXColor.R);
            writer.Write(target.CloneAuraFXColor.G);
            writer.Write(target.CloneAuraFXColor.B);
            writer.Write(target.CloneAuraFXColor.A);
        }
        {
            writer.Write(target.CloneAuraFXCooldown.Min);
            writer.Write(target.CloneAuraFXCooldown.Max);
        }
        writer.Write(target.CloneAuraFXDuration);
        {
            writer.Write(target.CloneAuraFXInitialCooldown.Min);
            writer.Write(target.CloneAuraFXInitialCooldown.Max);
        }
        // These eight Int32 writes must stay Int32 on both sides; changing one to a float would
        // not shift the stream but would change the decoded value.
        writer.Write(target.CloneAuraFXInitialSpacing);
        writer.Write(target.CloneAuraFXRepeatCount);
        writer.Write(target.CloneAuraFXSpacing);
        writer.Write(target.CloneAuraFXSplitCount);
        writer.Write(target.CloneDisappearMainBossDamageRequirement);
        writer.Write(target.CloneDisappearMainBossDamageRequirementPerAdditionalPlayer);
        writer.Write(target.CloneHP);
        writer.Write(target.CloneHPGainPerAdditionalPlayer);
        writer.Write(target.CounterDelayTimer);
        writer.Write(target.CounterDuration);
        writer.Write(target.CounterLightningRandomWeight);
        writer.Write(target.CounterSlashRandomWeight);
        writer.Write(target.GrudgeCountBeforeSpecial);
        writer.Write(target.GrudgeCounterCountForSavate);
        writer.Write(target.SavateMovementAccel);
        writer.Write(target.SavateMovementMaxSpeed);
        writer.Write(target.SavateReboundMovementAccel);
        writer.Write(target.SavateReboundMovementMaxSpeed);
        writer.Write(target.SavateReboundStopDecel);
        writer.Write(target.SavateReboundTargetDistance);
        writer.Write(target.SavateReboundVerticalLaunchImpulse);
        writer.Write(target.SavateStopDecel);
        writer.Write(target.SavateStopDistance);
        writer.Write(target.SavateStopMinTravelTime);
        writer.Write(target.SavateVerticalGravityAccel);
        writer.Write(target.SavateVerticalGravitySpeed);
        writer.Write(target.SavateVerticalLaunchImpulse);
      }
    }

    public override List<string> GetDependencies(object obj)
    {
      Paris.Game.Actor.Shredder     target =(Paris.Game.Actor.Shredder)obj;
      List<string> dependencySet = base.GetDependencies(obj);
      // Appends this read-writer's assembly-qualified name to the base list.
      dependencySet.Add(typeof(ShredderReadWriter).AssemblyQualifiedName);
      return dependencySet;
    }
  }
}
