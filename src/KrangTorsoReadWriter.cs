/*
 * Serializes KrangTorso settings after the EnemySpawnReadWriter base data in two scope-gated
 * blocks. The owner object name belongs to the Shared or Design block. The combat, roaming and
 * tornado tuning values belong to the Shared or Local block. Integers, floats, bools and strings
 * are written with their BinaryWriter primitives. Each Range is stored as two floats, Min then
 * Max. Read and Write list the fields identically, and both must see the same
 * ParisObject.SerializingScope.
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
using Range = Paris.Engine.Types.Range;
namespace ParisSerializer
{

    public class KrangTorsoReadWriter : EnemySpawnReadWriter
    {
         public override string LinkedClass() { return "Paris.Game.Actor.KrangTorso"; }
		 public override int VERSION { get { return -1324256896; } }
        public override void Read(BinaryReader reader, ref object obj)
        {
			// A new KrangTorso is created only when obj is null. Otherwise the supplied instance
			// is filled, with base.Read consuming the inherited fields first.
			if (obj==null) {
                obj = new Paris.Game.Actor.KrangTorso();
			} 
		base.Read(reader, ref obj);
			
			Paris.Game.Actor.KrangTorso pObj = (Paris.Game.Actor.KrangTorso)obj;
			
                // Under Local scope this block is skipped on both sides, so
                // ArmoredWhenGrudgeAvailable directly follows the base data.
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Design
                ) {
                pObj.OwnerObjectName = reader.ReadString();
				}
                // Shared scope passes both tests, so the name is read before this block.
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local
                ) {
                pObj.ArmoredWhenGrudgeAvailable = reader.ReadBoolean();
                // BeamAttackDuration, the fly heights and the grudge hit counts are 32-bit ints.
                // The neighbouring durations and speeds are floats, and each read must keep its
                // exact type to stay aligned.
                pObj.BeamAttackDuration = reader.ReadInt32();
                pObj.BeamAttackFlyHeight = reader.ReadInt32();
                pObj.BeamAttackMovementSpeed = reader.ReadSingle();
                pObj.BeamHazardPath = reader.ReadString();
                pObj.BeamHazardSpawnDelay = reader.ReadSingle();
                pObj.FlyHeight = reader.ReadInt32();
                pObj.GrudgeHitCountEnraged = reader.ReadInt32();
                pObj.GrudgeHitCountNormal = reader.ReadInt32();
                pObj.RoamDuration = reader.ReadSingle();
                pObj.RoamRetargetPlayerDelay = reader.ReadSingle();
                pObj.RoamRetargetPositionDelay = reader.ReadSingle();
                pObj.RoamRetargetSlotDelay = reader.ReadSingle();
                
                // A Range takes two floats read as Min then Max. For example, a stored 10 and 30
                // become Range(10, 30).
                var SeekMovementAngleSpreadMin = reader.ReadSingle();
                var SeekMovementAngleSpreadMax = reader.ReadSingle();
                 pObj.SeekMovementAngleSpread = new Range(SeekMovementAngleSpreadMin, SeekMovementAngleSpreadMax);
                
                pObj.ShouldFacePlayerWhileRoaming = reader.ReadBoolean();
                pObj.SplitUpInitialOffsetZ = reader.ReadSingle();
                pObj.TornadoAttackFlyHeight = reader.ReadInt32();
                
                // Same Min-then-Max layout as the angle spread, matching the order Write emits.
                var TornadoDurationMin = reader.ReadSingle();
                var TornadoDurationMax = reader.ReadSingle();
                 pObj.TornadoDuration = new Range(TornadoDurationMin, TornadoDurationMax);
                
                pObj.TornadoOrbitAngularSpeed = reader.ReadSingle();
                pObj.TornadoOrbitMaxRadius = reader.ReadSingle();
                pObj.TornadoOrbitRadiusGrowthSpeed = reader.ReadSingle();
                pObj.TornadoStartDelay = reader.ReadSingle();
				}
		}

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
			
			Paris.Game.Actor.KrangTorso pObj = (Paris.Game.Actor.KrangTorso)obj;
			
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Design
                ) {
                // A null owner name is stored as "", so it reads back as an empty string.
                writer.Write(pObj.OwnerObjectName == null ? "" : pObj.OwnerObjectName);
			}
                if(ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Shared 
                    || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Local
                ) {
                writer.Write(pObj.ArmoredWhenGrudgeAvailable);
                writer.Write(pObj.BeamAttackDuration);
                writer.Write(pObj.BeamAttackFlyHeight);
                writer.Write(pObj.BeamAttackMovementSpeed);
                writer.Write(pObj.BeamHazardPath == null ? "" : pObj.BeamHazardPath);
                writer.Write(pObj.BeamHazardSpawnDelay);
                writer.Write(pObj.FlyHeight);
                writer.Write(pObj.GrudgeHitCountEnraged);
                writer.Write(pObj.GrudgeHitCountNormal);
                writer.Write(pObj.RoamDuration);
                writer.Write(pObj.RoamRetargetPlayerDelay);
                writer.Write(pObj.RoamRetargetPositionDelay);
                writer.Write(pObj.RoamRetargetSlotDelay);
                // Range fields are written as Min then Max, the order in which Read passes them to
                // the constructor.
                writer.Write(pObj.SeekMovementAngleSpread.Min);
                writer.Write(pObj.SeekMovementAngleSpread.Max);
                writer.Write(pObj.ShouldFacePlayerWhileRoaming);
                writer.Write(pObj.SplitUpInitialOffsetZ);
                writer.Write(pObj.TornadoAttackFlyHeight);
                writer.Write(pObj.TornadoDuration.Min);
                writer.Write(pObj.TornadoDuration.Max);
                writer.Write(pObj.TornadoOrbitAngularSpeed);
                writer.Write(pObj.TornadoOrbitMaxRadius);
                writer.Write(pObj.TornadoOrbitRadiusGrowthSpeed);
                writer.Write(pObj.TornadoStartDelay);
				}
        }
        public override List<String> GetDependencies(object obj)
        {
            Paris.Game.Actor.KrangTorso pObj = (Paris.Game.Actor.KrangTorso)obj;
            List<String> list =  base.GetDependencies(obj);
			
            // Appends this read-writer's assembly-qualified name to the list built by
            // EnemySpawnReadWriter.
            list.Add(typeof(KrangTorsoReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
