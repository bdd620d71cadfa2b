/*
 * Round-trips enemy actors, a BuzzerLaser built by NewBuzzerLaser with fields from several blocks
 * and a MotherMouser, and checks each field. Other tests check that MotherMouser writes its six
 * per-player spawn counts as consecutive raw ints, which BuzzerLaser fields survive under Instance
 * and which under Class, and that JumperGrabberReadWriter.Read creates a new object when it is
 * given null.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;
using Xunit;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer.Tests
{
	public class EnemyTests
	{
		static BuzzerLaser NewBuzzerLaser()
		{
			return new BuzzerLaser
			{
				CollisionBox = new Rectangle(1, 2, 3, 4),
				MaxHP = 50,
				AttackCooldown = new DifficultyFloat(1f, 2f, 3f),
				Rank2OverlayAnimationSet = "rank2",
				WalkAnim = new AnimationID { ID = "walk" },
				AnimatedSpawnCoordinatorPath = "coord",
				JumpKickHorizontalImpulse = new Impulse { Speed = 2.5f },
				WeightGrab = 7,
				UTurnMovementType = (Buzzer.UTurnMovementTypes)2,
				FlyHeight = 9f,
				UTurnStartOffset = 10f,
				ProjectileCount = 3,
				ShootSound = new SoundID { ID = "zap" }
			};
		}

		[Fact]
		public void BuzzerLaserAndMotherMouserRoundTrip()
		{
			BuzzerLaser laser = Content.RoundTrip(NewBuzzerLaser());
			Assert.Equal(new Rectangle(1, 2, 3, 4), laser.CollisionBox);
			Assert.Equal(50, laser.MaxHP);
			Assert.Equal(new DifficultyFloat(1f, 2f, 3f), laser.AttackCooldown);
			Assert.Equal("rank2", laser.Rank2OverlayAnimationSet);
			Assert.Equal("walk", laser.WalkAnim.ID);
			Assert.Equal("coord", laser.AnimatedSpawnCoordinatorPath);
			Assert.Equal(2.5f, laser.JumpKickHorizontalImpulse.Speed);
			Assert.Equal(7, laser.WeightGrab);
			Assert.Equal((Buzzer.UTurnMovementTypes)2, laser.UTurnMovementType);
			Assert.Equal(9f, laser.FlyHeight);
			Assert.Equal(10f, laser.UTurnStartOffset);
			Assert.Equal(3, laser.ProjectileCount);
			Assert.Equal("zap", laser.ShootSound.ID);

			MotherMouser mother = Content.RoundTrip(new MotherMouser
			{
				MaxHP = 80,
				GetUpDelay = 1.5f,
				RunInWaitTime = 2.5f,
				WeightAttack = 4,
				AttackDistance = new Range(1f, 2f),
				GrabRecoveryAnim = new AnimationID { ID = "recover" },
				ChargeMinimumDistance = 6f,
				MouserSpawnDelay = new Range(3f, 4f),
				MouserSpawnPath = "mousers",
				SurvivalLifetimeSpawnMaxInstances = 12
			});
			Assert.Equal(80, mother.MaxHP);
			Assert.Equal(1.5f, mother.GetUpDelay);
			Assert.Equal(2.5f, mother.RunInWaitTime);
			Assert.Equal(4, mother.WeightAttack);
			Assert.Equal(new Range(1f, 2f), mother.AttackDistance);
			Assert.Equal("recover", mother.GrabRecoveryAnim.ID);
			Assert.Equal(6f, mother.ChargeMinimumDistance);
			Assert.Equal(new Range(3f, 4f), mother.MouserSpawnDelay);
			Assert.Equal("mousers", mother.MouserSpawnPath);
			Assert.Equal(12, mother.SurvivalLifetimeSpawnMaxInstances);
		}

		[Fact]
		public void MotherMouserWritesOneCountPerPlayer()
		{
			int[] counts = { 101, 102, 103, 104, 105, 106 };
			MotherMouser mother = new MotherMouser { MousersToSpawn = new MultiplayerInt(counts) };

			string saved = Convert.ToHexString(Content.Save(mother));
			// Hex-encodes the saved bytes and looks for the six ints back to back in
			// BitConverter's byte order; on a little-endian machine 101 is 65000000.
			Assert.Contains(Convert.ToHexString(counts.SelectMany(BitConverter.GetBytes).ToArray()), saved);
			MotherMouser copy = Content.RoundTrip(mother);
			// Get is 1-based: Get(1) is the first count, 101, and Get(6) the last, 106.
			Assert.Equal(101, copy.MousersToSpawn.Get(1));
			Assert.Equal(106, copy.MousersToSpawn.Get(6));
		}

		[Fact]
		public void ScopeSelectsEnemyBlocks()
		{
			BuzzerLaser instance = Content.RoundTrip(NewBuzzerLaser(), GameObjectAttributes.PropertyScope.Instance);
			BuzzerLaser cls = Content.RoundTrip(NewBuzzerLaser(), GameObjectAttributes.PropertyScope.Class);

			// Under Instance the Enemy-block and buzzer fields survive, while WeightGrab and
			// UTurnMovementType read back as defaults.
			Assert.Equal("rank2", instance.Rank2OverlayAnimationSet);
			Assert.Equal("coord", instance.AnimatedSpawnCoordinatorPath);
			Assert.Equal(0, instance.WeightGrab);
			Assert.Equal((Buzzer.UTurnMovementTypes)0, instance.UTurnMovementType);
			Assert.Equal(9f, instance.FlyHeight);
			Assert.Equal(3, instance.ProjectileCount);

			// Class is the Global scope, which drops the whole Enemy block.
			Assert.Null(cls.Rank2OverlayAnimationSet);
			Assert.Null(cls.AnimatedSpawnCoordinatorPath);
			// WeightGrab and UTurnMovementType travel only under Class, the reverse of the
			// instance copy above.
			Assert.Equal(7, cls.WeightGrab);
			Assert.Equal((Buzzer.UTurnMovementTypes)2, cls.UTurnMovementType);
			Assert.Equal(0f, cls.FlyHeight);
			Assert.Equal(0, cls.ProjectileCount);
		}

		[Fact]
		public void JumperGrabberReadWriterCreatesItsObjectWhenNoneIsPassed()
		{
			MemoryStream stream = new MemoryStream();
			// Calls the read-writer directly rather than through the content manager, with
			// writeType set to false.
			new JumperGrabberReadWriter().Write(new BinaryWriter(stream), new JumperGrabber { JumpDelay = 2f }, false);
			// Rewinds so Read starts at the first byte written.
			stream.Position = 0;
			// obj starts null, so Read must create the JumperGrabber itself before filling
			// JumpDelay.
			object obj = null;
			new JumperGrabberReadWriter().Read(new BinaryReader(stream), ref obj);
			Assert.Equal(2f, Assert.IsType<JumperGrabber>(obj).JumpDelay);
		}
	}
}
