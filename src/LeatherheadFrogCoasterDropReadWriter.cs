// This file was auto generated, do not modify
using Paris.Engine;
using System.Collections.Generic;
using System.IO;

namespace ParisSerializer
{
  /// <summary>
  /// Derives straight from BinaryReadWriter and has no scope test, so its three fields are read and
  /// written under every serializing scope.
  /// </summary>
  public class LeatherheadFrogCoasterDropReadWriter : BinaryReadWriter
  {

    public override string LinkedClass()
    {
      return "Paris.Game.Actor.LeatherheadFrogCoasterDrop";
    }

    public override int VERSION
    {
      get
      {
        return 976254094;
      }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
      if (obj == null) {
        obj = new Paris.Game.Actor.LeatherheadFrogCoasterDrop();
      }
      base.Read(reader, ref obj);
      Paris.Game.Actor.LeatherheadFrogCoasterDrop     target =(Paris.Game.Actor.LeatherheadFrogCoasterDrop)obj;
      // The order here (a float, an Int32, then a length-prefixed string) must match Write
      // exactly, because the stream carries no field names.
      target.HealthRatioRequirement = reader.ReadSingle();
      target.LoopCountRequirement = reader.ReadInt32();
      target.Path = reader.ReadString();
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
      base.Write(writer, obj, writeType);
      Paris.Game.Actor.LeatherheadFrogCoasterDrop     target =(Paris.Game.Actor.LeatherheadFrogCoasterDrop)obj;
      writer.Write(target.HealthRatioRequirement);
      writer.Write(target.LoopCountRequirement);
      // BinaryWriter cannot write a null string, so a null Path goes out as "" and comes back from
      // Read as "", not null.
      writer.Write((target.Path == null) ? "" : target.Path);
    }

    public override List<string> GetDependencies(object obj)
    {
      Paris.Game.Actor.LeatherheadFrogCoasterDrop     target =(Paris.Game.Actor.LeatherheadFrogCoasterDrop)obj;
      List<string> dependencySet = base.GetDependencies(obj);
      // The returned list is the base list with this read-writer's assembly-qualified name added
      // last.
      dependencySet.Add(typeof(LeatherheadFrogCoasterDropReadWriter).AssemblyQualifiedName);
      return dependencySet;
    }
  }
}
