/*
 * Serializes the survival wave list as an Int32 count followed by each SurvivalWaveInfo. Each
 * entry is saved and read through BinaryContentManager.Singleton, so each entry uses its own
 * reader-writer. Read appends the items to the list after the base data.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Data;
using Paris.Game.System;

namespace ParisSerializer
{
    public class SurvivalWaveListReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.System.SurvivalWaveList";
        }

        public override int VERSION
        {
            get { return -812735892; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new SurvivalWaveList();
            }
            base.Read(reader, ref obj);
            // Uses the EditorList<SurvivalWaveInfo> view to reach Items.
            EditorList<SurvivalWaveInfo> list = (SurvivalWaveList)obj;
            int count = reader.ReadInt32();
            // A count of 0 adds nothing; each iteration reads one full nested wave entry.
            for (int i = 0; i < count; i++)
            {
                SurvivalWaveInfo item = (SurvivalWaveInfo)BinaryContentManager.Singleton.Read(reader);
                // Items are appended, so entries already in a passed-in list are kept.
                list.Items.Add(item);
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            EditorList<SurvivalWaveInfo> list = (SurvivalWaveList)obj;
            // Written before the items so Read can loop the right number of times.
            writer.Write(list.Items.Count);
            for (int i = 0; i < list.Items.Count; i++)
            {
                BinaryContentManager.Singleton.Save(writer, list.Items[i], null);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(SurvivalWaveListReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
