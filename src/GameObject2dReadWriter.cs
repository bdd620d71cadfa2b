/*
 * Serializes the GameObject2d fields that every game-object read-writer here builds on, after
 * ParisObjectReadWriter has run. The Instance block holds the child objects, identity, name,
 * position and start state; a following Class block holds the class render priority. Children are
 * nested objects saved and read through the BinaryContentManager singleton, so each child is
 * handled by its own read-writer. Both blocks depend on the static ParisObject.SerializingScope,
 * which must match between Write and Read.
 */
using System;
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO;
namespace ParisSerializer
{
public class GameObject2dReadWriter : ParisObjectReadWriter
{
    public override string LinkedClass() { return "Paris.Engine.GameObject2d"; }
    public override int VERSION { 
        get { return 2013688657; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        if(obj == null)
        {
            obj = new Paris.Engine.GameObject2d();
        }
        base.Read(reader, ref obj);
        var castObj = (Paris.Engine.GameObject2d)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Instance)
        {
            // Children are stored as an Int32 count followed by that many nested objects; a count
            // of 0 reads no children.
            int childrenCount = reader.ReadInt32();
            for (int childrenIndex = 0; childrenIndex < childrenCount; childrenIndex++)
            {
                // Each child comes back as whatever type the content manager reads, so a child
                // that is not a GameObject2d makes this cast throw.
                Paris.Engine.GameObject2d temp_Children = (Paris.Engine.GameObject2d)ParisEngine.BinaryContentManager.Singleton.Read(reader);
                // Children are appended, so a target object passed in with existing children keeps
                // them.
                castObj.Children.Add(temp_Children);
            }
            // The Id was written as a Guid string; new Guid throws FormatException if the stored
            // text is not a valid Guid, including an empty string.
            castObj.Id = new System.Guid(reader.ReadString());
            castObj.InstanceRenderPriority = (Paris.Engine.Data.RenderPriorityID)ParisEngine.BinaryContentManager.Singleton.Read(reader);
            castObj.Name = reader.ReadString();
            // Position is three Single values, X, Y, Z, 12 bytes.
            float Position_x = reader.ReadSingle();
            float Position_y = reader.ReadSingle();
            float Position_z = reader.ReadSingle();
            castObj.Position = new Vector3(Position_x, Position_y, Position_z);
            castObj.StartActive = reader.ReadBoolean();
        }
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Class)
        {
            // ClassRenderPriority comes after the whole Instance block, so with scope All it
            // follows StartActive directly.
            castObj.ClassRenderPriority = (Paris.Engine.Data.RenderPriorityID)ParisEngine.BinaryContentManager.Singleton.Read(reader);
        }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.Engine.GameObject2d)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Instance)
        {
            // The count goes first so that Read knows how many nested children follow.
            writer.Write(castObj.Children.Count);
            for (int childrenIndex = 0; childrenIndex < castObj.Children.Count; childrenIndex++)
            {
                ParisEngine.BinaryContentManager.Singleton.Save(
                    writer, 
                    castObj.Children[childrenIndex]);
            }
            // Guid.ToString() gives the hyphenated form, which the Guid(string) constructor in
            // Read accepts.
            writer.Write(castObj.Id.ToString());
            ParisEngine.BinaryContentManager.Singleton.Save(writer, castObj.InstanceRenderPriority);
            writer.Write(castObj.Name == null ? "" : castObj.Name);
            writer.Write(castObj.Position.X);
            writer.Write(castObj.Position.Y);
            writer.Write(castObj.Position.Z);
            writer.Write(castObj.StartActive);
        }
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Class)
        {
            ParisEngine.BinaryContentManager.Singleton.Save(writer, castObj.ClassRenderPriority);
        }
    }

    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.Engine.GameObject2d)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(GameObject2dReadWriter).AssemblyQualifiedName);
        return dependencies;
    }
}
}
