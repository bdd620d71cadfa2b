/*
 * Round-trips menu and HUD data through Content. The main fixture is a GameMenu whose ObjectList
 * holds a carousel and a bordered group with a nested texture child. The other is a
 * HowToPlaySequence with one display input and two events. Menu and Sequence build fresh sources
 * on each call, so the scope test can save the same content under different scopes. The tests
 * check order, exact control types, null list entries, and which fields each scope writes.
 */
using Microsoft.Xna.Framework;
using Paris.Engine;
using Paris.Engine.Audio;
using Paris.Engine.Graphics.Font;
using Paris.Engine.Menu;
using Paris.Engine.Menu.Control;
using Paris.Engine.System.Localisation;
using Paris.Game.Data;
using Paris.Game.HUD;
using Paris.Game.Menu;
using Xunit;

namespace ParisSerializer.Tests
{
	public class MenuTests
	{
		/// <summary>
		/// Every field it sets gets a non-default value, such as the colour (10, 20, 30, 40) and
		/// BorderTop 5, so a dropped field reads back as its default and fails the checks.
		/// </summary>
		static GameMenu Menu()
		{
			BorderedGroupControl group = new BorderedGroupControl { Name = "group", BorderColor = new Color(10, 20, 30, 40), BorderTop = 5 };
			group.Children.Add(new MenuTextureControl { Name = "child", Path = "tex" });
			GameMenu menu = new GameMenu();
			menu.ObjectList.Add(new CarouselControl { Name = "carousel", CarouselBounds = new Rectangle(1, 2, 3, 4), OverlayTextCase2 = (TextCase)2, MoveSound = new SoundID { ID = "move" }, OverlayTextFont1 = new FontID { ID = "font" } });
			menu.ObjectList.Add(group);
			return menu;
		}

		static HowToPlaySequence Sequence()
		{
			HowToPlaySequence sequence = new HowToPlaySequence { Name = "seq", ConsumedHP = 3, ControlsText = new LocID("controls"), PlayerCharacter = new CharacterID { ID = "hero" }, SecondPlayerSpawnPosition = new Vector3(1, 2, 3) };
			sequence.DisplayInputs.Add(new HowToPlayDisplayInput { DisplayedActionIndex3 = 7 });
			sequence.Events.Add(new HowToPlayEvent { PlayerInputAction = "jump", Type = (HowToPlayEvent.EventType)1 });
			// The second event leaves PlayerInputAction and Type unset, so the two events can be
			// told apart in the Assert.Collection below.
			sequence.Events.Add(new HowToPlayEvent { PlayerIndex = 1, WaitDuration = 2.5f });
			return sequence;
		}

		[Fact]
		public void GameMenuRoundTripsItsControlsInOrder()
		{
			GameMenu copy = Content.RoundTrip(Menu());

			Assert.Equal(2, copy.ObjectList.Count);
			CarouselControl carousel = Assert.IsType<CarouselControl>(copy.ObjectList[0]);
			Assert.Equal("carousel", carousel.Name);
			Assert.Equal(new Rectangle(1, 2, 3, 4), carousel.CarouselBounds);
			Assert.Equal((TextCase)2, carousel.OverlayTextCase2);
			Assert.Equal("move", carousel.MoveSound.ID);
			Assert.Equal("font", carousel.OverlayTextFont1.ID);
			BorderedGroupControl group = Assert.IsType<BorderedGroupControl>(copy.ObjectList[1]);
			Assert.Equal("group", group.Name);
			Assert.Equal(new Color(10, 20, 30, 40), group.BorderColor);
			Assert.Equal(5, group.BorderTop);
			Assert.Equal("tex", Assert.IsType<MenuTextureControl>(Assert.Single(group.Children)).Path);
		}

		[Fact]
		public void NullItemsAndUnsetFieldsComeBackAsWritten()
		{
			GameMenu menu = new GameMenu();
			menu.ObjectList.Add(null);
			menu.ObjectList.Add(new CarouselControl());

			GameMenu copy = Content.RoundTrip(menu);

			// The null entry keeps its slot: the list still has two items and the carousel stays
			// second.
			Assert.Equal(2, copy.ObjectList.Count);
			Assert.Null(copy.ObjectList[0]);
			CarouselControl carousel = Assert.IsType<CarouselControl>(copy.ObjectList[1]);
			// An unset string on the carousel comes back empty, while the unset sound reference
			// stays null.
			Assert.Equal("", carousel.BackgroundAnimPath);
			Assert.Null(carousel.MoveSound);
		}

		[Fact]
		public void MainHudAndHowToPlaySequenceRoundTrip()
		{
			// MainHUD has no assertions, so this part passes as long as an empty HUD saves and
			// reads back without throwing.
			Content.RoundTrip(new MainHUD());
			HowToPlaySequence copy = Content.RoundTrip(Sequence());

			Assert.Equal("seq", copy.Name);
			Assert.Equal(3, copy.ConsumedHP);
			Assert.Equal("controls", copy.ControlsText.ID);
			Assert.Equal("hero", copy.PlayerCharacter.ID);
			Assert.Equal(new Vector3(1, 2, 3), copy.SecondPlayerSpawnPosition);
			Assert.Equal(7, Assert.Single(copy.DisplayInputs).DisplayedActionIndex3);
			Assert.Collection(copy.Events,
				e => { Assert.Equal("jump", e.PlayerInputAction); Assert.Equal((HowToPlayEvent.EventType)1, e.Type); },
				e => { Assert.Equal(1, e.PlayerIndex); Assert.Equal(2.5f, e.WaitDuration); });
		}

		// Instance carries the carousel and border blocks; Class the texture and sequence blocks.
		[Fact]
		public void ScopeGuardsWriteEachBlockUnderItsScopes()
		{
			GameMenu instance = Content.RoundTrip(Menu(), GameObjectAttributes.PropertyScope.Instance);
			Assert.Equal(new Rectangle(1, 2, 3, 4), ((CarouselControl)instance.ObjectList[0]).CarouselBounds);
			Assert.Equal(5, ((BorderedGroupControl)instance.ObjectList[1]).BorderTop);
			// Under Instance the nested texture control is rebuilt, but its Path comes back null.
			Assert.Null(((MenuTextureControl)instance.ObjectList[1].Children[0]).Path);
			HowToPlaySequence sequence = Content.RoundTrip(Sequence(), GameObjectAttributes.PropertyScope.Instance);
			Assert.Equal("seq", sequence.Name);
			// The sequence keeps its Name, but its Events list comes back empty.
			Assert.Empty(sequence.Events);

			GameMenu cls = Content.RoundTrip(Menu(), GameObjectAttributes.PropertyScope.Class);
			Assert.Null(cls.ObjectList[0].Name);
			Assert.Equal(Rectangle.Empty, ((CarouselControl)cls.ObjectList[0]).CarouselBounds);
			Assert.Equal(0, ((BorderedGroupControl)cls.ObjectList[1]).BorderTop);
			// Under Class the group's Children list comes back empty, so the texture Path is
			// checked on a standalone control instead.
			Assert.Empty(cls.ObjectList[1].Children);
			Assert.Equal("tex", Content.RoundTrip(new MenuTextureControl { Path = "tex" }, GameObjectAttributes.PropertyScope.Class).Path);
			Assert.Equal(2, Content.RoundTrip(Sequence(), GameObjectAttributes.PropertyScope.Class).Events.Count);
		}
	}
}
