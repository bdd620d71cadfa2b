/*
 * Serializes the whole audio configuration after the base data, in this order: channel
 * definitions, music entries, master volumes, sound groups and sound entries. Channels and sound
 * or music entries are written inline field by field, while each group's SoundID list goes through
 * BinaryContentManager.Singleton. Music and Sounds share the SoundInfo layout through two copies
 * of the same loop in each method, so a change to that layout must be made in four places.
 * Sections and record fields follow alphabetical order by name, and Read must mirror Write
 * exactly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Paris;
using Paris.Engine;
using Paris.Engine.Audio;

namespace ParisSerializer
{
    public class SoundSettingsReadWriter : BinaryReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.SoundSettings";
        }

        public override int VERSION
        {
            get { return -366576620; }
        }

        public override void Read(BinaryReader reader, ref object obj)
        {

            if (obj == null)
                obj = new Paris.Engine.SoundSettings();

            base.Read(reader, ref obj);

            Paris.Engine.SoundSettings data = (Paris.Engine.SoundSettings)obj;

            // A channel record is MaxSounds, Name, PlayType as Int32 and Volume, and a count of 0
            // skips straight to the music count.
            int listChannelsCount = reader.ReadInt32();
            for (int i = 0; i < listChannelsCount; i++)
            {
                Paris.Engine.SoundSettings.SoundChannel val = new Paris.Engine.SoundSettings.SoundChannel();
                val.MaxSounds = reader.ReadInt32();
                val.Name = reader.ReadString();
                val.PlayType = (Paris.Engine.Audio.SFXChannel.PlayRule)reader.ReadInt32();
                val.Volume = reader.ReadSingle();
                data.Channels.Add(val);
            }

            int listMusicCount = reader.ReadInt32();
            for (int i = 0; i < listMusicCount; i++)
            {
                Paris.Engine.SoundSettings.SoundInfo val = new Paris.Engine.SoundSettings.SoundInfo();
                val.Cooldown = reader.ReadSingle();
                val.CutOffType = (SoundCutOffType)reader.ReadInt32();
                val.IsVO = reader.ReadBoolean();
                val.LoopType = (SoundLoopType)reader.ReadInt32();
                val.PitchMax = reader.ReadSingle();
                val.PitchMin = reader.ReadSingle();
                // PlaybackChannels is a nested counted list of strings, so an entry with two
                // channels holds the count 2 followed by two length-prefixed strings before
                // PoolSize.
                int listPlaybackChannelsCount = reader.ReadInt32();
                for (int j = 0; j < listPlaybackChannelsCount; j++)
                {
                    string val2 = reader.ReadString();
                    val.PlaybackChannels.Add(val2);
                }

                val.PoolSize = reader.ReadInt32();
                val.SoundID = reader.ReadString();
                val.Volume = reader.ReadSingle();
                data.Music.Add(val);
            }

            // The three master volumes sit between the music list and the group list rather than
            // in a list of their own, and they are read into the existing data.Settings object
            // rather than a new one.
            data.Settings.MasterMusicVolume = reader.ReadSingle();
            data.Settings.MasterSoundVolume = reader.ReadSingle();
            data.Settings.MasterVolume = reader.ReadSingle();
            int listSoundGroupsCount = reader.ReadInt32();
            for (int i = 0; i < listSoundGroupsCount; i++)
            {
                Paris.Engine.SoundSettings.SoundGroupInfo val = new Paris.Engine.SoundSettings.SoundGroupInfo();
                // A group record is ChanceToPlay, Cooldown and ID, then a counted list of SoundID
                // objects, each read through BinaryContentManager.Singleton and cast to SoundID.
                val.ChanceToPlay = reader.ReadInt32();
                val.Cooldown = reader.ReadSingle();
                val.ID = reader.ReadString();
                int listSoundListCount = reader.ReadInt32();
                for (int j = 0; j < listSoundListCount; j++)
                {
                    Paris.Engine.Audio.SoundID val2 = (Paris.Engine.Audio.SoundID)BinaryContentManager.Singleton.Read(reader);
                    val.SoundList.Add(val2);
                }

                data.SoundGroups.Add(val);
            }

            int listSoundsCount = reader.ReadInt32();
            for (int i = 0; i < listSoundsCount; i++)
            {
                // This loop uses the same SoundInfo layout as the music loop above but fills
                // Sounds instead of Music.
                Paris.Engine.SoundSettings.SoundInfo val = new Paris.Engine.SoundSettings.SoundInfo();
                val.Cooldown = reader.ReadSingle();
                val.CutOffType = (SoundCutOffType)reader.ReadInt32();
                val.IsVO = reader.ReadBoolean();
                val.LoopType = (SoundLoopType)reader.ReadInt32();
                val.PitchMax = reader.ReadSingle();
                val.PitchMin = reader.ReadSingle();
                int listPlaybackChannelsCount = reader.ReadInt32();
                for (int j = 0; j < listPlaybackChannelsCount; j++)
                {
                    string val2 = reader.ReadString();
                    val.PlaybackChannels.Add(val2);
                }

                val.PoolSize = reader.ReadInt32();
                val.SoundID = reader.ReadString();
                val.Volume = reader.ReadSingle();
                data.Sounds.Add(val);
            }

        }

        public override void Write(BinaryWriter writer, object obj, bool writeType)
        {

            base.Write(writer, obj, writeType);

            Paris.Engine.SoundSettings data = (Paris.Engine.SoundSettings)obj;

            // Sections are written in the same order Read consumes them, and null strings are
            // stored as "" because BinaryWriter.Write(string) does not accept null, so they read
            // back empty.
            writer.Write(data.Channels.Count);
            for (int i = 0; i < data.Channels.Count; i++)
            {
                writer.Write(data.Channels[i].MaxSounds);
                writer.Write(data.Channels[i].Name==null ? "" : data.Channels[i].Name);
                writer.Write((int)data.Channels[i].PlayType);
                writer.Write(data.Channels[i].Volume);
            }

            writer.Write(data.Music.Count);
            for (int i = 0; i < data.Music.Count; i++)
            {
                writer.Write(data.Music[i].Cooldown);
                // Enums are stored as their Int32 values so that the casts in Read restore them.
                writer.Write((int)data.Music[i].CutOffType);
                writer.Write(data.Music[i].IsVO);
                writer.Write((int)data.Music[i].LoopType);
                writer.Write(data.Music[i].PitchMax);
                writer.Write(data.Music[i].PitchMin);
                writer.Write(data.Music[i].PlaybackChannels.Count);
                for (int j = 0; j < data.Music[i].PlaybackChannels.Count; j++)
                {
                    writer.Write(data.Music[i].PlaybackChannels[j]==null ? "" : data.Music[i].PlaybackChannels[j]);
                }

                writer.Write(data.Music[i].PoolSize);
                writer.Write(data.Music[i].SoundID==null ? "" : data.Music[i].SoundID);
                writer.Write(data.Music[i].Volume);
            }

            // The master volumes are three floats, 12 bytes in all, placed between the music
            // section and the group count.
            writer.Write(data.Settings.MasterMusicVolume);
            writer.Write(data.Settings.MasterSoundVolume);
            writer.Write(data.Settings.MasterVolume);
            writer.Write(data.SoundGroups.Count);
            for (int i = 0; i < data.SoundGroups.Count; i++)
            {
                writer.Write(data.SoundGroups[i].ChanceToPlay);
                writer.Write(data.SoundGroups[i].Cooldown);
                writer.Write(data.SoundGroups[i].ID==null ? "" : data.SoundGroups[i].ID);
                writer.Write(data.SoundGroups[i].SoundList.Count);
                for (int j = 0; j < data.SoundGroups[i].SoundList.Count; j++)
                {
                    // Each group member is saved through the manager, matching the Read call that
                    // expects a SoundID at this point.
                    BinaryContentManager.Singleton.Save(writer, data.SoundGroups[i].SoundList[j]);
                }
            }

            // This is the second copy of the SoundInfo layout and must stay field for field
            // identical to the music loop above.
            writer.Write(data.Sounds.Count);
            for (int i = 0; i < data.Sounds.Count; i++)
            {
                writer.Write(data.Sounds[i].Cooldown);
                writer.Write((int)data.Sounds[i].CutOffType);
                writer.Write(data.Sounds[i].IsVO);
                writer.Write((int)data.Sounds[i].LoopType);
                writer.Write(data.Sounds[i].PitchMax);
                writer.Write(data.Sounds[i].PitchMin);
                writer.Write(data.Sounds[i].PlaybackChannels.Count);
                for (int j = 0; j < data.Sounds[i].PlaybackChannels.Count; j++)
                {
                    writer.Write(data.Sounds[i].PlaybackChannels[j]==null ? "" : data.Sounds[i].PlaybackChannels[j]);
                }

                writer.Write(data.Sounds[i].PoolSize);
                writer.Write(data.Sounds[i].SoundID==null ? "" : data.Sounds[i].SoundID);
                writer.Write(data.Sounds[i].Volume);
            }

        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.SoundSettings data = (Paris.Engine.SoundSettings)obj;
            List<string> dependencies = base.GetDependencies(obj);

            dependencies.Add(typeof(SoundSettingsReadWriter).AssemblyQualifiedName);
            // The three enum types whose values are written as Int32 above are listed after this
            // read-writer's own name.
            dependencies.Add(typeof(SFXChannel.PlayRule).AssemblyQualifiedName);
            dependencies.Add(typeof(SoundCutOffType).AssemblyQualifiedName);
            dependencies.Add(typeof(SoundLoopType).AssemblyQualifiedName);
            return dependencies;
        }
    }
}
