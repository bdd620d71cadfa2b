/*
 * Serializes a Zorax on top of BossHenchmanReadWriter. Inherited fields go first; then, only for
 * the Data or Both scope, comes a long run of animation IDs, counts, durations, chances, paths and
 * composite values. Composite types are flattened into consecutive singles: a Vector3 as X, Y, Z,
 * each Range as Min then Max, and a DifficultyFloat as Easy, Normal, Hard. Because the stream is
 * positional, Read and Write must keep these components and fields in the same order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Engine.Types;
using Paris.Game.Actor;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer
{
    public class ZoraxReadWriter : BossHenchmanReadWriter
    {
        public override String LinkedClass()
        {
            return "Paris.Game.Actor.Zorax";
        }

        public override Int32 VERSION
        {
            get { return 993283497; }
        }

        public override void Read(BinaryReader reader, ref Object obj)
        {
            if (obj == null)
            {
                // The Zorax is created before base.Read so the base read-writers fill this same
                // instance.
                obj = new Zorax();
            }

            base.Read(reader, ref obj);
            Zorax value = (Zorax) obj;

            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                // The five laser-blast animations come first, each decoded by
                // BinaryContentManager.Singleton and cast to AnimationID.
                value.LaserBlastGunAnticAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.LaserBlastGunRecoveryAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.LaserBlastGunShotDiagonalDownAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.LaserBlastGunShotDiagonalUpAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.LaserBlastGunShotForwardAnim = (AnimationID) BinaryContentManager.Singleton.Read(reader);
                value.LaserBlastShotCountEnraged = reader.ReadInt32();
                value.LaserBlastShotCountNormal = reader.ReadInt32();
                // A null path is written as "", so PokeFXPath comes back as an empty string rather
                // than null.
                value.PokeFXPath = reader.ReadString();
                value.SafetyCooldownDuration = reader.ReadSingle();
                value.SafetyDetectionDuration = reader.ReadSingle();
                value.SafetyDetectionHitCount = reader.ReadInt32();
                value.SafetyStampedeChance = reader.ReadSingle();
                value.SafetyVsGrudgePriorityChance = reader.ReadSingle();
                value.ShieldHP = reader.ReadInt32();
                
                // ShieldOffset takes three singles, 12 bytes, consumed in X, Y, Z order before the
                // Vector3 is built.
                var shieldOffsetX = reader.ReadSingle();
                var shieldOffsetY = reader.ReadSingle();
                var shieldOffsetZ = reader.ReadSingle();
                value.ShieldOffset = new Vector3(
                    shieldOffsetX,
                    shieldOffsetY,
                    shieldOffsetZ);
                
                var shieldRespawnDurationMin = reader.ReadSingle();
                var shieldRespawnDurationMax = reader.ReadSingle();
                // The Range is built from locals so that Min is consumed before Max, matching the
                // write order.
                value.ShieldRespawnDuration = new Range(
                    shieldRespawnDurationMin,
                    shieldRespawnDurationMax);
                
                value.ShieldRespawnInitial = reader.ReadSingle();
                value.ShieldShootDistance = reader.ReadSingle();
                
                // This value is read as two singles, Min then Max, like the other Range fields.
                var stampedeActiveEncounterCountMin = reader.ReadSingle();
                var stampedeActiveEncounterCountMax = reader.ReadSingle();
                value.StampedeActiveEncounterCount = new Range(
                    stampedeActiveEncounterCountMin,
                    stampedeActiveEncounterCountMax);
                
                // The three difficulty values arrive in Easy, Normal, Hard order, matching the
                // writes of StampedeDelay; a stream holding 3, 2, 1 yields Easy 3, Normal 2 and
                // Hard 1.
                var stampedeDelayEasy = reader.ReadSingle();
                var stampedeDelayNormal = reader.ReadSingle();
                var stampedeDelayHard = reader.ReadSingle();
                value.StampedeDelay = new DifficultyFloat(
                    stampedeDelayEasy,
                    stampedeDelayNormal,
                    stampedeDelayHard);
                
                // This is a length-prefixed string, so the offset of every later field depends on
                // its length; an empty or null path still takes one byte.
                value.StampedePath = reader.ReadString();
                
                var stampedeSpawnCountMin = reader.ReadSingle();
                var stampedeSpawnCountMax = reader.ReadSingle();
                value.StampedeSpawnCount = new Range(
                    stampedeSpawnCountMin,
                    stampedeSpawnCountMax);
                
                value.StampedeSpawnDelayEnraged = reader.ReadSingle();
                value.StampedeSpawnDelayNormal = reader.ReadSingle();
                value.WaitToTurnDuration = reader.ReadSingle();
            }
        }

        public override void Write(BinaryWriter writer, Object obj, Boolean writeType)
        {
            base.Write(writer, obj, writeType);
            Zorax value = (Zorax) obj;

            // The scope test is the same as in Read, so under the Game scope this class writes
            // nothing beyond the base fields.
            if (ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Data || ParisObject.SerializingScope == GameObjectAttributes.PropertyScope.Both)
            {
                BinaryContentManager.Singleton.Save(writer, value.LaserBlastGunAnticAnim);
                BinaryContentManager.Singleton.Save(writer, value.LaserBlastGunRecoveryAnim);
                BinaryContentManager.Singleton.Save(writer, value.LaserBlastGunShotDiagonalDownAnim);
                BinaryContentManager.Singleton.Save(writer, value.LaserBlastGunShotDiagonalUpAnim);
                BinaryContentManager.Singleton.Save(writer, value.LaserBlastGunShotForwardAnim);
                writer.Write(value.LaserBlastShotCountEnraged);
                writer.Write(value.LaserBlastShotCountNormal);
                writer.Write(value.PokeFXPath ?? "");
                writer.Write(value.SafetyCooldownDuration);
                writer.Write(value.SafetyDetectionDuration);
                writer.Write(value.SafetyDetectionHitCount);
                writer.Write(value.SafetyStampedeChance);
                writer.Write(value.SafetyVsGrudgePriorityChance);
                writer.Write(value.ShieldHP);
                // Components are written in the order Read rebuilds them: X, Y, Z here, then each
                // Range as Min and Max, then Easy, Normal, Hard.
                writer.Write(value.ShieldOffset.X);
                writer.Write(value.ShieldOffset.Y);
                writer.Write(value.ShieldOffset.Z);
                writer.Write(value.ShieldRespawnDuration.Min);
                writer.Write(value.ShieldRespawnDuration.Max);
                writer.Write(value.ShieldRespawnInitial);
                writer.Write(value.ShieldShootDistance);
                writer.Write(value.StampedeActiveEncounterCount.Min);
                writer.Write(value.StampedeActiveEncounterCount.Max);
                writer.Write(value.StampedeDelay.Easy);
                writer.Write(value.StampedeDelay.Normal);
                writer.Write(value.StampedeDelay.Hard);
                // Null is replaced by "" because BinaryWriter.Write(string) throws
                // ArgumentNullException on null.
                writer.Write(value.StampedePath ?? "");
                writer.Write(value.StampedeSpawnCount.Min);
                writer.Write(value.StampedeSpawnCount.Max);
                writer.Write(value.StampedeSpawnDelayEnraged);
                writer.Write(value.StampedeSpawnDelayNormal);
                writer.Write(value.WaitToTurnDuration);
            }
        }

        public override List<String> GetDependencies(object obj)
        {
            var value = (Zorax) obj;
            List<String> list = base.GetDependencies(obj);
            
            // The base list is extended in place and returned, so this name ends up after any
            // names already in it.
            list.Add(typeof(ZoraxReadWriter).AssemblyQualifiedName);
            
            return list;
        }
    }
}
