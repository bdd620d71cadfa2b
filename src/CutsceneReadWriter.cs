/*
 * Serializes a Cutscene after the base data as its cast list, its chapters and a trailing
 * readiness flag. Cast members and chapter actions are each handed to
 * BinaryContentManager.Singleton. Each chapter's own layout, an action count, the actions and then
 * the name, is written inline here. Read rebuilds the chapters as new CutsceneChapter objects in
 * stream order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris;
using Paris.Engine;
using Paris.Engine.Cutscenes;

namespace ParisSerializer
{
    public class CutsceneReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Cutscenes.Cutscene";
        }

        public override int VERSION
        {
            get { return -1678864919; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {

            if (obj == null)
                obj = new Paris.Engine.Cutscenes.Cutscene();

            base.Read(reader, ref obj);

            Paris.Engine.Cutscenes.Cutscene data = (Paris.Engine.Cutscenes.Cutscene)obj;

            // Every list is preceded by its Int32 count, and a count of zero leaves the list
            // untouched and moves straight on to the next field.
            int listCastingCount = reader.ReadInt32();
            for (int i = 0; i < listCastingCount; i++)
            {
                Paris.Engine.Cutscenes.CutsceneCast val = (Paris.Engine.Cutscenes.CutsceneCast)(BinaryContentManager.Singleton.Read(reader));
                data.Casting.Add(val);
            }

            int listChaptersCount = reader.ReadInt32();
            for (int i = 0; i < listChaptersCount; i++)
            {
                Paris.Engine.Cutscenes.CutsceneChapter val = new Paris.Engine.Cutscenes.CutsceneChapter();
                int listActionsCount = reader.ReadInt32();
                for (int j = 0; j < listActionsCount; j++)
                {
                    // Action counts are per chapter, so two chapters with 3 and 1 actions are
                    // stored as 2, then 3, three actions and a name, then 1, one action and a
                    // name.
                    Paris.Engine.Cutscenes.CutsceneAction val2 = (Paris.Engine.Cutscenes.CutsceneAction)(BinaryContentManager.Singleton.Read(reader));
                    val.Actions.Add(val2);
                }

                val.Name = reader.ReadString();
                data.Chapters.Add(val);
            }

            data.WaitUntilPlayersReady = reader.ReadBoolean();
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {

            base.Write(writer, obj, writeType);

            Paris.Engine.Cutscenes.Cutscene data = (Paris.Engine.Cutscenes.Cutscene)obj;

            writer.Write(data.Casting.Count);
            for (int i = 0; i < data.Casting.Count; i++)
            {
                BinaryContentManager.Singleton.Save(writer, data.Casting[i]);
            }

            writer.Write(data.Chapters.Count);
            for (int i = 0; i < data.Chapters.Count; i++)
            {
                writer.Write(data.Chapters[i].Actions.Count);
                for (int j = 0; j < data.Chapters[i].Actions.Count; j++)
                {
                    BinaryContentManager.Singleton.Save(writer, data.Chapters[i].Actions[j]);
                }

                // A null chapter name is stored as an empty string because
                // BinaryWriter.Write(string) does not accept null, so after a round trip such a
                // name reads back as "".
                writer.Write(data.Chapters[i].Name==null ? "" : data.Chapters[i].Name);
            }

            writer.Write(data.WaitUntilPlayersReady);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Cutscenes.Cutscene data = (Paris.Engine.Cutscenes.Cutscene)obj;
            List<string> dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(CutsceneReadWriter).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
