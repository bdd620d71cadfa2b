/*
 * Serializes an AddTileObject to and from a binary stream on top of GameObject2dReadWriter. Read
 * and Write both let the base class handle the inherited fields first, then add a tile type and a
 * zone rectangle. Those two fields are read or written only when the static
 * ParisObject.SerializingScope is All or Instance, so reading must run under the same scope as
 * writing or the stream falls out of step. GetDependencies extends the base list with this
 * read-writer and the TileIds enum type.
 */
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO;
namespace ParisSerializer
{
public class AddTileObjectReadWriter : GameObject2dReadWriter
{
    public override string LinkedClass() { return "Paris.Engine.GameObject.AddTileObject"; }
    public override int VERSION { 
        get { return 1254111466; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        // A caller may pass an existing object to fill. A fresh AddTileObject is created only when
        // none is given, and it is created before the base class reads into it.
        if(obj == null)
        {
            obj = new Paris.Engine.GameObject.AddTileObject();
        }
        base.Read(reader, ref obj);
        var castObj = (Paris.Engine.GameObject.AddTileObject)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Instance)
        {
            // The enum travels as its underlying Int32 value, so renumbering TileIds members
            // changes what stored data reads back as.
            castObj.TileType = (Paris.Engine.Physic.TileIds)reader.ReadInt32();
            // The zone is four Int32 values in X, Y, Width, Height order, 16 bytes in all;
            // Rectangle(10, 20, 30, 40) is written as 10, 20, 30, 40 and rebuilt from them here.
            int Zone_x = reader.ReadInt32();
            int Zone_y = reader.ReadInt32();
            int Zone_width = reader.ReadInt32();
            int Zone_height = reader.ReadInt32();
            castObj.Zone = new Rectangle(Zone_x, Zone_y, Zone_width, Zone_height);
        }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.Engine.GameObject.AddTileObject)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Instance)
        {
            writer.Write((int)castObj.TileType);
            writer.Write(castObj.Zone.X);
            writer.Write(castObj.Zone.Y);
            writer.Write(castObj.Zone.Width);
            writer.Write(castObj.Zone.Height);
        }
    }

    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.Engine.GameObject.AddTileObject)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(AddTileObjectReadWriter).AssemblyQualifiedName);
        dependencies.Add(typeof(Paris.Engine.Physic.TileIds).AssemblyQualifiedName);
        return dependencies;
    }
}
}
