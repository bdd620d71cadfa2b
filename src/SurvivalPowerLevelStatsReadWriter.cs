/*
 * Serializes survival power level stats after the base data as amount, crystal requirement, unlock
 * type and unlock text ID. Read creates a SurvivalPowerLevelStats when given null and reads in the
 * same order Write writes. GetDependencies also names the enum whose values are stored.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.System;
using Paris.Engine.System.Localisation;
using Paris.Game.System.Progression;

namespace ParisSerializer
{
    public class SurvivalPowerLevelStatsReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.System.Progression.SurvivalPowerLevelStats";
        }

        public override int VERSION
        {
            get { return -1592491296; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new SurvivalPowerLevelStats();
            }
            base.Read(reader, ref obj);
            SurvivalPowerLevelStats stats = (SurvivalPowerLevelStats)obj;
            stats.Amount = reader.ReadInt32();
            stats.CrystalRequirement = reader.ReadInt32();
            // The unlock type is stored as its Int32 value, so renumbering
            // SurvivalPowerLevelUnlockType changes what saved data means.
            stats.Type = (SurvivalPowerLevelUnlockType)reader.ReadInt32();
            // Only the ID string is stored, and a new LocID is built from it.
            stats.Unlocks = new LocID(reader.ReadString());
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            SurvivalPowerLevelStats stats = (SurvivalPowerLevelStats)obj;
            writer.Write(stats.Amount);
            // Order must stay amount, crystal requirement, type, ID to match Read.
            writer.Write(stats.CrystalRequirement);
            writer.Write((int)stats.Type);
            writer.Write(stats.Unlocks.ID);
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(SurvivalPowerLevelStatsReadWriter).AssemblyQualifiedName);
            dependencies.Add(typeof(SurvivalPowerLevelUnlockType).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
