using System;
using System.Collections.Generic;
using System.Linq;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class InputTests
	{
		static readonly ivec2 Pos = new ivec2(120, 45);

		[Fact]
		public void SentEventsReachStateBufferCallbackControlsPadsAndJoysticks()
		{
			EngineRun.Run(() =>
			{
				var events = new List<InputEvent>();
				int before = Input.GetEventsBuffer((int)Engine.Frame, events); // earlier runs' events share frame 0
				var seen = new List<InputEvent>();
				IntPtr id = Input.AddCallback(Input.CALLBACK_INDEX.IMMEDIATE_INPUT, (InputEvent e) => seen.Add(e));
				ControlsApp.SetStateKey(Controls.STATE_JUMP, Input.KEY.SPACE);
				var key = new InputEventKeyboard(10, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.SPACE);
				var click = new InputEventMouseButton(11, Pos, InputEventMouseButton.ACTION.DOWN, Input.MOUSE_BUTTON.RIGHT);
				var wheel = new InputEventMouseWheel(12, Pos, -2, 0);
				Input.SendEvent(key);
				Input.SendEvent(click);
				Input.SendEvent(wheel);
				Input.SendEvent(new InputEventMouseWheel(13, Pos, -3, 1));
				Assert.True(Input.RemoveCallback(Input.CALLBACK_INDEX.IMMEDIATE_INPUT, id));

				Assert.True(Input.IsKeyDown(Input.KEY.SPACE) && !Input.IsKeyDown(Input.KEY.ENTER));
				Assert.True(Input.IsMouseButtonDown(Input.MOUSE_BUTTON.RIGHT) && !Input.IsMouseButtonDown(Input.MOUSE_BUTTON.LEFT));
				Assert.Equal(-5, Input.MouseWheel);
				Assert.Equal((Input.KEY.SPACE, 1, 0), (ControlsApp.GetStateKey(Controls.STATE_JUMP),
					ControlsApp.GetState(Controls.STATE_JUMP), ControlsApp.GetState(Controls.STATE_FIRE)));

				Assert.Equal(before + 4, Input.GetEventsBuffer((int)Engine.Frame, events));
				events.RemoveRange(0, before);
				Assert.Equal(new[] { typeof(InputEventKeyboard), typeof(InputEventMouseButton), typeof(InputEventMouseWheel), typeof(InputEventMouseWheel) },
					events.Select(e => e.GetType()));
				Assert.True(events[0].Equals(key) && events[1].Equals(click) && events[2].Equals(wheel));
				Assert.Equal((Input.KEY.SPACE, Input.MOUSE_BUTTON.RIGHT, -2),
					(((InputEventKeyboard)events[0]).Key, ((InputEventMouseButton)events[1]).Button, ((InputEventMouseWheel)events[2]).Wheel));
				Assert.Equal(events.Select(e => e.GetType()), seen.Select(e => e.GetType()));
				Assert.True(seen[0].Equals(key));

				Input.SendEvent(new InputEventPadDevice(0, Pos, InputEventPadDevice.ACTION.CONNECTED, 7, 0, "pad-a"));
				Input.SendEvent(new InputEventPadDevice(0, Pos, InputEventPadDevice.ACTION.CONNECTED, 9, 1, "pad-b"));
				Input.SendEvent(new InputEventPadButton(0, Pos, InputEventJoyButton.ACTION.DOWN, 9, (int)InputGamePad.BUTTON.X));
				Assert.Equal((Input.NUM_GAME_PADS, 2), (Input.CountGamePads, Input.CountActiveGamePads));
				InputGamePad first = Input.GetGamePad(0), second = Input.GetGamePad(1);
				Assert.True(second.IsAvailable && second.IsButtonDown(InputGamePad.BUTTON.X) && !second.IsButtonDown(InputGamePad.BUTTON.A));
				Assert.False(first.IsButtonDown(InputGamePad.BUTTON.X));
				Assert.False(Input.GetGamePad(2).IsAvailable);
				Assert.Null(Input.GetGamePad(Input.NUM_GAME_PADS));

				Input.SendEvent(new InputEventJoyDevice(0, Pos, InputEventJoyDevice.ACTION.CONNECTED, 21, 0, "stick"));
				Input.SendEvent(new InputEventJoyAxisMotion(0, Pos, 21, 2, 0.75f));
				var stick = new ControlsJoystick(0);
				Assert.Equal((0.75f, 0.0f, 0.0f), (stick.GetAxis(2), stick.GetAxis(0), new ControlsJoystick(1).GetAxis(2)));
			});
		}

		[Fact]
		public void EveryEventKindComesBackAsItsOwnClass()
		{
			EngineRun.Run(() =>
			{
				var sent = new InputEvent[] { new InputEventMouseMotion(), new InputEventText(), new InputEventTouch(),
					new InputEventJoyButton(), new InputEventJoyPovMotion(), new InputEventPadAxisMotion(), new InputEventSystem() };
				foreach (var e in sent)
					Input.SendEvent(e);
				var events = new List<InputEvent>();
				Input.GetEventsBuffer((int)Engine.Frame, events);
				Assert.Equal(sent.Select(e => e.GetType()), events.TakeLast(sent.Length).Select(e => e.GetType()));
			});
		}

		[Fact]
		public void NullCallbackIsNotAddedAndARemovedOneIsNotCalled()
		{
			EngineRun.Run(() =>
			{
				Assert.Equal(IntPtr.Zero, Input.AddCallback(Input.CALLBACK_INDEX.KEY_DOWN, (Input.Callback4Delegate)null));
				int calls = 0;
				IntPtr id = Input.AddCallback(Input.CALLBACK_INDEX.KEY_DOWN, (InputEvent e) => calls++);
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.Q));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.UP, Input.KEY.Q));
				Assert.False(Input.RemoveCallback(Input.CALLBACK_INDEX.KEY_UP, id));
				Assert.True(Input.RemoveCallback(Input.CALLBACK_INDEX.KEY_DOWN, id));
				Assert.False(Input.RemoveCallback(Input.CALLBACK_INDEX.KEY_DOWN, id));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.Q));
				Assert.Equal(1, calls);
			});
		}

		[Fact]
		public void EventsBufferEmptiesTheListItIsGiven()
		{
			EngineRun.Run(() =>
			{
				var events = new List<InputEvent> { new InputEventText() };
				Assert.Equal(0, Input.GetEventsBuffer((int)Engine.Frame + 1, events));
				Assert.Empty(events);
			});
		}
	}
}
