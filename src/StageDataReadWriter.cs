/*
 * Serializes stage data after the base data. The layout mixes plain fields with count-prefixed
 * lists: cameo pickups, three challenge lists, scene paths and side mission collectibles. Nested
 * objects (challenges and the title card sound) go through BinaryContentManager.Singleton, which
 * reads or saves a whole object in its own format. Read and Write walk the fields in the same
 * order, and any change to one needs the same change to the other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Game.Actor;
using Paris.Game.System;

namespace ParisSerializer
{
    public class StageDataReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Game.System.StageData";
        }

        public override int VERSION
        {
            get { return -866653754; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new StageData();
            }
            base.Read(reader, ref obj);
            StageData stage = (StageData)obj;
            // Runs after base.Read, so the base class's data precedes everything here.
            stage.ArcadeNextScenePath = reader.ReadString();

            // Each cameo is an Int32 type followed by its Guid as a string; with count 0 nothing
            // more is read for this list.
            int cameoCount = reader.ReadInt32();
            for (int i = 0; i < cameoCount; i++)
            {
                CameoPickupInfo cameo = new CameoPickupInfo();
                cameo.Cameo = (CameoPickup.CameoType)reader.ReadInt32();
                // Parses the string Write produced with Guid.ToString(), for example
                // "00000000-0000-0000-0000-000000000000" style, 36 characters.
                cameo.ID = new Guid(reader.ReadString());
                // Entries are appended to whatever CameoPickups already holds; the list is not
                // cleared first.
                stage.CameoPickups.Add(cameo);
            }

            // The order Easy, Hard, Medium must match WriteChallenges calls in Write.
            ReadChallenges(reader, stage.ChallengesEasy);
            ReadChallenges(reader, stage.ChallengesHard);
            ReadChallenges(reader, stage.ChallengesMedium);

            stage.GeneralEnding = reader.ReadString();
            stage.HasCharacterSpecificEnding = reader.ReadBoolean();
            stage.Index = reader.ReadInt32();
            stage.IsLastLevel = reader.ReadBoolean();
            stage.Name = reader.ReadString();

            int sceneCount = reader.ReadInt32();
            for (int i = 0; i < sceneCount; i++)
            {
                stage.ScenePaths.Add(reader.ReadString());
            }

            int collectibleCount = reader.ReadInt32();
            for (int i = 0; i < collectibleCount; i++)
            {
                CollectiblePickupInfo collectible = new CollectiblePickupInfo();
                collectible.Collectible = (SideMissionCollectible.SideMissionCollectibleType)reader.ReadInt32();
                collectible.ID = new Guid(reader.ReadString());
                stage.SideMissionCollectibles.Add(collectible);
            }

            stage.SkipGenericIntroVO = reader.ReadBoolean();
            // The sound ID is read as a nested object and cast; a different type in the stream
            // would throw InvalidCastException.
            stage.TitleCardVO = (SoundID)BinaryContentManager.Singleton.Read(reader);
        }

        /// <summary>
        /// Reads an Int32 count, then that many nested ChallengeInfo objects, adding each to the
        /// given list without clearing it.
        /// </summary>
        private static void ReadChallenges(BinaryReader reader, List<ChallengeInfo> challenges)
        {
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                challenges.Add((ChallengeInfo)BinaryContentManager.Singleton.Read(reader));
            }
        }

        /// <summary>
        /// Writes the count, then each challenge through the content manager, matching
        /// ReadChallenges.
        /// </summary>
        private static void WriteChallenges(BinaryWriter writer, List<ChallengeInfo> challenges)
        {
            writer.Write(challenges.Count);
            for (int i = 0; i < challenges.Count; i++)
            {
                BinaryContentManager.Singleton.Save(writer, challenges[i], null);
            }
        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);
            StageData stage = (StageData)obj;
            // Null strings are written as empty strings throughout, because
            // BinaryWriter.Write(string) throws on null.
            writer.Write(stage.ArcadeNextScenePath ?? "");

            writer.Write(stage.CameoPickups.Count);
            for (int i = 0; i < stage.CameoPickups.Count; i++)
            {
                writer.Write((int)stage.CameoPickups[i].Cameo);
                writer.Write(stage.CameoPickups[i].ID.ToString());
            }

            WriteChallenges(writer, stage.ChallengesEasy);
            WriteChallenges(writer, stage.ChallengesHard);
            WriteChallenges(writer, stage.ChallengesMedium);

            // A null GeneralEnding is written as an empty string like the other text fields.
            writer.Write((object)stage.GeneralEnding == null ? "" : (string)stage.GeneralEnding);
            writer.Write(stage.HasCharacterSpecificEnding);
            writer.Write(stage.Index);
            writer.Write(stage.IsLastLevel);
            writer.Write(stage.Name ?? "");

            writer.Write(stage.ScenePaths.Count);
            for (int i = 0; i < stage.ScenePaths.Count; i++)
            {
                writer.Write(stage.ScenePaths[i] ?? "");
            }

            writer.Write(stage.SideMissionCollectibles.Count);
            for (int i = 0; i < stage.SideMissionCollectibles.Count; i++)
            {
                writer.Write((int)stage.SideMissionCollectibles[i].Collectible);
                // Guid.ToString() uses the hyphenated form that new Guid(string) in Read accepts.
                writer.Write(stage.SideMissionCollectibles[i].ID.ToString());
            }

            writer.Write(stage.SkipGenericIntroVO);
            // The last item in the stage layout, mirroring the final read in Read.
            BinaryContentManager.Singleton.Save(writer, stage.TitleCardVO, null);
        }

        public override List<string> GetDependencies(object obj)
        {
            List<string> dependencies = base.GetDependencies(obj);
            dependencies.Add(typeof(StageDataReadWriter).AssemblyQualifiedName);
            // The two enum types are listed because their Int32 values are stored for cameos and
            // collectibles.
            dependencies.Add(typeof(CameoPickup.CameoType).AssemblyQualifiedName);
            dependencies.Add(typeof(SideMissionCollectible.SideMissionCollectibleType).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
