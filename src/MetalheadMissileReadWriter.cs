// This file was auto generated, do not modify
using Paris.Engine;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
  /// <summary>
  /// Adds five MetalheadMissile fields after the fields that ProjectileReadWriter handles.
  /// </summary>
  public class MetalheadMissileReadWriter : ProjectileReadWriter
  {

    public override string LinkedClass()
    {
      return "Paris.Game.Actor.MetalheadMissile";
    }

    public override int VERSION
    {
      get
      {
        return -1712878796;
      }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
      if (obj == null) {
        // A null obj is replaced by a new MetalheadMissile before base.Read, so the base fields
        // and the fields below fill the same instance.
        obj = new Paris.Game.Actor.MetalheadMissile();
      }
      base.Read(reader, ref obj);
      Paris.Game.Actor.MetalheadMissile     target =(Paris.Game.Actor.MetalheadMissile)obj;
      // These fields are read only under ALL or STANDARD scope, the same test Write uses, so the
      // reader and the writer must run under matching scopes.
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        target.GroundDudPath = reader.ReadString();
        // IsDud takes one byte via ReadBoolean; the three fields after it are 4-byte floats.
        target.IsDud = reader.ReadBoolean();
        target.KnockbackSpeed = reader.ReadSingle();
        target.TimeBeforeFalling = reader.ReadSingle();
        target.TimeBeforeTargeting = reader.ReadSingle();
      }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
      base.Write(writer, obj, writeType);
      Paris.Game.Actor.MetalheadMissile     target =(Paris.Game.Actor.MetalheadMissile)obj;
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        // A null GroundDudPath is written as "", because BinaryWriter rejects null strings, and is
        // read back as "".
        writer.Write((target.GroundDudPath == null) ? "" : target.GroundDudPath);
        writer.Write(target.IsDud);
        writer.Write(target.KnockbackSpeed);
        writer.Write(target.TimeBeforeFalling);
        writer.Write(target.TimeBeforeTargeting);
      }
    }

    public override List<string> GetDependencies(object obj)
    {
      Paris.Game.Actor.MetalheadMissile     target =(Paris.Game.Actor.MetalheadMissile)obj;
      List<string> dependencySet = base.GetDependencies(obj);
      // Appends this read-writer's assembly-qualified name to the base list.
      dependencySet.Add(typeof(MetalheadMissileReadWriter).AssemblyQualifiedName);
      return dependencySet;
    }
  }
}
