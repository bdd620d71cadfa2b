/*
 * Serializes the shared character data (a run of sound IDs plus an internal name) to and from a
 * binary stream for the engine's content system. Read and Write each call the base class first and
 * then handle the same fields in the same order, so the byte layout depends on keeping both lists
 * in step. Sound IDs are encoded by the shared BinaryContentManager rather than written inline.
 * GetDependencies reports the readers/writers a stream of this type needs. CharacterInfoReadWriter
 * derives from this class and appends its own fields after these.
 */
using System;
using System.Collections.Generic;


using System.IO;
using ParisSerializer;


namespace ParisSerializer
{
/// <summary>
/// Handles the fields declared on CharacterCommonInfo and is the base for the CharacterInfo
/// serializer, which relies on this class consuming exactly its own part of the stream.
/// </summary>
public class CharacterCommonInfoReadWriter : Paris.Engine.BinaryReadWriter
{
/// <summary>
/// Full type name of the data class this reader/writer is linked to.
/// </summary>
public override string LinkedClass()
{
    return "Paris.Game.Data.CharacterCommonInfo";
}

public override int VERSION 
{
    get
    {
        return 972915430;
    }
}

/// <summary>
/// No instance is created here, so obj must already hold a CharacterCommonInfo or subclass;
/// CharacterInfoReadWriter.Read creates one before calling down. Fields are read in exactly the
/// order Write emits them, after base.Read has consumed the base-class data.
/// </summary>
public override void Read(BinaryReader reader, ref object obj)
{
    base.Read ( reader, ref obj );
    Paris.Game.Data.CharacterCommonInfo Target = (Paris.Game.Data.CharacterCommonInfo)obj;
   	// Each sound ID is decoded by the shared content manager and cast back; the cast throws
   	// InvalidCastException if the stored object is of another type.
   	Target.ActivateTrap = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.ComboFinisherSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.FallInManholeSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
    // Plain length-prefixed string sitting between two sound IDs; moving this line without moving
    // its partner in Write shifts every later field.
    Target.InternalName = reader.ReadString();
   	Target.KnockDown = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.KOSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.LevelIntroSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.NinjaPowerDepletedSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.NinjaPowerPizzaPickupSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.PizzaPickupSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.RevivingSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.SpawnSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.SuperPizzaPickupSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.SushiPickupSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.TauntSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.VictorySound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
}	

/// <summary>
/// Writes the base-class data first, then the same fields in the same order Read expects.
/// </summary>
public override void Write(BinaryWriter writer, Object obj, bool writeType)
{
    base.Write(writer, obj, writeType);
    Paris.Game.Data.CharacterCommonInfo Target = (Paris.Game.Data.CharacterCommonInfo)obj;
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.ActivateTrap);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.ComboFinisherSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.FallInManholeSound);
    // BinaryWriter.Write(string) throws on null, so null is stored as an empty string; a null name
    // therefore reads back as "" rather than null.
    writer.Write(   Target.InternalName == null ? "" : Target.InternalName );
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.KnockDown);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.KOSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.LevelIntroSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.NinjaPowerDepletedSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.NinjaPowerPizzaPickupSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.PizzaPickupSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.RevivingSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.SpawnSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.SuperPizzaPickupSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.SushiPickupSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.TauntSound);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.VictorySound);
}	
/// <summary>
/// Extends the base list with this class's assembly-qualified name so whatever consumes the list
/// knows this reader/writer is needed.
/// </summary>
public override List<string> GetDependencies(object obj)
{
    Paris.Game.Data.CharacterCommonInfo Target = (Paris.Game.Data.CharacterCommonInfo)obj;
    List<string> Res = base.GetDependencies(obj);
    Res.Add(typeof(CharacterCommonInfoReadWriter).AssemblyQualifiedName); 
    return Res;
}

}
}
