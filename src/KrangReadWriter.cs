/*
 * Serializes Krang's extra fields on top of BossHenchmanReadWriter in two scope-gated blocks. A
 * Shared or Design block holds the torso object name, and a Shared or Local block holds two
 * behaviour values. Under Shared scope both blocks appear in that order. Read and Write must test
 * ParisObject.SerializingScope the same way to keep the stream aligned.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Paris;
using Paris.Engine;
using Paris.Engine.Types;
using Paris.Engine.Data;              
using Paris.Game;
using Paris.Game.Actor;
using Microsoft.Xna.Framework;
namespace ParisSerializer
{

    public class KrangReadWriter : BossHenchmanReadWriter
    {
         public override string LinkedClass() { return "Paris.Game.Actor.Krang"; }
		 public override int VERSION { get { return -1204602065; } }
        public override void Read(BinaryReader reader, ref object obj)
        {
			// Krang is created only when obj is null, before base.Read fills the inherited fields.
			if (obj==null) {
                obj = new Paris.Game.Actor.Krang();
			} 
		base.Read(reader, ref obj);
			
			Paris.Game.Actor.Krang pObj = (Paris.Game.Actor.Krang)obj;
			
                // Under Local scope the name is absent from the stream, so TorsoObjectName keeps
                // whatever value the instance already had.
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Design
                ) {
                pObj.TorsoObjectName = reader.ReadString();
				}
                // Checked independently of the block above. Example: under Design scope the two
                // values below are neither written nor read, so the record ends after the name.
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local
                ) {
                pObj.RocketPunchHopNearPlayer = reader.ReadBoolean();
                pObj.SplitUpRoamDuration = reader.ReadSingle();
				}
		}

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
			
			Paris.Game.Actor.Krang pObj = (Paris.Game.Actor.Krang)obj;
			
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Design
                ) {
                // A null name is written as "", so Read returns an empty string rather than null.
                writer.Write(pObj.TorsoObjectName == null ? "" : pObj.TorsoObjectName);
			}
                // Same test as the second block in Read. The bool is one byte and the float four.
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local
                ) {
                writer.Write(pObj.RocketPunchHopNearPlayer);
                writer.Write(pObj.SplitUpRoamDuration);
				}
        }
        public override List<String> GetDependencies(object obj)
        {
            Paris.Game.Actor.Krang pObj = (Paris.Game.Actor.Krang)obj;
            List<String> list =  base.GetDependencies(obj);
			
            // This read-writer's type name is the only entry added to the base dependencies.
            list.Add(typeof(KrangReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
