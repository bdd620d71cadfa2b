/*
 * Round-trips trigger, waypoint and room-exit objects through Content. It checks handles, ordered
 * lists, null entries, and which fields each scope writes. NewBlock and NewPath build fresh
 * sources on every call, so each round trip, including the scoped ones, starts from the same
 * content. The Cameo Guid is created once for the class and is shared by NewBlock and the
 * assertions that read the handle back.
 */
using System;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.GameObject;
using Paris.Engine.Gameplay;
using Paris.Engine.Scene;
using Paris.Game.Triggers;
using Xunit;
using static Paris.Engine.GameObjectAttributes;

namespace ParisSerializer.Tests
{
	public class TriggerTests
	{
		static readonly Guid Cameo = Guid.NewGuid();

		static SurvivalCameraBlockTrigger NewBlock()
		{
			// InstanceZone and ClassZone get different rectangles, so a copy that swapped them
			// would fail.
			SurvivalCameraBlockTrigger block = new SurvivalCameraBlockTrigger { Name = "block", CameraBounceFactor = 0.5f };
			block.CameoToFreeHandle = new GameObjectHandle(Cameo);
			block.InstanceZone = new Rectangle(10, 20, 300, 200);
			block.ClassZone = new Rectangle(1, 2, 3, 4);
			block.TriggerPoint = (CameraBlockTrigger.TriggeredAt)2;
			block.EndOfBlockActivation.Add(new EndBlockInfo { Group = new GroupID { ID = "end" }, StartActive = true });
			// The two waves differ in Group ID and in which optional field is set, so both order
			// and per-wave fields can be checked.
			block.Waves.Add(new WaveInfo { Group = new GroupID { ID = "w1" }, DelayToNextWave = 2f });
			block.Waves.Add(new WaveInfo { Group = new GroupID { ID = "w2" }, AvailableDifficulty = (WaveDifficulty)1 });
			return block;
		}

		static WaypointContainer NewPath()
		{
			WaypointContainer path = new WaypointContainer { Name = "path" };
			path.Waypoints.Add(new WaypointInfo { Position = new Vector2(1, 2), Tolerance = 0.25f });
			path.Waypoints.Add(new WaypointInfo { Position = new Vector2(3, 4), Tolerance = 0.75f });
			return path;
		}

		[Fact]
		public void CameraBlockTriggerRoundTrips()
		{
			SurvivalCameraBlockTrigger copy = Content.RoundTrip(NewBlock());

			Assert.Equal("block", copy.Name);
			Assert.Equal(Cameo, copy.CameoToFreeHandle.Id);
			Assert.Equal(new Rectangle(10, 20, 300, 200), copy.InstanceZone);
			Assert.Equal(new Rectangle(1, 2, 3, 4), copy.ClassZone);
			Assert.Equal((CameraBlockTrigger.TriggeredAt)2, copy.TriggerPoint);
			Assert.Equal("end", Assert.Single(copy.EndOfBlockActivation).Group.ID);
			Assert.True(copy.EndOfBlockActivation[0].StartActive);
			Assert.Equal(new[] { "w1", "w2" }, copy.Waves.ConvertAll(w => w.Group.ID));
			Assert.Equal(2f, copy.Waves[0].DelayToNextWave);
			Assert.Equal((WaveDifficulty)1, copy.Waves[1].AvailableDifficulty);
			Assert.Equal(0.5f, copy.CameraBounceFactor);
		}

		[Fact]
		public void WaypointContainerRoundTrips()
		{
			WaypointContainer copy = Content.RoundTrip(NewPath());

			Assert.Equal("path", copy.Name);
			Assert.Equal(new[] { new Vector2(1, 2), new Vector2(3, 4) }, copy.Waypoints.ConvertAll(w => w.Position));
			Assert.Equal(new[] { 0.25f, 0.75f }, copy.Waypoints.ConvertAll(w => w.Tolerance));
		}

