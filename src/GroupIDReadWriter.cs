/*
 * Serializes a GroupID as a single string ID written after the CollectionIDReadWriter base data. A
 * null ID is stored as an empty string and comes back as "".
 */
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO;
namespace ParisSerializer
{
public class GroupIDReadWriter : CollectionIDReadWriter
{
    public override string LinkedClass() { return "Paris.Engine.Scene.GroupID"; }
    /// <summary>
    /// Returns the same constant as LanguageIDReadWriter.
    /// </summary>
    public override int VERSION { 
        get { return -1345427714; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        if(obj == null)
        {
            obj = new Paris.Engine.Scene.GroupID();
        }
        base.Read(reader, ref obj);
        var castObj = (Paris.Engine.Scene.GroupID)obj;
        // The ID is read after the base fields, matching where Write places it.
        castObj.ID = reader.ReadString();
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.Engine.Scene.GroupID)obj;
        // BinaryWriter cannot write null, so an empty string is substituted.
        writer.Write(castObj.ID == null ? "" : castObj.ID);
    }

    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.Engine.Scene.GroupID)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(GroupIDReadWriter).AssemblyQualifiedName);
        return dependencies;
    }
}
}
