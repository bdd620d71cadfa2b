/*
 * Round-trips breakable actors: a MovingTurret built by NewTurret, a LeatherheadFrogCoaster with
 * two drops, and a BreakableDeactivator's list of target handles, checking each field and the
 * order of list items. The scope test shows that every turret field it checks travels only under
 * Instance: under Class those fields come back as null, 0f or an empty Range.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.GameObject;
using Paris.Game.Actor;
using Xunit;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer.Tests
{
	public class BreakableTests
	{
		/// <summary>
		/// Gives each field the tests read a non-default value, so a field that fails to round-trip
		/// shows up as a default.
		/// </summary>
		static MovingTurret NewTurret()
		{
			MovingTurret turret = new MovingTurret();
			turret.PickupPath = "pickups/pizza";
			turret.AttackRadius = 48f;
			turret.BumpZone = new Rectangle(-16, -8, 32, 16);
			// Four distinct channels, alpha included, so a dropped or swapped channel changes the
			// compared Color.
			turret.ColorFlashOnDeath = new Color(10, 20, 30, 40);
			turret.Attack = "turret_shot";
			turret.AttackDelay = 1.25f;
			turret.MovementBoundsY = new Range(-20f, 30f);
			turret.MovementLeft = true;
			turret.MovementSpeed = 90f;
			return turret;
		}

		[Fact]
		public void MovingTurretAndFrogCoasterRoundTrip()
		{
			MovingTurret turret = Content.RoundTrip(NewTurret());
			Assert.Equal("pickups/pizza", turret.PickupPath);
			Assert.Equal(48f, turret.AttackRadius);
			Assert.Equal(new Rectangle(-16, -8, 32, 16), turret.BumpZone);
			Assert.Equal(new Color(10, 20, 30, 40), turret.ColorFlashOnDeath);
			Assert.Equal("turret_shot", turret.Attack);
			Assert.Equal(1.25f, turret.AttackDelay);
			Assert.Equal(new Range(-20f, 30f), turret.MovementBoundsY);
			Assert.True(turret.MovementLeft);
			Assert.Equal(90f, turret.MovementSpeed);

			LeatherheadFrogCoaster coaster = new LeatherheadFrogCoaster();
			coaster.ThrowHeightOffset = 16;
			coaster.WaitDuration = new Range(1.5f, 3f);
			coaster.Drops.Add(new LeatherheadFrogCoasterDrop { HealthRatioRequirement = 0.75f, LoopCountRequirement = 1, Path = "frogs/first" });
			// Both drops differ in every field, so the three Select checks catch a lost field as
			// well as a swapped order.
			coaster.Drops.Add(new LeatherheadFrogCoasterDrop { HealthRatioRequirement = 0.25f, LoopCountRequirement = 3, Path = "frogs/second" });
			LeatherheadFrogCoaster copy = Content.RoundTrip(coaster);
			Assert.Equal(16, copy.ThrowHeightOffset);
			Assert.Equal(new Range(1.5f, 3f), copy.WaitDuration);
			Assert.Equal(new[] { 0.75f, 0.25f }, copy.Drops.Select(d => d.HealthRatioRequirement));
			Assert.Equal(new[] { 1, 3 }, copy.Drops.Select(d => d.LoopCountRequirement));
			Assert.Equal(new[] { "frogs/first", "frogs/second" }, copy.Drops.Select(d => d.Path));
		}

		[Fact]
		public void DeactivatorTargetsComeBackInOrder()
		{
			// Three fresh Guids; Assert.Equal on the two sequences checks count, values and order
			// at once.
			Guid[] ids = { Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid() };
			BreakableDeactivator deactivator = new BreakableDeactivator();
			foreach (Guid id in ids)
				deactivator.Targets.Add(new GameObjectHandle(id));

			BreakableDeactivator copy = Content.RoundTrip(deactivator);

			Assert.Equal(ids, copy.Targets.Select(t => t.Id));
		}

		// Every block of Breakable, Turret and MovingTurret is instance-scoped.
		[Fact]
		public void TurretBlocksGoOnlyWithInstanceScope()
		{
			MovingTurret classOnly = Content.RoundTrip(NewTurret(), GameObjectAttributes.PropertyScope.Class);
			Assert.Null(classOnly.PickupPath);
			Assert.Equal(0f, classOnly.AttackRadius);
			Assert.Null(classOnly.Attack);
			// An unwritten Range reads back as (0, 0), which is how the missing MovementBoundsY
			// shows.
			Assert.Equal(new Range(0f, 0f), classOnly.MovementBoundsY);
			Assert.Equal(0f, classOnly.MovementSpeed);

			MovingTurret instanceOnly = Content.RoundTrip(NewTurret(), GameObjectAttributes.PropertyScope.Instance);
			Assert.Equal("pickups/pizza", instanceOnly.PickupPath);
			Assert.Equal(48f, instanceOnly.AttackRadius);
			Assert.Equal("turret_shot", instanceOnly.Attack);
			Assert.Equal(new Range(-20f, 30f), instanceOnly.MovementBoundsY);
			Assert.Equal(90f, instanceOnly.MovementSpeed);
		}
	}
}
