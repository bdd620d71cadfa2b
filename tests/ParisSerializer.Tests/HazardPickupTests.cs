/*
 * Round-trips pickup and hazard objects through Content and compares each set field with its copy.
 * It then checks how two numeric property scopes split a BoxPickup and a LavaPit into separately
 * written blocks. The first test gives every field a distinct value, so a dropped or swapped field
 * shows up as a mismatch. The second test relies on fields that read back as their defaults
 * (false, 0, null) to show that a block was skipped.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;
using Paris.Game.Damage;
using Xunit;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer.Tests
{
	public class HazardPickupTests
	{
		[Fact]
		public void PartyPizzaLavaPitAndBoomerangRoundTrip()
		{
			// The object mixes general fields (Name, Position, AnimationSet, CollisionBox), the
			// box fields that BoxPickup also carries in the scope test, and the heal and party
			// fields, so one round trip covers all of them.
			PartyPizza pizza = Content.RoundTrip(new PartyPizza
			{
				Name = "pizza", Position = new Vector3(1, 2, 3), AnimationSet = "box", CollisionBox = new Rectangle(1, 2, 3, 4),
				KillOnPickup = true, ClassPickupDepth = new Range(5, 6), PickupSound = new SoundID { ID = "chomp" },
				OpenBoxDetectionRadius = 7, OpeningAnim = new AnimationID { ID = "open" },
				HealAmount = 8,
				PartyHealAmount = 9, PartyPickupZone = new Rectangle(10, 20, 100, 50), PartyUnopenedIdleAnim = new AnimationID { ID = "party" }
			});
			Assert.Equal("pizza", pizza.Name);
			Assert.Equal(new Vector3(1, 2, 3), pizza.Position);
			Assert.Equal("box", pizza.AnimationSet);
			Assert.Equal(new Rectangle(1, 2, 3, 4), pizza.CollisionBox);
			Assert.True(pizza.KillOnPickup);
			Assert.Equal(new Range(5, 6), pizza.ClassPickupDepth);
			Assert.Equal("chomp", pizza.PickupSound.ID);
			Assert.Equal(7f, pizza.OpenBoxDetectionRadius);
			Assert.Equal("open", pizza.OpeningAnim.ID);
			Assert.Equal(8, pizza.HealAmount);
			Assert.Equal(9, pizza.PartyHealAmount);
			Assert.Equal(new Rectangle(10, 20, 100, 50), pizza.PartyPickupZone);
			Assert.Equal("party", pizza.PartyUnopenedIdleAnim.ID);

			LavaPit pit = Content.RoundTrip(new LavaPit
			{
				Name = "pit", CollisionBox = new Rectangle(5, 6, 7, 8),
				BlockWaveCompletionNonAutoScroll = true, Attack = "burn", AttackRadiusOffset = new Vector3(1, 2, 3), AttackTargets = (AttackTargetType)3,
				Reach = new Vector2(4, 5), SpeechBubbleLocPrefix = "hot",
				StartOpen = true, OverlayIdleAnimation = new AnimationID { ID = "embers" }, ProjectileSpawnOffsetZ = 6
			});
			Assert.Equal("pit", pit.Name);
			Assert.Equal(new Rectangle(5, 6, 7, 8), pit.CollisionBox);
			Assert.True(pit.BlockWaveCompletionNonAutoScroll);
			Assert.Equal("burn", pit.Attack);
			Assert.Equal(new Vector3(1, 2, 3), pit.AttackRadiusOffset);
			Assert.Equal((AttackTargetType)3, pit.AttackTargets);
			Assert.Equal(new Vector2(4, 5), pit.Reach);
			Assert.Equal("hot", pit.SpeechBubbleLocPrefix);
			Assert.True(pit.StartOpen);
			Assert.Equal("embers", pit.OverlayIdleAnimation.ID);
			Assert.Equal(6f, pit.ProjectileSpawnOffsetZ);

			Boomerang boomerang = Content.RoundTrip(new Boomerang
			{
				Name = "boomerang", CollisionCameraBoundsOffsetVertical = 2,
				BounceCount = new Range(1, 3), CustomAttackTarget = (AttackTargetType)1, DeathParticleFXPath = "poof",
				HitWallSound = new SoundID { ID = "clang" }, VulnerabilityBoxDepth = new Range(4, 5), WaitForAnimationFinishForBlinkOnDeath = true
			});
			Assert.Equal("boomerang", boomerang.Name);
			Assert.Equal(2, boomerang.CollisionCameraBoundsOffsetVertical);
			Assert.Equal(new Range(1, 3), boomerang.BounceCount);
			Assert.Equal((AttackTargetType)1, boomerang.CustomAttackTarget);
			Assert.Equal("poof", boomerang.DeathParticleFXPath);
			Assert.Equal("clang", boomerang.HitWallSound.ID);
			Assert.Equal(new Range(4, 5), boomerang.VulnerabilityBoxDepth);
			Assert.True(boomerang.WaitForAnimationFinishForBlinkOnDeath);
		}

		[Fact]
		public void ScopesKeepOnlyTheBlocksTheyGuard()
		{
			// The same two source objects feed both scopes below, so any difference between the
			// copies comes only from the scope argument.
			BoxPickup box = new BoxPickup { Name = "box", KillOnPickup = true, OpenBoxDetectionRadius = 7, OpeningAnim = new AnimationID { ID = "open" } };
			LavaPit pit = new LavaPit { BlockWaveCompletionNonAutoScroll = true, Attack = "burn", StartOpen = true, OverlayIdleAnimation = new AnimationID { ID = "embers" } };
			// With scope 0 the copy keeps Name but loses KillOnPickup, the detection radius and
			// the opening animation, which come back as false, 0 and null.
			BoxPickup instanceBox = Content.RoundTrip(box, (GameObjectAttributes.PropertyScope)0);
			Assert.Equal("box", instanceBox.Name);
			Assert.False(instanceBox.KillOnPickup);
			Assert.Equal(0f, instanceBox.OpenBoxDetectionRadius);
			Assert.Null(instanceBox.OpeningAnim);
			LavaPit instancePit = Content.RoundTrip(pit, (GameObjectAttributes.PropertyScope)0);
			// Under scope 0 the pit keeps only BlockWaveCompletionNonAutoScroll. Attack comes back
			// null rather than empty, so a string that was not written stays null instead of
			// becoming an empty string.
			Assert.True(instancePit.BlockWaveCompletionNonAutoScroll);
			Assert.Null(instancePit.Attack);
			Assert.False(instancePit.StartOpen);
			Assert.Null(instancePit.OverlayIdleAnimation);

			// Scope 1 is the mirror image: Name is dropped and the box fields come back intact.
			BoxPickup classBox = Content.RoundTrip(box, (GameObjectAttributes.PropertyScope)1);
			Assert.Null(classBox.Name);
			Assert.True(classBox.KillOnPickup);
			Assert.Equal(7f, classBox.OpenBoxDetectionRadius);
			Assert.Equal("open", classBox.OpeningAnim.ID);
			// StartOpen is guarded by All alone.
			LavaPit classPit = Content.RoundTrip(pit, (GameObjectAttributes.PropertyScope)1);
			// BlockWaveCompletionNonAutoScroll, kept under scope 0, is lost here, while Attack and
			// the overlay animation are kept.
			Assert.False(classPit.BlockWaveCompletionNonAutoScroll);
			Assert.Equal("burn", classPit.Attack);
			Assert.False(classPit.StartOpen);
			Assert.Equal("embers", classPit.OverlayIdleAnimation.ID);
		}
	}
}
