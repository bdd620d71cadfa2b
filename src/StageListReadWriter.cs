/*
 * Serializes the stage list as an Int32 count followed by each StageData saved through
 * BinaryContentManager.Singleton. The nested reads go back to the content manager, which can route
 * each item to the StageData reader-writer. Read appends items to the list's Items after the base
 * data.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Data;
using Paris.Game.System;

namespace ParisSerializer
{
    public class StageListReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.System.StageList";
        }

        public override int VERSION
        {
            get { return -812735892; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new StageList();
            }
            base.Read(reader, ref obj);
            // The StageList is handled through its EditorList<StageData> view, which exposes
            // Items.
            EditorList<StageData> list = (StageList)obj;
            int count = reader.ReadInt32();
            // A count of 0 adds nothing; each iteration consumes one full nested StageData.
            for (int i = 0; i < count; i++)
            {
                StageData item = (StageData)BinaryContentManager.Singleton.Read(reader);
                // Items are appended, so a non-empty list passed in keeps its old entries.
                list.Items.Add(item);
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            EditorList<StageData> list = (StageList)obj;
            // The count comes first so Read knows how many nested objects follow.
            writer.Write(list.Items.Count);
            for (int i = 0; i < list.Items.Count; i++)
            {
                BinaryContentManager.Singleton.Save(writer, list.Items[i], null);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(StageListReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
