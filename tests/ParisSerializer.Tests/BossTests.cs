/*
 * Round-trips boss objects through Content.RoundTrip and checks that their fields survive: a
 * ParadoxShredder from NewShredder with non-default values, a StatueOfTyranny with its ordered
 * Summons, and Tempestra's instance handles. The scope test saves NewShredder's object under Class
 * or under Instance scope and checks that only that scope's fields come back set, while the rest
 * read back as defaults. Each RoundTrip also fails if reading leaves bytes unconsumed, if the copy
 * has a different type, or if saving the copy gives different bytes.
 */
using System;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Event.Scripting.Params;
using Paris.Engine.Game.Data;
using Paris.Engine.GameObject;
using Paris.Engine.Scene;
using Paris.Engine.System.Localisation;
using Paris.Game.Actor;
using Xunit;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer.Tests
{
	public class BossTests
	{
		/// <summary>
		/// Mixes fields of both scopes: MidBoss and GrudgeHitCountNormal are class-scoped, while
		/// EnragedHPRatio, AttackPositionTopLeft, AfterImageFX and TeleportBurstAttackChance are
		/// instance-scoped, as ScopeCarriesOnlyItsOwnBlocks checks.
		/// </summary>
		static ParadoxShredder NewShredder()
		{
			ParadoxShredder shredder = new ParadoxShredder();
			shredder.InitialSummonCooldown = new Range(1.5f, 3f);
			shredder.MidBoss = true;
			shredder.Music = "boss_theme";
			shredder.EnragedHPRatio = 0.4f;
			shredder.AttackPositionTopLeft = new Vector2(-40f, 12f);
			// Six values, one per player count; Get is 1-based, so Get(3) on this array returns 3.
			shredder.GrudgeHitCountNormal = new MultiplayerInt(new[] { 1, 2, 3, 4, 5, 6 });
			shredder.GrudgeRememberDurationEnraged = new MultiplayerFloat(new[] { 0.5f, 1f, 1.5f, 2f, 2.5f, 3f });
			shredder.SuperSpecialAttackRequirementRandom = new Range(2f, 5f);
			shredder.AfterImageFX = "fx/afterimage";
			shredder.BurstWavesToSpawn = new Range(2f, 4f);
			shredder.MutagenDefectStandardAttackCountRequirement = new Range(3f, 6f);
			shredder.TeleportBurstAttackChance = 0.25f;
			shredder.TeleportStandardAttackCountRequirement = new Range(1f, 2f);
			return shredder;
		}

		[Fact]
		public void ParadoxShredderAndStatueOfTyrannyRoundTrip()
		{
			ParadoxShredder shredder = Content.RoundTrip(NewShredder());
			// Assert.Equal on floats is exact, so any lossy write of a float field would fail the
			// checks below.
			Assert.Equal(new Range(1.5f, 3f), shredder.InitialSummonCooldown);
			Assert.True(shredder.MidBoss);
			Assert.Equal("boss_theme", shredder.Music);
			Assert.Equal(0.4f, shredder.EnragedHPRatio);
			Assert.Equal(new Vector2(-40f, 12f), shredder.AttackPositionTopLeft);
			// Compares the Values arrays element by element, so all six slots and their order must
			// survive.
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, shredder.GrudgeHitCountNormal.Values);
			Assert.Equal(new[] { 0.5f, 1f, 1.5f, 2f, 2.5f, 3f }, shredder.GrudgeRememberDurationEnraged.Values);
			Assert.Equal(new Range(2f, 5f), shredder.SuperSpecialAttackRequirementRandom);
			Assert.Equal("fx/afterimage", shredder.AfterImageFX);
			Assert.Equal(new Range(2f, 4f), shredder.BurstWavesToSpawn);
			Assert.Equal(new Range(3f, 6f), shredder.MutagenDefectStandardAttackCountRequirement);
			Assert.Equal(0.25f, shredder.TeleportBurstAttackChance);
			Assert.Equal(new Range(1f, 2f), shredder.TeleportStandardAttackCountRequirement);

			// The statue adds LocID and Vector3 fields; its Range has a negative Min, so signed
			// values are covered too.
			StatueOfTyranny statue = new StatueOfTyranny();
			statue.HUDName = new LocID("statue_name");
			statue.AttackOriginPosition = new Vector3(10f, 20f, 30f);
			statue.KrangAnimationPath = "krang/anim";
			statue.TiaraRandomOffset = new Range(-8f, 8f);
			StatueOfTyranny statueCopy = Content.RoundTrip(statue);
			Assert.Equal("statue_name", statueCopy.HUDName.ID);
			Assert.Equal(new Vector3(10f, 20f, 30f), statueCopy.AttackOriginPosition);
			Assert.Equal("krang/anim", statueCopy.KrangAnimationPath);
			Assert.Equal(new Range(-8f, 8f), statueCopy.TiaraRandomOffset);
		}

		[Fact]
		public void SummonsComeBackInOrderWithNullSpawnGroup()
		{
			StatueOfTyranny statue = new StatueOfTyranny();
			// The first summon sets every field checked below; the second leaves SpawnGroup unset
			// so a present and a null GroupID share one list.
			statue.Summons.Add(new BossSummonInfo { HPRatio = 0.75f, SpawnCooldown = new Range(1f, 2f), SpawnGroup = new GroupID { ID = "wave1" }, SummonOnce = true });
			statue.Summons.Add(new BossSummonInfo { HPRatio = 0.25f });

			StatueOfTyranny copy = Content.RoundTrip(statue);

			// Count and index order must match the order of the Add calls.
			Assert.Equal(2, copy.Summons.Count);
			Assert.Equal(0.75f, copy.Summons[0].HPRatio);
			Assert.Equal(new Range(1f, 2f), copy.Summons[0].SpawnCooldown);
			Assert.Equal("wave1", copy.Summons[0].SpawnGroup.ID);
			Assert.True(copy.Summons[0].SummonOnce);
			Assert.Equal(0.25f, copy.Summons[1].HPRatio);
			// A null SpawnGroup reads back as null, not as an empty GroupID.
			Assert.Null(copy.Summons[1].SpawnGroup);
		}

		[Fact]
		public void TempestraHandlesComeBackAsSameGuids()
		{
			// Fresh random Guids keep the check from passing on defaults; each handle's Id must be
			// the very same Guid after the round trip.
			Guid rahzar = Guid.NewGuid(), tokka = Guid.NewGuid();
			Tempestra tempestra = new Tempestra();
			tempestra.RahzarInstanceHandle = new GameObjectHandle(rahzar);
			tempestra.TokkaInstanceHandle = new GameObjectHandle(tokka);

			Tempestra copy = Content.RoundTrip(tempestra);

			Assert.Equal(rahzar, copy.RahzarInstanceHandle.Id);
			Assert.Equal(tokka, copy.TokkaInstanceHandle.Id);
		}

		// Class-scoped blocks (Boss shared map, henchman class) versus instance-scoped ones (the rest).
		[Fact]
		public void ScopeCarriesOnlyItsOwnBlocks()
		{
			// The scoped overload sets ParisObject.SerializingScope, round-trips, then restores
			// All in a finally block even if an assert fails; under Class the instance-scoped
			// fields read back as 0f, Vector2.Zero and null.
			ParadoxShredder classOnly = Content.RoundTrip(NewShredder(), GameObjectAttributes.PropertyScope.Class);
			Assert.True(classOnly.MidBoss);
			// Get(3) on the saved 1 to 6 gives 3, so the class-scoped multiplayer values came
			// through.
			Assert.Equal(3, classOnly.GrudgeHitCountNormal.Get(3));
			Assert.Equal(0f, classOnly.EnragedHPRatio);
			Assert.Equal(Vector2.Zero, classOnly.AttackPositionTopLeft);
			Assert.Null(classOnly.AfterImageFX);
			Assert.Equal(0f, classOnly.TeleportBurstAttackChance);

			// The mirror case: MidBoss reads false and Get(3) gives 0, since the class-scoped
			// fields were not written.
			ParadoxShredder instanceOnly = Content.RoundTrip(NewShredder(), GameObjectAttributes.PropertyScope.Instance);
			Assert.False(instanceOnly.MidBoss);
			Assert.Equal(0, instanceOnly.GrudgeHitCountNormal.Get(3));
			Assert.Equal(0.4f, instanceOnly.EnragedHPRatio);
			Assert.Equal(new Vector2(-40f, 12f), instanceOnly.AttackPositionTopLeft);
			Assert.Equal("fx/afterimage", instanceOnly.AfterImageFX);
			Assert.Equal(0.25f, instanceOnly.TeleportBurstAttackChance);
		}
	}
}
