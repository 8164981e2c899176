/*
 * Small components record each lifecycle call into one shared static list, and the tests run the
 * real engine for a fixed number of frames to compare that list with an expected sequence. Run
 * starts the engine with a world logic whose Init builds nodes and components and whose PostUpdate
 * appends a "post update N" marker and then hands the frame number to the test. The markers show
 * where each update, enable, disable and shutdown call falls between frames. Every class shares
 * the static trace, and Run clears it, so these tests sit in one xUnit collection, which xUnit
 * never runs in parallel with itself.
 */
using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	public static class ComponentTrace
	{
		/// <summary>
		/// Shared by every component below and by the world logic. Run clears it at the start, so
		/// after a run it holds only that run's calls, in order.
		/// </summary>
		public static readonly List<string> calls = new List<string>();
	}

	public class Mover : Component
	{
		/// <summary>
		/// Added to x on each update. Mover updates in frames 1, 2 and 4 of the first test but not
		/// in frame 3, when its node is disabled, so x goes 0.5, 1.0, 1.0, 1.5, which is the 1.5
		/// asserted. The property-file check expects this same default, 0.5.
		/// </summary>
		public float speed = 0.5f;

		/// <summary>
		/// These private methods carry no attribute, yet the expected traces show them called as
		/// the component's init, update and shutdown.
		/// </summary>
		void Init() { ComponentTrace.calls.Add("Mover.Init"); }

		void Update()
		{
			node.Position = node.Position + new dvec3(speed, 0, 0);
			ComponentTrace.calls.Add("Mover.Update");
		}

		void Shutdown() { ComponentTrace.calls.Add("Mover.Shutdown"); }
		/// <summary>
		/// In the first test, disabling the parent after frame 2 logs Mover.OnDisable right after
		/// "post update 2", before any frame-3 update runs.
		/// </summary>
		protected override void OnEnable() { ComponentTrace.calls.Add("Mover.OnEnable"); }
		protected override void OnDisable() { ComponentTrace.calls.Add("Mover.OnDisable"); }
	}

	public class EarlyUpdater : Component
	{
		/// <summary>
		/// A negative Order runs this ahead of Mover.Update in every frame, even though
		/// EarlyUpdater was added later and sits on the child node.
		/// </summary>
		[MethodUpdate(Order = -1)]
		void EarlyUpdate() { ComponentTrace.calls.Add("EarlyUpdater.EarlyUpdate"); }

		/// <summary>
		/// This is logged last, after Mover.Shutdown. Mover is removed in frame 4, while
		/// EarlyUpdater stays until the engine shuts down.
		/// </summary>
		void Shutdown() { ComponentTrace.calls.Add("EarlyUpdater.Shutdown"); }
	}

	public class OrderLate : Component
	{
		void Init() { ComponentTrace.calls.Add("OrderLate.Init"); }
		/// <summary>
		/// Order 1 puts this after the unattributed Init.
		/// </summary>
		[MethodInit(Order = 1)]
		void LateInit() { ComponentTrace.calls.Add("OrderLate.LateInit"); }
		void Update() { ComponentTrace.calls.Add("OrderLate.Update"); }
		[MethodUpdate(Order = 2)]
		void LateUpdate() { ComponentTrace.calls.Add("OrderLate.LateUpdate"); }
		/// <summary>
		/// Order -1 runs this before OrderEarly.Shutdown, even though OrderEarly's shutdown carries
		/// no attribute.
		/// </summary>
		[MethodShutdown(Order = -1)]
		void EarlyShutdown() { ComponentTrace.calls.Add("OrderLate.EarlyShutdown"); }
	}

	/// <summary>
	/// EarlyUpdate at -3 runs before OrderLate.Update. AlsoLateUpdate shares Order 2 with
	/// OrderLate.LateUpdate, and the expected trace runs OrderLate's first, since it was added
	/// first.
	/// </summary>
	public class OrderEarly : Component
	{
		[MethodUpdate(Order = -3)]
		void EarlyUpdate() { ComponentTrace.calls.Add("OrderEarly.EarlyUpdate"); }
		[MethodUpdate(Order = 2)]
		void AlsoLateUpdate() { ComponentTrace.calls.Add("OrderEarly.AlsoLateUpdate"); }
		void Shutdown() { ComponentTrace.calls.Add("OrderEarly.Shutdown"); }
	}

	public class Watcher : Component
	{
		void Init() { ComponentTrace.calls.Add("Watcher.Init"); }
		/// <summary>
		/// With InvokeDisabled, Watch runs in frame 1 while its node is still disabled.
		/// Watcher.Init also runs in that frame, whereas Sleeper.Init waits until the node is
		/// enabled.
		/// </summary>
		[MethodUpdate(InvokeDisabled = true)]
		void Watch() { ComponentTrace.calls.Add("Watcher.Watch"); }
	}

	public class Sleeper : Component
	{
		void Init() { ComponentTrace.calls.Add("Sleeper.Init"); }
		void Update() { ComponentTrace.calls.Add("Sleeper.Update"); }
		protected override void OnEnable() { ComponentTrace.calls.Add("Sleeper.OnEnable"); }
		protected override void OnDisable() { ComponentTrace.calls.Add("Sleeper.OnDisable"); }
	}

	/// <summary>
	/// Only its type matters here: the property file records this field with type "SpawnerWave".
	/// </summary>
	public struct SpawnerWave { public int size; }

	/// <summary>
	/// This component is only added through its property file. The second test reads its field
	/// defaults back from Spawner.prop.
	/// </summary>
	public class Spawner : Component
	{
		public enum Mode { Once, Repeat, Forever }

		public int count = 7;
		public double interval = 0.125;
		public vec3 offset = new vec3(1, -2, 0.5f);
		public ivec2 grid = new ivec2(3, 4);
		/// <summary>
		/// Forever is the third enum value, 2, which is the integer the property file holds for
		/// "mode".
		/// </summary>
		public Mode mode = Mode.Forever;
		public SpawnerWave wave;
	}

	[Collection("Engine")]
	public class ComponentSystemTests
	{
		class TestWorldLogic : WorldLogic
		{
			public Action init;
			public Action<int> post_update;
			public int frames;
			/// <summary>
			/// This starts at 0 and is incremented before use, so the first PostUpdate reports
			/// frame 1.
			/// </summary>
			int frame;

			public override bool Init() { init(); return true; }

			public override bool PostUpdate()
			{
				frame++;
				// Quit is requested on the last frame, but that frame's marker and callback still
				// run. The calls logged after the last marker come from removal in the callback
				// and from engine shutdown.
				if (frame == frames)
					Engine.Quit();
				ComponentTrace.calls.Add("post update " + frame);
				post_update(frame);
				return true;
			}
		}

		/// <summary>
		/// Starts the engine as a user's program does and runs the given number of frames; the
		/// world logic sets up in init and acts after each frame's updates.
		/// </summary>
		static void Run(int frames, Action init, Action<int> post_update)
		{
			// Clearing the trace before the engine starts keeps leftovers from an earlier test out
			// of this run's trace.
			ComponentTrace.calls.Clear();
			Engine.Init(new string[0]);
			Engine.Main(null, new TestWorldLogic { frames = frames, init = init, post_update = post_update }, null);
			// Shutdown is what produces the shutdown calls of components still attached, such as
			// EarlyUpdater.Shutdown.
			Engine.Shutdown();
		}

		[Fact]
		public void ComponentsRunOnTheirNodesEachFrame()
		{
			Node parent = null, child = null;
			Mover mover = null;
			string property = null;
			bool found = false, gone = false;
			int num_in_children = 0, removed = 0, removed_again = -1;
			double x = 0;

			Run(4, () =>
			{
				parent = new NodeDummy();
				child = new NodeDummy();
				child.Parent = parent;
				mover = parent.AddComponent<Mover>();
				child.AddComponent<EarlyUpdater>();
				property = System.IO.File.ReadAllText(System.IO.Path.Combine(Engine.DataPath, "Mover.prop"));
			}, (frame) =>
			{
				if (frame == 1)
				{
					// GetComponentInParent from the child reaches the parent's Mover, while the
					// child itself holds none.
					found = parent.GetComponent<Mover>() == mover && child.GetComponentInParent<Mover>() == mover && child.GetComponent<Mover>() == null;
					// The count is 2: Mover on the parent plus EarlyUpdater on its child.
					num_in_children = parent.GetComponentsInChildren<Component>().Length;
				}
				// Frame 3 then logs neither Mover.Update nor EarlyUpdater.EarlyUpdate, so
				// disabling the parent also stops its child's component. Re-enabling it after
				// frame 3 logs Mover.OnEnable before frame 4's updates.
				if (frame == 2)
					parent.Enabled = false;
				if (frame == 3)
					parent.Enabled = true;
				if (frame == 4)
				{
					x = parent.Position.x;
					// Removal returns how many components went, 1 here and 0 on the repeat.
					// Mover.Shutdown is logged straight after "post update 4".
					removed = parent.RemoveComponent<Mover>();
					gone = parent.GetComponent<Mover>() == null;
					removed_again = parent.RemoveComponent<Mover>();
				}
			});

			Assert.Equal(new[] {
				"Mover.Init", "EarlyUpdater.EarlyUpdate", "Mover.Update", "post update 1",
				"EarlyUpdater.EarlyUpdate", "Mover.Update", "post update 2",
				"Mover.OnDisable", "post update 3",
				"Mover.OnEnable", "EarlyUpdater.EarlyUpdate", "Mover.Update", "post update 4", "Mover.Shutdown",
				"EarlyUpdater.Shutdown" }, ComponentTrace.calls);
			Assert.Equal(1.5, x);
			Assert.True(found);
			Assert.Equal(2, num_in_children);
			Assert.Equal(1, removed);
			Assert.True(gone);
			Assert.Equal(0, removed_again);
			Assert.Contains("<parameter name=\"speed\" type=\"float\">0.5</parameter>", property);
		}

		[Fact]
		public void PropertyFileHoldsTypedParametersAndReadsThemBack()
		{
			Xml property = null;
			Run(1, () =>
			{
				property = new Xml();
				Assert.True(property.Load(System.IO.Path.Combine(Engine.DataPath, "Spawner.prop")));
			}, (frame) => { });

			// This helper scans the top-level children for one whose name argument matches, and
			// returns null when none does.
			Xml Parameter(string name)
			{
				for (int i = 0; i < property.NumChildren; i++)
					if (property.GetChild(i).GetArg("name") == name)
						return property.GetChild(i);
				return null;
			}
			Assert.Equal((7, 0.125, 2), (Parameter("count").GetIntData(), Parameter("interval").DoubleData, Parameter("mode").GetIntData()));
			Assert.Equal(new vec3(1, -2, 0.5f), Parameter("offset").Vec3Data);
			Assert.Equal(new ivec2(3, 4), Parameter("grid").IVec2Data);
			Assert.Equal("SpawnerWave", Parameter("wave").GetArg("type"));
		}

		[Fact]
		public void ComponentsOfADeletedNodeShutDownBeforeTheNextStage()
		{
			Node node = null;
			Run(3, () =>
			{
				node = new NodeDummy();
				node.AddComponent<Mover>();
			}, (frame) =>
			{
				// DeleteLater after frame 1 gives Mover.Shutdown before "post update 2" with no
				// Mover.Update in frame 2. After the run, the node reports no component.
				if (frame == 1)
					node.DeleteLater();
			});

			Assert.Equal(new[] { "Mover.Init", "Mover.Update", "post update 1", "Mover.Shutdown", "post update 2", "post update 3" }, ComponentTrace.calls);
			Assert.Null(node.GetComponent<Mover>());
		}

		[Fact]
		public void MethodsRunInAscendingOrderAcrossComponents()
		{
			Run(2, () =>
			{
				new NodeDummy().AddComponent<OrderLate>();
				new NodeDummy().AddComponent<OrderEarly>();
			}, (frame) => { });

			Assert.Equal(new[] {
				"OrderLate.Init", "OrderLate.LateInit",
				"OrderEarly.EarlyUpdate", "OrderLate.Update", "OrderLate.LateUpdate", "OrderEarly.AlsoLateUpdate", "post update 1",
				"OrderEarly.EarlyUpdate", "OrderLate.Update", "OrderLate.LateUpdate", "OrderEarly.AlsoLateUpdate", "post update 2",
				"OrderLate.EarlyShutdown", "OrderEarly.Shutdown" }, ComponentTrace.calls);
		}

		[Fact]
		public void DisabledComponentsRunOnlyInvokeDisabledMethods()
		{
			Node node = null;
			Sleeper sleeper = null;
			bool enabled_only_skips = false;

			Run(4, () =>
			{
				node = new NodeDummy();
				node.Enabled = false;
				node.AddComponent<Watcher>();
				sleeper = node.AddComponent<Sleeper>();
			}, (frame) =>
			{
				if (frame == 1)
				{
					// With the true argument, the lookup is expected to miss the Sleeper while its
					// node is disabled. The plain call still finds it.
					enabled_only_skips = node.GetComponent<Sleeper>(true) == null && node.GetComponent<Sleeper>() == sleeper;
					node.Enabled = true;
				}
				// Disabling only the component logs Sleeper.OnDisable after "post update 2" and
				// drops Sleeper.Update from frame 3, while Watcher keeps running.
				if (frame == 2)
					sleeper.Enabled = false;
				if (frame == 3)
					sleeper.Enabled = true;
			});

			Assert.True(enabled_only_skips);
			Assert.Equal(new[] {
				"Watcher.Init", "Watcher.Watch", "post update 1",
				"Sleeper.Init", "Watcher.Watch", "Sleeper.Update", "post update 2", "Sleeper.OnDisable",
				"Watcher.Watch", "post update 3", "Sleeper.OnEnable",
				"Watcher.Watch", "Sleeper.Update", "post update 4" }, ComponentTrace.calls);
		}
	}
}
