/*
 * Converts an AutoScrollLayerChange to and from a binary stream after the BinaryReadWriter base
 * data, with no scope gating. Every field is always written and read. Read and Write list the
 * fields in the same order, and the stream carries nothing else to tell them apart.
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

    public class AutoScrollLayerChangeReadWriter : BinaryReadWriter
    {
         public override string LinkedClass() { return "Paris.Game.Actor.Camera.AutoScrollLayerChange"; }
		 public override int VERSION { get { return -1965743081; } }
        public override void Read(BinaryReader reader, ref object obj)
        {
			if (obj==null) {
                obj = new Paris.Game.Actor.Camera.AutoScrollLayerChange();
			} 
		// base.Read runs before any field here, matching base.Write running first in Write.
		base.Read(reader, ref obj);
			
			Paris.Game.Actor.Camera.AutoScrollLayerChange pObj = (Paris.Game.Actor.Camera.AutoScrollLayerChange)obj;
                // Strings come back exactly as written. Because Write substitutes "" for null, a
                // null Animation, Name or TransitionAnimation returns as an empty string.
                pObj.Animation = reader.ReadString();
                pObj.AnimationForceImmediately = reader.ReadBoolean();
                pObj.Name = reader.ReadString();
                
                // Offset and RepeatDirection are each stored as two floats, X then Y.
                var OffsetX = reader.ReadSingle();
                var OffsetY = reader.ReadSingle();
                 pObj.Offset = new Vector2(OffsetX, OffsetY);
                
                pObj.OffsetChange = reader.ReadBoolean();
                pObj.RepeatActive = reader.ReadBoolean();
                
                var RepeatDirectionX = reader.ReadSingle();
                var RepeatDirectionY = reader.ReadSingle();
                 pObj.RepeatDirection = new Vector2(RepeatDirectionX, RepeatDirectionY);
                
                pObj.RepeatDirectionChange = reader.ReadBoolean();
                pObj.TransitionAnimation = reader.ReadString();
                pObj.Visible = reader.ReadBoolean();
				
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
			
			Paris.Game.Actor.Camera.AutoScrollLayerChange pObj = (Paris.Game.Actor.Camera.AutoScrollLayerChange)obj;
                // BinaryWriter.Write(string) throws on null, so each nullable string is written as
                // "" instead.
                writer.Write(pObj.Animation == null ? "" : pObj.Animation);
                writer.Write(pObj.AnimationForceImmediately);
                writer.Write(pObj.Name == null ? "" : pObj.Name);
                writer.Write(pObj.Offset.X);
                writer.Write(pObj.Offset.Y);
                writer.Write(pObj.OffsetChange);
                writer.Write(pObj.RepeatActive);
                writer.Write(pObj.RepeatDirection.X);
                writer.Write(pObj.RepeatDirection.Y);
                writer.Write(pObj.RepeatDirectionChange);
                writer.Write(pObj.TransitionAnimation == null ? "" : pObj.TransitionAnimation);
                writer.Write(pObj.Visible);
			
        }
        public override List<String> GetDependencies(object obj)
        {
            Paris.Game.Actor.Camera.AutoScrollLayerChange pObj = (Paris.Game.Actor.Camera.AutoScrollLayerChange)obj;
            List<String> list =  base.GetDependencies(obj);
			
            // Appends this read-writer's assembly-qualified name to whatever the base returns.
            list.Add(typeof(AutoScrollLayerChangeReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
