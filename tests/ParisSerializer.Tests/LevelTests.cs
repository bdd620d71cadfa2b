/*
 * Round-trips scenes and game objects through Content. It checks that placed objects keep their
 * concrete types and fields, that group membership survives, and that child objects come back
 * under their parent. The theory runs the same GameObject2d through the Class and Instance scopes
 * and expects each copy to keep only one of its two set fields.
 */
using System;
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Data;
using Paris.Engine.GameObject;
using Paris.Engine.Graphics.Playfield;
using Paris.Engine.Scene;
using Paris.Game.Actor.Camera;
using Xunit;

namespace ParisSerializer.Tests
{
	public class LevelTests
	{
		[Fact]
		public void ASceneSavesItsPlacedObjectsAndGroups()
		{
			// The spawn point's Id and the group's member key share this Guid, so the copy can be
			// checked for the link between them.
			Guid member = Guid.NewGuid();
			Scene2d scene = new Scene2d { Music = "Sewers", Offset = new Vector2(4, 8) };
			scene.GameObject2dList.Add(new GameObjectData { GameObject = new PlayerSpawnPoint { Id = member, Name = "Spawn", Position = new Vector3(10, 20, 0) } });
			scene.GameObject2dList.Add(new GameObjectData { GameObject = new TextureGameObject { Name = "Sign", Position = new Vector3(1, 2, 3), TexturePath = "sign.png" }, GameObjectTemplate = "Signs" });
			GameObjectGroup group = new GameObjectGroup { Name = "Wave1" };
			group.Members.Add(member, new GameObjectGroup.GroupMembership());
			scene.Groups.Add(group);

			Scene2d copy = Content.RoundTrip(scene);

			Assert.Equal("Sewers", copy.Music);
			Assert.Equal(new Vector2(4, 8), copy.Offset);
			Assert.Equal(2, copy.GameObject2dList.Count);
			PlayerSpawnPoint spawn = Assert.IsType<PlayerSpawnPoint>(copy.GameObject2dList[0].GameObject);
			// Comparing tuples checks several fields in one assertion, and any differing element
			// fails it.
			Assert.Equal(("Spawn", new Vector3(10, 20, 0), member), (spawn.Name, spawn.Position, spawn.Id));
			TextureGameObject sign = Assert.IsType<TextureGameObject>(copy.GameObject2dList[1].GameObject);
			Assert.Equal(("Sign", new Vector3(1, 2, 3), "sign.png", "Signs"), (sign.Name, sign.Position, sign.TexturePath, copy.GameObject2dList[1].GameObjectTemplate));
			Assert.Equal("Wave1", Assert.Single(copy.Groups).Name);
			Assert.Equal(member, Assert.Single(copy.Groups[0].Members).Key);
		}

		[Fact]
		public void ChildrenAndTheActorChainComeBack()
		{
			BeatEmUpCamera camera = new BeatEmUpCamera { Name = "Camera" };
			camera.Children.Add(new Actor2d { Name = "Child", AnimationSet = "Turtles", CollisionBox = new Rectangle(1, 2, 3, 4) });

			BeatEmUpCamera copy = Content.RoundTrip(camera);

			// The child is added as an Actor2d and must come back as exactly that type, with its
			// actor fields intact.
			Actor2d child = Assert.IsType<Actor2d>(Assert.Single(copy.Children));
			Assert.Equal(("Child", "Turtles", new Rectangle(1, 2, 3, 4)), (child.Name, child.AnimationSet, child.CollisionBox));
		}

		[Theory]
		[InlineData(GameObjectAttributes.PropertyScope.Class)]
		[InlineData(GameObjectAttributes.PropertyScope.Instance)]
		public void ANarrowerScopeCarriesOnlyItsBlock(GameObjectAttributes.PropertyScope scope)
		{
			GameObject2d gameObject = new GameObject2d { Name = "Crate", ClassRenderPriority = new RenderPriorityID { ID = "Front" } };
			GameObject2d copy = Content.RoundTrip(gameObject, scope);

			// Under Class the copy has no Name and keeps the render priority. Under Instance it
			// keeps Name and the priority reads back null, hence the null-conditional access.
			bool isClass = scope == GameObjectAttributes.PropertyScope.Class;
			Assert.Equal(isClass ? null : "Crate", copy.Name);
			Assert.Equal(isClass ? "Front" : null, copy.ClassRenderPriority?.ID);
		}
	}
}
