/*
 * Serializes a LanguageID, which AssetPackReadWriter stores through the content manager, as a
 * single string ID after the CollectionIDReadWriter base data. A null ID is written as an empty
 * string and so reads back as "". The layout matches GroupIDReadWriter, including the VERSION
 * value.
 */
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO;
namespace ParisSerializer
{
public class LanguageIDReadWriter : CollectionIDReadWriter
{
    public override string LinkedClass() { return "Paris.Engine.System.Localisation.LanguageID"; }
    public override int VERSION { 
        get { return -1345427714; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        if(obj == null)
        {
            obj = new Paris.Engine.System.Localisation.LanguageID();
        }
        base.Read(reader, ref obj);
        var castObj = (Paris.Engine.System.Localisation.LanguageID)obj;
        // The ID follows the base data in the same position Write uses.
        castObj.ID = reader.ReadString();
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.Engine.System.Localisation.LanguageID)obj;
        // Null becomes "" because BinaryWriter.Write(string) rejects null.
        writer.Write(castObj.ID == null ? "" : castObj.ID);
    }

    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.Engine.System.Localisation.LanguageID)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(LanguageIDReadWriter).AssemblyQualifiedName);
        return dependencies;
    }
}
}
