/*
 * Round-trips engine, sound, stage, wave, power-level and asset-pack settings through Content. It
 * checks that scalar fields, nested lists and list order survive. Each list gets distinct entries,
 * or only one of a set of lists is filled, so a lost or misplaced item is visible. The last test
 * pins down the null rules: a null string, whether a field or a list entry, reads back as an empty
 * string, while an unset object reference stays null.
 */
using System;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Data;
using Paris.Engine.System.AssetPacks;
using Paris.Engine.System.Localisation;
using Paris.Game.Actor;
using Paris.Game.System;
using Paris.Game.System.Progression;
using Xunit;

namespace ParisSerializer.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void EngineSoundAndStageSettingsReadBack()
		{
			// DiscordClientID is 1234567890123, above the Int32 maximum of 2147483647, so the
			// check fails if the value loses its upper 32 bits.
			EngineSettings engine = new EngineSettings { ActionSets = "Input/Sets", DefaultFontGradientColor = new Color(1, 2, 3, 4), DiscordClientID = 1234567890123L, GameResolution = new Vector2(1920, 1080), ToastStartDirection = (Direction)2, VideoVolumeFactor = 0.5f };
			engine.UGCTagsToKeep.AddRange(new[] { "a", "b" });
			SoundSettings sound = new SoundSettings();
			sound.Channels.Add(new SoundSettings.SoundChannel { Name = "SFX" });
			sound.Music.Add(new SoundSettings.SoundInfo { SoundID = "Theme" });
			// Settings is written through the existing nested object rather than replaced, and the
			// copy must carry MasterVolume 0.9 inside it.
			sound.Settings.MasterVolume = 0.9f;
			SoundSettings.SoundGroupInfo group = new SoundSettings.SoundGroupInfo { ChanceToPlay = 50, ID = "Hits" };
			group.SoundList.Add(new SoundID { ID = "Hit1" });
			sound.SoundGroups.Add(group);
			SoundSettings.SoundInfo hit = new SoundSettings.SoundInfo { Cooldown = 0.1f, PoolSize = 2, SoundID = "Hit1" };
			hit.PlaybackChannels.Add("SFX");
			sound.Sounds.Add(hit);
			// Three fresh Guids let each pickup list and the challenge list be matched to their
			// own entries in the copy.
			Guid cameoId = Guid.NewGuid(), collectibleId = Guid.NewGuid(), challengeId = Guid.NewGuid();
			StageData stage = new StageData { Index = 3, Name = "Docks", TitleCardVO = new SoundID { ID = "VO" } };
			stage.CameoPickups.Add(new CameoPickupInfo { Cameo = (CameoPickup.CameoType)2, ID = cameoId });
			stage.SideMissionCollectibles.Add(new CollectiblePickupInfo { Collectible = (SideMissionCollectible.SideMissionCollectibleType)1, ID = collectibleId });
			// Only ChallengesHard gets an entry, so the copy's Easy and Medium lists must stay
			// empty and the three lists cannot be mixed up.
			stage.ChallengesHard.Add(new ChallengeInfo { Id = challengeId });
			stage.ScenePaths.AddRange(new[] { "Scene1", "Scene2" });
			StageList stages = new StageList();
			stages.Items.Add(stage);

			EngineSettings e = Content.RoundTrip(engine);
			Assert.Equal("Input/Sets", e.ActionSets);
			Assert.Equal(new Color(1, 2, 3, 4), e.DefaultFontGradientColor);
			Assert.Equal(1234567890123L, e.DiscordClientID);
			Assert.Equal(new Vector2(1920, 1080), e.GameResolution);
			Assert.Equal((Direction)2, e.ToastStartDirection);
			Assert.Equal(new[] { "a", "b" }, e.UGCTagsToKeep);
			Assert.Equal(0.5f, e.VideoVolumeFactor);

			SoundSettings s = Content.RoundTrip(sound);
			Assert.Equal("SFX", Assert.Single(s.Channels).Name);
			Assert.Equal("Theme", Assert.Single(s.Music).SoundID);
			Assert.Equal(0.9f, s.Settings.MasterVolume);
			Assert.Equal("Hits", Assert.Single(s.SoundGroups).ID);
			Assert.Equal("Hit1", Assert.Single(s.SoundGroups[0].SoundList).ID);
			Assert.Equal(2, Assert.Single(s.Sounds).PoolSize);
			Assert.Equal(new[] { "SFX" }, s.Sounds[0].PlaybackChannels);

			// StageData is read back through a StageList, so the stage is checked as an item of
			// that list rather than on its own.
			StageData st = Assert.Single(Content.RoundTrip(stages).Items);
			Assert.Equal(3, st.Index);
			Assert.Equal("Docks", st.Name);
			Assert.Equal("VO", st.TitleCardVO.ID);
			Assert.Equal(cameoId, Assert.Single(st.CameoPickups).ID);
			Assert.Equal(collectibleId, Assert.Single(st.SideMissionCollectibles).ID);
			Assert.Empty(st.ChallengesEasy);
			Assert.Empty(st.ChallengesMedium);
			Assert.Equal(challengeId, Assert.Single(st.ChallengesHard).Id);
			Assert.Equal(new[] { "Scene1", "Scene2" }, st.ScenePaths);
		}

		[Fact]
		public void WaveAndPowerLevelListsReadBackTheirItemsInOrder()
		{
			SurvivalWaveList waves = new SurvivalWaveList();
			waves.Items.Add(new SurvivalWaveInfo { DimensionID = "D1", ScenePath = "Wave1", WaveType = (SurvivalWaveType)1 });
			waves.Items.Add(new SurvivalWaveInfo { DimensionID = "D2", ScenePath = "Wave2" });
			PowerLevelList levels = new PowerLevelList();
			levels.Items.Add(new PowerLevelStats { PowerLevel = 1, ScoreCost = 100, Unlocks = new LocID("Unlock1") });
			levels.Items.Add(new PowerLevelStats { PowerLevel = 2, CharacterUnlock = "Hero", Type = (PowerLevelUnlockType)3 });

			SurvivalWaveList wavesCopy = Content.RoundTrip(waves);
			PowerLevelList levelsCopy = Content.RoundTrip(levels);

			// Assert.IsType demands the exact type, so each item must come back as the listed
			// class and not as a subclass.
			Assert.All(wavesCopy.Items, w => Assert.IsType<SurvivalWaveInfo>(w));
			Assert.Equal(new[] { "Wave1", "Wave2" }, wavesCopy.Items.ConvertAll(w => w.ScenePath));
			Assert.Equal((SurvivalWaveType)1, wavesCopy.Items[0].WaveType);
			Assert.All(levelsCopy.Items, l => Assert.IsType<PowerLevelStats>(l));
			// Projecting to PowerLevel checks order: {1, 2} means the items read back in the order
			// they were added.
			Assert.Equal(new[] { 1, 2 }, levelsCopy.Items.ConvertAll(l => l.PowerLevel));
			Assert.Equal("Unlock1", levelsCopy.Items[0].Unlocks.ID);
			Assert.Equal("Hero", levelsCopy.Items[1].CharacterUnlock);
			Assert.Equal((PowerLevelUnlockType)3, levelsCopy.Items[1].Type);
		}

		[Fact]
		public void NullStringsReadBackEmptyAndNullObjectsStayNull()
		{
			AssetPack pack = new AssetPack { Language2 = new LanguageID { ID = "fr" } };
			pack.Items.Add(new AssetPackItem { ReplacementPath = "New" });

			AssetPack copy = Content.RoundTrip(pack);
			// The collection initializer adds a null string to the existing ScenePaths list.
			StageData stage = Content.RoundTrip(new StageData { ScenePaths = { null } });

			Assert.Equal("", copy.SourcePath);
			// Language was never set and reads back null, while SourcePath and OriginalPath, also
			// unset, read back as empty strings.
			Assert.Null(copy.Language);
			Assert.Equal("fr", copy.Language2.ID);
			Assert.Equal("", copy.Items[0].OriginalPath);
			Assert.Equal("New", copy.Items[0].ReplacementPath);
			Assert.Equal("", stage.Name);
			Assert.Equal(new[] { "" }, stage.ScenePaths);
			Assert.Null(stage.TitleCardVO);
		}
	}
}
