/*
 * Round-trips player characters and their data lists. NewUsagi sets fields from several blocks
 * plus a death-trigger handle; the first test checks them all after a full round trip, along with
 * an unset DeathSound staying null while DeathFXPath reads back as an empty string. The scope test
 * shows which fields travel under Instance and which under Class. Other tests check that
 * AttackList restores each item's concrete type in order, that CharacterInfo's DLC requirement
 * survives or stays null, and that PlayerMutationList keeps its items in order.
 */
using System;
using Microsoft.Xna.Framework;
using Paris;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Game.Data;
using Paris.Engine.GameObject;
using Paris.Engine.System.Localisation;
using Paris.Game.Actor;
using Paris.Game.Data;
using Paris.Game.System;
using Xunit;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer.Tests
{
	public class CharacterTests
	{
		/// <summary>
		/// Takes the Guid from the caller so a test can compare the handle after reading; the
		/// fields span Instance scope (handle, super kick values) and Class scope (MaxHP,
		/// AerialAttack1Name, animation pairs).
		/// </summary>
		static Usagi NewUsagi(Guid handle)
		{
			Usagi usagi = new Usagi { Name = "usagi", Position = new Vector3(1, 2, 3), AnimationSet = "rabbit", CollisionBox = new Rectangle(1, 2, 3, 4) };
			usagi.DeathTriggerHandle = new GameObjectHandle(handle);
			usagi.MaxHP = 150;
			usagi.VulnerabilityBoxDepth = new Range(-2, 5);
			usagi.BlockSound = new SoundID { ID = "block" };
			usagi.EquipmentAnimationPairs.Add(new StringPair { StringA = "a", StringB = "b" });
			usagi.EquipmentAnimationPairs.Add(new StringPair { StringA = "c", StringB = "d" });
			usagi.AerialAttack1Name = "air";
			usagi.FlyingKickImpulse = new Impulse { Speed = 3, Deceleration = 1 };
			usagi.SuperFlyingKickEnemyHitCount = 7;
			usagi.SuperDiveKickGroundImpactReach = new Vector2(4, 5);
			return usagi;
		}

		[Fact]
		public void LeonardoAndUsagiRoundTrip()
		{
			Leonardo leo = Content.RoundTrip(new Leonardo { Name = "leo", MaxHP = 120, StationaryAttack1Name = "slash" });
			// Tuples compare element by element, so one Assert covers several fields.
			Assert.Equal(("leo", 120, "slash"), (leo.Name, leo.MaxHP, leo.StationaryAttack1Name));

			Guid handle = Guid.NewGuid();
			Usagi copy = Content.RoundTrip(NewUsagi(handle));
			Assert.Equal(("usagi", new Vector3(1, 2, 3), "rabbit", new Rectangle(1, 2, 3, 4)), (copy.Name, copy.Position, copy.AnimationSet, copy.CollisionBox));
			// VulnerabilityBoxDepth is checked through Min and Max, here -2 and 5 from Range(-2,
			// 5).
			Assert.Equal((handle, 150, -2f, 5f, "block"), (copy.DeathTriggerHandle.Id, copy.MaxHP, copy.VulnerabilityBoxDepth.Min, copy.VulnerabilityBoxDepth.Max, copy.BlockSound.ID));
			// Joining each pair as "A:B" checks both strings of each pair and the list order in
			// one comparison.
			Assert.Equal(new[] { "a:b", "c:d" }, copy.EquipmentAnimationPairs.ConvertAll(p => p.StringA + ":" + p.StringB));
			Assert.Equal(("air", 3f, 1f), (copy.AerialAttack1Name, copy.FlyingKickImpulse.Speed, copy.FlyingKickImpulse.Deceleration));
			Assert.Equal((7, new Vector2(4, 5)), (copy.SuperFlyingKickEnemyHitCount, copy.SuperDiveKickGroundImpactReach));
			// Neither field was set: DeathSound comes back null, while DeathFXPath reads back as
			// "", so its unset value is an empty string rather than null.
			Assert.Null(copy.DeathSound);
			Assert.Equal("", copy.DeathFXPath);
		}

		[Fact]
		public void ScopeWritesOnlyItsBlocks()
		{
			Guid handle = Guid.NewGuid();
			// Level and Local blocks are Instance; Class and Editor blocks are Class.
			Usagi instance = Content.RoundTrip(NewUsagi(handle), GameObjectAttributes.PropertyScope.Instance);
			// Class-scoped fields are dropped below: MaxHP reads 0, the name null, and the pairs
			// list is empty but not null.
			Assert.Equal((handle, 7, new Vector2(4, 5)), (instance.DeathTriggerHandle.Id, instance.SuperFlyingKickEnemyHitCount, instance.SuperDiveKickGroundImpactReach));
			Assert.Equal((0, null, 0), (instance.MaxHP, instance.AerialAttack1Name, instance.EquipmentAnimationPairs.Count));

			Usagi shared = Content.RoundTrip(NewUsagi(handle), GameObjectAttributes.PropertyScope.Class);
			Assert.Equal((150, "air", 2), (shared.MaxHP, shared.AerialAttack1Name, shared.EquipmentAnimationPairs.Count));
			// Instance fields fall to defaults here: a handle holding Guid.Empty, 0 hits and
			// Vector2.Zero.
			Assert.Equal((Guid.Empty, 0, Vector2.Zero), (shared.DeathTriggerHandle.Id, shared.SuperFlyingKickEnemyHitCount, shared.SuperDiveKickGroundImpactReach));
		}

		[Fact]
		public void AttackListReadsEachStatsAsItsOwnClassInOrder()
		{
			AttackList list = new AttackList();
			// Both items sit in one list of base stats, so reading must restore each concrete
			// class; IsType below checks the exact type, not just assignability.
			list.Items.Add(new MeleeAttackStats { Name = "slash", Damage = 4, HomingRadius = 2, Displacement = new Impulse { Speed = 5 } });
			list.Items.Add(new ProjectileAttackStats { Name = "star", Damage = 1, ProjectilePoolSize = 6, Speed = new Vector3(7, 8, 9) });

			AttackList copy = Content.RoundTrip(list);

			Assert.Equal(2, copy.Items.Count);
			MeleeAttackStats melee = Assert.IsType<MeleeAttackStats>(copy.Items[0]);
			// Damage, HomingRadius and Speed are floats, so the expected tuple uses 4f, 2f and 5f
			// to match types.
			Assert.Equal(("slash", 4f, 2f, 5f), (melee.Name, melee.Damage, melee.HomingRadius, melee.Displacement.Speed));
			ProjectileAttackStats projectile = Assert.IsType<ProjectileAttackStats>(copy.Items[1]);
			Assert.Equal(("star", 1f, 6, new Vector3(7, 8, 9)), (projectile.Name, projectile.Damage, projectile.ProjectilePoolSize, projectile.Speed));
		}

		[Fact]
		public void CharacterInfoKeepsDlcRequirementAndNames()
		{
			CharacterInfo copy = Content.RoundTrip(new CharacterInfo { DLCRequirement = new DLCId { ID = "dlc1" }, FullName = new LocID("full"), ShortName = new LocID("short"), StatSpeed = 3 });

			Assert.Equal(("dlc1", "full", "short", 3), (copy.DLCRequirement.ID, copy.FullName.ID, copy.ShortName.ID, copy.StatSpeed));
			// A default CharacterInfo leaves DLCRequirement null, and it reads back as null.
			Assert.Null(Content.RoundTrip(new CharacterInfo()).DLCRequirement);
		}

		[Fact]
		public void PlayerMutationListKeepsItsInfosInOrder()
		{
			PlayerMutationList list = new PlayerMutationList();
			list.Items.Add(new PlayerMutationInfo { InternalName = "fire", KOSound = new SoundID { ID = "ko" }, MaxHP = 90 });
			list.Items.Add(new PlayerMutationInfo { InternalName = "ice", WalkSpeed = 2.5f });

			PlayerMutationList copy = Content.RoundTrip(list);

			Assert.Equal(new[] { "fire", "ice" }, copy.Items.ConvertAll(i => i.InternalName));
			// Index 0 keeps its KOSound and MaxHP, and index 1 keeps its WalkSpeed, so items kept
			// their own fields and order.
			Assert.Equal(("ko", 90, 2.5f), (copy.Items[0].KOSound.ID, copy.Items[0].MaxHP, copy.Items[1].WalkSpeed));
		}
	}
}
