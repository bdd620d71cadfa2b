/*
 * Serializes the survival dimension list as an Int32 count followed by each SurvivalDimensionInfo,
 * saved and read through BinaryContentManager.Singleton. It returns the same VERSION constant as
 * the stage and wave list reader-writers. Read appends items to the list after the base data.
 */
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Data;
using Paris.Game.System;

namespace ParisSerializer
{
    public class SurvivalDimensionListReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.System.SurvivalDimensionList";
        }

        public override int VERSION
        {
            get { return -812735892; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new SurvivalDimensionList();
            }
            base.Read(reader, ref obj);
            // Works through the EditorList<SurvivalDimensionInfo> view to reach Items.
            EditorList<SurvivalDimensionInfo> list = (SurvivalDimensionList)obj;
            int count = reader.ReadInt32();
            // Each iteration consumes one whole nested object; a count of 0 reads nothing further.
            for (int i = 0; i < count; i++)
            {
                SurvivalDimensionInfo item = (SurvivalDimensionInfo)BinaryContentManager.Singleton.Read(reader);
                // Appended, not replacing, so existing entries in a passed-in list remain.
                list.Items.Add(item);
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            EditorList<SurvivalDimensionInfo> list = (SurvivalDimensionList)obj;
            // Count first, so Read knows how many nested objects to expect.
            writer.Write(list.Items.Count);
            for (int i = 0; i < list.Items.Count; i++)
            {
                BinaryContentManager.Singleton.Save(writer, list.Items[i], null);
            }
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(SurvivalDimensionListReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
