/*
 * Serializes an AssetPack. After the base fields it writes a flag, then a count-prefixed list of
 * AssetPackItem objects, then two LanguageID values, then a source path. The items and language
 * IDs are handed to the BinaryContentManager singleton rather than written field by field. Read
 * pulls them back through the same singleton in the same order.
 */
using System;
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using System.Linq;
using System.IO;
namespace ParisSerializer
{
public class AssetPackReadWriter : ParisEngine.BinaryReadWriter
{
    public override string LinkedClass() { return "Paris.Engine.System.AssetPacks.AssetPack"; }
    public override int VERSION { 
        get { return 1864438602; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        if(obj == null)
        {
            obj = new Paris.Engine.System.AssetPacks.AssetPack();
        }
        base.Read(reader, ref obj);
        var castObj = (Paris.Engine.System.AssetPacks.AssetPack)obj;
        // The items count is an Int32 written just before the items themselves; 3 items means the
        // loop below makes exactly 3 content-manager reads.
        castObj.IsUnlisted = reader.ReadBoolean();
        int itemsCount = reader.ReadInt32();
        for (int itemsIndex = 0; itemsIndex < itemsCount; itemsIndex++)
        {
            // Each item is appended to the existing Items list, so a target object passed in with
            // items already present keeps them ahead of the ones read.
            Paris.Engine.System.AssetPacks.AssetPackItem temp_Items = (Paris.Engine.System.AssetPacks.AssetPackItem)ParisEngine.BinaryContentManager.Singleton.Read(reader);
            castObj.Items.Add(temp_Items);
        }
        // Both language IDs go through the content manager, so they are read in the same Language,
        // Language2 order that Write saves them.
        castObj.Language = (Paris.Engine.System.Localisation.LanguageID)ParisEngine.BinaryContentManager.Singleton.Read(reader);
        castObj.Language2 = (Paris.Engine.System.Localisation.LanguageID)ParisEngine.BinaryContentManager.Singleton.Read(reader);
        castObj.SourcePath = reader.ReadString();
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.Engine.System.AssetPacks.AssetPack)obj;
        writer.Write(castObj.IsUnlisted);
        // The count must be written before the items so that Read knows how many to pull back.
        writer.Write(castObj.Items.Count);
        for (int itemsIndex = 0; itemsIndex < castObj.Items.Count; itemsIndex++)
        {
            ParisEngine.BinaryContentManager.Singleton.Save(
                writer, 
                castObj.Items[itemsIndex]);
        }
        ParisEngine.BinaryContentManager.Singleton.Save(writer, castObj.Language);
        ParisEngine.BinaryContentManager.Singleton.Save(writer, castObj.Language2);
        writer.Write(castObj.SourcePath == null ? "" : castObj.SourcePath);
    }

    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.Engine.System.AssetPacks.AssetPack)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(AssetPackReadWriter).AssemblyQualifiedName);
        return dependencies;
    }
}
}
