/*
 * Serializes an FX object through a three-level chain: GameObject2dReadWriter, then
 * AnimatedGameObjectReadWriter, then the fields added here. Those fields are only present when
 * ParisObject.SerializingScope is All or Class, and they follow everything the base classes wrote.
 * StartAnimation is nested through the BinaryContentManager singleton; the rest are primitive
 * values.
 */
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO;
namespace ParisSerializer
{
public class FXReadWriter : AnimatedGameObjectReadWriter
{
    public override string LinkedClass() { return "Paris.Engine.Effects.FX"; }
    public override int VERSION { 
        get { return 685487473; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        if(obj == null)
        {
            // Creating the FX here, before base.Read, means the base readers fill this object
            // instead of making their own.
            obj = new Paris.Engine.Effects.FX();
        }
        base.Read(reader, ref obj);
        var castObj = (Paris.Engine.Effects.FX)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Class)
        {
            castObj.DieOnAnimationFinish = reader.ReadBoolean();
            castObj.DieOnTimeLimit = reader.ReadBoolean();
            // ParallaxFactor is two Single values, X then Y.
            float ParallaxFactor_x = reader.ReadSingle();
            float ParallaxFactor_y = reader.ReadSingle();
            castObj.ParallaxFactor = new Vector2(ParallaxFactor_x, ParallaxFactor_y);
            castObj.Persistent = reader.ReadBoolean();
            // StartAnimation is read as a nested object through the content manager and cast to
            // AnimationID.
            castObj.StartAnimation = (Paris.Engine.Graphics.Animations.AnimationID)ParisEngine.BinaryContentManager.Singleton.Read(reader);
            // The maximum is stored before the minimum, and Write keeps that same order.
            castObj.TimeLimitMax = reader.ReadSingle();
            castObj.TimeLimitMin = reader.ReadSingle();
        }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.Engine.Effects.FX)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Class)
        {
            writer.Write(castObj.DieOnAnimationFinish);
            writer.Write(castObj.DieOnTimeLimit);
            writer.Write(castObj.ParallaxFactor.X);
            writer.Write(castObj.ParallaxFactor.Y);
            writer.Write(castObj.Persistent);
            ParisEngine.BinaryContentManager.Singleton.Save(writer, castObj.StartAnimation);
            writer.Write(castObj.TimeLimitMax);
            writer.Write(castObj.TimeLimitMin);
        }
    }

    /// <summary>
    /// The dependency list grows with each level: the base classes add theirs, and this adds
    /// FXReadWriter.
    /// </summary>
    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.Engine.Effects.FX)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(FXReadWriter).AssemblyQualifiedName);
        return dependencies;
    }
}
}
