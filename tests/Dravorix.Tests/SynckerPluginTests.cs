/*
 * Runs syncker masters and slaves in one process over loopback, inside an engine whose system
 * proxy reports three displays. The tests check connections, session callbacks, messages, views,
 * synced nodes, projections, warp points, blends and the video wall. Run starts the engine, and
 * ActionLogic calls the test's action from Init, always destroys the syncker and quits. Run then
 * rethrows any exception the action raised once the engine has shut down. Masters and slaves
 * connect during the init calls themselves, so assertions follow them directly. The tests that
 * call Projection without Run need no running engine.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using Dravorix;
using Dravorix.Plugins;
using Dravorix.Plugins.Syncker;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class SynckerPluginTests
	{
		const Syncker.SWAP_SYNC_MODE Mode = Syncker.SWAP_SYNC_MODE.DEFAULT;

		class Proxy : CustomSystemProxy
		{
			/// <summary>
			/// Only the display feature is taken over; its three displays are why Wall.WallWidth
			/// reads 3.
			/// </summary>
			public Proxy() : base((int)SYSTEM_PROXY_FEATURES.DISPLAYS) { }
			protected override int getNumDisplays() => 3;
		}

		class ActionLogic : WorldLogic
		{
			public Action action;
			public Exception error;
			public override bool Init()
			{
				// The finally destroys the syncker whether or not the action threw, so a failing
				// test leaves no master or slave behind for the next one.
				try { action(); } catch (Exception e) { error = e; }
				finally { Manager.DestroySyncker(); }
				// Quitting from Init lets Engine.Main return, so Run goes on to Shutdown.
				Engine.Quit();
				return true;
			}
		}

		// EngineRun.Run on a system with three displays, with the command line given; the syncker
		// goes at the end.
		static void Run(Action action, params string[] args)
		{
			var logic = new ActionLogic { action = action };
			Engine.Init(new Engine.InitParameters { app_path = AppContext.BaseDirectory, home_path = AppContext.BaseDirectory }, args, new Proxy());
			Engine.Main(null, logic, null);
			Engine.Shutdown();
			// ExceptionDispatchInfo rethrows the action's exception with its original stack trace,
			// after the engine has been shut down.
			if (logic.error != null)
				ExceptionDispatchInfo.Capture(logic.error).Throw();
		}

		static Blob Message(string text) { var b = new Blob(); b.WriteString(text); return b; }

		[Fact]
		public void MasterSlaveMessagesViewsProjectionsWarpWallAndMonitors()
		{
			Run(() =>
			{
				var a = new NodeDummy();
				var b = new NodeDummy();
				var events = new List<string>();
				// The master expects one slave; while none is connected, SendMessage fails.
				Master master = Manager.InitMasterBroadcast(1, "127.0.0.1", 25000, Mode);
				Assert.True(master && Manager.IsMasterInitialized);
				master.AddSyncNodes(new Node[] { a, b });
				master.AddCallback(Master.CALLBACK_INDEX.SLAVE_CONNECTED, (Master.Callback1Delegate)(n => events.Add("slave " + n)));
				master.AddCallback(Master.CALLBACK_INDEX.SESSION_STARTED, (Master.Callback0Delegate)(() => events.Add("session")));
				Assert.False(master.SendMessage("chat", Message("nobody")));

				// The slave connects during this call: SLAVE_CONNECTED fires with index 0, then
				// the session starts because the one expected slave is present.
				Slave slave = Manager.InitSlaveBroadcast("127.0.0.1", 25000, Mode);
				Assert.Equal(new[] { "slave 0", "session" }, events);
				Assert.Equal((1, slave.ID, "127.0.0.1", 25000), (master.NumSlaves, master.GetSlaveID(0), master.GetSlaveAddress(0), master.GetSlavePort(0)));
				// Nodes added without a mask read back mask 3.
				Assert.Equal((2, b, (byte)3), (master.NumSyncNodes, master.GetSyncNode(1), master.GetSyncNodeMask(a)));

				string got = null;
				slave.SetMessageReceivedCallback("chat", m => got = m.ReadString());
				master.SetMessageReceivedCallback("reply", m => got += " / " + m.ReadString());
				Assert.True(master.SendMessage("chat", Message("hello"), Syncker.DELIVERY_METHOD.UNRELIABLE));
				Assert.True(slave.SendMessage("reply", Message("hi")));
				// The slave's chat callback sets got to hello, then the master's reply callback
				// appends " / hi"; the unreliable delivery still arrives within the call.
				Assert.Equal("hello / hi", got);

				slave.SetView(1, "left");
				Assert.Equal(("left", ""), (master.GetSlaveView(0, 1), master.GetSlaveView(0, 0)));
				var player = new PlayerDummy();
				Assert.True(master.SetSlavePlayer(0, player));
				// With one slave, index 1 does not exist, so the player is refused.
				Assert.False(master.SetSlavePlayer(1, player));

				Projections p = slave.Projections;
				var t = MathLib.Translate(new dvec3(1, 2, 3));
				int left = p.AddProjector("left"), right = p.AddProjector("right");
				p.SetProjectorTransform(right, t);
				p.SetProjectorVFOV(right, 45);
				Assert.Equal((2, "right", t, 45f), (p.NumProjectors, p.GetProjectorName(right), p.GetProjectorTransform(right), p.GetProjectorVFOV(right)));

				var grid = new[] { new vec2(0, 0), new vec2(1, 0), new vec2(0, 1), new vec2(1.1f, 0.9f) };
				var copy = new List<vec2> { new vec2(9, 9) };
				Projection.SetWarpPoints(1, grid, 2, 2);
				// GetWarpPoints replaces the list's contents, so the (9, 9) put in first is gone
				// and the 2 by 2 grid of four points comes back.
				Projection.GetWarpPoints(1, copy, out int columns, out int rows);
				Assert.Equal(grid, copy);
				Assert.Equal((2, 2), (columns, rows));

				// Disables the cell at column 1, row 0 of the 3 by 1 wall, while cell 2 stays
				// enabled.
				Wall.SetEnabled(1, 0, 0);
				Assert.Equal((3, 1, 1, 0), (Wall.WallWidth, Wall.WallHeight, Wall.IsEnabled(2, 0), Wall.IsEnabled(1, 0)));
				// Counts entries under the Linux DRM sysfs directory named card followed only by
				// digits, which leaves out connector entries such as card0-HDMI-A-1; where the
				// directory is absent, 0 monitors are expected.
				int cards = Directory.Exists("/sys/class/drm") ? Directory.GetDirectories("/sys/class/drm", "card*").Count(d => System.IO.Path.GetFileName(d)[4..].All(char.IsDigit)) : 0;
				Assert.Equal(cards, GPUMonitorPlugin.NumMonitors);
			});
		}

		// The wrappers: a zero pointer is false, equality is by pointer; the code's own checks.
		[Fact]
		public void WrappersOverNoSynckerAndTheCodesChecks()
		{
			Run(() =>
			{
				Assert.False(Manager.Slave);
				Master master = Manager.InitMasterBroadcast(2, "127.0.0.1", 25001, Mode);
				// A second master while one exists comes back as a wrapper that converts to false.
				Assert.False(Manager.InitMasterBroadcast(2, "127.0.0.1", 25002, Mode));
				Assert.True(Manager.Master == master && Manager.Master.Equals((object)master));
				Assert.Equal(IntPtr.Zero, master.AddCallback(Master.CALLBACK_INDEX.SLAVE_CONNECTED, (Master.Callback1Delegate)null));

				var a = new NodeDummy();
				// The null entry is skipped, and so is AddSyncNode(null), leaving one node whose
				// TRANSFORM mask reads 2.
				master.AddSyncNodes(new Node[] { null, a }, (byte)Master.SYNC_MASK.TRANSFORM);
				master.AddSyncNode(null);
				Assert.Equal((1, a, (byte)2), (master.NumSyncNodes, master.GetSyncNode(0), master.GetSyncNodeMask(a)));

				Manager.InitSlaveBroadcast("127.0.0.1", 25001, Mode);
				// A null message is refused even with a slave connected.
				Assert.False(master.SendMessage("chat", null));
			});
		}

		// A channel keeps the callback set last; messages on other channels go nowhere.
		[Fact]
		public void ACallbackReplacesTheChannelsOne()
		{
			Run(() =>
			{
				var got = new List<string>();
				Master master = Manager.InitMasterBroadcast(1, "127.0.0.1", 25003, Mode);
				Slave slave = Manager.InitSlaveBroadcast("127.0.0.1", 25003, Mode);
				slave.SetMessageReceivedCallback("chat", m => got.Add("first " + m.ReadString()));
				slave.SetMessageReceivedCallback("chat", m => got.Add("second " + m.ReadString()));
				// Collecting after the replacement checks that the callback still held for the
				// channel keeps working once the replaced one can be collected.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				master.SendMessage("chat", Message("a"));
				// No callback is set for news, so b reaches nobody.
				master.SendMessage("news", Message("b"));
				Assert.Equal(new[] { "second a" }, got);
			});
		}

		// Warp points read into a collection replace what it held; none set gives none.
		[Fact]
		public void WarpPointsOfAProjectorWithoutAGrid()
		{
			var copy = new List<vec2> { new vec2(1, 1) };
			Projection.GetWarpPoints(7, copy, out int columns, out int rows);
			Assert.Equal((0, 0, 0), (copy.Count, columns, rows));
		}

		// A master of the command line waiting for two slaves, which came first, starts its
		// session with both; what it and they keep changes as asked.
		[Fact]
		public void MasterOfTheCommandLineStartsItsSessionWithTwoSlaves()
		{
			Run(() =>
			{
				var events = new List<string>();
				var slaves = new List<Slave>();
				for (int i = 0; i < 2; i++)
				{
					// These slaves wait on port 25020, the port that the command line gives the
					// master below.
					Slave slave = Manager.InitSlaveBroadcast(25020, Mode);
					string name = "slave " + i;
					slave.AddCallback(Slave.CALLBACK_INDEX.MASTER_CONNECTED, (Slave.Callback1Delegate)(address => events.Add(name + " " + address)));
					slave.AddCallback(Slave.CALLBACK_INDEX.SESSION_STARTED, (Slave.Callback0Delegate)(() => events.Add(name + " session")));
					slaves.Add(slave);
				}
				Assert.False(Manager.Master);
				// InitMaster takes -sync_count 2 and -sync_port 25020 from the command line. Both
				// waiting slaves get MASTER_CONNECTED with the master's address, and both sessions
				// start once the second slave is in.
				Master master = Manager.InitMaster();
				Assert.Equal(new[] { "slave 0 127.0.0.1", "slave 1 127.0.0.1", "slave 0 session", "slave 1 session" }, events);
				Assert.Equal((2, 2, slaves[0].ID), (Manager.ArgPeersCount, master.NumSlaves, Manager.Slave.ID));

				master.AddCallback(Master.CALLBACK_INDEX.SLAVE_CONNECTED, (Master.Callback1Delegate)(n => events.Add("extra " + n)));
				master.ClearCallbacks(Master.CALLBACK_INDEX.SLAVE_CONNECTED);
				master.AllowExtraSlaves = true;
				Manager.InitSlaveBroadcast(25020, Mode);
				// The third slave joins only because AllowExtraSlaves is set. events stays at 4
				// because SLAVE_CONNECTED was cleared and the new slave has no callbacks.
				Assert.Equal((3, 4), (master.NumSlaves, events.Count));

				var node = new NodeDummy();
				master.AddSyncNode(node);
				master.SetSyncNodeMask(node, (byte)Master.SYNC_MASK.TRANSFORM);
				Assert.Equal((byte)Master.SYNC_MASK.TRANSFORM, master.GetSyncNodeMask(node));
				master.ClearSyncNodes();
				slaves[0].SetView(0, "left");
				slaves[0].ClearViews();
				Assert.Equal((0, ""), (master.NumSyncNodes, master.GetSlaveView(0, 0)));

				slaves[1].AddSyncNode(node, 500);
				// The slave maps master node 500 to its local node and back; after removal, both
				// lookups give -1.
				Assert.Equal((500, node.ID), (slaves[1].GetMasterNodeID(node.ID), slaves[1].GetSlaveNodeID(500)));
				Assert.True(slaves[1].RemoveSyncNode(node));
				Assert.Equal((-1, -1), (slaves[1].GetMasterNodeID(node.ID), slaves[1].GetSlaveNodeID(500)));

				int monitors = GPUMonitorPlugin.NumMonitors;
				Assert.All(Enumerable.Range(0, monitors), n => Assert.StartsWith("card", GPUMonitorPlugin.GetMonitor(n).Name));
				// An index equal to the count is past the end and gives null.
				Assert.Null(GPUMonitorPlugin.GetMonitor(monitors));
			}, "-sync_count", "2", "-sync_port", "25020");
		}

		// A slave joins only a master of its addressing method, port and multicast group, on this
		// machine; a callback removed is not called, and a node not synced takes no mask.
		[Fact]
		public void SlavesJoinOnlyAMasterOfTheirMethodPortAndGroup()
		{
			Run(() =>
			{
				// Each of these four slaves differs from the master below in group, port,
				// interface address or method.
				Manager.InitSlaveMulticast("239.1.1.2", 25030, Mode);
				Manager.InitSlaveMulticast("239.1.1.1", 25031, Mode);
				Manager.InitSlaveMulticast("10.0.0.9", "239.1.1.1", 25030, Mode);
				Manager.InitSlaveBroadcast(25030, Mode);
				var connected = new List<string>();
				Slave slave = Manager.InitSlaveMulticast("127.0.0.1", "239.1.1.1", 25030, Mode);
				IntPtr id = slave.AddCallback(Slave.CALLBACK_INDEX.MASTER_CONNECTED, (Slave.Callback1Delegate)connected.Add);
				Assert.True(slave.RemoveCallback(Slave.CALLBACK_INDEX.MASTER_CONNECTED, id));
				Assert.False(slave.RemoveCallback(Slave.CALLBACK_INDEX.MASTER_CONNECTED, id));

				Master master = Manager.InitMasterMulticast(3, "239.1.1.1", 25030, Mode);
				// Only slave joins, and connected stays empty because its callback was removed
				// before the master appeared.
				Assert.Equal((1, slave.ID, 0), (master.NumSlaves, master.GetSlaveID(0), connected.Count));
				// Setting the mask of a node outside the sync list does not add that node.
				master.SetSyncNodeMask(new NodeDummy(), 1);
				Assert.Equal(0, master.NumSyncNodes);
			});
		}

		// A syncker's projections keep displays and projectors by index, and a file saved loads
		// them back in place of what they became.
		[Fact]
		public void ProjectionsSaveAndLoadTheirDisplaysAndProjectors()
		{
			Run(() =>
			{
				Projections p = Manager.InitMasterBroadcast(1, "127.0.0.1", 25050, Mode).Projections;
				var transform = MathLib.Translate(new dvec3(0, 0, 3));
				p.AddDisplay("wall");
				p.SetDisplayTransform(0, transform);
				int left = p.AddProjector("left"), right = p.AddProjector("right side");
				p.SetProjectorEnabled(left, false);
				p.SetProjectorAspectRatio(right, 1.6f);
				string path = System.IO.Path.GetTempFileName();
				p.SaveProjections(path);
				p.RemoveProjector(left);
				p.SetDisplayName(0, "other");
				// Loading replaces the edits: left is back at index 0 and still disabled, and the
				// display is named wall again.
				p.LoadProjections(path);
				System.IO.File.Delete(path);
				Assert.Equal((1, 2, "wall", transform), (p.NumDisplays, p.NumProjectors, p.GetDisplayName(0), p.GetDisplayTransform(0)));
				Assert.Equal((false, true, "right side", 1.6f), (p.IsProjectorEnabled(0), p.IsProjectorEnabled(1), p.GetProjectorName(1), p.GetProjectorAspectRatio(1)));
				// Index 2 is past the two projectors, so it reads an empty name and a field of
				// view of 0.
				Assert.Equal(("", 0.0f), (p.GetProjectorName(2), p.GetProjectorVFOV(2)));
			});
		}

		// A projector's blends, masks and values are saved to a file and loaded back over a reset.
		[Fact]
		public void ProjectorBlendsMasksAndValuesComeBackFromAFile()
		{
			var edge = new[] { new vec2(0.8f, 0), new vec2(0.8f, 1) };
			int blend = Projection.AddBlend(3, edge, new[] { new vec2(0.9f, 0.5f) }, new vec2[0]);
			Projection.SetBlendGamma(3, blend, 2.2f);
			Projection.AddMask(3, edge, new vec2[0], new vec2[0]);
			Projection.SetAngle(3, 90);
			string file = System.IO.Path.GetTempFileName();
			Projection.Save(3, file);
			// Reset clears blends, masks and the angle, so the values that follow can only come
			// from Load.
			Projection.Reset(3);
			Assert.Equal((0, 0, 0), (Projection.GetNumBlends(3), Projection.GetNumMasks(3), Projection.GetAngle(3)));
			Projection.Load(3, file);
			var points = new List<vec2>();
			var left = new List<vec2>();
			Projection.GetBlend(3, 0, points, left, new List<vec2>());
			Assert.Equal(edge, points);
			Assert.Equal((1, 2.2f), (left.Count, Projection.GetBlendGamma(3, 0)));
			// The blend comes back enabled, although enabling was never set.
			Assert.Equal((1, 90, 1), (Projection.GetNumMasks(3), Projection.GetAngle(3), Projection.IsBlendEnabled(3, 0)));
		}
	}
}
