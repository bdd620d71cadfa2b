/*
 * Round-trips world map waypoints, a blimp zone and an empty world map through Content.RoundTrip,
 * then repeats the trip limited to one property scope. Two builders fill every field with a
 * non-default value, so a field that is dropped comes back as its default and fails an assertion.
 * The scope test shows that Instance carries the name and facing fields, while Class carries the
 * marker animation set and the list fields.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.GameObject;
using Paris.Game.Actor;
using Paris.Game.HUD;
using Paris.Game.Menu;
using Xunit;

namespace ParisSerializer.Tests
{
	public class WorldMapTests
	{
		/// <summary>
		/// Two distinct ids let the zone test check that handle order survives the trip.
		/// </summary>
		static readonly Guid First = new Guid("11111111-2222-3333-4444-555555555555");
		static readonly Guid Second = new Guid("66666666-7777-8888-9999-aaaaaaaaaaaa");

		static WorldMapSideMissionWaypoint SideMission()
		{
			// Enums are cast from plain numbers, and every field gets a non-default value so that
			// a lost field is visible.
			WorldMapSideMissionWaypoint waypoint = new WorldMapSideMissionWaypoint { Name = "side", FaceRightOnStart = true, AnimationSet = "set", Marker2AnimationSet = "marker", Marker2Offset = new Vector2(1, 2), UnlockU = (WorldMapWaypoint.UnlockType)3, RewardPoints = 50, CollectiblesTypeNeeded = (SideMissionCollectible.SideMissionCollectibleType)2 };
			// Added as 4 then 1, out of numeric order, so the equality check below also proves
			// list order is kept.
			waypoint.NPCTypeNeeded.Add((CameoPickup.CameoType)4);
			waypoint.NPCTypeNeeded.Add((CameoPickup.CameoType)1);
			return waypoint;
		}

		static WorldMapBlimpZone Zone()
		{
			WorldMapBlimpZone zone = new WorldMapBlimpZone { Name = "zone", IsOnDimensionX = true, Zone = new Rectangle(10, 20, 30, 40) };
			zone.TransitionWaypoints.Add(new GameObjectHandle(First));
			zone.TransitionWaypoints.Add(new GameObjectHandle(Second));
			return zone;
		}

		[Fact]
		public void WaypointsBlimpZoneAndMapRoundTrip()
		{
			WorldMapSideMissionWaypoint side = Content.RoundTrip(SideMission());
			Assert.Equal("side", side.Name);
			Assert.True(side.FaceRightOnStart);
			Assert.Equal("set", side.AnimationSet);
			Assert.Equal("marker", side.Marker2AnimationSet);
			Assert.Equal(new Vector2(1, 2), side.Marker2Offset);
			Assert.Equal((WorldMapWaypoint.UnlockType)3, side.UnlockU);
			Assert.Equal(50, side.RewardPoints);
			Assert.Equal((SideMissionCollectible.SideMissionCollectibleType)2, side.CollectiblesTypeNeeded);
			Assert.Equal(new[] { (CameoPickup.CameoType)4, (CameoPickup.CameoType)1 }, side.NPCTypeNeeded);

			WorldMapVehicleTransitionWaypoint transition = Content.RoundTrip(new WorldMapVehicleTransitionWaypoint { Position = new Vector3(1, 2, 3), IsOnDimensionX = true, UnlockL = (WorldMapWaypoint.UnlockType)1 });
			Assert.Equal(new Vector3(1, 2, 3), transition.Position);
			Assert.True(transition.IsOnDimensionX);
			Assert.Equal((WorldMapWaypoint.UnlockType)1, transition.UnlockL);
			// Marker1AnimationSet was never set, yet it is expected back as an empty string,
			// unlike the null seen for a scope-skipped string below.
			Assert.Equal("", transition.Marker1AnimationSet);

			WorldMapBlimpZone zone = Content.RoundTrip(Zone());
			Assert.Equal("zone", zone.Name);
			Assert.True(zone.IsOnDimensionX);
			Assert.Equal(new Rectangle(10, 20, 30, 40), zone.Zone);
			// Only the handle ids are compared, in the order they were added.
			Assert.Equal(new[] { First, Second }, zone.TransitionWaypoints.Select(h => h.Id));

			// The empty map is only required to survive the trip without throwing; no field is
			// checked.
			Content.RoundTrip(new WorldMap());
		}

		[Fact]
		public void ScopeGuardsWriteEachBlockUnderItsScopes()
		{
			// Under Instance scope the marker set stays null and both lists come back empty, so
			// those fields are written only in the class block.
			WorldMapSideMissionWaypoint instance = Content.RoundTrip(SideMission(), GameObjectAttributes.PropertyScope.Instance);
			Assert.Equal("side", instance.Name);
			Assert.True(instance.FaceRightOnStart);
			Assert.Null(instance.Marker2AnimationSet);
			Assert.Empty(instance.NPCTypeNeeded);
			Assert.Empty(Content.RoundTrip(Zone(), GameObjectAttributes.PropertyScope.Instance).TransitionWaypoints);

			WorldMapSideMissionWaypoint cls = Content.RoundTrip(SideMission(), GameObjectAttributes.PropertyScope.Class);
			// Under Class scope the name is null and the facing flag is false, the defaults, so
			// those fields are written only in the instance block.
			Assert.Null(cls.Name);
			Assert.False(cls.FaceRightOnStart);
			Assert.Equal("marker", cls.Marker2AnimationSet);
			Assert.Equal(2, cls.NPCTypeNeeded.Count);
			Assert.Equal(2, Content.RoundTrip(Zone(), GameObjectAttributes.PropertyScope.Class).TransitionWaypoints.Count);
		}
	}
}
