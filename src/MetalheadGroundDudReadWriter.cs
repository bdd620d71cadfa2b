// This file was auto generated, do not modify
using Paris.Engine;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
  /// <summary>
  /// Adds four MetalheadGroundDud fields after the fields that BreakableReadWriter handles.
  /// </summary>
  public class MetalheadGroundDudReadWriter : BreakableReadWriter
  {

    public override string LinkedClass()
    {
      return "Paris.Game.Actor.MetalheadGroundDud";
    }

    public override int VERSION
    {
      get
      {
        return -1359667509;
      }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
      // A null obj is replaced by a new MetalheadGroundDud before base.Read, so the base fields
      // and the fields below land on the same instance.
      if (obj == null) {
        obj = new Paris.Game.Actor.MetalheadGroundDud();
      }
      base.Read(reader, ref obj);
      Paris.Game.Actor.MetalheadGroundDud     target =(Paris.Game.Actor.MetalheadGroundDud)obj;
      // These fields are read only under ALL or STANDARD scope, the same test Write uses, so under
      // any other scope this class puts nothing in the stream.
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        target.DeflectFXPath = reader.ReadString();
        target.DeflectProjectileAttack = reader.ReadString();
        // SpawnAnim is decoded by BinaryContentManager and sits between the two strings and the
        // float, so Write must save it in the same slot.
        target.SpawnAnim = (Paris.Engine.Graphics.Animations.AnimationID)BinaryContentManager.Singleton.Read(reader);
        target.TimeToDetonate = reader.ReadSingle();
      }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
      base.Write(writer, obj, writeType);
      Paris.Game.Actor.MetalheadGroundDud     target =(Paris.Game.Actor.MetalheadGroundDud)obj;
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        // Null strings are written as "" because BinaryWriter rejects a null string; Read then
        // returns "" for them.
        writer.Write((target.DeflectFXPath == null) ? "" : target.DeflectFXPath);
        writer.Write((target.DeflectProjectileAttack == null) ? "" : target.DeflectProjectileAttack);
        BinaryContentManager.Singleton.Save(writer, target.SpawnAnim);
        writer.Write(target.TimeToDetonate);
      }
    }

    public override List<string> GetDependencies(object obj)
    {
      Paris.Game.Actor.MetalheadGroundDud     target =(Paris.Game.Actor.MetalheadGroundDud)obj;
      List<string> dependencySet = base.GetDependencies(obj);
      dependencySet.Add(typeof(MetalheadGroundDudReadWriter).AssemblyQualifiedName);
      return dependencySet;
    }
  }
}
