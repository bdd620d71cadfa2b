/*
 * Converts an AutoScrollLayerInfo to and from a binary stream after the BinaryReadWriter base
 * data, with no scope gating. Strings, float pairs and flags are written directly. The render
 * priority goes through BinaryContentManager.Singleton, and the transition axis enum is stored as
 * a 32-bit integer. GetDependencies also reports the enum type alongside this read-writer.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Types;
using Paris.Engine.Data;              
using Paris.Game;
using Paris.Game.Actor.Camera;
using Microsoft.Xna.Framework;
namespace ParisSerializer
{

    public class AutoScrollLayerInfoReadWriter : BinaryReadWriter
    {
         public override string LinkedClass() { return "Paris.Game.Actor.Camera.AutoScrollLayerInfo"; }
		 public override int VERSION { get { return 273659718; } }
        public override void Read(BinaryReader reader, ref object obj)
        {
			if (obj==null) {
                obj = new Paris.Game.Actor.Camera.AutoScrollLayerInfo();
			} 
		base.Read(reader, ref obj);
			
			Paris.Game.Actor.Camera.AutoScrollLayerInfo pObj = (Paris.Game.Actor.Camera.AutoScrollLayerInfo)obj;
                pObj.Animation = reader.ReadString();
                pObj.AnimationSetPath = reader.ReadString();
                pObj.Name = reader.ReadString();
                
                var OffsetX = reader.ReadSingle();
                var OffsetY = reader.ReadSingle();
                 pObj.Offset = new Vector2(OffsetX, OffsetY);
                
                var ParallaxFactorX = reader.ReadSingle();
                var ParallaxFactorY = reader.ReadSingle();
                 pObj.ParallaxFactor = new Vector2(ParallaxFactorX, ParallaxFactorY);
                
                // The priority is read through the content manager rather than as a primitive. The
                // cast throws InvalidCastException if the object returned is not a
                // RenderPriorityID.
                pObj.Priority = (RenderPriorityID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                
                var RepeatDirectionX = reader.ReadSingle();
                var RepeatDirectionY = reader.ReadSingle();
                 pObj.RepeatDirection = new Vector2(RepeatDirectionX, RepeatDirectionY);
                
                pObj.RepeatEnabled = reader.ReadBoolean();
                
                var RepeatSpacingX = reader.ReadSingle();
                var RepeatSpacingY = reader.ReadSingle();
                 pObj.RepeatSpacing = new Vector2(RepeatSpacingX, RepeatSpacingY);
                
                pObj.TransitionAnimation = reader.ReadString();
                // The enum comes back from its stored int. A stored value that matches no named
                // member is still cast without error, since C# enum casts do not validate.
                pObj.TransitionAxis = (AutoScrollTransitionAxis)reader.ReadInt32();
                pObj.Visible = reader.ReadBoolean();
				
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
			
			Paris.Game.Actor.Camera.AutoScrollLayerInfo pObj = (Paris.Game.Actor.Camera.AutoScrollLayerInfo)obj;
                // Each null string is written as "", so Read returns an empty string rather than
                // null.
                writer.Write(pObj.Animation == null ? "" : pObj.Animation);
                writer.Write(pObj.AnimationSetPath == null ? "" : pObj.AnimationSetPath);
                writer.Write(pObj.Name == null ? "" : pObj.Name);
                writer.Write(pObj.Offset.X);
                writer.Write(pObj.Offset.Y);
                writer.Write(pObj.ParallaxFactor.X);
                writer.Write(pObj.ParallaxFactor.Y);
                             // The content manager saves the priority at this point so it lines up
                             // with the content manager read in Read.
                             Paris.Engine.BinaryContentManager.Singleton.Save(writer, pObj.Priority);
                writer.Write(pObj.RepeatDirection.X);
                writer.Write(pObj.RepeatDirection.Y);
                writer.Write(pObj.RepeatEnabled);
                writer.Write(pObj.RepeatSpacing.X);
                writer.Write(pObj.RepeatSpacing.Y);
                writer.Write(pObj.TransitionAnimation == null ? "" : pObj.TransitionAnimation);
                // Written as its underlying int, four bytes, matching the ReadInt32 in Read.
                writer.Write((int)pObj.TransitionAxis);
                writer.Write(pObj.Visible);
			
        }
        public override List<String> GetDependencies(object obj)
        {
            Paris.Game.Actor.Camera.AutoScrollLayerInfo pObj = (Paris.Game.Actor.Camera.AutoScrollLayerInfo)obj;
            List<String> list =  base.GetDependencies(obj);
			
            list.Add(typeof(AutoScrollLayerInfoReadWriter).AssemblyQualifiedName);
            
            
            // The enum type is listed as well, because its values are part of this record's
            // layout.
            list.Add(typeof(AutoScrollTransitionAxis).AssemblyQualifiedName);
            return list;
        }
    }
}
