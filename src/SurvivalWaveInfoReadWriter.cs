/*
 * Serializes a survival wave entry after the base data as its dimension ID, scene path and wave
 * type. Read creates a SurvivalWaveInfo when given null and reads the fields in the order Write
 * writes them.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Game.System;

namespace ParisSerializer
{
    public class SurvivalWaveInfoReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.System.SurvivalWaveInfo";
        }

        public override int VERSION
        {
            get { return 819450366; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new SurvivalWaveInfo();
            }
            base.Read(reader, ref obj);
            SurvivalWaveInfo wave = (SurvivalWaveInfo)obj;
            wave.DimensionID = reader.ReadString();
            wave.ScenePath = reader.ReadString();
            // The wave type is stored as an Int32, so renumbering SurvivalWaveType alters existing
            // data.
            wave.WaveType = (SurvivalWaveType)reader.ReadInt32();
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            SurvivalWaveInfo wave = (SurvivalWaveInfo)obj;
            // Null strings are written as empty strings because BinaryWriter.Write(string) throws
            // on null; they read back as "".
            writer.Write(wave.DimensionID ?? "");
            writer.Write(wave.ScenePath ?? "");
            writer.Write((int)wave.WaveType);
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(SurvivalWaveInfoReadWriter).AssemblyQualifiedName);
            // Listed because its integer values are part of the stored format.
            dependencies.Add(typeof(SurvivalWaveType).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
