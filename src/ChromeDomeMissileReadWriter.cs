// This file was auto generated, do not modify
using Paris.Engine;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
  /// <summary>
  /// Serializes the two timing fields of a ChromeDomeMissile, placed in the stream after the fields
  /// that ProjectileReadWriter handles.
  /// </summary>
  public class ChromeDomeMissileReadWriter : ProjectileReadWriter
  {

    public override string LinkedClass()
    {
      return "Paris.Game.Actor.ChromeDomeMissile";
    }

    public override int VERSION
    {
      get
      {
        return -2042332422;
      }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
      // A null obj is replaced by a new ChromeDomeMissile before base.Read runs, so the base
      // fields and the fields below fill the same instance, which the caller gets back through the
      // ref.
      if (obj == null) {
        obj = new Paris.Game.Actor.ChromeDomeMissile();
      }
      base.Read(reader, ref obj);
      Paris.Game.Actor.ChromeDomeMissile     target =(Paris.Game.Actor.ChromeDomeMissile)obj;
      // Both floats are read only under ALL or STANDARD scope, the same test Write uses; reading
      // under a different scope than the data was written with leaves the stream out of step.
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        target.TimeBeforeFalling = reader.ReadSingle();
        target.TimeBeforeTargeting = reader.ReadSingle();
      }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
      // Base fields are written first, matching the order in which Read consumes them.
      base.Write(writer, obj, writeType);
      Paris.Game.Actor.ChromeDomeMissile     target =(Paris.Game.Actor.ChromeDomeMissile)obj;
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        writer.Write(target.TimeBeforeFalling);
        writer.Write(target.TimeBeforeTargeting);
      }
    }

    public override List<string> GetDependencies(object obj)
    {
      Paris.Game.Actor.ChromeDomeMissile     target =(Paris.Game.Actor.ChromeDomeMissile)obj;
      List<string> dependencySet = base.GetDependencies(obj);
      // Appends this read-writer's assembly-qualified name to the list the base returned.
      dependencySet.Add(typeof(ChromeDomeMissileReadWriter).AssemblyQualifiedName);
      return dependencySet;
    }
  }
}
