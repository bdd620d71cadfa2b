/*
 * Checks that foot-soldier enemy settings survive Content.RoundTrip. One test compares every field
 * set on a FootBaton and a FootTorch with its copy. The other serializes the same FootKatana under
 * two property scopes to show which fields each scope writes. NewKatana gives its fields the
 * distinct values 1, 2 and 3, so a zero in a copy can only mean that field was not carried.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Game.Data;
using Paris.Engine.Graphics.Animations;
using Paris.Game.Actor;
using Xunit;
using Range = Paris.Engine.Types.Range;

namespace ParisSerializer.Tests
{
	public class FootTests
	{
		/// <summary>
		/// Returns a new object on each call, so the two round trips in the scope test start from
		/// equal, independent sources.
		/// </summary>
		static FootKatana NewKatana()
		{
			return new FootKatana { RunInDownStabDistanceInstance = 1f, JumpStabAttackDistance = 2f, RunInDownStabDistance = 3f };
		}

		[Fact]
		public void FootBatonAndFootTorchRoundTrip()
		{
			FootBaton baton = Content.RoundTrip(new FootBaton
			{
				MaxHP = 40,
				AttackCooldown = new DifficultyFloat(1f, 2f, 3f),
				RunInWaitTime = 4f,
				DeathAnim = new AnimationID { ID = "death" },
				RunInDownStabDistanceInstance = 5f,
				JumpStabDistance = new Range(6f, 7f),
				JumpStabDistanceToTimeRatio = new Vector2(8f, 9f),
				WeightAttackForBlock = 10,
				WeightBlock = 11
			});
			Assert.Equal(40, baton.MaxHP);
			Assert.Equal(new DifficultyFloat(1f, 2f, 3f), baton.AttackCooldown);
			Assert.Equal(4f, baton.RunInWaitTime);
			Assert.Equal("death", baton.DeathAnim.ID);
			Assert.Equal(5f, baton.RunInDownStabDistanceInstance);
			Assert.Equal(new Range(6f, 7f), baton.JumpStabDistance);
			Assert.Equal(new Vector2(8f, 9f), baton.JumpStabDistanceToTimeRatio);
			Assert.Equal(10, baton.WeightAttackForBlock);
			Assert.Equal(11, baton.WeightBlock);

			FootTorch torch = Content.RoundTrip(new FootTorch
			{
				WalkSpeed = 1.5f,
				GetUpDelay = 2.5f,
				AnimatedSpawnCoordinatorPath = "coord",
				WeightGrab = 3,
				StuckDuration = 4.5f,
				StuckLoop = new AnimationID { ID = "stuck" }
			});
			Assert.Equal(1.5f, torch.WalkSpeed);
			Assert.Equal(2.5f, torch.GetUpDelay);
			Assert.Equal("coord", torch.AnimatedSpawnCoordinatorPath);
			Assert.Equal(3, torch.WeightGrab);
			Assert.Equal(4.5f, torch.StuckDuration);
			Assert.Equal("stuck", torch.StuckLoop.ID);
			// StuckRecover was never set, so this checks that an unset animation reference comes
			// back null rather than as an empty ID.
			Assert.Null(torch.StuckRecover);
		}

		[Fact]
		public void FootKatanaGlobalScopeCarriesOnlyGlobalBlock()
		{
			// Under Global only RunInDownStabDistanceInstance is kept and the other two read back
			// as 0. Under Instance the split is reversed, so the field named Instance belongs to
			// the Global block.
			FootKatana global = Content.RoundTrip(NewKatana(), GameObjectAttributes.PropertyScope.Global);
			FootKatana instance = Content.RoundTrip(NewKatana(), GameObjectAttributes.PropertyScope.Instance);

			Assert.Equal(1f, global.RunInDownStabDistanceInstance);
			Assert.Equal(0f, global.JumpStabAttackDistance);
			Assert.Equal(0f, global.RunInDownStabDistance);

			Assert.Equal(0f, instance.RunInDownStabDistanceInstance);
			Assert.Equal(2f, instance.JumpStabAttackDistance);
			Assert.Equal(3f, instance.RunInDownStabDistance);
		}
	}
}
