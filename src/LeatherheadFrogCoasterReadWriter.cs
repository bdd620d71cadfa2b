// This file was auto generated, do not modify
using Paris.Engine;
using System;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
  /// <summary>
  /// Serializes LeatherheadFrogCoaster fields after the Actor2dReadWriter ones, split into an
  /// ENGINENET group and a STANDARD group that are chosen by the current serializing scope.
  /// </summary>
  public class LeatherheadFrogCoasterReadWriter : Actor2dReadWriter
  {

    public override string LinkedClass()
    {
      return "Paris.Game.Actor.LeatherheadFrogCoaster";
    }

    public override int VERSION
    {
      get
      {
        return 1509696178;
      }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
      // On a null obj a new LeatherheadFrogCoaster is created, so the base and this method fill
      // one object that is returned through the ref.
      if (obj == null) {
        obj = new Paris.Game.Actor.LeatherheadFrogCoaster();
      }
      base.Read(reader, ref obj);
      Paris.Game.Actor.LeatherheadFrogCoaster     target =(Paris.Game.Actor.LeatherheadFrogCoaster)obj;
      // ThrowHeightOffset is the only field in the ENGINENET group; under ALL it is read first and
      // the STANDARD group follows, in the same order Write uses.
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ENGINENET)) {
        target.ThrowHeightOffset = reader.ReadInt32();
      }
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        {
            // Drops are stored as an Int32 count followed by that many entries, each decoded by
            // BinaryContentManager; a count of 0 reads nothing more.
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                Paris.Game.Actor.LeatherheadFrogCoasterDrop tmp = (Paris.Game.Actor.LeatherheadFrogCoasterDrop)BinaryContentManager.Singleton.Read(reader);
                // Entries are appended to the existing Drops list without clearing it, so any
                // drops already on a passed-in object stay ahead of the ones read here.
                target.Drops.Add(tmp);
            }
        }
        // Animation IDs are decoded by BinaryContentManager rather than by a fixed-size read, so
        // their byte length depends on how that manager encodes them.
        target.IdleAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
        target.MoveAcceleration = reader.ReadSingle();
        target.MoveMaxSpeed = reader.ReadSingle();
        target.MoveStartSpeed = reader.ReadSingle();
        target.PostThrowAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
        target.PreThrowAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
        {
            // Each Vector3 is three floats in X, Y, Z order (12 bytes), matching the component
            // writes in Write.
            float x = reader.ReadSingle();
            float y = reader.ReadSingle();
            float z = reader.ReadSingle();
            target.ThrowAcceleration = new Microsoft.Xna.Framework.Vector3(x, y, z);
        }
        target.ThrowAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
        {
            float x = reader.ReadSingle();
            float y = reader.ReadSingle();
            float z = reader.ReadSingle();
            target.ThrowMaxSpeed = new Microsoft.Xna.Framework.Vector3(x, y, z);
        }
        {
            float x = reader.ReadSingle();
            float y = reader.ReadSingle();
            float z = reader.ReadSingle();
            target.ThrowSpeed = new Microsoft.Xna.Framework.Vector3(x, y, z);
        }
        {
            // A Range is stored as two floats, Min then Max.
            float min = reader.ReadSingle();
            float max = reader.ReadSingle();
            target.WaitDuration = new Paris.Engine.Types.Range(min,max);
        }
      }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
      base.Write(writer, obj, writeType);
      Paris.Game.Actor.LeatherheadFrogCoaster     target =(Paris.Game.Actor.LeatherheadFrogCoaster)obj;
      // This scope test mirrors Read: ENGINENET writes only ThrowHeightOffset, STANDARD writes
      // only the block below, and ALL writes both in that order.
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ENGINENET)) {
        writer.Write(target.ThrowHeightOffset);
      }
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        {
            // For example, with two drops the count 2 is written, then each drop goes through
            // Save; Read reverses this with its count loop.
            writer.Write(target.Drops.Count);
            for (int i = 0; i < target.Drops.Count; i++)
            BinaryContentManager.Singleton.Save(writer, target.Drops[i]);
        }
        // The writes below follow Read's field order; inserting or moving a field on only one side
        // shifts every later value in the stream.
        BinaryContentManager.Singleton.Save(writer, target.IdleAnim);
        writer.Write(target.MoveAcceleration);
        writer.Write(target.MoveMaxSpeed);
        writer.Write(target.MoveStartSpeed);
        BinaryContentManager.Singleton.Save(writer, target.PostThrowAnim);
        BinaryContentManager.Singleton.Save(writer, target.PreThrowAnim);
        {
            writer.Write(target.ThrowAcceleration.X);
            writer.Write(target.ThrowAcceleration.Y);
            writer.Write(target.ThrowAcceleration.Z);
        }
        BinaryContentManager.Singleton.Save(writer, target.ThrowAnim);
        {
            writer.Write(target.ThrowMaxSpeed.X);
            writer.Write(target.ThrowMaxSpeed.Y);
            writer.Write(target.ThrowMaxSpeed.Z);
        }
        {
            writer.Write(target.ThrowSpeed.X);
            writer.Write(target.ThrowSpeed.Y);
            writer.Write(target.ThrowSpeed.Z);
        }
        {
            writer.Write(target.WaitDuration.Min);
            writer.Write(target.WaitDuration.Max);
        }
      }
    }

    public override List<string> GetDependencies(object obj)
    {
      Paris.Game.Actor.LeatherheadFrogCoaster     target =(Paris.Game.Actor.LeatherheadFrogCoaster)obj;
      List<string> dependencySet = base.GetDependencies(obj);
      dependencySet.Add(typeof(LeatherheadFrogCoasterReadWriter).AssemblyQualifiedName);
      return dependencySet;
    }
  }
}
