/*
 * Serializes power level stats as a flat sequence after the base data: amount, bonus type,
 * character unlock, power level, score cost, unlock type and unlock text ID. Read builds a new
 * PowerLevelStats when given null and reads fields in the same order Write writes them.
 * GetDependencies also names the two enum types whose values are stored.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.System;
using Paris.Engine.System.Localisation;
using Paris.Game.System.Progression;

namespace ParisSerializer
{
    public class PowerLevelStatsReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.System.Progression.PowerLevelStats";
        }

        public override int VERSION
        {
            get { return 397524648; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new PowerLevelStats();
            }
            base.Read(reader, ref obj);
            PowerLevelStats stats = (PowerLevelStats)obj;
            stats.Amount = reader.ReadInt32();
            // Enums are stored as their Int32 value, so renumbering BonusPowerLevelUnlockType or
            // PowerLevelUnlockType changes what existing data means.
            stats.BonusType = (BonusPowerLevelUnlockType)reader.ReadInt32();
            // A null CharacterUnlock was written as an empty string, so it comes back as "" rather
            // than null.
            stats.CharacterUnlock = reader.ReadString();
            stats.PowerLevel = reader.ReadInt32();
            stats.ScoreCost = reader.ReadInt32();
            stats.Type = (PowerLevelUnlockType)reader.ReadInt32();
            // Only the ID string is stored; a fresh LocID is built from it.
            stats.Unlocks = new LocID(reader.ReadString());
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            PowerLevelStats stats = (PowerLevelStats)obj;
            writer.Write(stats.Amount);
            writer.Write((int)stats.BonusType);
            // BinaryWriter.Write(string) throws on null, hence the empty-string substitute.
            writer.Write(stats.CharacterUnlock ?? "");
            writer.Write(stats.PowerLevel);
            writer.Write(stats.ScoreCost);
            writer.Write((int)stats.Type);
            writer.Write(stats.Unlocks.ID);
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(PowerLevelStatsReadWriter).AssemblyQualifiedName);
            // The enum types are listed because their integer values are part of the format.
            dependencies.Add(typeof(BonusPowerLevelUnlockType).AssemblyQualifiedName);
            dependencies.Add(typeof(PowerLevelUnlockType).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
