/*
 * Drives the engine's frame loop and checks, through call logs, which logics, plugins, callbacks
 * and the system proxy run in each frame and in what order. The nested World, Editor, plugin and
 * proxy classes append tagged strings to one shared list or bump a counter, and each test compares
 * that list, or counts taken from it, after shutdown. The first test starts and stops the engine
 * itself, passing a proxy and arguments, and calls Engine.Iterate five times. The other tests run
 * inside EngineRun.Run, where the action executes in a world logic's Init and the engine quits and
 * shuts down right after, so the only frames are the ones the test iterates by hand.
 */
using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class EngineLoopTests
	{
		/// <summary>
		/// Counts mainUpdate calls; the first test expects one per Engine.Iterate, five in all. The
		/// feature mask given to the base constructor is what getFeatures returns and what
		/// isWindowsSupported and isKeyboardSupported are tested against.
		/// </summary>
		class Proxy : CustomSystemProxy
		{
			public int updates;
			public Proxy() : base((int)(SYSTEM_PROXY_FEATURES.WINDOWS | SYSTEM_PROXY_FEATURES.MOUSE)) { }
			protected override void mainUpdate() { updates++; }
		}

		/// <summary>
		/// Logs each stage as its name followed by the stage. With fail set, Update throws after
		/// logging, so the call still shows up in the list. With stop set, Update returns false,
		/// which the last test shows makes Engine.IsQuit true after that Iterate.
		/// </summary>
		class World : WorldLogic
		{
			readonly string name;
			readonly List<string> calls;
			public bool fail, stop;
			public World(string name, List<string> calls) { this.name = name; this.calls = calls; }
			public override bool Init() { calls.Add(name + " init"); return true; }
			public override bool Update()
			{
				calls.Add(name + " update");
				if (fail)
					throw new InvalidOperationException(name + " fails");
				return !stop;
			}
			public override bool PostUpdate() { calls.Add(name + " post update"); return true; }
			public override bool Shutdown() { calls.Add(name + " shutdown"); return true; }
		}

		class Editor : EditorLogic
		{
			readonly List<string> calls;
			public Editor(List<string> calls) { this.calls = calls; }
			public override bool Update() { calls.Add("editor update"); return true; }
			public override bool Shutdown() { calls.Add("editor shutdown"); return true; }
		}

		/// <summary>
		/// GetName is the name that Engine.FindPlugin and GetPluginName look up.
		/// </summary>
		class LoopPlugin : Plugin
		{
			public readonly List<string> calls = new List<string>();
			public override string GetName() { return "loop_plugin"; }
			public override void Update() { Log.MessageLine("loop_plugin: update"); calls.Add("plugin update"); }
			public override bool Shutdown() { Log.MessageLine("loop_plugin: shutdown"); calls.Add("plugin shutdown"); return true; }
		}

		// Every stage a plugin and an editor logic have, as each frame runs them.
		class StagePlugin : Plugin
		{
			public readonly List<string> calls = new List<string>();
			/// <summary>
			/// The test reads this value back through Engine.GetPluginOrder after adding the
			/// plugin.
			/// </summary>
			public override int GetOrder() { return 3; }
			public override void Update() { calls.Add("plugin update"); }
			public override void PostUpdate() { calls.Add("plugin post update"); }
			public override void UpdatePhysics() { calls.Add("plugin physics"); }
			public override void Render(EngineWindow window) { calls.Add("plugin render " + window.Title); }
			public override void Gui(EngineWindow window) { calls.Add("plugin gui " + window.Title); }
			public override void Swap() { calls.Add("plugin swap"); }
		}

		/// <summary>
		/// With stop set, Render returns false; the window test shows that this sets Engine.IsQuit
		/// after the frame.
		/// </summary>
		class StageEditor : EditorLogic
		{
			readonly List<string> calls;
			public bool stop;
			public StageEditor(List<string> calls) { this.calls = calls; }
			public override bool Init() { calls.Add("editor init"); return true; }
			public override bool WorldInit() { calls.Add("editor world init"); return true; }
			public override bool Update() { calls.Add("editor update"); return true; }
			public override bool PostUpdate() { calls.Add("editor post update"); return true; }
			public override bool Render(EngineWindow window) { calls.Add("editor render " + window.Title); return !stop; }
			public override bool WorldShutdown() { calls.Add("editor world shutdown"); return true; }
			public override bool Shutdown() { calls.Add("editor shutdown"); return true; }
		}

		/// <summary>
		/// Counts entries equal to call exactly, so "a update" never matches "a post update".
		/// </summary>
		static int Count(List<string> calls, string call) { return calls.FindAll(c => c == call).Count; }

		/// <summary>
		/// Kept out of line so the new plugin is referenced only inside this method's frame. Once
		/// the method returns, nothing holds the object, and the GC.Collect in the collection test
		/// can reclaim it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static void DropPlugin() { new LoopPlugin(); }

		[Fact]
		public void ManualLoopRunsLogicsCallbacksPluginAndProxy()
		{
			var proxy = new Proxy();
			string app = AppContext.BaseDirectory, home = System.IO.Path.GetTempPath();
			var parameters = new Engine.InitParameters { window_title = "Loop", app_path = app, home_path = home };
			// The proxy and the three arguments go to Init. NumArgs and GetArg read the arguments
			// back below, and the window title and paths come from the parameters.
			Engine.Init(parameters, new[] { "-video_app", "null", "3" }, proxy);
			var plugin = new LoopPlugin();
			var calls = plugin.calls;
			var a = new World("a", calls);
			var b = new World("b", calls);
			int frames = 0;
			bool removed = false;
			try
			{
				Assert.Equal(3, Engine.NumArgs);
				Assert.Equal("null", Engine.GetArg(1));
				Assert.Equal("Loop", BootConfig.WindowTitle);
				Assert.Equal(app, Engine.AppPath);
				Assert.Equal(home, Engine.HomePath);
				Assert.Equal(3, proxy.getFeatures());
				Assert.True(proxy.isWindowsSupported());
				Assert.False(proxy.isKeyboardSupported());

				// AddWorldLogic returns the position the logic took; b lands at position + 1, so
				// logics are appended in order.
				int position = Engine.AddWorldLogic(a);
				Engine.AddWorldLogic(b);
				Engine.AddEditorLogic(new Editor(calls));
				Assert.Same(b, Engine.GetWorldLogic(position + 1));
				Assert.Equal(1, Engine.NumEditorLogics);
				// id is assigned before any frame runs, so the callback sees its own handle and
				// removes itself on its third call. As a result frames stays at 3 over five
				// iterations, and removed records whether the removal succeeded.
				IntPtr id = IntPtr.Zero;
				id = Engine.AddCallback(Engine.CALLBACK_INDEX.END_UPDATE, () =>
				{
					if (++frames == 3)
						removed = Engine.RemoveCallback(Engine.CALLBACK_INDEX.END_UPDATE, id);
				});
				int number = Engine.AddPlugin(plugin);
				Assert.Equal(number, Engine.FindPlugin("loop_plugin"));
				Assert.Equal("loop_plugin", Engine.GetPluginName(number));

				// Each frame sets the next GC mode, wrapping with frame % modes.Length, so the
				// frames cycle through the modes in the order Enum.GetValues returns them.
				var modes = Enum.GetValues<Engine.GCMODE>();
				for (int frame = 0; frame < 5; frame++)
				{
					Engine.GCMode = modes[frame % modes.Length];
					Engine.Iterate();
					// a is removed after the second frame, so it logs only two updates;
					// RemoveWorldLogic returns the position a had.
					if (frame == 1)
						Assert.Equal(position, Engine.RemoveWorldLogic(a));
				}
				// None of these logics asks to stop, so IsQuit stays false until Engine.Quit is
				// called.
				Assert.False(Engine.IsQuit);
				Assert.True(Engine.Fps > 0 && Engine.IFps > 0);
				Engine.Quit();
				Assert.True(Engine.IsQuit);
			}
			finally
			{
				// Shutdown runs even when an assertion fails, so the next test in the collection
				// can start the engine again. GCMode is set back to DEFAULT so that the mode
				// picked in the loop is not left for later tests.
				Engine.Shutdown();
				Engine.GCMode = Engine.GCMODE.DEFAULT;
			}
			Assert.True(removed);
			Assert.Equal(3, frames);
			Assert.Equal(5, proxy.updates);
			// a updates twice before its removal; b, the editor and the plugin each run in all
			// five frames.
			Assert.Equal(new[] { 2, 5, 5, 5 }, new[] { Count(calls, "a update"), Count(calls, "b update"), Count(calls, "editor update"), Count(calls, "plugin update") });
			// The last three entries show the shutdown order: the editor logic, then the world
			// logic still registered, then the plugin.
			Assert.Equal(new[] { "editor shutdown", "b shutdown", "plugin shutdown" }, calls.GetRange(calls.Count - 3, 3));
		}

		[Fact]
		public void PluginAndEditorRunEachStageOfAFrameWithEachWindow()
		{
			// Plugin and editor share one list, so the log interleaves them. StagePlugin overrides
			// no Shutdown, so it logs nothing at the end. The editor's Init and WorldInit are
			// logged when it is added.
			var plugin = new StagePlugin();
			var calls = plugin.calls;
			EngineRun.Run(() =>
			{
				new EngineWindow("a", 320, 240);
				new EngineWindow("b", 320, 240);
				Assert.Equal(3, Engine.GetPluginOrder(Engine.AddPlugin(plugin)));
				Engine.AddEditorLogic(new StageEditor(calls));
				Engine.Iterate();
			});
			// Per frame: plugin update, then editor update and post update, then plugin post
			// update and physics. Editor render runs for every window before plugin render and gui
			// for every window, then one swap. Windows are visited in creation order.
			Assert.Equal(new[] { "editor init", "editor world init", "plugin update", "editor update", "editor post update",
				"plugin post update", "plugin physics", "editor render a", "editor render b", "plugin render a", "plugin render b",
				"plugin gui a", "plugin gui b", "plugin swap", "editor world shutdown", "editor shutdown" }, calls);
		}

		[Fact]
		public void OnlyOpenWindowsAreRenderedAndAFailingEditorRenderQuits()
		{
			var calls = new List<string>();
			EngineRun.Run(() =>
			{
				var editor = new StageEditor(calls);
				Engine.AddEditorLogic(editor);
				// No window is open yet, so this frame makes no render call.
				Engine.Iterate();
				var window = new EngineWindow("kept", 320, 240);
				// A window deleted before the frame is skipped, so only "kept" is rendered.
				new EngineWindow("closed", 320, 240).DeleteForce();
				Engine.Iterate();
				Assert.False(Engine.IsQuit);
				editor.stop = true;
				// The new title marks the third frame's render; Render now returns false and the
				// engine quits.
				window.Title = "last";
				Engine.Iterate();
				Assert.True(Engine.IsQuit);
			});
			Assert.Equal(new[] { "editor render kept", "editor render last" }, calls.FindAll(c => c.StartsWith("editor render")));
		}

		[Fact]
		public void CallbacksRunInStageOrderAndRemovedOnesStop()
		{
			var calls = new List<string>();
			EngineRun.Run(() =>
			{
				var world = new World("world", calls);
				Engine.AddWorldLogic(world);
				Engine.CALLBACK_INDEX end = Engine.CALLBACK_INDEX.END_WORLD_UPDATE;
				IntPtr second = IntPtr.Zero;
				// second is assigned before any frame runs, so first removes it during the same
				// dispatch, and second is never called, not even in the first frame.
				Engine.AddCallback(end, () => { calls.Add("first"); Engine.RemoveCallback(end, second); });
				second = Engine.AddCallback(end, () => calls.Add("second"));
				IntPtr third = Engine.AddCallback(end, () => calls.Add("third"));
				IntPtr swap = Engine.AddCallback(Engine.CALLBACK_INDEX.END_SWAP, () => calls.Add("swap"));
				Engine.AddCallback(Engine.CALLBACK_INDEX.BEGIN_WORLD_UPDATE, () => calls.Add("begin"));

				// An id removed under another index is not found and stays registered, so third
				// still runs in the first frame.
				Assert.False(Engine.RemoveCallback(Engine.CALLBACK_INDEX.BEGIN_UPDATE, third));
				Engine.Iterate();
				Assert.True(Engine.RemoveCallback(end, third));
				// A second removal of the same id returns false.
				Assert.False(Engine.RemoveCallback(end, third));
				Engine.ClearCallbacks(Engine.CALLBACK_INDEX.END_SWAP);
				// ClearCallbacks has dropped swap, so removing it afterward finds nothing.
				Assert.False(Engine.RemoveCallback(Engine.CALLBACK_INDEX.END_SWAP, swap));
				Engine.Iterate();
				// A logic that was never added gives -1.
				Assert.Equal(-1, Engine.RemoveWorldLogic(new World("other", calls)));
			});
			// BEGIN_WORLD_UPDATE runs before the world update. END_WORLD_UPDATE callbacks run
			// after it, in the order added and before post update, and END_SWAP runs last. The
			// second frame keeps only begin and first.
			Assert.Equal(new[] { "world init", "begin", "world update", "first", "third", "world post update", "swap",
				"begin", "world update", "first", "world post update", "world shutdown" }, calls);
		}

		[Fact]
		public void CollectedEarlierPluginLeavesTheLiveOneCalled()
		{
			// Reassigned inside the action; the assertion after Run reads the plugin that was
			// added there.
			var plugin = new LoopPlugin();
			EngineRun.Run(() =>
			{
				// A plugin created but never added is dropped and collected before the frame; the
				// live plugin must still get exactly one update and its shutdown.
				DropPlugin();
				plugin = new LoopPlugin();
				Engine.AddPlugin(plugin);
				GC.Collect();
				GC.WaitForPendingFinalizers();
				Engine.Iterate();
			});
			Assert.Equal(new[] { "plugin update", "plugin shutdown" }, plugin.calls);
		}

		[Fact]
		public void ThrowingLogicIsLoggedAndTheLoopGoesOn()
		{
			var calls = new List<string>();
			var errors = new List<string>();
			// Error log lines are gathered through a Log callback. The callback is removed once
			// the engine is down, so errors from later tests are not collected.
			Log.CallbackDelegate log = errors.Add;
			IntPtr id = Log.addCallback(Log.CALLBACK_INDEX.ERROR, log);
			EngineRun.Run(() =>
			{
				var failing = new World("failing", calls) { fail = true };
				var other = new World("other", calls);
				Engine.AddWorldLogic(failing);
				Engine.AddWorldLogic(other);
				// failing throws in every Update. The exception is logged and the frame goes on,
				// so other's update and failing's post update still run in each frame.
				Engine.Iterate();
				Engine.Iterate();
				Assert.False(Engine.IsQuit);
				other.stop = true;
				Engine.Iterate();
				Assert.True(Engine.IsQuit);
			});
			Log.removeCallback(Log.CALLBACK_INDEX.ERROR, id);
			// Three frames give three logged errors, each naming the exception type and message.
			Assert.Equal(3, errors.FindAll(e => e.Contains("InvalidOperationException: failing fails")).Count);
			Assert.Equal(3, Count(calls, "failing post update"));
			Assert.Equal(3, Count(calls, "other update"));
		}
	}
}
