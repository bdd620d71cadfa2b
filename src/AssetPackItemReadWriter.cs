/*
 * Serializes an AssetPackItem as two length-prefixed strings, OriginalPath then ReplacementPath,
 * written after whatever the BinaryReadWriter base writes. There is no scope check, so both
 * strings are always present.
 */
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using System.IO;
namespace ParisSerializer
{
public class AssetPackItemReadWriter : ParisEngine.BinaryReadWriter
{
    public override string LinkedClass() { return "Paris.Engine.System.AssetPacks.AssetPackItem"; }
    public override int VERSION { 
        get { return -777805847; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        if(obj == null)
        {
            obj = new Paris.Engine.System.AssetPacks.AssetPackItem();
        }
        base.Read(reader, ref obj);
        var castObj = (Paris.Engine.System.AssetPacks.AssetPackItem)obj;
        // Paths that were null on write come back as empty strings.
        castObj.OriginalPath = reader.ReadString();
        castObj.ReplacementPath = reader.ReadString();
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.Engine.System.AssetPacks.AssetPackItem)obj;
        writer.Write(castObj.OriginalPath == null ? "" : castObj.OriginalPath);
        writer.Write(castObj.ReplacementPath == null ? "" : castObj.ReplacementPath);
    }

    /// <summary>
    /// Adds only this read-writer to the base dependency list; both fields are plain strings.
    /// </summary>
    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.Engine.System.AssetPacks.AssetPackItem)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(AssetPackItemReadWriter).AssemblyQualifiedName);
        return dependencies;
    }
}
}
