/*
 * Reads and writes an AnimatedGameObject after GameObject2dReadWriter has handled the inherited
 * fields. Its own fields fall into two blocks gated by the static ParisObject.SerializingScope:
 * FaceRightOnStart under All or Instance, the rest under All or Class. The blocks are always
 * visited in that order, so scope All emits both back to back while Instance or Class emits only
 * one. Read must therefore run under the same scope and expect the same field order as Write.
 * FXReadWriter derives from this class and appends its fields after these.
 */
using ParisEngine = Paris.Engine;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO;
namespace ParisSerializer
{
public class AnimatedGameObjectReadWriter : GameObject2dReadWriter
{
    public override string LinkedClass() { return "Paris.Engine.GameObject.AnimatedGameObject"; }
    public override int VERSION { 
        get { return -1982047782; }
    }

    public override void Read(BinaryReader reader, ref object obj)
    {
        // When no target object is supplied a new AnimatedGameObject is made; a subclass such as
        // FXReadWriter creates its own type first, so this branch is skipped for it.
        if(obj == null)
        {
            obj = new Paris.Engine.GameObject.AnimatedGameObject();
        }
        base.Read(reader, ref obj);
        var castObj = (Paris.Engine.GameObject.AnimatedGameObject)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Instance)
        {
            castObj.FaceRightOnStart = reader.ReadBoolean();
        }
        // Class-scope block: under scope Instance none of these values are read, so the data must
        // have been written under a scope that also left them out.
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Class)
        {
            // The colour is stored as four single bytes in R, G, B, A order, the same order Write
            // emits them.
            byte AnimationColor_R = reader.ReadByte();
            byte AnimationColor_G = reader.ReadByte();
            byte AnimationColor_B = reader.ReadByte();
            byte AnimationColor_A = reader.ReadByte();
            castObj.AnimationColor = new Color(AnimationColor_R, AnimationColor_G, AnimationColor_B, AnimationColor_A);
            // An AnimationSet that was null when written comes back as an empty string, not null.
            castObj.AnimationSet = reader.ReadString();
            // The orientation enum is stored as a raw Int32 and cast back.
            castObj.AnimatorOrientation = (Paris.Engine.Graphics.Playfield.RenderOrientation3D)reader.ReadInt32();
            // AudibilityZone is four Int32 values, X, Y, Width, Height, 16 bytes.
            int AudibilityZone_x = reader.ReadInt32();
            int AudibilityZone_y = reader.ReadInt32();
            int AudibilityZone_width = reader.ReadInt32();
            int AudibilityZone_height = reader.ReadInt32();
            castObj.AudibilityZone = new Rectangle(AudibilityZone_x, AudibilityZone_y, AudibilityZone_width, AudibilityZone_height);
            castObj.EnableAnimationMessagesOnStart = reader.ReadBoolean();
            castObj.ReenableAnimationMessagesOnPlayAnimation = reader.ReadBoolean();
        }
    }

    public override void Write(BinaryWriter writer, object obj, bool writeType)
    {
        base.Write(writer, obj, writeType);
        var castObj = (Paris.Engine.GameObject.AnimatedGameObject)obj;
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Instance)
        {
            writer.Write(castObj.FaceRightOnStart);
        }
        if(Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.All || Paris.Engine.ParisObject.SerializingScope == 
            Paris.Engine.GameObjectAttributes.PropertyScope.Class)
        {
            writer.Write(castObj.AnimationColor.R);
            writer.Write(castObj.AnimationColor.G);
            writer.Write(castObj.AnimationColor.B);
            writer.Write(castObj.AnimationColor.A);
            // BinaryWriter cannot write a null string, so null is replaced by an empty string.
            writer.Write(castObj.AnimationSet == null ? "" : castObj.AnimationSet);
            writer.Write((int)castObj.AnimatorOrientation);
            writer.Write(castObj.AudibilityZone.X);
            writer.Write(castObj.AudibilityZone.Y);
            writer.Write(castObj.AudibilityZone.Width);
            writer.Write(castObj.AudibilityZone.Height);
            writer.Write(castObj.EnableAnimationMessagesOnStart);
            writer.Write(castObj.ReenableAnimationMessagesOnPlayAnimation);
        }
    }

    public override List<string> GetDependencies(object obj)
    {
        var castObj = (Paris.Engine.GameObject.AnimatedGameObject)obj;
        var dependencies = base.GetDependencies(obj);
        dependencies.Add(typeof(AnimatedGameObjectReadWriter).AssemblyQualifiedName);
        // Adds the enum type that Read casts its raw Int32 back into.
        dependencies.Add(typeof(Paris.Engine.Graphics.Playfield.RenderOrientation3D).AssemblyQualifiedName);
        return dependencies;
    }
}
}
