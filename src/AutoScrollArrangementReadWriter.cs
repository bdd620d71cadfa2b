/*
 * Serializes the design data of an AutoScrollArrangement to and from a binary stream, on top of
 * the fields GameObject2dReadWriter handles. Read and Write walk the same fields in the same fixed
 * order. The stream has no tags or lengths, so any mismatch between them shifts every later value.
 * Both check the static ParisObject.SerializingScope, which must hold the same value when a stream
 * is written and when it is read back. Nested layer changes are handed to
 * BinaryContentManager.Singleton one item at a time.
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

    public class AutoScrollArrangementReadWriter : GameObject2dReadWriter
    {
         public override string LinkedClass() { return "Paris.Game.Actor.Camera.AutoScrollArrangement"; }
		 public override int VERSION { get { return -656920615; } }
        public override void Read(BinaryReader reader, ref object obj)
        {
			// A new AutoScrollArrangement is created only when obj is null. A caller that has
			// already built an instance passes it in, and it is filled in place.
			if (obj==null) {
                obj = new Paris.Game.Actor.Camera.AutoScrollArrangement();
			} 
		// The base fields come first in the stream, so base.Read must consume them before any
		// field below. This mirrors base.Write running first in Write.
		base.Read(reader, ref obj);
			
			Paris.Game.Actor.Camera.AutoScrollArrangement pObj = (Paris.Game.Actor.Camera.AutoScrollArrangement)obj;
			
                // With scope Local this block is skipped here, and its counterpart in Write is
                // skipped too, so such a record ends right after the base data.
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Design
                ) {

                // Components go into locals first so the X-then-Y read order is explicit and
                // matches Write.
                var AccelerationX = reader.ReadSingle();
                var AccelerationY = reader.ReadSingle();
                 pObj.Acceleration = new Vector2(AccelerationX, AccelerationY);
                
                // Each Color takes four single bytes in R, G, B, A order, the order Write emits
                // them.
                var CameraFadeColorR = reader.ReadByte();
                var CameraFadeColorG = reader.ReadByte();
                var CameraFadeColorB = reader.ReadByte();
                var CameraFadeColorA = reader.ReadByte();
                pObj.CameraFadeColor = new Color(CameraFadeColorR, CameraFadeColorG, CameraFadeColorB, CameraFadeColorA);
                
                pObj.CameraFadeEnabled = reader.ReadBoolean();
                pObj.CameraFadeHoldDuration = reader.ReadSingle();
                pObj.CameraFadeInDuration = reader.ReadSingle();
                pObj.CameraFadeOutDuration = reader.ReadSingle();
                pObj.ColorFlashAlpha = reader.ReadSingle();
                pObj.ColorFlashColorBlendDuration = reader.ReadSingle();
                pObj.ColorFlashEnabled = reader.ReadBoolean();
                
                var ColorFlashEndColorR = reader.ReadByte();
                var ColorFlashEndColorG = reader.ReadByte();
                var ColorFlashEndColorB = reader.ReadByte();
                var ColorFlashEndColorA = reader.ReadByte();
                pObj.ColorFlashEndColor = new Color(ColorFlashEndColorR, ColorFlashEndColorG, ColorFlashEndColorB, ColorFlashEndColorA);                
                
                var ColorFlashStartColorR = reader.ReadByte();
                var ColorFlashStartColorG = reader.ReadByte();
                var ColorFlashStartColorB = reader.ReadByte();
                var ColorFlashStartColorA = reader.ReadByte();
                pObj.ColorFlashStartColor = new Color(ColorFlashStartColorR, ColorFlashStartColorG, ColorFlashStartColorB, ColorFlashStartColorA);
                
                pObj.ColorFlashTotalDuration = reader.ReadSingle();
                
                // The list is prefixed by a 32-bit count. For example, a count of 2 is followed by
                // two records, read one after another and appended in stream order. A count of 0
                // adds nothing.
                var LayerChangesCount = reader.ReadInt32();
                for( int i = 0; i < LayerChangesCount; i++) {
                    // The cast throws InvalidCastException if the record read is not an
                    // AutoScrollLayerChange.
                    var _LayerChanges = (AutoScrollLayerChange)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                    pObj.LayerChanges.Add(_LayerChanges);
                }
                
                var MaxSpeedX = reader.ReadSingle();
                var MaxSpeedY = reader.ReadSingle();
                 pObj.MaxSpeed = new Vector2(MaxSpeedX, MaxSpeedY);
                
                pObj.PostWaitDuration = reader.ReadSingle();
                pObj.SpeedChangeEnabled = reader.ReadBoolean();
				
        }
		}

        /// <summary>
        /// Writes exactly the fields Read consumes, in the same order. writeType is only forwarded
        /// to base.Write.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
			
			Paris.Game.Actor.Camera.AutoScrollArrangement pObj = (Paris.Game.Actor.Camera.AutoScrollArrangement)obj;
			
                // This condition must stay identical to the one in Read, or a Shared- or
                // Design-scope stream would be read with a different layout.
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Design
                ) {
                writer.Write(pObj.Acceleration.X);
                writer.Write(pObj.Acceleration.Y);
                writer.Write(pObj.CameraFadeColor.R);
                writer.Write(pObj.CameraFadeColor.G);
                writer.Write(pObj.CameraFadeColor.B);
                writer.Write(pObj.CameraFadeColor.A);
                writer.Write(pObj.CameraFadeEnabled);
                writer.Write(pObj.CameraFadeHoldDuration);
                writer.Write(pObj.CameraFadeInDuration);
                writer.Write(pObj.CameraFadeOutDuration);
                writer.Write(pObj.ColorFlashAlpha);
                writer.Write(pObj.ColorFlashColorBlendDuration);
                writer.Write(pObj.ColorFlashEnabled);
                writer.Write(pObj.ColorFlashEndColor.R);
                writer.Write(pObj.ColorFlashEndColor.G);
                writer.Write(pObj.ColorFlashEndColor.B);
                writer.Write(pObj.ColorFlashEndColor.A);
                writer.Write(pObj.ColorFlashStartColor.R);
                writer.Write(pObj.ColorFlashStartColor.G);
                writer.Write(pObj.ColorFlashStartColor.B);
                writer.Write(pObj.ColorFlashStartColor.A);
                writer.Write(pObj.ColorFlashTotalDuration);
                // The count goes out before the items so Read knows how many records to pull back.
                writer.Write(pObj.LayerChanges.Count);
                for (int i = 0; i <  pObj.LayerChanges.Count; i++) {
                    Paris.Engine.BinaryContentManager.Singleton.Save(writer,  pObj.LayerChanges[i]);
                }
                writer.Write(pObj.MaxSpeed.X);
                writer.Write(pObj.MaxSpeed.Y);
                writer.Write(pObj.PostWaitDuration);
                writer.Write(pObj.SpeedChangeEnabled);
			}
        }
        public override List<String> GetDependencies(object obj)
        {
            Paris.Game.Actor.Camera.AutoScrollArrangement pObj = (Paris.Game.Actor.Camera.AutoScrollArrangement)obj;
            List<String> list =  base.GetDependencies(obj);
			
            // Returns the base list with this read-writer's assembly-qualified name appended; no
            // duplicate check is made.
            list.Add(typeof(AutoScrollArrangementReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
