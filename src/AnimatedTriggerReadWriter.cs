/*
 * Serializes an AnimatedTrigger by first running TriggerReadWriter over the inherited fields, then
 * handling one string, AnimationSet. That string is only present when the static
 * ParisObject.SerializingScope is All or Class, and Read and Write test the same condition so the
 * stream stays aligned.
 */
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO;
namespace ParisSerializer
{
public class AnimatedTriggerReadWriter : TriggerReadWriter
{
    public override string LinkedClass() { return "Paris.Engine.Gameplay.AnimatedTrigger"; }
    public override int VERSION { 
        get { return -1667046548; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        if(obj == null)
        {
            obj = new Paris.Engine.Gameplay.AnimatedTrigger();
        }
        base.Read(reader, ref obj);
        var castObj = (Paris.Engine.Gameplay.AnimatedTrigger)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Class)
        {
            // A null AnimationSet is written as an empty string, so it reads back as "" rather
            // than null.
            castObj.AnimationSet = reader.ReadString();
        }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.Engine.Gameplay.AnimatedTrigger)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Class)
        {
            // Writing null through BinaryWriter would throw, hence the empty-string substitute.
            writer.Write(castObj.AnimationSet == null ? "" : castObj.AnimationSet);
        }
    }

    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.Engine.Gameplay.AnimatedTrigger)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(AnimatedTriggerReadWriter).AssemblyQualifiedName);
        return dependencies;
    }
}
}
