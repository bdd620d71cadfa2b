/*
 * Serializes a survival dimension's settings after the base data. The fields are a scene path,
 * flags, a dimension number, a min/max level range, four music strings, a name and the next
 * dimension. Read creates a SurvivalDimensionInfo when given null and reads in the exact order
 * Write writes. Strings are never written as null, so they always read back as strings, empty
 * where they were null.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Game.System;

namespace ParisSerializer
{
    public class SurvivalDimensionInfoReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.System.SurvivalDimensionInfo";
        }

        public override int VERSION
        {
            get { return -1880524375; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new SurvivalDimensionInfo();
            }
            base.Read(reader, ref obj);
            SurvivalDimensionInfo info = (SurvivalDimensionInfo)obj;
            info.BaseScenePath = reader.ReadString();
            info.CanImportCommonWaves = reader.ReadBoolean();
            info.DimensionNumber = reader.ReadInt32();
            info.ForegroundVisibleBeforeIntro = reader.ReadBoolean();
            info.HasFinalBoss = reader.ReadBoolean();
            // The range is stored as two singles, min then max, and rebuilt as a new Range; a 1 to
            // 5 range is read as 1.0 then 5.0.
            float levelsMin = reader.ReadSingle();
            float levelsMax = reader.ReadSingle();
            info.LevelsAvailable = new Paris.Engine.Types.Range(levelsMin, levelsMax);
            // The four music fields come in the order Music, MusicAlt, MusicAltIntro, MusicIntro;
            // swapping any here without the same change in Write mixes them up.
            info.Music = reader.ReadString();
            info.MusicAlt = reader.ReadString();
            info.MusicAltIntro = reader.ReadString();
            info.MusicIntro = reader.ReadString();
            info.Name = reader.ReadString();
            info.NeedsPacking = reader.ReadBoolean();
            info.NextDimension = reader.ReadString();
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            SurvivalDimensionInfo info = (SurvivalDimensionInfo)obj;
            // Each string uses ?? "" because BinaryWriter.Write(string) throws on null.
            writer.Write(info.BaseScenePath ?? "");
            writer.Write(info.CanImportCommonWaves);
            writer.Write(info.DimensionNumber);
            writer.Write(info.ForegroundVisibleBeforeIntro);
            writer.Write(info.HasFinalBoss);
            // Min is written before Max to match the two ReadSingle calls in Read.
            writer.Write(info.LevelsAvailable.Min);
            writer.Write(info.LevelsAvailable.Max);
            writer.Write(info.Music ?? "");
            writer.Write(info.MusicAlt ?? "");
            writer.Write(info.MusicAltIntro ?? "");
            writer.Write(info.MusicIntro ?? "");
            writer.Write(info.Name ?? "");
            writer.Write(info.NeedsPacking);
            writer.Write(info.NextDimension ?? "");
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(SurvivalDimensionInfoReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
