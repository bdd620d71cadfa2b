/*
 * Round-trips a cutscene with two kinds of cast and one chapter holding three kinds of action. It
 * checks that each list item keeps its concrete type, order and fields, and that the Guid links
 * between actions and casts come back unchanged. A second test checks DialogAction's text and
 * sound IDs, including a missing sound ID staying null.
 */
using System;
using Microsoft.Xna.Framework;
using Paris.Engine.Audio;
using Paris.Engine.Cutscenes;
using Paris.Engine.System.Localisation;
using Paris.Game;
using Xunit;

namespace ParisSerializer.Tests
{
	public class CutsceneTests
	{
		[Fact]
		public void CutsceneRoundTripsItsCastsAndChapters()
		{
			// spawn is never added as a cast; it only shows that SpawnTargetCastID round-trips as
			// a plain Guid.
			Guid hero = Guid.NewGuid(), title = Guid.NewGuid(), spawn = Guid.NewGuid();
			Cutscene cutscene = new Cutscene { WaitUntilPlayersReady = true };
			cutscene.Casting.Add(new PlayerCast { Id = hero, Name = "hero", StartVisible = true, Alpha = 0.5f, Position = new Vector3(1, 2, 3), PlayerID = 2 });
			cutscene.Casting.Add(new TextCutsceneCast { Id = title, Name = "title", Scale = 1.5f, TextColor = new Color(10, 20, 30, 40), TextID = new LocID("TITLE") });
			CutsceneChapter chapter = new CutsceneChapter { Name = "intro" };
			chapter.Actions.Add(new DialogAction { Cast = title, IsBlocking = true, Duration = 2.5f });
			chapter.Actions.Add(new SpawnPlayerCutsceneAction { Cast = hero, SpawnTargetCastID = spawn, SpawnTargetPosition = new Vector3(4, 5, 6) });
			chapter.Actions.Add(new PlayAnimationWithShadowCutsceneAction { Cast = hero, IsBlocking = true });
			cutscene.Chapters.Add(chapter);

			Cutscene copy = Content.RoundTrip(cutscene);

			Assert.True(copy.WaitUntilPlayersReady);
			// Assert.Collection needs exactly one item per inspector, in order, so an extra,
			// missing or reordered cast fails.
			Assert.Collection(copy.Casting,
				c =>
				{
					PlayerCast p = Assert.IsType<PlayerCast>(c);
					Assert.Equal((hero, "hero", true), (p.Id, p.Name, p.StartVisible));
					// PlayerID is a byte, so the expected tuple casts 2 to byte; an int 2 would
					// make a different tuple type that never compares equal.
					Assert.Equal((0.5f, new Vector3(1, 2, 3), (byte)2), (p.Alpha, p.Position, p.PlayerID));
				},
				c =>
				{
					TextCutsceneCast t = Assert.IsType<TextCutsceneCast>(c);
					Assert.Equal((title, "title", 1.5f), (t.Id, t.Name, t.Scale));
					Assert.Equal((new Color(10, 20, 30, 40), "TITLE"), (t.TextColor, t.TextID.ID));
				});
			// Assert.Single fails unless exactly one chapter came back, and returns that chapter.
			CutsceneChapter back = Assert.Single(copy.Chapters);
			Assert.Equal("intro", back.Name);
			Assert.Collection(back.Actions,
				a =>
				{
					DialogAction d = Assert.IsType<DialogAction>(a);
					// Cast holds the title's Guid, so the dialog still points at the text cast
					// after reading.
					Assert.Equal((title, true, 2.5f), (d.Cast, d.IsBlocking, d.Duration));
				},
				a =>
				{
					SpawnPlayerCutsceneAction s = Assert.IsType<SpawnPlayerCutsceneAction>(a);
					Assert.Equal((hero, spawn, new Vector3(4, 5, 6)), (s.Cast, s.SpawnTargetCastID, s.SpawnTargetPosition));
				},
				a =>
				{
					PlayAnimationWithShadowCutsceneAction p = Assert.IsType<PlayAnimationWithShadowCutsceneAction>(a);
					// The third action comes back as its exact subclass, with its Cast link and
					// blocking flag.
					Assert.Equal((hero, true), (p.Cast, p.IsBlocking));
				});
		}

		[Fact]
		public void DialogActionKeepsItsTextAndSoundIds()
		{
			// All three fields are set, so the sound ID, text ID and enabled flag are each checked
			// together.
			DialogAction copy = Content.RoundTrip(new DialogAction { DialogSoundEnabled = true, DialogSoundID = new SoundID { ID = "vo_hello" }, TextID = new LocID("HELLO") });
			Assert.True(copy.DialogSoundEnabled);
			Assert.Equal("vo_hello", copy.DialogSoundID.ID);
			Assert.Equal("HELLO", copy.TextID.ID);

			// No sound id is saved as null and stays null.
			Assert.Null(Content.RoundTrip(new DialogAction { TextID = new LocID("BYE") }).DialogSoundID);
		}
	}
}
