// This file was auto generated, do not modify
using Paris.Engine;
using System;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
  /// <summary>
  /// Adds three ParadoxShredder fields after the fields that SuperShredderReadWriter handles.
  /// </summary>
  public class ParadoxShredderReadWriter : SuperShredderReadWriter
  {

    public override string LinkedClass()
    {
      return "Paris.Game.Actor.ParadoxShredder";
    }

    public override int VERSION
    {
      get
      {
        return 1541890553;
      }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
      if (obj == null) {
        // A null obj is replaced by a new ParadoxShredder before base.Read, so every level of the
        // read-writer chain fills the same instance.
        obj = new Paris.Game.Actor.ParadoxShredder();
      }
      base.Read(reader, ref obj);
      Paris.Game.Actor.ParadoxShredder     target =(Paris.Game.Actor.ParadoxShredder)obj;
      // These fields are read only under ALL or STANDARD scope, the same test Write uses.
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        {
            // Each Range is two floats, Min then Max; one Range sits on each side of the chance
            // float, so this class adds 20 bytes in all.
            float min = reader.ReadSingle();
            float max = reader.ReadSingle();
            target.MutagenDefectStandardAttackCountRequirement = new Paris.Engine.Types.Range(min,max);
        }
        target.TeleportBurstAttackChance = reader.ReadSingle();
        {
            float min = reader.ReadSingle();
            float max = reader.ReadSingle();
            target.TeleportStandardAttackCountRequirement = new Paris.Engine.Types.Range(min,max);
        }
      }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
      // Base fields are written first, matching Read's order.
      base.Write(writer, obj, writeType);
      Paris.Game.Actor.ParadoxShredder     target =(Paris.Game.Actor.ParadoxShredder)obj;
      if ((Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.ALL) || (Paris.Engine.ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.STANDARD)) {
        {
            // Min is written before Max to match the min, max reads in Read.
            writer.Write(target.MutagenDefectStandardAttackCountRequirement.Min);
            writer.Write(target.MutagenDefectStandardAttackCountRequirement.Max);
        }
        writer.Write(target.TeleportBurstAttackChance);
        {
            writer.Write(target.TeleportStandardAttackCountRequirement.Min);
            writer.Write(target.TeleportStandardAttackCountRequirement.Max);
        }
      }
    }

    public override List<string> GetDependencies(object obj)
    {
      Paris.Game.Actor.ParadoxShredder     target =(Paris.Game.Actor.ParadoxShredder)obj;
      List<string> dependencySet = base.GetDependencies(obj);
      // Appends this read-writer's assembly-qualified name to the list from the base.
      dependencySet.Add(typeof(ParadoxShredderReadWriter).AssemblyQualifiedName);
      return dependencySet;
    }
  }
}
