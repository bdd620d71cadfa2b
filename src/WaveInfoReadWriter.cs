/*
 * Serializes one wave's settings after the base data: difficulty, delay to the next wave, enemy
 * threshold, group and whether it starts active. The group is a nested object handled by
 * BinaryContentManager.Singleton, and the other fields are plain values. Read and Write use the
 * same field order.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Scene;
using Paris.Game.Triggers;

namespace ParisSerializer
{
    public class WaveInfoReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.Triggers.WaveInfo";
        }

        public override int VERSION
        {
            get { return 317219988; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new WaveInfo();
            }
            base.Read(reader, ref obj);
            WaveInfo wave = (WaveInfo)obj;
            // The difficulty is stored as an Int32, so renumbering WaveDifficulty changes how
            // stored waves load.
            wave.AvailableDifficulty = (WaveDifficulty)reader.ReadInt32();
            // A 4-byte single, then an Int32 threshold, in that order.
            wave.DelayToNextWave = reader.ReadSingle();
            wave.EnemyThresholdToNextWave = reader.ReadInt32();
            // Read as a nested object and cast; a different type at this point in the stream would
            // throw InvalidCastException.
            wave.Group = (GroupID)BinaryContentManager.Singleton.Read(reader);
            wave.StartActive = reader.ReadBoolean();
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            WaveInfo wave = (WaveInfo)obj;
            writer.Write((int)wave.AvailableDifficulty);
            writer.Write(wave.DelayToNextWave);
            writer.Write(wave.EnemyThresholdToNextWave);
            // Saved as a nested object between the threshold and the StartActive flag, matching
            // Read.
            BinaryContentManager.Singleton.Save(writer, wave.Group, null);
            writer.Write(wave.StartActive);
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(WaveInfoReadWriter).AssemblyQualifiedName);
            dependencies.Add(typeof(WaveDifficulty).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
