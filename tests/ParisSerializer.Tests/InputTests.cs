/*
 * Round-trips input configuration types through Content and checks that polymorphic action lists,
 * per-input enum fields and null entries come back as written. Actions sit in lists typed by a
 * base class, so the tests use Assert.IsType, which demands the exact runtime type, to show that
 * each entry is rebuilt as the subclass it was saved as. A null string reads back as an empty
 * string, while a null object entry stays null.
 */
using System.Collections.Generic;
using Paris.Engine.System.Input;
using Paris.System.Input;
using Xunit;

namespace ParisSerializer.Tests
{
	public class InputTests
	{
		[Fact]
		public void ActionSetListAndSetReadBackEachActionAsItsOwnClass()
		{
			InputActionSetList list = new InputActionSetList();
			list.Items.Add(new InputActionSetListItem { Path = "Input/Gameplay" });
			// ActionType and InputSource are cast from integers, and each InputData gets a
			// different ID and source so the order of JsonInputs can be checked.
			RecordableHeldInputAction held = new RecordableHeldInputAction { ActionType = (ActionType)2, Name = "Attack", InitialDelay = 0.25f, RepeatDelay = 0.1f };
			held.JsonInputs.Add(new InputData { InputID = 7, Source = (InputSource)1 });
			held.JsonInputs.Add(new InputData { InputID = 9, Source = (InputSource)3 });
			InputActionSet set = new InputActionSet { Name = "Gameplay" };
			set.JsonActions.Add(held);
			set.JsonActions.Add(new RecordableInputAction { Name = "Jump" });
			set.JsonDirectionActions.Add(new RecordableInputDirectionAction { ActionType = (ActionType)1, Name = "Move", Actions = new[] { "Up", "Down", "Left", "Right" } });

			// Assert.Single fails unless the copied list holds exactly one item, and then returns
			// that item for the Path check.
			Assert.Equal("Input/Gameplay", Assert.Single(Content.RoundTrip(list).Items).Path);
			InputActionSet copy = Content.RoundTrip(set);

			Assert.Equal("Gameplay", copy.Name);
			Assert.Equal(2, copy.JsonActions.Count);
			RecordableHeldInputAction heldCopy = Assert.IsType<RecordableHeldInputAction>(copy.JsonActions[0]);
			Assert.Equal((ActionType)2, heldCopy.ActionType);
			Assert.Equal("Attack", heldCopy.Name);
			Assert.Equal(0.25f, heldCopy.InitialDelay);
			Assert.Equal(0.1f, heldCopy.RepeatDelay);
			// Projecting the inputs to their IDs checks count and order in one comparison: {7, 9}
			// in the copy means neither input was dropped or swapped.
			Assert.Equal(new[] { 7, 9 }, heldCopy.JsonInputs.ConvertAll(i => i.InputID));
			Assert.Equal((InputSource)3, heldCopy.JsonInputs[1].Source);
			Assert.Equal("Jump", Assert.IsType<RecordableInputAction>(copy.JsonActions[1]).Name);
			RecordableInputDirectionAction move = Assert.IsType<RecordableInputDirectionAction>(Assert.Single(copy.JsonDirectionActions));
			Assert.Equal((ActionType)1, move.ActionType);
			Assert.Equal("Move", move.Name);
			Assert.Equal(new[] { "Up", "Down", "Left", "Right" }, move.Actions);
		}

		[Fact]
		public void VibrationSettingsAndInputDataReadBackWhole()
		{
			SwitchVibrationSettings vibrations = new SwitchVibrationSettings { Vibrations = new List<string> { "Light", "Heavy", "Pulse" } };
			// Every field gets a non-default value (the enums from the integers 1 to 7, SwapAandB
			// true), so a field skipped on either side would read back as its default and fail.
			InputData data = new InputData
			{
				ComboGroupIndex = (InputData.ComboGroup)1,
				Deadzone = 0.2f,
				DefaultAxisLeftJoycon = (InputData.GamepadAxis)2,
				DefaultAxisRightJoycon = (InputData.GamepadAxis)3,
				DefaultButtonLeftJoycon = (InputData.GamepadButton)4,
				DefaultButtonRightJoycon = (InputData.GamepadButton)5,
				InputID = 6,
				Source = (InputSource)7,
				SwapAandB = true
			};

			Assert.Equal(new[] { "Light", "Heavy", "Pulse" }, Content.RoundTrip(vibrations).Vibrations);
			InputData copy = Content.RoundTrip(data);
			Assert.Equal((InputData.ComboGroup)1, copy.ComboGroupIndex);
			Assert.Equal(0.2f, copy.Deadzone);
			Assert.Equal((InputData.GamepadAxis)2, copy.DefaultAxisLeftJoycon);
			Assert.Equal((InputData.GamepadAxis)3, copy.DefaultAxisRightJoycon);
			Assert.Equal((InputData.GamepadButton)4, copy.DefaultButtonLeftJoycon);
			Assert.Equal((InputData.GamepadButton)5, copy.DefaultButtonRightJoycon);
			Assert.Equal(6, copy.InputID);
			Assert.Equal((InputSource)7, copy.Source);
			Assert.True(copy.SwapAandB);
		}

		[Fact]
		public void NullNamesAndEntriesReadBackAsEmptyStringsAndNullInputs()
		{
			InputActionSet set = new InputActionSet();
			HeldInputAction held = new HeldInputAction();
			held.JsonInputs.Add(null);
			set.JsonActions.Add(held);
			set.JsonDirectionActions.Add(new InputDirectionAction { Actions = new string[] { null, "Up" } });
			SwitchVibrationSettings vibrations = new SwitchVibrationSettings { Vibrations = new List<string> { null } };

			InputActionSet copy = Content.RoundTrip(set);

			// Name was never set on the set or on the held action, yet both read back as empty
			// strings.
			Assert.Equal("", copy.Name);
			Assert.Equal("", copy.JsonActions[0].Name);
			// The null InputData entry survives as a null item, so the list length stays at one.
			Assert.Null(Assert.Single(copy.JsonActions[0].JsonInputs));
			Assert.Equal(new[] { "", "Up" }, copy.JsonDirectionActions[0].Actions);
			Assert.Equal(new[] { "" }, Content.RoundTrip(vibrations).Vibrations);
		}
	}
}
