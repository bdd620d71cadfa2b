/*
 * Stores the engine-wide settings object as one flat binary record that follows the fields written
 * by GlobalSettingsReadWriter. Write emits every field in a fixed sequence and Read consumes them
 * in exactly the same sequence, because nothing in the stream names a field; adding, removing or
 * reordering one on either side shifts every later value. Strings, bools, floats, ints and one
 * long use BinaryWriter's own encodings, while vectors, colors, the enum and the string list are
 * split into primitive parts. Unlike the game-object read-writers, no field here depends on a
 * serializing scope.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Paris;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Paris.Components;
using Paris.Engine;
using Paris.Engine.Data;

namespace ParisSerializer
{
    public class EngineSettingsReadWriter : GlobalSettingsReadWriter
    {
        public override string LinkedClass()
        {
            return "Paris.Engine.Data.EngineSettings";
        }

        public override int VERSION { get { return 779019998; } }

        /// <summary>
        /// A null obj is replaced by a new settings object returned through the ref parameter; a
        /// non-null one is filled in place.
        /// </summary>
        public override void Read(BinaryReader reader, ref object obj)
        {
            if (obj == null)
            {
                obj = new Paris.Engine.Data.EngineSettings();
            }

            // The base fields come first in the stream, so this call must precede every read
            // below.
            base.Read(reader, ref obj);
            Paris.Engine.Data.EngineSettings typedObj = (Paris.Engine.Data.EngineSettings)obj;

			// ReadString takes the length-prefixed form that BinaryWriter.Write(string) produced;
			// a null string that Write stored as empty comes back as an empty string, not null.
			typedObj.ActionSets = reader.ReadString();

			typedObj.AllowHotswappingInputsOnPC = reader.ReadBoolean();

			typedObj.AssertOnPlayfieldCollisionStepTooSmall = reader.ReadBoolean();

			typedObj.AttackFreezeDuration = reader.ReadSingle();

			typedObj.AutoScrollActiveCharacterSpeedFactor = reader.ReadSingle();

			typedObj.AutoScrollAirHazardSpeedFactor = reader.ReadSingle();

			typedObj.AutoScrollDeadCharacterSpeedFactor = reader.ReadSingle();

			typedObj.AutoScrollDespawnBorder = reader.ReadSingle();

			typedObj.AutoScrollEdgeSpawnOffset = reader.ReadSingle();

			typedObj.AutoScrollGroundHazardSpeedFactor = reader.ReadSingle();

			typedObj.AutoScrollHazardWarningTimeThreshold = reader.ReadSingle();

			typedObj.AutoScrollParticleSpeedFactor = reader.ReadSingle();

			typedObj.AutoScrollPickupScrollSpeedFactor = reader.ReadSingle();

			typedObj.BigRumble = reader.ReadSingle();

			// Each Vector2 is two consecutive floats, X then Y, eight bytes in all, so (12.5, -3)
			// reads back as new Vector2(12.5f, -3f).
			float ButtonDisplayButtonOffsetX = reader.ReadSingle();
			float ButtonDisplayButtonOffsetY = reader.ReadSingle();
						typedObj.ButtonDisplayButtonOffset = new Microsoft.Xna.Framework.Vector2(ButtonDisplayButtonOffsetX, ButtonDisplayButtonOffsetY);

			typedObj.ButtonDisplayButtonVerticalCenter = reader.ReadBoolean();

			float ButtonDisplayIconOffsetX = reader.ReadSingle();
			float ButtonDisplayIconOffsetY = reader.ReadSingle();
						typedObj.ButtonDisplayIconOffset = new Microsoft.Xna.Framework.Vector2(ButtonDisplayIconOffsetX, ButtonDisplayIconOffsetY);

			typedObj.ButtonDisplayIgnoreButtonSize = reader.ReadBoolean();

			float ButtonDisplayTextOffsetX = reader.ReadSingle();
			float ButtonDisplayTextOffsetY = reader.ReadSingle();
						typedObj.ButtonDisplayTextOffset = new Microsoft.Xna.Framework.Vector2(ButtonDisplayTextOffsetX, ButtonDisplayTextOffsetY);

			float CameraDeadzoneHorizontalX = reader.ReadSingle();
			float CameraDeadzoneHorizontalY = reader.ReadSingle();
						typedObj.CameraDeadzoneHorizontal = new Microsoft.Xna.Framework.Vector2(CameraDeadzoneHorizontalX, CameraDeadzoneHorizontalY);

			float CameraDeadzoneVerticalX = reader.ReadSingle();
			float CameraDeadzoneVerticalY = reader.ReadSingle();
						typedObj.CameraDeadzoneVertical = new Microsoft.Xna.Framework.Vector2(CameraDeadzoneVerticalX, CameraDeadzoneVerticalY);

			// Read as a 32-bit integer to match the int written by Write.
			typedObj.CircleDegreeIncrement = reader.ReadInt32();

			typedObj.DamageTakerInvulnerabilityBlinkFrequency = reader.ReadSingle();

			typedObj.DamageTakerInvulnerabilityDuration = reader.ReadSingle();

			typedObj.Default3DScenes = reader.ReadBoolean();

			typedObj.DefaultCameraTemplate = reader.ReadString();

			// Colors take four bytes in R, G, B, A order; the second gradient color follows
			// immediately with the same layout.
			byte DefaultFontGradientColorR = reader.ReadByte();
			byte DefaultFontGradientColorG = reader.ReadByte();
			byte DefaultFontGradientColorB = reader.ReadByte();
			byte DefaultFontGradientColorA = reader.ReadByte();
						typedObj.DefaultFontGradientColor = new Microsoft.Xna.Framework.Color(DefaultFontGradientColorR, DefaultFontGradientColorG, DefaultFontGradientColorB, DefaultFontGradientColorA);

			byte DefaultFontGradientColor2R = reader.ReadByte();
			byte DefaultFontGradientColor2G = reader.ReadByte();
			byte DefaultFontGradientColor2B = reader.ReadByte();
			byte DefaultFontGradientColor2A = reader.ReadByte();
						typedObj.DefaultFontGradientColor2 = new Microsoft.Xna.Framework.Color(DefaultFontGradientColor2R, DefaultFontGradientColor2G, DefaultFontGradientColor2B, DefaultFontGradientColor2A);

			typedObj.DefaultFontGradientSmooth = reader.ReadBoolean();

			typedObj.DefaultHUD = reader.ReadString();

			typedObj.DefaultMusicVolume = reader.ReadSingle();

			typedObj.DefaultSoundVolume = reader.ReadSingle();

			typedObj.DefaultVoiceOverVolume = reader.ReadSingle();

			// This is the only 64-bit integer field, eight bytes, so it must stay ReadInt64 to
			// match the long written in Write.
			typedObj.DiscordClientID = reader.ReadInt64();

			typedObj.DLCMissingPopupOverlayFadeDuration = reader.ReadSingle();

			typedObj.EpicClientID = reader.ReadString();

			typedObj.EpicClientSecret = reader.ReadString();

			typedObj.EpicDevIDDev = reader.ReadString();

			typedObj.EpicDevIDRetail = reader.ReadString();

			typedObj.EpicProductID = reader.ReadString();

			typedObj.EpicSandboxID = reader.ReadString();

			typedObj.GAApiKey = reader.ReadString();

			typedObj.GAGameKey = reader.ReadString();

			typedObj.GameCursor = reader.ReadString();

			typedObj.GameFontList = reader.ReadString();

			float GameResolutionX = reader.ReadSingle();
			float GameResolutionY = reader.ReadSingle();
						typedObj.GameResolution = new Microsoft.Xna.Framework.Vector2(GameResolutionX, GameResolutionY);

			typedObj.GASecretKey = reader.ReadString();

			typedObj.HasOnlineMultiplayer = reader.ReadBoolean();

			typedObj.HasUGC = reader.ReadBoolean();

			typedObj.LightRumble = reader.ReadSingle();

			typedObj.LocalPlayersAuthoritative = reader.ReadBoolean();

			typedObj.MaxPlayers = reader.ReadInt32();

			typedObj.MenuAllowMouse = reader.ReadBoolean();

			typedObj.MidRumble = reader.ReadSingle();

			typedObj.NetworkActorPositionCorrectionThreshold = reader.ReadSingle();

			typedObj.SaveSlots = reader.ReadInt32();

			typedObj.SaveSystemFilename = reader.ReadString();

			typedObj.SceneSectorReach = reader.ReadInt32();

			float SceneSectorSizeX = reader.ReadSingle();
			float SceneSectorSizeY = reader.ReadSingle();
						typedObj.SceneSectorSize = new Microsoft.Xna.Framework.Vector2(SceneSectorSizeX, SceneSectorSizeY);

			typedObj.ShadowOpacity = reader.ReadSingle();

			typedObj.ShadowPriority = reader.ReadString();

			typedObj.ShareSavePerAccount = reader.ReadBoolean();

			typedObj.SoundsSettings = reader.ReadString();

			typedObj.StartTriggeredFadeDuration = reader.ReadSingle();

			typedObj.StopTriggeredFadeDuration = reader.ReadSingle();

			typedObj.ToastSetAchievementName = reader.ReadBoolean();

			typedObj.ToastShowDuration = reader.ReadSingle();

			typedObj.ToastSlideInDuration = reader.ReadSingle();

			typedObj.ToastSlideOutDuration = reader.ReadSingle();

			// The enum travels as its underlying int value; a number with no named member still
			// casts without error and gives an unnamed Direction value.
			typedObj.ToastStartDirection = (Paris.Engine.Data.Direction)reader.ReadInt32();

			typedObj.UGCLimitToKeepIfNotOwner = reader.ReadInt32();

			// The list is a 32-bit count followed by that many strings; a count of zero reads
			// nothing.
			int UGCTagsToKeepCount = reader.ReadInt32();
            for (int i = 0; i < UGCTagsToKeepCount; i++)
            {
				string entry = reader.ReadString();
								// Entries are appended to the existing list without clearing it,
								// so filling an instance that already holds tags adds to them.
								typedObj.UGCTagsToKeep.Add(entry);
			}

			// This last field sits after the variable-length list, so its position depends on the
			// count read above.
			typedObj.VideoVolumeFactor = reader.ReadSingle();
		}

		/// <summary>
		/// Mirrors Read step for step; the writeType flag goes only to the base call.
		/// </summary>
		public override void Write(BinaryWriter writer, object obj, bool writeType)
        {
            base.Write(writer, obj, writeType);

            Paris.Engine.Data.EngineSettings typedObj = (Paris.Engine.Data.EngineSettings)obj;

			// A null string is written as an empty one because BinaryWriter.Write(string) throws
			// ArgumentNullException on null; the same guard appears on every string field below.
			writer.Write(typedObj.ActionSets == null ? "" : typedObj.ActionSets);

			writer.Write(typedObj.AllowHotswappingInputsOnPC);

			writer.Write(typedObj.AssertOnPlayfieldCollisionStepTooSmall);

			writer.Write(typedObj.AttackFreezeDuration);

			writer.Write(typedObj.AutoScrollActiveCharacterSpeedFactor);

			writer.Write(typedObj.AutoScrollAirHazardSpeedFactor);

			writer.Write(typedObj.AutoScrollDeadCharacterSpeedFactor);

			writer.Write(typedObj.AutoScrollDespawnBorder);

			writer.Write(typedObj.AutoScrollEdgeSpawnOffset);

			writer.Write(typedObj.AutoScrollGroundHazardSpeedFactor);

			writer.Write(typedObj.AutoScrollHazardWarningTimeThreshold);

			writer.Write(typedObj.AutoScrollParticleSpeedFactor);

			writer.Write(typedObj.AutoScrollPickupScrollSpeedFactor);

			writer.Write(typedObj.BigRumble);

			// X then Y, matching the pair of ReadSingle calls in Read.
			writer.Write((float)typedObj.ButtonDisplayButtonOffset.X);
			writer.Write((float)typedObj.ButtonDisplayButtonOffset.Y);

			writer.Write(typedObj.ButtonDisplayButtonVerticalCenter);

			writer.Write((float)typedObj.ButtonDisplayIconOffset.X);
			writer.Write((float)typedObj.ButtonDisplayIconOffset.Y);

			writer.Write(typedObj.ButtonDisplayIgnoreButtonSize);

			writer.Write((float)typedObj.ButtonDisplayTextOffset.X);
			writer.Write((float)typedObj.ButtonDisplayTextOffset.Y);

			writer.Write((float)typedObj.CameraDeadzoneHorizontal.X);
			writer.Write((float)typedObj.CameraDeadzoneHorizontal.Y);

			writer.Write((float)typedObj.CameraDeadzoneVertical.X);
			writer.Write((float)typedObj.CameraDeadzoneVertical.Y);

			writer.Write(typedObj.CircleDegreeIncrement);

			writer.Write(typedObj.DamageTakerInvulnerabilityBlinkFrequency);

			writer.Write(typedObj.DamageTakerInvulnerabilityDuration);

			writer.Write(typedObj.Default3DScenes);

			writer.Write(typedObj.DefaultCameraTemplate == null ? "" : typedObj.DefaultCameraTemplate);

			// Color components are bytes, so each of these Write calls emits exactly one byte.
			writer.Write(typedObj.DefaultFontGradientColor.R);
			writer.Write(typedObj.DefaultFontGradientColor.G);
			writer.Write(typedObj.DefaultFontGradientColor.B);
			writer.Write(typedObj.DefaultFontGradientColor.A);

			writer.Write(typedObj.DefaultFontGradientColor2.R);
			writer.Write(typedObj.DefaultFontGradientColor2.G);
			writer.Write(typedObj.DefaultFontGradientColor2.B);
			writer.Write(typedObj.DefaultFontGradientColor2.A);

			writer.Write(typedObj.DefaultFontGradientSmooth);

			writer.Write(typedObj.DefaultHUD == null ? "" : typedObj.DefaultHUD);

			writer.Write(typedObj.DefaultMusicVolume);

			writer.Write(typedObj.DefaultSoundVolume);

			writer.Write(typedObj.DefaultVoiceOverVolume);

			// Written as a long, eight bytes, to match ReadInt64.
			writer.Write(typedObj.DiscordClientID);

			writer.Write(typedObj.DLCMissingPopupOverlayFadeDuration);

			writer.Write(typedObj.EpicClientID == null ? "" : typedObj.EpicClientID);

			writer.Write(typedObj.EpicClientSecret == null ? "" : typedObj.EpicClientSecret);

			writer.Write(typedObj.EpicDevIDDev == null ? "" : typedObj.EpicDevIDDev);

			writer.Write(typedObj.EpicDevIDRetail == null ? "" : typedObj.EpicDevIDRetail);

			writer.Write(typedObj.EpicProductID == null ? "" : typedObj.EpicProductID);

			writer.Write(typedObj.EpicSandboxID == null ? "" : typedObj.EpicSandboxID);

			writer.Write(typedObj.GAApiKey == null ? "" : typedObj.GAApiKey);

			writer.Write(typedObj.GAGameKey == null ? "" : typedObj.GAGameKey);

			writer.Write(typedObj.GameCursor == null ? "" : typedObj.GameCursor);

			writer.Write(typedObj.GameFontList == null ? "" : typedObj.GameFontList);

			writer.Write((float)typedObj.GameResolution.X);
			writer.Write((float)typedObj.GameResolution.Y);

			writer.Write(typedObj.GASecretKey == null ? "" : typedObj.GASecretKey);

			writer.Write(typedObj.HasOnlineMultiplayer);

			writer.Write(typedObj.HasUGC);

			writer.Write(typedObj.LightRumble);

			writer.Write(typedObj.LocalPlayersAuthoritative);

			writer.Write(typedObj.MaxPlayers);

			writer.Write(typedObj.MenuAllowMouse);

			writer.Write(typedObj.MidRumble);

			writer.Write(typedObj.NetworkActorPositionCorrectionThreshold);

			writer.Write(typedObj.SaveSlots);

			writer.Write(typedObj.SaveSystemFilename == null ? "" : typedObj.SaveSystemFilename);

			writer.Write(typedObj.SceneSectorReach);

			writer.Write((float)typedObj.SceneSectorSize.X);
			writer.Write((float)typedObj.SceneSectorSize.Y);

			writer.Write(typedObj.ShadowOpacity);

			writer.Write(typedObj.ShadowPriority == null ? "" : typedObj.ShadowPriority);

			writer.Write(typedObj.ShareSavePerAccount);

			writer.Write(typedObj.SoundsSettings == null ? "" : typedObj.SoundsSettings);

			writer.Write(typedObj.StartTriggeredFadeDuration);

			writer.Write(typedObj.StopTriggeredFadeDuration);

			writer.Write(typedObj.ToastSetAchievementName);

			writer.Write(typedObj.ToastShowDuration);

			writer.Write(typedObj.ToastSlideInDuration);

			writer.Write(typedObj.ToastSlideOutDuration);

			// Stored as the enum's int value, which Read casts back to Direction.
			writer.Write((int)typedObj.ToastStartDirection);

			writer.Write(typedObj.UGCLimitToKeepIfNotOwner);

			// The count goes first so Read knows how many strings follow; null entries are written
			// as empty strings.
			writer.Write((int)typedObj.UGCTagsToKeep.Count);
            for (int i = 0; i < typedObj.UGCTagsToKeep.Count; ++i)
            {
                writer.Write(typedObj.UGCTagsToKeep[i] == null ? "" : typedObj.UGCTagsToKeep[i]);
            }
			writer.Write(typedObj.VideoVolumeFactor);
        }

        public override List<string> GetDependencies(object obj)
        {
            Paris.Engine.Data.EngineSettings typedObj = (Paris.Engine.Data.EngineSettings)obj;
            List<string> deps = base.GetDependencies(obj);
            deps.Add(typeof(EngineSettingsReadWriter).AssemblyQualifiedName);
            // Direction is listed as well because ToastStartDirection is stored as its numeric
            // value.
            deps.Add(typeof(Paris.Engine.Data.Direction).AssemblyQualifiedName);

            return deps;
        }
    }
}
