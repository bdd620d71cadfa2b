/*
 * Serializes CharacterVOInfo, a pairing of a character ID and a sound ID, by delegating both
 * values to the shared BinaryContentManager after the base class has handled its part of the
 * stream. Read and Write must keep Character before Sound.
 */
using System;
using System.Collections.Generic;


using System.IO;
using ParisSerializer;


using Paris.Game.Data;

namespace ParisSerializer
{
public class CharacterVOInfoReadWriter : Paris.Engine.BinaryReadWriter
{
public override string LinkedClass()
{
    return "Paris.Game.Data.CharacterVOInfo";
}

public override int VERSION 
{
    get
    {
        return 633690946;
    }
}

/// <summary>
/// Creates a CharacterVOInfo when none is supplied so base.Read and the assignments below have a
/// target.
/// </summary>
public override void Read(BinaryReader reader, ref object obj)
{
    if (obj == null)
    {
        obj = new Paris.Game.Data.CharacterVOInfo();
    }
    base.Read ( reader, ref obj );
    Paris.Game.Data.CharacterVOInfo Target = (Paris.Game.Data.CharacterVOInfo)obj;
   	// The content manager decodes the stored object and the result is cast; a stored object of the
   	// wrong type makes the cast throw InvalidCastException.
   	Target.Character = (Paris.Game.Data.CharacterID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
   	Target.Sound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
}	

public override void Write(BinaryWriter writer, Object obj, bool writeType)
{
    base.Write(writer, obj, writeType);
    Paris.Game.Data.CharacterVOInfo Target = (Paris.Game.Data.CharacterVOInfo)obj;
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.Character);
    Paris.Engine.BinaryContentManager.Singleton.Save(writer, Target.Sound);
}	
public override List<string> GetDependencies(object obj)
{
    Paris.Game.Data.CharacterVOInfo Target = (Paris.Game.Data.CharacterVOInfo)obj;
    List<string> Res = base.GetDependencies(obj);
    Res.Add(typeof(CharacterVOInfoReadWriter).AssemblyQualifiedName); 
    return Res;
}

}
}
