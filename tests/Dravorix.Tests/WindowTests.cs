/*
 * Tests the engine's window layer by running each test's action inside a real engine loop on a
 * system proxy that logs every request, then comparing that log and the window state with what is
 * expected. Run initializes the engine with the proxy and runs Main with ActionLogic, which
 * executes the action in Init and quits after the requested number of frames. Run then shuts down
 * and rethrows any exception the action raised, so xUnit sees a failed assertion. Events are
 * pushed in through invokeWindowEvent. Some tests use EngineRun.Run instead, which runs on the
 * engine's own system. The shared "Engine" collection keeps these tests from running in parallel
 * with other tests in that collection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class WindowTests
	{
		// A system with two displays whose windows get the handles 100, 101, ...; it logs what the engine asks of it.
		class Proxy : CustomSystemProxy
		{
			/// <summary>
			/// Handle counter: the first createWindow returns 100 and the next 101, which is why
			/// the expected logs name windows 100 and 101.
			/// </summary>
			ulong next = 100;
			/// <summary>
			/// Requests in the order the engine made them, read after Run returns, so the removals
			/// made while the engine closes down are included.
			/// </summary>
			public List<string> calls = new List<string>();
			/// <summary>
			/// Only the windows and displays features are declared, combined as flags and cast to
			/// int for the base constructor.
			/// </summary>
			public Proxy() : base((int)(SYSTEM_PROXY_FEATURES.WINDOWS | SYSTEM_PROXY_FEATURES.DISPLAYS)) { }
			protected override WIN_HANDLE createWindow(int width, int height) { calls.Add($"create {width}x{height}"); return new WIN_HANDLE { win_id = next++ }; }
			protected override void setWindowTitle(WIN_HANDLE h, string title) => calls.Add($"title {h.win_id} {title}");
			protected override void setWindowSize(WIN_HANDLE h, in ivec2 size) => calls.Add($"size {h.win_id} {size.x}x{size.y}");
			protected override void removeWindow(WIN_HANDLE h) => calls.Add($"remove {h.win_id}");
			protected override int getNumDisplays() => 2;
			protected override int getMainDisplay() => 1;
			/// <summary>
			/// Display 0 is 1920x1080; every other index, including the main display 1, is
			/// 2560x1440.
			/// </summary>
			protected override ivec2 getDisplayResolution(int i) => i == 0 ? new ivec2(1920, 1080) : new ivec2(2560, 1440);
			protected override string getDisplayName(int i) => "DP-" + i;
			/// <summary>
			/// Display 1 reports 192. The first test expects GetDPI(2) to be 0 rather than the 288
			/// this formula would give.
			/// </summary>
			protected override int getDisplayDPI(int i) => 96 * (i + 1);
			protected override int getDisplayNumModes(int i) => 2;
			/// <summary>
			/// Mode 0 is 1280x720 and mode 1 is the display's own resolution, so a lookup of
			/// 2560x1440 on display 1 finds mode 1.
			/// </summary>
			protected override ivec2 getDisplayModeResolution(int i, int mode) => mode == 0 ? new ivec2(1280, 720) : getDisplayResolution(i);
			protected override int getDisplayModeRefreshRate(int i, int mode) => 60;
		}

		// The proxy with dialogs: it logs them and accepts messages, not errors (warnings: the default, not accepted).
		class DialogProxy : Proxy
		{
			/// <summary>
			/// Dialogs that reached the proxy, checked after the run to see which calls were passed
			/// down.
			/// </summary>
			public List<string> shown = new List<string>();
			/// <summary>
			/// Logs the parent handle so the test can see that the main window (handle 100) was
			/// used as parent. Returns true, the accepted answer.
			/// </summary>
			protected override bool showDialogMessage(string title, string message, WIN_HANDLE parent) { shown.Add($"{title}: {message} on {parent.win_id}"); return true; }
			/// <summary>
			/// Returns false, so DialogError reports not accepted. No parent is logged for errors.
			/// </summary>
			protected override bool showDialogError(string title, string error, WIN_HANDLE parent) { shown.Add($"{title}: {error}"); return false; }
		}

		/// <summary>
		/// Runs the test action once in Init, then counts frames down in Update. Quitting from Init
		/// when the action failed, or when no frames were asked for, ends the loop before any
		/// Update runs.
		/// </summary>
		class ActionLogic : WorldLogic
		{
			public Action action;
			/// <summary>
			/// Caught here instead of escaping Init, so that Run can finish Engine.Shutdown before
			/// rethrowing it.
			/// </summary>
			public Exception error;
			public int frames;
			public override bool Init()
			{
				try { action(); } catch (Exception e) { error = e; }
				if (error != null || frames == 0)
					Engine.Quit();
				return true;
			}
			public override bool Update()
			{
				// Pre-decrement: with frames = 2, the first Update leaves 1 and the second reaches
				// 0 and quits, giving the two frames seen in the frame-callback test.
				if (--frames <= 0)
					Engine.Quit();
				return true;
			}
		}

		// EngineRun.Run with the engine on a custom system proxy, running frames after the action.
		static void Run(CustomSystemProxy proxy, Action action, int frames = 0)
		{
			var logic = new ActionLogic { action = action, frames = frames };
			// Both the application and home paths point at the test binary's folder.
			var parameters = new Engine.InitParameters { app_path = AppContext.BaseDirectory, home_path = AppContext.BaseDirectory };
			Engine.Init(parameters, new string[0], proxy);
			// Blocks until ActionLogic calls Engine.Quit.
			Engine.Main(null, logic, null);
			Engine.Shutdown();
			if (logic.error != null)
				ExceptionDispatchInfo.Capture(logic.error).Throw();
		}

		/// <summary>
		/// Builds a generic event with event id 1 for window w. v fills both vector arguments after
		/// the zero one, so the same helper serves MOVED, which sets the position, and RESIZED,
		/// which sets the size.
		/// </summary>
		static WindowEventGeneric Generic(EngineWindow w, WindowEventGeneric.ACTION action, ivec2 v) => new WindowEventGeneric(1, w.ID, new ivec2(), v, v, action);

		[Fact]
		public void TwoWindowsTheirEventsAndTheDisplays()
		{
			var proxy = new Proxy();
			var events = new List<WindowEvent>();
			Run(proxy, () =>
			{
				// MAIN makes this the manager's main window and SHOWN makes it visible. The
				// preview gets neither flag, so IsShown is false for it.
				var editor = new EngineWindow("Editor", 1024, 768, (int)(EngineWindow.FLAGS.MAIN | EngineWindow.FLAGS.SHOWN));
				var preview = new EngineWindow("Preview", 640, 480);
				preview.Title = "Preview 2";
				preview.Size = new ivec2(800, 600);
				Assert.Equal(("Editor", 1024, 768, true), (editor.Title, editor.Size.x, editor.Size.y, editor.IsShown));
				Assert.Equal(("Preview 2", 800, 600, false), (preview.Title, preview.Size.x, preview.Size.y, preview.IsShown));
				Assert.Equal(2, WindowManager.NumWindows);
				// Windows are indexed in creation order: 0 is the editor, 1 the preview, and 2 is
				// out of range and gives null.
				Assert.True(WindowManager.MainWindow == editor && WindowManager.GetWindow(1) == preview);
				Assert.Null(WindowManager.GetWindow(2));
				Assert.True(WindowManager.MainWindow.Gui == editor.Gui && editor.Gui != preview.Gui);

				preview.AddCallback(EngineWindow.CALLBACK_INDEX.WINDOW_EVENT, e => events.Add(e));
				// The injected RESIZED event reaches only the preview's callback and changes its
				// width to 300. No size request is logged for it, because the change comes from
				// the system and not from a setter.
				proxy.invokeWindowEvent(Generic(preview, WindowEventGeneric.ACTION.RESIZED, new ivec2(300, 200)));
				var resized = Assert.IsType<WindowEventGeneric>(Assert.Single(events));
				Assert.Equal(WindowEventGeneric.ACTION.RESIZED, resized.Action);
				Assert.True(resized.Window == preview);
				Assert.Equal(300, preview.Size.x);

				Assert.Equal((2, 1, "DP-1"), (Displays.Num, Displays.Main, Displays.GetName(1)));
				Assert.Equal(new ivec2(2560, 1440), Displays.GetResolution(1));
				Assert.Equal(0, Displays.FindDisplay("DP-0"));
				// 2560x1440 is mode 1 on display 1, but asking for 144 Hz finds nothing (-1),
				// since every mode reports 60 Hz.
				Assert.Equal((192, 2, 1, -1), (Displays.GetDPI(1), Displays.GetNumModes(1), Displays.FindMode(1, new ivec2(2560, 1440)),
					Displays.FindMode(1, new ivec2(2560, 1440), 144)));
				// Out-of-range mode and display indexes read as zero.
				Assert.Equal((new ivec2(), 0), (Displays.GetModeResolution(1, 2), Displays.GetDPI(2)));
			});
			// Creating a window sends create and then title, and each setter sends one call. The
			// two removals come last, newest window first.
			Assert.Equal(new[] { "create 1024x768", "title 100 Editor", "create 640x480", "title 101 Preview", "title 101 Preview 2",
				"size 101 800x600", "remove 101", "remove 100" }, proxy.calls);
		}

		[Fact]
		public void EventsGoToTheWindowOfTheirIdAsTheirOwnClass()
		{
			var proxy = new Proxy();
			Run(proxy, () =>
			{
				var a = new EngineWindow("a", 10, 10);
				var b = new EngineWindow("b", 10, 10);
				var got = new List<string>();
				// The returned id is what RemoveCallback takes later to remove this one callback.
				IntPtr id = a.AddCallback(EngineWindow.CALLBACK_INDEX.WINDOW_EVENT, (WindowEvent e) => got.Add("a " + e.GetType().Name));
				b.AddCallback(EngineWindow.CALLBACK_INDEX.WINDOW_EVENT, (WindowEvent e) => got.Add("b " + e.GetType().Name));
				var drop = WindowEventDrop.ACTION.ITEM_DROP;
				// Events are routed by window id, so a's callback never sees b's drops. Callbacks
				// receive the event as its own subclass, here WindowEventDrop.
				proxy.invokeWindowEvent(new WindowEventDrop(1, b.ID, new ivec2(), new ivec2(), new ivec2(), drop, "x.png"));
				proxy.invokeWindowEvent(new WindowEventDrop(2, b.ID, new ivec2(), new ivec2(), new ivec2(), drop, "y.png"));
				proxy.invokeWindowEvent(Generic(a, WindowEventGeneric.ACTION.FOCUS_GAINED, new ivec2()));
				Assert.Equal(new[] { "b WindowEventDrop", "b WindowEventDrop", "a WindowEventGeneric" }, got);
				// Dropped paths are kept in order on b, so index 1 is the second path.
				Assert.Equal((2, "y.png"), (b.NumDroppedItems, b.GetDroppedItem(1)));
				Assert.True(WindowManager.FocusedWindow == a);

				// A removed callback is not called, and an event for no window reaches none.
				Assert.True(a.RemoveCallback(EngineWindow.CALLBACK_INDEX.WINDOW_EVENT, id));
				// The id is already removed, so a second removal reports false.
				Assert.False(a.RemoveCallback(EngineWindow.CALLBACK_INDEX.WINDOW_EVENT, id));
				proxy.invokeWindowEvent(Generic(a, WindowEventGeneric.ACTION.MOVED, new ivec2()));
				// Id 999 matches no window, so no callback runs and the count stays at 3. The
				// MOVED event above is also not counted, because a's callback is gone.
				proxy.invokeWindowEvent(new WindowEventGeneric(3, 999, new ivec2(), new ivec2(), new ivec2(), WindowEventGeneric.ACTION.CLOSE));
				Assert.Equal(3, got.Count);
			});
		}

		[Fact]
		public void EventsMadeBySettersReachTheirWindowWhichMinimizesMaximizesAndGoesToTheTop()
		{
			var proxy = new Proxy();
			Run(proxy, () =>
			{
				var a = new EngineWindow("a", 10, 10);
				var b = new EngineWindow("b", 10, 10);
				// Events built with an object initializer, setting only the id, the action and the
				// field needed, act like fully constructed ones.
				var moved = new WindowEventGeneric { WinID = a.ID, Action = WindowEventGeneric.ACTION.MOVED, Position = new ivec2(5, 6) };
				proxy.invokeWindowEvent(moved);
				proxy.invokeWindowEvent(new WindowEventGeneric { WinID = b.ID, Action = WindowEventGeneric.ACTION.MAXIMIZED });
				proxy.invokeWindowEvent(new WindowEventDrop { WinID = b.ID, Action = WindowEventDrop.ACTION.ITEM_DROP, Path = "z.png" });
				Assert.Equal((new ivec2(5, 6), true, "z.png"), (a.Position, b.IsMaximized, b.GetDroppedItem(0)));
				// Generic returns the event itself and Drop is null for a generic event. Window is
				// resolved from WinID.
				Assert.True(moved.Generic == moved && moved.Drop == null && moved.Window == a);

				a.Minimize();
				b.Restore();
				Assert.Equal((true, false, false), (a.IsMinimized, b.IsMaximized, b.IsMinimized));
				// Order 0 is the top, so b, created later, starts above a.
				Assert.Equal((1, 0), (a.Order, b.Order));
				a.ToTop();
				// After ToTop, a is at order 0, and the proxy's getWindowOrder, given a's ID as
				// the handle, agrees. An unknown handle gives int.MinValue.
				Assert.Equal((0, 1, 0), (a.Order, b.Order, proxy.getWindowOrder(new WIN_HANDLE { win_id = a.ID })));
				Assert.Equal(int.MinValue, proxy.getWindowOrder(new WIN_HANDLE { win_id = 999 }));
			});
		}

		[Fact]
		public void DialogsAreShownByTheProxyAndFileDialogsAreCancelled()
		{
			var proxy = new DialogProxy();
			Run(proxy, () =>
			{
				new EngineWindow("Main", 640, 480, (int)EngineWindow.FLAGS.MAIN);
				// True comes from the proxy's override, and the log shows the main window as
				// parent.
				Assert.True(WindowManager.DialogMessage("Save", "Saved."));
				Assert.False(WindowManager.DialogError("Load", "No such file."));
				// DialogProxy does not override warnings, so the base answer, false, comes back
				// and nothing is logged.
				Assert.False(WindowManager.DialogWarning("Quit", "Unsaved changes."));
				// File and folder dialogs return null on this proxy.
				Assert.Null(WindowManager.DialogOpenFile("data", "*.png"));
				Assert.Null(WindowManager.DialogSaveFile());
				Assert.Null(WindowManager.DialogOpenFolder());

				var quit = new SystemDialog { Type = 3, Title = "Quit?" };
				quit.AddButton("Save");
				// Adds a button with no name. The next line names it Discard.
				quit.AddButton();
				quit.SetButtonName(1, "Discard");
				// After the swap Discard is at index 0. Index 2 is out of range and reads as an
				// empty name.
				quit.SwapButtons(0, 1);
				Assert.Equal((3, 2, "Discard", "Save", ""), (quit.Type, quit.NumButtons, quit.GetButtonName(0), quit.GetButtonName(1), quit.GetButtonName(2)));
				// The proxy shows no system dialog, so the result is -1.
				Assert.Equal(-1, WindowManager.ShowSystemDialog(quit));
			});
			Assert.Equal(new[] { "Save: Saved. on 100", "Load: No such file." }, proxy.shown);
			// On the engine's own system, with no dialog proxy, DialogMessage returns false.
			EngineRun.Run(() => Assert.False(WindowManager.DialogMessage("Save", "Saved.")));
		}

		[Fact]
		public void AWindowsFrameCallbacksRunEachFrameUntilRemoved()
		{
			var calls = new List<string>();
			Run(new Proxy(), () =>
			{
				var window = new EngineWindow("Game", 320, 240);
				window.AddCallback(EngineWindow.CALLBACK_INDEX.FUNC_UPDATE, () => calls.Add("update"));
				window.Gui.AddUpdateCallback(() => calls.Add("gui"));
				// The swap callback receives the frame time, which is expected to equal
				// Engine.IFps.
				window.AddCallback(EngineWindow.CALLBACK_INDEX.FUNC_SWAP, (float ifps) => calls.Add(ifps == Engine.IFps ? "swap" : "swap with another frame time"));
				IntPtr render = IntPtr.Zero;
				// render is assigned before the callback first runs, and the callback removes
				// itself by that id, so render appears only in the first frame.
				render = window.AddCallback(EngineWindow.CALLBACK_INDEX.FUNC_RENDER, () =>
				{
					calls.Add("render");
					window.RemoveCallback(EngineWindow.CALLBACK_INDEX.FUNC_RENDER, render);
				});
			}, 2);
			// Order within each frame: window update, GUI update, render, swap. The second frame
			// has no render.
			Assert.Equal(new[] { "update", "gui", "render", "swap", "update", "gui", "swap" }, calls);
		}

		[Fact]
		public void SetEventsFilterDropsTheEventsItReturnsZeroFor()
		{
			var proxy = new Proxy();
			Run(proxy, () =>
			{
				var window = new EngineWindow("a", 10, 10);
				var got = new List<WindowEventGeneric.ACTION>();
				window.AddCallback(EngineWindow.CALLBACK_INDEX.WINDOW_EVENT, (WindowEvent e) => got.Add(((WindowEventGeneric)e).Action));
				// The filter returns 0 to drop MOVED events and 1 to pass every other event.
				WindowManager.SetEventsFilter(e => e is WindowEventGeneric g && g.Action == WindowEventGeneric.ACTION.MOVED ? 0 : 1);
				proxy.invokeWindowEvent(Generic(window, WindowEventGeneric.ACTION.MOVED, new ivec2(50, 60)));
				proxy.invokeWindowEvent(Generic(window, WindowEventGeneric.ACTION.RESIZED, new ivec2(30, 20)));
				// Null clears the filter, so the next MOVED gets through.
				WindowManager.SetEventsFilter(null);
				proxy.invokeWindowEvent(Generic(window, WindowEventGeneric.ACTION.MOVED, new ivec2(70, 80)));
				Assert.Equal(new[] { WindowEventGeneric.ACTION.RESIZED, WindowEventGeneric.ACTION.MOVED }, got);
				// Filtered events change no state: the position comes from the later MOVED
				// (70,80), not the dropped (50,60).
				Assert.Equal((new ivec2(70, 80), new ivec2(30, 20)), (window.Position, window.Size));
			});
		}

		[Fact]
		public void TheManagersCallbacksSeeWindowsMadeAndClosed()
		{
			var seen = new List<string>();
			EngineRun.Run(() =>
			{
				WindowManager.AddCallback(WindowManager.CALLBACKS.WINDOW_CREATED, (EngineWindow w) => seen.Add("created " + w.Title));
				WindowManager.AddCallback(WindowManager.CALLBACKS.WINDOW_REMOVED, (EngineWindow w) => seen.Add("removed " + w.Title));
				// DeleteForce removes the window immediately, so WINDOW_REMOVED fires within the
				// same run.
				new EngineWindow("Tools", 200, 100).DeleteForce();
			});
			// A window made in a second run adds nothing to seen, so callbacks registered in one
			// run are not kept into the next.
			EngineRun.Run(() => new EngineWindow("Later", 200, 100));
			Assert.Equal(new[] { "created Tools", "removed Tools" }, seen);
		}

		[Fact]
		public void NullDeletedAndHeadlessWindows()
		{
			EngineRun.Run(() =>
			{
				// The stand-in's own system has no screen: no displays; windows are the engine's objects.
				Assert.Equal((0, -1, -1), (Displays.Num, Displays.Main, Displays.FindDisplay("DP-0")));
				Assert.Equal(new ivec2(), Displays.GetResolution(0));
				var main = new EngineWindow(new ivec2(320, 240), (int)EngineWindow.FLAGS.MAIN);
				var dialog = new EngineWindow(100, 50);
				Assert.NotEqual(main.ID, dialog.ID);
				main.Camera = new Camera();
				Assert.NotNull(main.Camera);
				main.Camera = null;
				Assert.Null(main.Camera);

				// SetModal links both sides: the dialog becomes modal and main becomes its modal
				// parent. Passing null unlinks both.
				dialog.SetModal(main);
				Assert.True(dialog.IsModal && main.IsModalParent && dialog.ModalParent == main);
				dialog.SetModal(null);
				Assert.False(dialog.IsModal || main.IsModalParent);
				// A null window has no index and reads as -1.
				Assert.Equal(-1, WindowManager.GetWindowIndex(null));

				main.DeleteForce();
				// After deletion the window converts to false, yet IsDeleted can still be read on
				// the object.
				Assert.False(main);
				Assert.True(main.IsDeleted);
				// The deleted window has index -1 and only the dialog remains. MainWindow becomes
				// null rather than passing to the dialog.
				Assert.Equal((-1, 1), (WindowManager.GetWindowIndex(main), WindowManager.NumWindows));
				Assert.Null(WindowManager.MainWindow);
			});
			// Windows left open at the end of one run are gone in the next.
			EngineRun.Run(() => Assert.Equal(0, WindowManager.NumWindows));
		}
	}
}
