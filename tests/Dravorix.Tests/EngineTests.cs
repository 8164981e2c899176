/*
 * Declares the "Engine" test collection, which runs every test that starts the engine one at a
 * time. Also tests Engine.Main driving a system logic and a world logic until Quit, and how
 * numeric arguments, the version and the precision are read.
 */
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	/// <summary>
	/// Tests that start the engine share its static state, so they run one at a time.
	/// </summary>
	[CollectionDefinition("Engine", DisableParallelization = true)]
	public class EngineCollection { }

	[Collection("Engine")]
	public class EngineTests
	{
		class RecordingSystemLogic : SystemLogic
		{
			public readonly List<string> calls = new List<string>();
			public override bool Init() { calls.Add("system init"); return true; }
			/// <summary>
			/// Quits on the third update. The frame still finishes, so three full frames are
			/// logged.
			/// </summary>
			public override bool Update()
			{
				calls.Add("system update");
				if (calls.FindAll(c => c == "system update").Count == 3)
					Engine.Quit();
				return true;
			}
			public override bool PostUpdate() { calls.Add("system post update"); return true; }
			public override bool Shutdown() { calls.Add("system shutdown"); return true; }
		}

		class RecordingWorldLogic : WorldLogic
		{
			readonly List<string> calls;
			public RecordingWorldLogic(List<string> calls) { this.calls = calls; }
			public override bool Init() { calls.Add("world init"); return true; }
			public override bool Update() { calls.Add("world update"); return true; }
			public override bool PostUpdate() { calls.Add("world post update"); return true; }
			public override bool Swap() { calls.Add("world swap"); return true; }
			public override bool Shutdown() { calls.Add("world shutdown"); return true; }
		}

		[Fact]
		public void MainRunsLogicCallbacksEachFrameUntilQuit()
		{
			Engine.Init(new string[0]);
			var system = new RecordingSystemLogic();
			Engine.Main(system, new RecordingWorldLogic(system.calls), null);
			Engine.Shutdown();

			// Per frame: system update, world update and post update, system post update, then
			// world swap. Init runs the system logic first; shutdown runs the world logic first.
			var expected = new List<string> { "system init", "world init" };
			for (int frame = 0; frame < 3; frame++)
				expected.AddRange(new[] { "system update", "world update", "world post update", "system post update", "world swap" });
			expected.AddRange(new[] { "world shutdown", "system shutdown" });
			Assert.Equal(expected, system.calls);
		}

		[Fact]
		public void ArgumentsReadAsNumbersAndTheVersionIsTheConsoles()
		{
			Engine.Init(new[] { "-count", "17", "-scale", "2.5", "-name", "x" });
			try
			{
				Assert.Equal(17, Engine.GetArgi(1));
				Assert.Equal(2.5f, Engine.GetArgf(3));
				// "x" is not a number, index 6 is past the six arguments and -1 is negative, so
				// all of them read as 0.
				Assert.Equal((0, 0f), (Engine.GetArgi(5), Engine.GetArgf(5)));
				Assert.Equal((0, 0f), (Engine.GetArgi(6), Engine.GetArgf(-1)));
				// The engine_version_info console variable starts with Engine.Version followed by
				// a space.
				Assert.StartsWith(Engine.Version + " ", Console.GetString("engine_version_info"));
				Assert.Equal(Engine.PRECISION.PRECISION_DOUBLE, Engine.Precision());
			}
			finally
			{
				Engine.Shutdown();
			}
		}
	}
}
