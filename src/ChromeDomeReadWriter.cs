/*
 * Serializes ChromeDome boss settings on top of BossHenchmanReadWriter in two scope-gated blocks.
 * The first block holds the barrel spawn position and spawn group and is handled when
 * ParisObject.SerializingScope is Shared or Design. The second block holds the attack, fade and
 * missile tuning values and is handled when the scope is Shared or Local. Shared therefore carries
 * both blocks, in that order. Read and Write must apply identical tests, since the stream has no
 * markers between blocks.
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

    public class ChromeDomeReadWriter : BossHenchmanReadWriter
    {
         public override string LinkedClass() { return "Paris.Game.Actor.ChromeDome"; }
		 public override int VERSION { get { return 1619913451; } }
        public override void Read(BinaryReader reader, ref object obj)
        {
			// The ChromeDome is built here, before base.Read, so the base reader receives an
			// existing instance and fills it in place.
			if (obj==null) {
                obj = new Paris.Game.Actor.ChromeDome();
			} 
		base.Read(reader, ref obj);
			
			Paris.Game.Actor.ChromeDome pObj = (Paris.Game.Actor.ChromeDome)obj;
			
                // Example: under Local scope this block is skipped on both sides, so the first
                // value after the base data is BarrelInitialFallSpeed.
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Design
                ) {
                
                var BarrelSpawnPositionX = reader.ReadSingle();
                var BarrelSpawnPositionY = reader.ReadSingle();
                var BarrelSpawnPositionZ = reader.ReadSingle();
                 pObj.BarrelSpawnPosition = new Vector3(BarrelSpawnPositionX, BarrelSpawnPositionY, BarrelSpawnPositionZ);
                // The group ID is read through the content manager. The cast throws
                // InvalidCastException if the returned object is not a GroupID.
                pObj.SpawnGroup = (Paris.Engine.Scene.GroupID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
				}
                // This test is separate from the one above, so Shared scope passes both and reads
                // the Design block followed by this one.
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local
                ) {
                // Floats are 4 bytes each. Ints such as MissileLaunchCount are 4-byte Int32 values
                // and must stay ReadInt32, or every later field misaligns.
                pObj.BarrelInitialFallSpeed = reader.ReadSingle();
                pObj.FadeInDuration = reader.ReadSingle();
                pObj.FadeOutDuration = reader.ReadSingle();
                pObj.FirstPersonAttackMaxDuration = reader.ReadSingle();
                // Priority and the two sound IDs below are read through the content manager, not
                // as primitives, matching the content manager saves in Write.
                pObj.FirstPersonHUDRenderPriority = (RenderPriorityID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                pObj.FirstPersonHurtShakeDuration = reader.ReadSingle();
                
                var FirstPersonHurtShakeIntensityX = reader.ReadSingle();
                var FirstPersonHurtShakeIntensityY = reader.ReadSingle();
                 pObj.FirstPersonHurtShakeIntensity = new Vector2(FirstPersonHurtShakeIntensityX, FirstPersonHurtShakeIntensityY);
                pObj.FirstPersonHurtSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                pObj.FirstPersonPunchOffsetTranslationToPunchDuration = reader.ReadSingle();
                pObj.FirstPersonPunchOffsetTranslationToVisibleDuration = reader.ReadSingle();
                // MissileLaunchCount and MissileLaunchHitCount are read as 32-bit ints between the
                // float fields, in the same order Write emits them.
                pObj.MissileLaunchCount = reader.ReadInt32();
                pObj.MissileLaunchDelay = reader.ReadSingle();
                pObj.MissileLaunchHitCount = reader.ReadInt32();
                // The path comes back as "" when it was null at write time, because Write
                // substitutes an empty string.
                pObj.MissileLaunchShootDustFXPath = reader.ReadString();
                pObj.MissileLaunchSound = (Paris.Engine.Audio.SoundID)Paris.Engine.BinaryContentManager.Singleton.Read(reader);
                pObj.SummonedWavesForBarrelToSpawn = reader.ReadInt32();
                pObj.VulnerableDuration = reader.ReadSingle();
				}
		}

        /// <summary>
        /// Writes the base data, then the Design block, then the Local block, each under the same
        /// scope test Read uses.
        /// </summary>
        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
			
			Paris.Game.Actor.ChromeDome pObj = (Paris.Game.Actor.ChromeDome)obj;
			
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Design
                ) {
                writer.Write(pObj.BarrelSpawnPosition.X);
                writer.Write(pObj.BarrelSpawnPosition.Y);
                writer.Write(pObj.BarrelSpawnPosition.Z);
                             // Saved through the content manager so Read can recover it with the
                             // matching content manager call.
                             Paris.Engine.BinaryContentManager.Singleton.Save(writer, pObj.SpawnGroup);
				}
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local
                ) {
                writer.Write(pObj.BarrelInitialFallSpeed);
                writer.Write(pObj.FadeInDuration);
                writer.Write(pObj.FadeOutDuration);
                writer.Write(pObj.FirstPersonAttackMaxDuration);
                             Paris.Engine.BinaryContentManager.Singleton.Save(writer, pObj.FirstPersonHUDRenderPriority);
                writer.Write(pObj.FirstPersonHurtShakeDuration);
                writer.Write(pObj.FirstPersonHurtShakeIntensity.X);
                writer.Write(pObj.FirstPersonHurtShakeIntensity.Y);
                             Paris.Engine.BinaryContentManager.Singleton.Save(writer, pObj.FirstPersonHurtSound);
                writer.Write(pObj.FirstPersonPunchOffsetTranslationToPunchDuration);
                writer.Write(pObj.FirstPersonPunchOffsetTranslationToVisibleDuration);
                writer.Write(pObj.MissileLaunchCount);
                writer.Write(pObj.MissileLaunchDelay);
                writer.Write(pObj.MissileLaunchHitCount);
                // BinaryWriter.Write(string) throws on null, so a missing path is written as "".
                writer.Write(pObj.MissileLaunchShootDustFXPath == null ? "" : pObj.MissileLaunchShootDustFXPath);
                             Paris.Engine.BinaryContentManager.Singleton.Save(writer, pObj.MissileLaunchSound);
                writer.Write(pObj.SummonedWavesForBarrelToSpawn);
                writer.Write(pObj.VulnerableDuration);
				}
        }
        public override List<String> GetDependencies(object obj)
        {
            Paris.Game.Actor.ChromeDome pObj = (Paris.Game.Actor.ChromeDome)obj;
            List<String> list =  base.GetDependencies(obj);
			
            // Appends only this read-writer's assembly-qualified name to the base list.
            list.Add(typeof(ChromeDomeReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
