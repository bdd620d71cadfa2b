/*
 * Serializes VehicleSpawner on top of GameObject2dReadWriter, adding one enum field that is stored
 * only for some serialization scopes. Read and Write test the same scope condition, so a stream
 * only reads back correctly when it is read under a scope that agrees with the one used to write
 * it. The enum travels as a plain 32-bit integer, and GetDependencies also lists the enum type.
 */
using System;
using System.Collections.Generic;


using System.IO;
using ParisSerializer;


using Paris.Engine;

namespace ParisSerializer
{
public class VehicleSpawnerReadWriter : GameObject2dReadWriter
{
public override string LinkedClass()
{
    return "Paris.Game.Actor.VehicleSpawner";
}

public override int VERSION 
{
    get
    {
        return -1071270891;
    }
}

public override void Read(BinaryReader reader, ref object obj)
{
    if (obj == null)
    {
        obj = new Paris.Game.Actor.VehicleSpawner();
    }
    base.Read ( reader, ref obj );
    Paris.Game.Actor.VehicleSpawner Target = (Paris.Game.Actor.VehicleSpawner)obj;
    // VehicleStartingType is stored only when the global SerializingScope is Editor or Game; in
    // any other scope nothing is read here, matching Write, which writes nothing in that case.
    if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Editor || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Game)
    {
        // Casting an int to an enum does not check the value, so a number with no named member is
        // assigned as is.
        Target.VehicleStartingType = (global::Paris.Game.VehicleType)reader.ReadInt32();
    }
}	

public override void Write(BinaryWriter writer, Object obj, bool writeType)
{
    base.Write(writer, obj, writeType);
    Paris.Game.Actor.VehicleSpawner Target = (Paris.Game.Actor.VehicleSpawner)obj;
    if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Editor || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Game)
    {
        // The enum is written as its underlying 4-byte little-endian int; a member with value 2
        // becomes 02 00 00 00.
        writer.Write((int)Target.VehicleStartingType  );
    }
}	
public override List<string> GetDependencies(object obj)
{
    Paris.Game.Actor.VehicleSpawner Target = (Paris.Game.Actor.VehicleSpawner)obj;
    List<string> Res = base.GetDependencies(obj);
    Res.Add(typeof(VehicleSpawnerReadWriter).AssemblyQualifiedName); 
    // The enum type is listed alongside this reader/writer because its values are stored as raw
    // integers.
    Res.Add(typeof(global::Paris.Game.VehicleType).AssemblyQualifiedName); 
    return Res;
}

}
}
