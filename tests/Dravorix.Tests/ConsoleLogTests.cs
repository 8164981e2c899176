using System;
using System.Collections.Generic;
using System.Linq;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class ConsoleLogTests
	{
		[Fact]
		public void ConsoleLogConfigBootSystemAndRegExp()
		{
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "j24_" + Guid.NewGuid().ToString("N") + ".cfg");
			EngineRun.Run(() =>
			{
				var logged = new List<string>();
				var output = new List<string>();
				IntPtr messageId = Log.addCallback(Log.CALLBACK_INDEX.MESSAGE, s => logged.Add("message " + s));
				IntPtr warningId = Log.addCallback(Log.CALLBACK_INDEX.WARNING, s => logged.Add("warning " + s));
				IntPtr outputId = Console.AddOutputCallback((text, level) => output.Add(level + " " + text));
				string[] args = null;
				Console.AddCommand("j24_sum", "adds its arguments", (argc, argv) =>
				{
					args = argv;
					Console.MessageLine("{0} numbers, sum {1}", argc - 1, argv.Skip(1).Sum(int.Parse));
				});
				Console.Run("j24_sum 2 40 -5");
				Assert.Equal(new[] { "j24_sum", "2", "40", "-5" }, args);
				Assert.Equal("3 numbers, sum 37", Console.LastMessage);

				Console.SetInt("j24_count", 12);
				Assert.True(Console.IsVariable("j24_count") && Console.IsInt("j24_count"));
				Assert.Equal(12, Console.GetInt("j24_count"));

				Console.Message("{0} of {1}", 3, 40000000000L);
				Console.MessageLine(" bytes");
				Assert.Equal("3 of 40000000000 bytes", Console.LastMessage);

				Log.MessageLine("log {0}", 1);
				Log.Warning("plain {text}\n");
				Assert.Equal(new[] { "message log 1\n", "warning plain {text}\n" }, logged);
				Assert.True(Log.removeCallback(Log.CALLBACK_INDEX.MESSAGE, messageId));
				Assert.True(Log.removeCallback(Log.CALLBACK_INDEX.WARNING, warningId));

				Console.Run("j24_nosuch 1");
				Assert.Equal("Console::run(): unknown command \"j24_nosuch\"", Console.LastError);
				var messages = new List<string> { "stale" };
				var levels = new List<int>();
				Console.GetMessages(messages, levels, 3);
				Assert.Equal(new[] { "log 1", "plain {text}", "Console::run(): unknown command \"j24_nosuch\"" }, messages);
				Assert.Equal(new[] { 0, 1, 2 }, levels);
				Assert.Equal("ERROR Console::run(): unknown command \"j24_nosuch\"\n", output.Last());
				Assert.True(Console.RemoveOutputCallback(outputId));
				Assert.True(Console.RemoveCommand("j24_sum"));

				Config.Path = file;
				Config.SetBool("j24_bool", true);
				Config.SetInt("j24_int", -42);
				Config.SetFloat("j24_float", 0.1f);
				Config.SetString("j24_string", "a b=c");
				Assert.True(Config.Save());
				Config.SetInt("j24_int", 0);
				Config.Remove("j24_string");
				Assert.True(Config.Load());
				Assert.True(Config.GetBool("j24_bool"));
				Assert.Equal(-42, Config.GetInt("j24_int"));
				Assert.Equal(0.1f, Config.GetFloat("j24_float"));
				Assert.Equal("a b=c", Config.GetString("j24_string"));

				BootConfig.WindowTitle = "J24 window";
				Assert.Equal("J24 window", BootConfig.WindowTitle);

				int processors = System.IO.File.ReadAllLines("/proc/cpuinfo").Count(l => l.StartsWith("processor"));
				Assert.Equal(processors, SystemInfo.GetCPUCount());

				var re = new RegExp("([a-z]+)-([0-9]+)");
				Assert.Equal(1, re.Match("build-42"));
				Assert.Equal(2, re.GetNumGroups());
				Assert.Equal("build", re.GetGroup(0));
				Assert.Equal("42", re.GetGroup(1));
				Assert.Equal(0, re.Match("build-4x"));
			});
			System.IO.File.Delete(file);
		}

		[Fact]
		public void LogFormatsOnlyWithArgumentsAndRemovesEachCallbackOnce()
		{
			var logged = new List<string>();
			Log.CallbackDelegate add = s => logged.Add(s);
			Assert.Equal(IntPtr.Zero, Log.addCallback(Log.CALLBACK_INDEX.COUNT, add));
			IntPtr id = Log.addCallback(Log.CALLBACK_INDEX.ERROR, add);
			Log.ErrorLine("{0}+{0}", 2);
			Log.ErrorLine("{not a format}");
			Assert.Throws<FormatException>(() => Log.ErrorLine("{0} {1}", 1));
			Assert.Equal(new[] { "2+2\n", "{not a format}\n" }, logged);
			Assert.True(Log.hasCallbacks(Log.CALLBACK_INDEX.ERROR));
			Assert.True(Log.removeCallback(Log.CALLBACK_INDEX.ERROR, id));
			Assert.False(Log.removeCallback(Log.CALLBACK_INDEX.ERROR, id));
			Assert.False(Log.hasCallbacks(Log.CALLBACK_INDEX.ERROR));
		}

		[Fact]
		public void CommandAddedAgainReplacesAndRemovedIsUnknown()
		{
			var calls = new List<string>();
			Console.AddCommand("j24_cmd", "first", (argc, argv) => calls.Add("first"));
			Console.AddCommand("j24_cmd", "second", (argc, argv) => calls.Add("second " + argv[1]));
			Console.Run("j24_cmd x");
			Assert.Equal(new[] { "second x" }, calls);
			Assert.True(Console.RemoveCommand("j24_cmd"));
			Assert.False(Console.IsCommand("j24_cmd"));
			Assert.False(Console.RemoveCommand("j24_cmd"));
			Console.Run("j24_cmd y");
			Assert.Single(calls);
			Assert.Equal("Console::run(): unknown command \"j24_cmd\"", Console.LastError);
		}

		[Fact]
		public void ConfigGivesDefaultsAndKeepsValuesWhenLoadFails()
		{
			Config.SetInt("j24_kept", 5);
			Config.Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "j24_missing", "none.cfg");
			Assert.False(Config.Load());
			Assert.Equal(5, Config.GetInt("j24_kept", 1));
			Assert.False(Config.IsExist("j24_absent"));
			Assert.Equal(7, Config.GetInt("j24_absent", 7));
			Assert.False(Config.Save());
		}
	}
}
