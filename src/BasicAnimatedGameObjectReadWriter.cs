/*
 * Serializes a BasicAnimatedGameObject on top of GameObject2dReadWriter. Unlike
 * AnimatedGameObjectReadWriter, all of its own fields sit in a single block gated on
 * ParisObject.SerializingScope being All or Instance. Under scope Class this class adds nothing to
 * the stream. Within the block, primitives go straight through the BinaryReader and BinaryWriter,
 * while the animation and palette IDs are delegated to the BinaryContentManager singleton. Read
 * and Write must keep the exact same field order.
 */
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO;
namespace ParisSerializer
{
public class BasicAnimatedGameObjectReadWriter : GameObject2dReadWriter
{
    public override string LinkedClass() { return "Paris.Engine.GameObject.BasicAnimatedGameObject"; }
    public override int VERSION { 
        get { return 246643196; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        if(obj == null)
        {
            obj = new Paris.Engine.GameObject.BasicAnimatedGameObject();
        }
        base.Read(reader, ref obj);
        var castObj = (Paris.Engine.GameObject.BasicAnimatedGameObject)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Instance)
        {
            // AnimationColor is four bytes in R, G, B, A order.
            byte AnimationColor_R = reader.ReadByte();
            byte AnimationColor_G = reader.ReadByte();
            byte AnimationColor_B = reader.ReadByte();
            byte AnimationColor_A = reader.ReadByte();
            castObj.AnimationColor = new Color(AnimationColor_R, AnimationColor_G, AnimationColor_B, AnimationColor_A);
            // A null AnimationSet was written as an empty string and reads back as "".
            castObj.AnimationSet = reader.ReadString();
            castObj.AnimatorOrientation = (Paris.Engine.Graphics.Playfield.RenderOrientation3D)reader.ReadInt32();
            // CurrentAnimation and CurrentPalette are nested objects read through the content
            // manager and cast to their ID types; a cast fails if the stream holds another type at
            // this point.
            castObj.CurrentAnimation = (Paris.Engine.Graphics.Animations.AnimationID)ParisEngine.BinaryContentManager.Singleton.Read(reader);
            castObj.CurrentPalette = (Paris.Engine.Graphics.Animations.PaletteID)ParisEngine.BinaryContentManager.Singleton.Read(reader);
            castObj.HorizontalFlip = reader.ReadBoolean();
            castObj.InitialFrame = reader.ReadInt32();
            // ParallaxSpeed is two Single values, X then Y, 8 bytes.
            float ParallaxSpeed_x = reader.ReadSingle();
            float ParallaxSpeed_y = reader.ReadSingle();
            castObj.ParallaxSpeed = new Vector2(ParallaxSpeed_x, ParallaxSpeed_y);
            // Rotation is a raw Single.
            castObj.Rotation = reader.ReadSingle();
            castObj.ShaderPaletteIndex = reader.ReadInt32();
            castObj.StartVisible = reader.ReadBoolean();
            castObj.Translucent = reader.ReadBoolean();
            // TriggeredColor uses the same four-byte R, G, B, A layout as AnimationColor.
            byte TriggeredColor_R = reader.ReadByte();
            byte TriggeredColor_G = reader.ReadByte();
            byte TriggeredColor_B = reader.ReadByte();
            byte TriggeredColor_A = reader.ReadByte();
            castObj.TriggeredColor = new Color(TriggeredColor_R, TriggeredColor_G, TriggeredColor_B, TriggeredColor_A);
            castObj.UseRandomFrame = reader.ReadBoolean();
            castObj.VerticalFlip = reader.ReadBoolean();
        }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.Engine.GameObject.BasicAnimatedGameObject)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Instance)
        {
            writer.Write(castObj.AnimationColor.R);
            writer.Write(castObj.AnimationColor.G);
            writer.Write(castObj.AnimationColor.B);
            writer.Write(castObj.AnimationColor.A);
            // BinaryWriter cannot write null strings, so null becomes an empty string.
            writer.Write(castObj.AnimationSet == null ? "" : castObj.AnimationSet);
            writer.Write((int)castObj.AnimatorOrientation);
            // Saved through the content manager so that Read can restore them with its matching
            // Read calls in the same position.
            ParisEngine.BinaryContentManager.Singleton.Save(writer, castObj.CurrentAnimation);
            ParisEngine.BinaryContentManager.Singleton.Save(writer, castObj.CurrentPalette);
            writer.Write(castObj.HorizontalFlip);
            writer.Write(castObj.InitialFrame);
            writer.Write(castObj.ParallaxSpeed.X);
            writer.Write(castObj.ParallaxSpeed.Y);
            writer.Write(castObj.Rotation);
            writer.Write(castObj.ShaderPaletteIndex);
            writer.Write(castObj.StartVisible);
            writer.Write(castObj.Translucent);
            writer.Write(castObj.TriggeredColor.R);
            writer.Write(castObj.TriggeredColor.G);
            writer.Write(castObj.TriggeredColor.B);
            writer.Write(castObj.TriggeredColor.A);
            writer.Write(castObj.UseRandomFrame);
            writer.Write(castObj.VerticalFlip);
        }
    }

    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.Engine.GameObject.BasicAnimatedGameObject)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(BasicAnimatedGameObjectReadWriter).AssemblyQualifiedName);
        // RenderOrientation3D is listed because Read casts a raw Int32 back to it.
        dependencies.Add(typeof(Paris.Engine.Graphics.Playfield.RenderOrientation3D).AssemblyQualifiedName);
        return dependencies;
    }
}
}
