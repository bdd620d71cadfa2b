/*
 * Serializes CharacterID by letting CollectionIDReadWriter handle its part of the stream and then
 * storing the ID string after it.
 */
using System;
using System.Collections.Generic;


using System.IO;
using ParisSerializer;


using Paris.Engine.System;

namespace ParisSerializer
{
public class CharacterIDReadWriter : CollectionIDReadWriter
{
public override string LinkedClass()
{
    return "Paris.Game.Data.CharacterID";
}

public override int VERSION 
{
    get
    {
        return -1345427714;
    }
}

/// <summary>
/// Creates a CharacterID when no instance is supplied, so base.Read and the field assignment always
/// have a target.
/// </summary>
public override void Read(BinaryReader reader, ref object obj)
{
    if (obj == null)
    {
        obj = new Paris.Game.Data.CharacterID();
    }
    base.Read ( reader, ref obj );
    Paris.Game.Data.CharacterID Target = (Paris.Game.Data.CharacterID)obj;
    Target.ID = reader.ReadString();
}	

public override void Write(BinaryWriter writer, Object obj, bool writeType)
{
    base.Write(writer, obj, writeType);
    Paris.Game.Data.CharacterID Target = (Paris.Game.Data.CharacterID)obj;
    // A null ID is stored as an empty string and reads back as "", not null.
    writer.Write(   Target.ID == null ? "" : Target.ID );
}	
public override List<string> GetDependencies(object obj)
{
    Paris.Game.Data.CharacterID Target = (Paris.Game.Data.CharacterID)obj;
    List<string> Res = base.GetDependencies(obj);
    Res.Add(typeof(CharacterIDReadWriter).AssemblyQualifiedName); 
    return Res;
}

}
}
