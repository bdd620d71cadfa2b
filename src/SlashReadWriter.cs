// This file was auto generated, do not modify
using Paris.Engine;
using System;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
  /// <summary>
  /// Adds Slash fields after the fields that BossHenchmanReadWriter handles, mixing plain floats
  /// with values decoded by BinaryContentManager.
  /// </summary>
  public class SlashReadWriter : BossHenchmanReadWriter
  {

    public override string LinkedClass()
    {
      return "Paris.Game.Actor.Slash";
    }

    public override int VERSION
    {
      get
      {
        return -1246293057;
      }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
      if (obj == null) {
        // A null obj is replaced by a new Slash before base.Read, so the base fields and the
        // fields below land on the same instance.
        obj = new Paris.Game.Actor.Slash();
      }
      base.Read(reader, ref obj);
      Paris.Game.Actor.Slash     target =(Paris.Game.Actor.Slash)obj;
      // These fields are read only under ALL or STANDARD scope, the same test Write uses.
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        target.GrabAngle = reader.ReadSingle();
        target.GrabRange = reader.ReadSingle();
        target.GrabRecoveryTime = reader.ReadSingle();
        // The animation IDs are decoded by BinaryContentManager in the middle of the float fields,
        // so Write must call Save at exactly the same positions.
        target.GrabSwingAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
        target.GrabSwingDuration = reader.ReadSingle();
        target.GrabSwingEndAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
        target.GrabSwingSpeedY = reader.ReadSingle();
        {
            // The Vector2 is two floats, X then Y, 8 bytes in all.
            float x = reader.ReadSingle();
            float y = reader.ReadSingle();
            target.GrabSwingTurnSpeedFactor = new Microsoft.Xna.Framework.Vector2(x , y);
        }
        target.GrabThrowAngle = reader.ReadSingle();
        target.GrabThrowRange = reader.ReadSingle();
        // ShellDefenseBounces is the only Int32 in this block; every other plain field is a float,
        // except ThrowablePath, which is a string.
        target.ShellDefenseBounces = reader.ReadInt32();
        // The two Impulse values are also decoded by BinaryContentManager, horizontal before
        // vertical, matching the Save order in Write.
        target.ShellDefenseHorizontalBounce = (Paris.Engine.Game.Data.Impulse)BinaryContentManager.Singleton.Read(reader);
        target.ShellDefenseVerticalBounce = (Paris.Engine.Game.Data.Impulse)BinaryContentManager.Singleton.Read(reader);
        target.SpinningStrikeDistance = reader.ReadSingle();
        target.SpinningStrikeHopMinimumDistance = reader.ReadSingle();
        target.StalactiteSpawnDelay = reader.ReadSingle();
        {
            // StalactitesToSpawn is a Range stored as a float Min then a float Max.
            float min = reader.ReadSingle();
            float max = reader.ReadSingle();
            target.StalactitesToSpawn = new Paris.Engine.Types.Range(min,max);
        }
        target.StalactiteTimeToHitGround = reader.ReadSingle();
        // This string is length-prefixed; a null path was written as "", so it reads back as "".
        target.ThrowablePath = reader.ReadString();
        target.ThrowHorizontalSpeed = reader.ReadSingle();
        target.ThrowVerticalSpeed = reader.ReadSingle();
      }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
      // Base fields are written first, matching the order Read consumes them.
      base.Write(writer, obj, writeType);
      Paris.Game.Actor.Slash     target =(Paris.Game.Actor.Slash)obj;
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        writer.Write(target.GrabAngle);
        writer.Write(target.GrabRange);
        writer.Write(target.GrabRecoveryTime);
        // Each Save call here pairs with a BinaryContentManager.Read at the same position in Read;
        // moving one on only one side misreads every value after it.
        BinaryContentManager.Singleton.Save(writer, target.GrabSwingAnim);
        writer.Write(target.GrabSwingDuration);
        BinaryContentManager.Singleton.Save(writer, target.GrabSwingEndAnim);
        writer.Write(target.GrabSwingSpeedY);
        {
            // X is written before Y to match the x, y reads in Read.
            writer.Write(target.GrabSwingTurnSpeedFactor.X);
            writer.Write(target.GrabSwingTurnSpeedFactor.Y);
        }
        writer.Write(target.GrabThrowAngle);
        writer.Write(target.GrabThrowRange);
        writer.Write(target.ShellDefenseBounces);
        BinaryContentManager.Singleton.Save(writer, target.ShellDefenseHorizontalBounce);
        BinaryContentManager.Singleton.Save(writer, target.ShellDefenseVerticalBounce);
        writer.Write(target.SpinningStrikeDistance);
        writer.Write(target.SpinningStrikeHopMinimumDistance);
        writer.Write(target.StalactiteSpawnDelay);
        {
            writer.Write(target.StalactitesToSpawn.Min);
            writer.Write(target.StalactitesToSpawn.Max);
        }
        writer.Write(target.StalactiteTimeToHitGround);
        // BinaryWriter rejects a null string, so a null ThrowablePath is written as "".
        writer.Write((target.ThrowablePath == null) ? "" : target.ThrowablePath);
        writer.Write(target.ThrowHorizontalSpeed);
        writer.Write(target.ThrowVerticalSpeed);
      }
    }

    public override List<string> GetDependencies(object obj)
    {
      Paris.Game.Actor.Slash     target =(Paris.Game.Actor.Slash)obj;
      List<string> dependencySet = base.GetDependencies(obj);
      // Appends this read-writer's assembly-qualified name to the list from the base.
      dependencySet.Add(typeof(SlashReadWriter).AssemblyQualifiedName);
      return dependencySet;
    }
  }
}