		[Fact]
		public void HandlesAndStepsComeBackInOrderAndInNumber()
		{
			Guid[] ids = { Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid() };
			Trigger3D trigger = new Trigger3D();
			foreach (Guid id in ids)
				trigger.Targets.Add(new GameObjectHandle(id));
			RoomExit exit = new RoomExit { TargetScenePath = "next" };
			exit.Targets.Add(new GameObjectHandle(ids[1]));
			exit.RoomExitSteps.Add(new RoomExit.RoomExitStep { Action = (RoomExit.ExitAction)1, X = 1, Y = 2, Width = 3, Height = 4, KeepPreviousY = true });
			exit.RoomExitSteps.Add(new RoomExit.RoomExitStep { Action = (RoomExit.ExitAction)2, X = 5, Y = 6, Width = 7, Height = 8 });

			// The copied handle IDs are compared with the Guid array element by element, so all
			// three must come back in the order they were added.
			Assert.Equal(ids, Content.RoundTrip(trigger).Targets.ConvertAll(h => h.Id));
			RoomExit copy = Content.RoundTrip(exit);
			Assert.Equal(ids[1], Assert.Single(copy.Targets).Id);
			// Each step is flattened to one string of action, X, Y, Width, Height and
			// KeepPreviousY. The first step's "1 1 2 3 4 True" comes from action 1 and the values
			// set above. The second ends in False because its KeepPreviousY was left unset.
			Assert.Equal(new[] { "1 1 2 3 4 True", "2 5 6 7 8 False" }, copy.RoomExitSteps.ConvertAll(s => $"{(int)s.Action} {s.X} {s.Y} {s.Width} {s.Height} {s.KeepPreviousY}"));
			Assert.Equal("next", copy.TargetScenePath);
		}

		[Fact]
		public void NullsComeBackAsWritten()
		{
			SurvivalCameraBlockTrigger block = new SurvivalCameraBlockTrigger();
			// A null wave keeps its slot, and an empty WaveInfo keeps a null Group rather than
			// gaining a default one.
			block.Waves.Add(null);
			block.Waves.Add(new WaveInfo());
			block.EndOfBlockActivation.Add(new EndBlockInfo { StartActive = true });

			SurvivalCameraBlockTrigger copy = Content.RoundTrip(block);
			Assert.Equal(2, copy.Waves.Count);
			Assert.Null(copy.Waves[0]);
			Assert.Null(copy.Waves[1].Group);
			Assert.Null(copy.EndOfBlockActivation[0].Group);
			Assert.True(copy.EndOfBlockActivation[0].StartActive);
			// Unlike the null Group references, the unset TargetScenePath string reads back as an
			// empty string.
			Assert.Equal("", Content.RoundTrip(new RoomExit()).TargetScenePath);
		}

		// Block data is Class-scoped (Property, Resource); the bounce factor (Level) and waypoints (CurrentData) Instance-scoped.
		[Fact]
		public void EachScopeCarriesOnlyItsBlocks()
		{
			SurvivalCameraBlockTrigger block = Content.RoundTrip(NewBlock(), PropertyScope.Instance);
			Assert.Equal("block", block.Name);
			Assert.Equal(0.5f, block.CameraBounceFactor);
			Assert.Empty(block.Waves);
			Assert.Empty(block.EndOfBlockActivation);
			// ClassZone reads back as Rectangle.Empty under Instance and as (1, 2, 3, 4) under
			// Class.
			Assert.Equal(Rectangle.Empty, block.ClassZone);
			Assert.Equal(2, Content.RoundTrip(NewPath(), PropertyScope.Instance).Waypoints.Count);

			block = Content.RoundTrip(NewBlock(), PropertyScope.Class);
			Assert.Null(block.Name);
			Assert.Equal(0f, block.CameraBounceFactor);
			Assert.Equal(2, block.Waves.Count);
			// The cameo handle also comes back under Class, alongside the waves and ClassZone.
			Assert.Equal(Cameo, block.CameoToFreeHandle.Id);
			Assert.Equal(new Rectangle(1, 2, 3, 4), block.ClassZone);
			Assert.Empty(Content.RoundTrip(NewPath(), PropertyScope.Class).Waypoints);
		}
	}
}
