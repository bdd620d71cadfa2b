/*
 * Serializes an AutoScrollController's initial motion vectors, its layer info list and its room
 * exit sound, after the GameObject2dReadWriter base fields. Everything here is gated on
 * ParisObject.SerializingScope being Shared or Design, checked the same way in Read and Write.
 * Each Vector3 is stored as three floats in X, Y, Z order. Nested objects go through
 * BinaryContentManager.Singleton, so their layout is decided there rather than here.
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

    public class AutoScrollControllerReadWriter : GameObject2dReadWriter
    {
         public override string LinkedClass() { return "Paris.Game.Actor.Camera.AutoScrollController"; }
		 public override int VERSION { get { return 1530173554; } }
        public override void Read(BinaryReader reader, ref object obj)
        {
			// A null obj gets a fresh AutoScrollController. A passed-in instance is filled in
			// place, with base.Read consuming the inherited fields first.
			if (obj==null) {
                obj = new Paris.Game.Actor.Camera.AutoScrollController();
			} 
		base.Read(reader, ref obj);
			
			Paris.Game.Actor.Camera.AutoScrollController pObj = (Paris.Game.Actor.Camera.AutoScrollController)obj;
			
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Design
                ) {
                // This flag is the first value after the base data, so it must also be the first
                // value Write emits.
                pObj.CanApplyPassiveSpeed = reader.ReadBoolean();
                
                // Each Vector3 costs 12 bytes: three 4-byte floats read into locals in X, Y, Z
                // order before construction.
                var InitialAccelerationX = reader.ReadSingle();
                var InitialAccelerationY = reader.ReadSingle();
                var InitialAccelerationZ = reader.ReadSingle();
                 pObj.InitialAcceleration = new Vector3(InitialAccelerationX, InitialAccelerationY, InitialAccelerationZ);
                
                var InitialMaxSpeedX = reader.ReadSingle();
                var InitialMaxSpeedY = reader.ReadSingle();
                var InitialMaxSpeedZ = reader.ReadSingle();
                 pObj.InitialMaxSpeed = new Vector3(InitialMaxSpeedX, InitialMaxSpeedY, InitialMaxSpeedZ);
                
                var InitialSpeedX = reader.ReadSingle();
                var InitialSpeedY = reader.ReadSingle();
                var InitialSpeedZ = reader.ReadSingle();
                 pObj.InitialSpeed = new Vector3(InitialSpeedX, InitialSpeedY, InitialSpeedZ);
                                // A 32-bit count precedes the list. Items are appended in stream
                                // order, and a count of 0 leaves the list untouched.
                                var LayerInfosCount = reader.ReadInt32();
                for( int i = 0; i < LayerInfosCount; i++) {
                    var _LayerInfos = (AutoScrollLayerInfo)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                    pObj.LayerInfos.Add(_LayerInfos);
                }
                                // The sound ID is read through the content manager, not as a
                                // primitive. The cast throws InvalidCastException if the returned
                                // object is not a SoundID.
                                pObj.RoomExitSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                			}
        }

        /// <summary>
        /// Emits the same values Read expects, in the same order, under the same scope test.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
			
			Paris.Game.Actor.Camera.AutoScrollController pObj = (Paris.Game.Actor.Camera.AutoScrollController)obj;
			
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Design
                ) {
                writer.Write(pObj.CanApplyPassiveSpeed);
                writer.Write(pObj.InitialAcceleration.X);
                writer.Write(pObj.InitialAcceleration.Y);
                writer.Write(pObj.InitialAcceleration.Z);
                writer.Write(pObj.InitialMaxSpeed.X);
                writer.Write(pObj.InitialMaxSpeed.Y);
                writer.Write(pObj.InitialMaxSpeed.Z);
                writer.Write(pObj.InitialSpeed.X);
                writer.Write(pObj.InitialSpeed.Y);
                writer.Write(pObj.InitialSpeed.Z);
                writer.Write(pObj.LayerInfos.Count);
                for (int i = 0; i <  pObj.LayerInfos.Count; i++) {
                    Paris.Engine.BinaryContentManager.Singleton.Save(writer,  pObj.LayerInfos[i]);
                }
                // The sound is saved last, matching its position as the final read in Read.
                Paris.Engine.BinaryContentManager.Singleton.Save(writer,  pObj.RoomExitSound);
			}
        }
        public override List<String> GetDependencies(object obj)
        {
            Paris.Game.Actor.Camera.AutoScrollController pObj = (Paris.Game.Actor.Camera.AutoScrollController)obj;
            List<String> list =  base.GetDependencies(obj);
			
            // Only this read-writer's type name is appended to the base dependencies.
            list.Add(typeof(AutoScrollControllerReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
