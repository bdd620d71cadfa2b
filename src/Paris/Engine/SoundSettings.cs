/*
 * Groups sound configuration into four nested field-only classes and top-level lists of them.
 * Every list and the VolumeSettings object are created at construction, so a new instance can be
 * filled without null checks. Music and Sounds share the SoundInfo shape.
 */
using System.Collections.Generic;
using Paris.Engine.Audio;

namespace Paris.Engine
{
	public class SoundSettings
	{
		public class SoundInfo
		{
			public float Cooldown;
			public SoundCutOffType CutOffType;
			public bool IsVO;
			public SoundLoopType LoopType;
			public float PitchMax;
			public float PitchMin;
			public List<string> PlaybackChannels = new List<string>();
			public int PoolSize;
			public string SoundID;
			public float Volume;
		}

		public class SoundGroupInfo
		{
			public int ChanceToPlay;
			public float Cooldown;
			public string ID;
			/// <summary>
			/// Holds SoundID values rather than SoundInfo objects, and starts empty.
			/// </summary>
			public List<SoundID> SoundList = new List<SoundID>();
		}

		public class SoundChannel
		{
			public int MaxSounds;
			public string Name;
			public SFXChannel.PlayRule PlayType;
			public float Volume;
		}

		public class VolumeSettings
		{
			public float MasterMusicVolume;
			public float MasterSoundVolume;
			public float MasterVolume;
		}

		public List<SoundChannel> Channels = new List<SoundChannel>();
		public List<SoundInfo> Music = new List<SoundInfo>();
		public List<SoundGroupInfo> SoundGroups = new List<SoundGroupInfo>();
		public List<SoundInfo> Sounds = new List<SoundInfo>();
		public VolumeSettings Settings = new VolumeSettings();
	}
}
