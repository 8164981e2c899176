/*
 * Tests input through the Input, ControlsApp and ControlsJoystick wrappers. Synthetic events are
 * sent with Input.SendEvent, and the resulting state, event buffers and callbacks are read back.
 * Most facts run inside EngineRun.Run. The fact about down, pressed and up state needs several
 * frames, so it uses RunFrames, which runs its own engine loop driven by FramesLogic. Events from
 * earlier runs can still sit in the same frame's buffers, so counts are taken relative to a first
 * reading. Several facts release their keys, touches and devices at the end so later facts find
 * them free.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class InputTests
	{
		static readonly ivec2 Pos = new ivec2(120, 45);

		// Runs one action a frame, in the world logic's Update, and quits after the last or at the first failure.
		class FramesLogic : WorldLogic
		{
			/// <summary>
			/// One action per frame, run in order.
			/// </summary>
			public Action[] frames;
			/// <summary>
			/// The exception thrown by a failing frame, kept so RunFrames can rethrow it after the
			/// engine has shut down.
			/// </summary>
			public Exception error;
			int frame;
			/// <summary>
			/// Exceptions are caught here rather than let out of Update, which runs inside
			/// Engine.Main.
			/// </summary>
			public override bool Update()
			{
				try { frames[frame](); }
				catch (Exception e) { error = e; }
				// On an error the frame counter is not advanced. Quit is requested once a frame
				// has failed or the last frame has run.
				if (error != null || ++frame == frames.Length)
					Engine.Quit();
				return true;
			}
		}

		/// <summary>
		/// Runs a fresh engine main loop with FramesLogic as the world logic and shuts it down
		/// before rethrowing a frame's failure with its original stack trace, so the engine is not
		/// left running when the test fails.
		/// </summary>
		static void RunFrames(params Action[] frames)
		{
			var logic = new FramesLogic { frames = frames };
			Engine.Init(new string[0]);
			Engine.Main(null, logic, null);
			Engine.Shutdown();
			if (logic.error != null)
				ExceptionDispatchInfo.Capture(logic.error).Throw();
		}

		/// <summary>
		/// Builds a touch event with the given action, touch id and position; the other arguments
		/// are the same for every touch in these facts.
		/// </summary>
		static InputEventTouch Touch(InputEventTouch.ACTION action, long id, ivec2 position) => new InputEventTouch(0, Pos, action, 1, id, position, new ivec2(), 1);

		[Fact]
		public void SentEventsReachStateBufferCallbackControlsPadsAndJoysticks()
		{
			EngineRun.Run(() =>
			{
				var events = new List<InputEvent>();
				int before = Input.GetEventsBuffer((int)Engine.Frame, events); // earlier runs' events share frame 0
				var seen = new List<InputEvent>();
				// The IMMEDIATE_INPUT callback receives each event as it is sent, so seen should
				// match the buffer's new entries in type and order.
				IntPtr id = Input.AddCallback(Input.CALLBACK_INDEX.IMMEDIATE_INPUT, (InputEvent e) => seen.Add(e));
				// Binding SPACE to STATE_JUMP makes the key event below set that state to 1, while
				// STATE_FIRE stays 0.
				ControlsApp.SetStateKey(Controls.STATE_JUMP, Input.KEY.SPACE);
				var key = new InputEventKeyboard(10, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.SPACE);
				var click = new InputEventMouseButton(11, Pos, InputEventMouseButton.ACTION.DOWN, Input.MOUSE_BUTTON.RIGHT);
				var wheel = new InputEventMouseWheel(12, Pos, -2, 0);
				Input.SendEvent(key);
				Input.SendEvent(click);
				Input.SendEvent(wheel);
				Input.SendEvent(new InputEventMouseWheel(13, Pos, -3, 1));
				// The callback is removed before the asserts, so nothing later adds to seen.
				Assert.True(Input.RemoveCallback(Input.CALLBACK_INDEX.IMMEDIATE_INPUT, id));

				Assert.True(Input.IsKeyDown(Input.KEY.SPACE) && !Input.IsKeyDown(Input.KEY.ENTER));
				Assert.True(Input.IsMouseButtonDown(Input.MOUSE_BUTTON.RIGHT) && !Input.IsMouseButtonDown(Input.MOUSE_BUTTON.LEFT));
				// Wheel values add up within the frame: -2 + -3 = -5.
				Assert.Equal(-5, Input.MouseWheel);
				Assert.Equal((Input.KEY.SPACE, 1, 0), (ControlsApp.GetStateKey(Controls.STATE_JUMP),
					ControlsApp.GetState(Controls.STATE_JUMP), ControlsApp.GetState(Controls.STATE_FIRE)));

				// The buffer gained the four events. The earlier entries are cut off so that
				// indices 0 to 3 are this fact's events.
				Assert.Equal(before + 4, Input.GetEventsBuffer((int)Engine.Frame, events));
				events.RemoveRange(0, before);
				Assert.Equal(new[] { typeof(InputEventKeyboard), typeof(InputEventMouseButton), typeof(InputEventMouseWheel), typeof(InputEventMouseWheel) },
					events.Select(e => e.GetType()));
				// Events come back as their own subclasses and compare equal to the events sent.
				Assert.True(events[0].Equals(key) && events[1].Equals(click) && events[2].Equals(wheel));
				Assert.Equal((Input.KEY.SPACE, Input.MOUSE_BUTTON.RIGHT, -2),
					(((InputEventKeyboard)events[0]).Key, ((InputEventMouseButton)events[1]).Button, ((InputEventMouseWheel)events[2]).Wheel));
				Assert.Equal(events.Select(e => e.GetType()), seen.Select(e => e.GetType()));
				Assert.True(seen[0].Equals(key));

				Input.SendEvent(new InputEventPadDevice(0, Pos, InputEventPadDevice.ACTION.CONNECTED, 7, 0, "pad-a"));
				Input.SendEvent(new InputEventPadDevice(0, Pos, InputEventPadDevice.ACTION.CONNECTED, 9, 1, "pad-b"));
				// The button event names device 9, so it shows on GetGamePad(1) and not on
				// GetGamePad(0).
				Input.SendEvent(new InputEventPadButton(0, Pos, InputEventJoyButton.ACTION.DOWN, 9, (int)InputGamePad.BUTTON.X));
				// CountGamePads equals the fixed number of pad slots, while CountActiveGamePads
				// counts the two connected pads.
				Assert.Equal((Input.NUM_GAME_PADS, 2), (Input.CountGamePads, Input.CountActiveGamePads));
				InputGamePad first = Input.GetGamePad(0), second = Input.GetGamePad(1);
				Assert.True(second.IsAvailable && second.IsButtonDown(InputGamePad.BUTTON.X) && !second.IsButtonDown(InputGamePad.BUTTON.A));
				Assert.False(first.IsButtonDown(InputGamePad.BUTTON.X));
				Assert.False(Input.GetGamePad(2).IsAvailable);
				// Slot 2 exists but is unavailable. Index NUM_GAME_PADS is one past the last slot,
				// so it gives no pad object.
				Assert.Null(Input.GetGamePad(Input.NUM_GAME_PADS));

				Input.SendEvent(new InputEventJoyDevice(0, Pos, InputEventJoyDevice.ACTION.CONNECTED, 21, 0, "stick"));
				// Axis 2 of device 21 moves to 0.75. ControlsJoystick(0) reads it, its other axes
				// stay 0, and joystick 1 sees nothing.
				Input.SendEvent(new InputEventJoyAxisMotion(0, Pos, 21, 2, 0.75f));
				var stick = new ControlsJoystick(0);
				Assert.Equal((0.75f, 0.0f, 0.0f), (stick.GetAxis(2), stick.GetAxis(0), new ControlsJoystick(1).GetAxis(2)));
			});
		}

		[Fact]
		public void KeysButtonsTouchesAndPadButtonsAreDownForAFramePressedUntilUpAndUpForAFrame()
		{
			// The first frame fills in pad and touch. The state lambda reads them only when
			// called, so it can be declared before they are set.
			InputGamePad pad = null;
			int[] touch = null;
			var W = Input.KEY.W;
			var LEFT = Input.MOUSE_BUTTON.LEFT;
			var A = InputGamePad.BUTTON.A;
			// down, pressed, up of each: the key, the mouse button, the pad button, the first touch
			Func<(bool, bool, bool)[]> state = () => new[] {
				(Input.IsKeyDown(W), Input.IsKeyPressed(W), Input.IsKeyUp(W)),
				(Input.IsMouseButtonDown(LEFT), Input.IsMouseButtonPressed(LEFT), Input.IsMouseButtonUp(LEFT)),
				(pad.IsButtonDown(A), pad.IsButtonPressed(A), pad.IsButtonUp(A)),
				(Input.IsTouchDown(touch[0]), Input.IsTouchPressed(touch[0]), Input.IsTouchUp(touch[0])) };
			RunFrames(() =>
			{
				// where a new pad and new touches go
				pad = Enumerable.Range(0, Input.NUM_GAME_PADS).Select(Input.GetGamePad).First(p => !p.IsAvailable);
				touch = Enumerable.Range(0, Input.NUM_TOUCHES).Where(i => !Input.IsTouchPressed(i)).Take(2).ToArray();
				Input.SendEvent(new InputEventPadDevice(0, Pos, InputEventPadDevice.ACTION.CONNECTED, 41, 0, "pad"));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.DOWN, W));
				Input.SendEvent(new InputEventMouseButton(0, Pos, InputEventMouseButton.ACTION.DOWN, LEFT));
				Input.SendEvent(new InputEventPadButton(0, Pos, InputEventJoyButton.ACTION.DOWN, 41, (int)A));
				Input.SendEvent(Touch(InputEventTouch.ACTION.DOWN, 500, new ivec2(10, 20)));
				Input.SendEvent(Touch(InputEventTouch.ACTION.DOWN, 501, new ivec2(30, 40)));
				// In the frame they go down, each input reads down and pressed but not up. Touch
				// 500 takes the first free slot and 501 the second.
				Assert.All(state(), s => Assert.Equal((true, true, false), s));
				Assert.Equal((new ivec2(10, 20), new ivec2(30, 40), true), (Input.GetTouchPosition(touch[0]), Input.GetTouchPosition(touch[1]), Input.IsTouchDown(touch[1])));
			}, () =>
			{
				// A frame later the same inputs read only pressed.
				Assert.All(state(), s => Assert.Equal((false, true, false), s));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.UP, W));
				Input.SendEvent(new InputEventMouseButton(0, Pos, InputEventMouseButton.ACTION.UP, LEFT));
				Input.SendEvent(new InputEventPadButton(0, Pos, InputEventJoyButton.ACTION.UP, 41, (int)A));
				Input.SendEvent(Touch(InputEventTouch.ACTION.MOTION, 501, new ivec2(35, 45)));
				Input.SendEvent(Touch(InputEventTouch.ACTION.UP, 500, new ivec2(10, 20)));
				// Released in that frame, they read up and no longer pressed.
				Assert.All(state(), s => Assert.Equal((false, false, true), s));
				// Touch 501 only moved, so it stays pressed at its new position.
				Assert.Equal((true, new ivec2(35, 45)), (Input.IsTouchPressed(touch[1]), Input.GetTouchPosition(touch[1])));
			}, () =>
			{
				// Another frame later, up has cleared as well. The remaining touch and the pad are
				// released so later facts find them free.
				Assert.All(state(), s => Assert.Equal((false, false, false), s));
				Input.SendEvent(Touch(InputEventTouch.ACTION.UP, 501, new ivec2(35, 45)));
				Input.SendEvent(new InputEventPadDevice(0, Pos, InputEventPadDevice.ACTION.DISCONNECTED, 41, 0, "pad"));
			});
		}

		[Fact]
		public void CallbacksGetTheKeyOrButtonAndTheMouseStatesAndJoysticksFollowTheEvents()
		{
			EngineRun.Run(() =>
			{
				var got = new List<string>();
				// KEY_DOWN callbacks receive the key and MOUSE_DOWN callbacks the button, so the
				// key-up event adds nothing.
				Input.AddCallback(Input.CALLBACK_INDEX.KEY_DOWN, (Input.KEY k) => got.Add("key " + k));
				IntPtr id = Input.AddCallback(Input.CALLBACK_INDEX.MOUSE_DOWN, (Input.MOUSE_BUTTON b) => got.Add("button " + b));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.E));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.UP, Input.KEY.E));
				Input.SendEvent(new InputEventMouseButton(0, Pos, InputEventMouseButton.ACTION.DOWN, Input.MOUSE_BUTTON.MIDDLE));
				// Once KEY_DOWN is cleared and the mouse callback removed, the last key-down
				// reaches no callback, which leaves two entries.
				Input.ClearCallbacks(Input.CALLBACK_INDEX.KEY_DOWN);
				Assert.True(Input.RemoveCallback(Input.CALLBACK_INDEX.MOUSE_DOWN, id));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.E));
				Assert.Equal(new[] { "key E", "button MIDDLE" }, got);

				Input.SendEvent(new InputEventMouseMotion(1, new ivec2(300, 200), new ivec2(5, -3)));
				var motion = new InputEventMouseMotion(2, new ivec2(310, 190), new ivec2(10, -10));
				Input.SendEvent(motion);
				// MousePosition follows the latest motion event, and the event keeps its timestamp
				// and position as given.
				Assert.Equal((new ivec2(310, 190), 2UL, new ivec2(310, 190)), (Input.MousePosition, motion.Timestamp, motion.MousePosition));

				ControlsApp.SetState(Controls.STATE_USE, 1);
				// ClearState returns the state it cleared, 1, and leaves the state at 0.
				Assert.Equal((1, 0), (ControlsApp.ClearState(Controls.STATE_USE), ControlsApp.GetState(Controls.STATE_USE)));

				// Counts available joysticks before and after the change, so the check holds
				// whatever earlier runs left connected.
				Func<int> available = () => Enumerable.Range(0, Input.NUM_JOYSTICKS).Count(i => new ControlsJoystick(i).IsAvailable);
				int before = available();
				Input.SendEvent(new InputEventJoyDevice(0, Pos, InputEventJoyDevice.ACTION.CONNECTED, 33, 0, "stick"));
				int connected = available();
				Input.SendEvent(new InputEventJoyDevice(0, Pos, InputEventJoyDevice.ACTION.DISCONNECTED, 33, 0, "stick"));
				Assert.Equal((before + 1, before), (connected, available()));
			});
		}

		[Fact]
		public void TheEventsFilterDropsTheEventsItReturnsZeroFor()
		{
			EngineRun.Run(() =>
			{
				// The filter returns 0 to drop an event and 1 to let it through, so only F12 key
				// events are dropped here.
				Input.SetEventsFilter(e => e is InputEventKeyboard k && k.Key == Input.KEY.F12 ? 0 : 1);
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.F12));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.F11));
				Assert.Equal((false, true), (Input.IsKeyPressed(Input.KEY.F12), Input.IsKeyPressed(Input.KEY.F11)));
				// Passing null removes the filter, so F12 gets through again.
				Input.SetEventsFilter(null);
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.F12));
				Assert.True(Input.IsKeyPressed(Input.KEY.F12));
				// Both keys are released so later facts do not find them pressed.
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.UP, Input.KEY.F11));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.UP, Input.KEY.F12));
			});
		}

		[Fact]
		public void AKeysAndATouchsEventsOfTheFrameAndTheKeysBoundToStates()
		{
			EngineRun.Run(() =>
			{
				var keys = new List<InputEventKeyboard>();
				int before = Input.GetKeyEvents(Input.KEY.F5, keys); // earlier runs' events share the frame number
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.F5));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.F6));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.UP, Input.KEY.F5));
				// Only F5's events are counted, not F6's: the down and then the up, in the order
				// sent.
				Assert.Equal(before + 2, Input.GetKeyEvents(Input.KEY.F5, keys));
				Assert.Equal(new[] { InputEventKeyboard.ACTION.DOWN, InputEventKeyboard.ACTION.UP }, keys.Skip(before).Select(k => k.Action));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.UP, Input.KEY.F6));

				// The new touch goes into the first free slot, so its events are read from there.
				int slot = Enumerable.Range(0, Input.NUM_TOUCHES).First(i => !Input.IsTouchPressed(i));
				var touches = new List<InputEventTouch>();
				Input.SendEvent(Touch(InputEventTouch.ACTION.DOWN, 900, new ivec2(1, 2)));
				Input.SendEvent(Touch(InputEventTouch.ACTION.UP, 900, new ivec2(1, 2)));
				Input.GetTouchEvents(slot, touches);
				// The last event in the slot is the up, carrying the touch id it was sent with.
				Assert.Equal((900L, InputEventTouch.ACTION.UP), (touches.Last().TouchID, touches.Last().Action));

				ControlsApp.SetStateKey(Controls.STATE_USE, Input.KEY.F7);
				// IsStateKey answers 1 for the key just bound and 0 for an unbound one.
				Assert.Equal((1, 0), (ControlsApp.IsStateKey(Input.KEY.F7), ControlsApp.IsStateKey(Input.KEY.F8)));
				// A pad's Number is the index it was fetched by.
				Assert.Equal(2, Input.GetGamePad(2).Number);
			});
		}

		[Fact]
		public void KeyNamesMapBothWaysAndAnEmptyOrUnknownNameIsTheUnknownKey()
		{
			EngineRun.Run(() =>
			{
				// Every key from 0 up to NUM_KEYS maps to a name and back to itself.
				foreach (Input.KEY key in Enumerable.Range(0, (int)Input.KEY.NUM_KEYS).Select(k => (Input.KEY)k))
					Assert.Equal(key, Input.GetKeyByName(Input.GetKeyName(key)));
				Assert.Equal("SPACE", Input.GetKeyName(Input.KEY.SPACE));
				// An empty name and an unknown name both give UNKNOWN.
				Assert.Equal(Input.KEY.UNKNOWN, Input.GetKeyByName(""));
				Assert.Equal(Input.KEY.UNKNOWN, Input.GetKeyByName("NO_SUCH_KEY"));
				// NUM_KEYS is past the last key and reads as neither pressed nor up.
				Assert.False(Input.IsKeyPressed(Input.KEY.NUM_KEYS) || Input.IsKeyUp(Input.KEY.NUM_KEYS));
			});
		}

		[Fact]
		public void EveryEventKindComesBackAsItsOwnClass()
		{
			EngineRun.Run(() =>
			{
				// Default-constructed events of seven kinds are sent, and the last seven buffered
				// must come back in the same order as the same classes.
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
				// A null delegate is not added and gives IntPtr.Zero.
				Assert.Equal(IntPtr.Zero, Input.AddCallback(Input.CALLBACK_INDEX.KEY_DOWN, (Input.Callback4Delegate)null));
				int calls = 0;
				// The callback counts KEY_DOWN events only, so the down and up below add one call.
				IntPtr id = Input.AddCallback(Input.CALLBACK_INDEX.KEY_DOWN, (InputEvent e) => calls++);
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.DOWN, Input.KEY.Q));
				Input.SendEvent(new InputEventKeyboard(0, Pos, InputEventKeyboard.ACTION.UP, Input.KEY.Q));
				// An id can be removed only from the index it was added under, and only once.
				Assert.False(Input.RemoveCallback(Input.CALLBACK_INDEX.KEY_UP, id));
				Assert.True(Input.RemoveCallback(Input.CALLBACK_INDEX.KEY_DOWN, id));
				Assert.False(Input.RemoveCallback(Input.CALLBACK_INDEX.KEY_DOWN, id));
				// After removal, another key-down does not reach the callback, so calls stays 1.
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
				// The list is emptied before filling, so a frame with no events yet returns 0 and
				// leaves the list empty.
				Assert.Equal(0, Input.GetEventsBuffer((int)Engine.Frame + 1, events));
				Assert.Empty(events);
			});
		}
	}
}
