/*
 * These tests exercise the engine's console, log, config, boot config, system info and
 * regular-expression wrappers, some inside EngineRun.Run and some outside it. They pin down how
 * text is formatted: placeholders, doubled braces, newline handling, and exceptions on bad
 * formats. They check that adding or removing callbacks and commands reports success once, that a
 * command takes precedence over a variable of the same name, and what the message history keeps.
 * Config and boot settings are saved to uniquely named temp files and loaded back.
 */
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
			// A GUID in "N" form, 32 hex digits, makes the temp file name unique for each run.
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "config_" + Guid.NewGuid().ToString("N") + ".cfg");
			EngineRun.Run(() =>
			{
				var logged = new List<string>();
				var output = new List<string>();
				// The returned id is the handle removeCallback needs later. Log callbacks receive
				// the formatted text with its trailing newline.
				IntPtr messageId = Log.addCallback(Log.CALLBACK_INDEX.MESSAGE, s => logged.Add("message " + s));
				IntPtr warningId = Log.addCallback(Log.CALLBACK_INDEX.WARNING, s => logged.Add("warning " + s));
				IntPtr outputId = Console.AddOutputCallback((text, level) => output.Add(level + " " + text));
				string[] args = null;
				// The handler gets argc counting the command name itself. For "sum 2 40 -5", argc
				// is 4, argv[0] is "sum", and the sum is 2 + 40 - 5 = 37.
				Console.AddCommand("sum", "adds its arguments", (argc, argv) =>
				{
					args = argv;
					Console.MessageLine("{0} numbers, sum {1}", argc - 1, argv.Skip(1).Sum(int.Parse));
				});
				Console.Run("sum 2 40 -5");
				Assert.Equal(new[] { "sum", "2", "40", "-5" }, args);
				Assert.Equal("3 numbers, sum 37", Console.LastMessage);

				Console.SetInt("count", 12);
				Assert.True(Console.IsVariable("count") && Console.IsInt("count"));
				Assert.Equal(12, Console.GetInt("count"));

				// Message adds no newline, so the next MessageLine continues the same line and
				// LastMessage holds both pieces. The long value, which exceeds the int range,
				// prints in full.
				Console.Message("{0} of {1}", 3, 40000000000L);
				Console.MessageLine(" bytes");
				Assert.Equal("3 of 40000000000 bytes", Console.LastMessage);

				Log.MessageLine("log {0}", 1);
				// Doubled braces are unescaped even when no arguments are given.
				Log.Warning("plain {{text}}\n");
				// Only the Log calls reach these callbacks; the earlier Console messages are not
				// in the list.
				Assert.Equal(new[] { "message log 1\n", "warning plain {text}\n" }, logged);
				Assert.True(Log.removeCallback(Log.CALLBACK_INDEX.MESSAGE, messageId));
				Assert.True(Log.removeCallback(Log.CALLBACK_INDEX.WARNING, warningId));

				Console.Run("nosuch 1");
				Assert.Equal("Console::run(): unknown command \"nosuch\"", Console.LastError);
				// The list is prefilled with "stale" to show that GetMessages replaces its
				// contents rather than appending.
				var messages = new List<string> { "stale" };
				var levels = new List<int>();
				Console.GetMessages(messages, levels, 3);
				Assert.Equal(new[] { "log 1", "plain {text}", "Console::run(): unknown command \"nosuch\"" }, messages);
				// The levels come back as 0 for a message, 1 for a warning and 2 for an error.
				// Stored messages lose their newline, while the output callback gets the level
				// name and the newline.
				Assert.Equal(new[] { 0, 1, 2 }, levels);
				Assert.Equal("ERROR Console::run(): unknown command \"nosuch\"\n", output.Last());
				Assert.True(Console.RemoveOutputCallback(outputId));
				Assert.True(Console.RemoveCommand("sum"));

				Config.Path = file;
				Config.SetBool("bool", true);
				Config.SetInt("int", -42);
				Config.SetFloat("float", 0.1f);
				Config.SetString("string", "a b=c");
				Assert.True(Config.Save());
				// These in-memory changes are made after Save, so the following Load must bring
				// back -42 and the removed string.
				Config.SetInt("int", 0);
				Config.Remove("string");
				Assert.True(Config.Load());
				Assert.True(Config.GetBool("bool"));
				Assert.Equal(-42, Config.GetInt("int"));
				Assert.Equal(0.1f, Config.GetFloat("float"));
				Assert.Equal("a b=c", Config.GetString("string"));

				BootConfig.WindowTitle = "Test window";
				Assert.Equal("Test window", BootConfig.WindowTitle);

				// This counts the "processor" lines of the Linux /proc/cpuinfo file, so the
				// assertion depends on that file existing.
				int processors = System.IO.File.ReadAllLines("/proc/cpuinfo").Count(l => l.StartsWith("processor"));
				Assert.Equal(processors, SystemInfo.GetCPUCount());

				var re = new RegExp("([a-z]+)-([0-9]+)");
				// Match returns 1 only when the whole input matches; "build-4x" fails for that
				// reason. GetGroup(0) is the first capture group, not the whole match.
				Assert.Equal(1, re.Match("build-42"));
				Assert.Equal(2, re.GetNumGroups());
				Assert.Equal("build", re.GetGroup(0));
				Assert.Equal("42", re.GetGroup(1));
				Assert.Equal(0, re.Match("build-4x"));
			});
			System.IO.File.Delete(file);
		}

		[Fact]
		public void LogFormatsAsTheConsoleAndRemovesEachCallbackOnce()
		{
			var logged = new List<string>();
			Log.CallbackDelegate add = s => logged.Add(s);
			// COUNT is not a log category, so registering there returns IntPtr.Zero.
			Assert.Equal(IntPtr.Zero, Log.addCallback(Log.CALLBACK_INDEX.COUNT, add));
			IntPtr id = Log.addCallback(Log.CALLBACK_INDEX.ERROR, add);
			Log.ErrorLine("{0}+{0}", 2);
			Log.ErrorLine("{{literal}}");
			Console.ErrorLine("{{literal}}");
			Assert.Equal("{literal}", Console.LastError);
			// A brace that is not a valid placeholder, or a missing argument, throws
			// FormatException. None of these calls adds anything to the logged list.
			Assert.Throws<FormatException>(() => Log.ErrorLine("{not a format}"));
			Assert.Throws<FormatException>(() => Console.ErrorLine("{not a format}"));
			Assert.Throws<FormatException>(() => Log.ErrorLine("{0} {1}", 1));
			Assert.Equal(new[] { "2+2\n", "{literal}\n" }, logged);
			// These are the overloads that take a vec4 first; only the text is kept in
			// LastMessage.
			Log.MessageLine(new vec4(1, 0, 0, 1), "{0} in red", 1);
			Assert.Equal("1 in red", Console.LastMessage);
			Console.WriteLine(new vec4(0, 1, 0, 1), "written");
			Assert.Equal("written", Console.LastMessage);
			Assert.True(Log.hasCallbacks(Log.CALLBACK_INDEX.ERROR));
			Assert.True(Log.removeCallback(Log.CALLBACK_INDEX.ERROR, id));
			// A second removal of the same id returns false. Once it is gone, the category reports
			// no callbacks.
			Assert.False(Log.removeCallback(Log.CALLBACK_INDEX.ERROR, id));
			Assert.False(Log.hasCallbacks(Log.CALLBACK_INDEX.ERROR));
		}

		[Fact]
		public void VariablesAndCommandsAreCountedAndAVariableNameRunsAsACommand()
		{
			EngineRun.Run(() =>
			{
				// The starting counts are captured so that the assertions are relative to whatever
				// the engine already registered. A new command lands at index commands, and the
				// third new variable lands at variables + 2.
				int commands = Console.NumCommands, variables = Console.NumVariables;
				Console.SetFloat("factor", 2.5f);
				Console.SetString("name", "first");
				Console.SetVec3("offset", new vec3(1, 2, 3));
				Console.AddCommand("noop", "does nothing", (argc, argv) => { });
				Assert.Equal((commands + 1, "noop", "does nothing"), (Console.NumCommands, Console.GetCommandName(commands), Console.GetCommandDescription("noop")));
				Assert.Equal((variables + 3, "offset"), (Console.NumVariables, Console.GetVariableName(variables + 2)));
				Assert.True(Console.IsFloat("factor") && Console.IsString("name") && Console.IsVec3("offset") && !Console.IsFloat("name"));

				// Running a variable name with arguments sets it. A string takes the rest of the
				// line, and a vec3 takes three numbers.
				Console.Run("factor 8");
				Console.Run("name second word");
				Console.Run("offset 4 5 6");
				Engine.Iterate();
				Assert.Equal((8f, "second word", new vec3(4, 5, 6)), (Console.GetFloat("factor"), Console.GetString("name"), Console.GetVec3("offset")));
				// A variable name with no argument prints "name = value" instead of changing it.
				Console.Run("factor");
				Assert.Equal("factor = 8", Console.LastMessage);

				Log.Warning("first\n");
				Log.Warning("second\n");
				Console.Message("message\n");
				// LastWarning is stored without the newline, and the plain message does not
				// replace it.
				Assert.Equal("second", Console.LastWarning);
				var warnings = new List<string>();
				Console.GetWarnings(warnings, 2);
				Assert.Equal(new[] { "first", "second" }, warnings);
				Assert.True(Console.RemoveCommand("noop"));
				Assert.Equal(commands, Console.NumCommands);
				var output = new List<string>();
				Console.AddOutputCallback((text, level) => output.Add(text));
				// clearOutputCallbacks drops every output callback, so the next message reaches
				// none of them.
				Console.clearOutputCallbacks();
				Console.Message("unheard\n");
				Assert.Empty(output);
			});
		}

		[Fact]
		public void ACommandWinsOverAVariableAndAnIntVariableTakesIntegers()
		{
			var calls = new List<string>();
			Console.SetInt("both", 1);
			// A command and an int variable share this name. The command wins, and the variable
			// stays at 1.
			Console.AddCommand("both", "", (argc, argv) => calls.Add(argv[1]));
			Console.Run("both 5");
			Assert.Equal(new[] { "5" }, calls);
			Assert.Equal(1, Console.GetInt("both"));
			Console.RemoveCommand("both");
			// With the command gone, the line sets the variable. It stays int, and 7.9 becomes 7.
			Console.Run("both 7.9");
			Assert.True(Console.IsInt("both"));
			Assert.Equal(7, Console.GetInt("both"));
			// An index past the end, or a negative one, gives a null name.
			Assert.Null(Console.GetVariableName(Console.NumVariables));
			Assert.Null(Console.GetCommandName(-1));
		}

		[Fact]
		public void RegExpSearchesAndReplacesInItsInput()
		{
			var pair = new RegExp("([a-z]+)=([0-9]+)");
			// Search finds the pattern anywhere in the input, while Match on the same text gives 0
			// because Match needs the whole input to match.
			Assert.Equal(1, pair.Search("set: key=42; rest"));
			Assert.Equal(("key", "42"), (pair.GetGroup(0), pair.GetGroup(1)));
			Assert.Equal(0, pair.Match("set: key=42; rest"));
			Assert.Equal(0, pair.Search("no pairs here"));
			// Replace substitutes every match: here "key=42" and "a=1".
			Assert.Equal("set: #; # rest", pair.Replace("set: key=42; a=1 rest", "#"));
			// "x*" also matches the empty string at each position, including the end, so "ab"
			// becomes "-a-b-". The anchored "^ *" replaces only the leading spaces.
			Assert.Equal("-a-b-", new RegExp("x*").Replace("ab", "-"));
			Assert.Equal("^a b", new RegExp("^ *").Replace("  a b", "^"));
		}

		[Fact]
		public void CommandAddedAgainReplacesAndRemovedIsUnknown()
		{
			var calls = new List<string>();
			Console.AddCommand("cmd", "first", (argc, argv) => calls.Add("first"));
			// Adding the same name again replaces the handler, so only "second x" runs.
			Console.AddCommand("cmd", "second", (argc, argv) => calls.Add("second " + argv[1]));
			Console.Run("cmd x");
			Assert.Equal(new[] { "second x" }, calls);
			Assert.True(Console.RemoveCommand("cmd"));
			Assert.False(Console.IsCommand("cmd"));
			Assert.False(Console.RemoveCommand("cmd"));
			Console.Run("cmd y");
			Assert.Single(calls);
			Assert.Equal("Console::run(): unknown command \"cmd\"", Console.LastError);
		}

		[Fact]
		public void BootConfigSavesItsSettingsAndListsAndLoadsThemBack()
		{
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "boot_" + Guid.NewGuid().ToString("N") + ".boot");
			BootConfig.Path = file;
			BootConfig.VideoApp = "null";
			BootConfig.ScreenWidth = 640;
			BootConfig.ScreenBackgroundColor = new vec4(0.25f, 0.5f, 1, 1);
			BootConfig.SetPluginPath(0, "plugins/a");
			BootConfig.SetPluginPath(1, "plugins/b");
			// No entry at index 2 exists, and the assertions after Reset see only two paths, so
			// this call adds nothing.
			BootConfig.SetPluginPath(3, "plugins/skipped");
			Assert.True(BootConfig.Save());
			BootConfig.VideoApp = "vulkan";
			BootConfig.SwapPluginPath(0, 1);
			BootConfig.RemovePluginPath(1);
			Assert.Equal((1, "plugins/b"), (BootConfig.NumPluginPaths, BootConfig.GetPluginPath(0)));
			// Reset restores the saved values, including the plugin order from before the swap and
			// removal. The file is deleted only afterwards.
			BootConfig.Reset();
			System.IO.File.Delete(file);
			Assert.Equal(("null", 640, new vec4(0.25f, 0.5f, 1, 1)), (BootConfig.VideoApp, BootConfig.ScreenWidth, BootConfig.ScreenBackgroundColor));
			Assert.Equal((2, "plugins/a", "plugins/b"), (BootConfig.NumPluginPaths, BootConfig.GetPluginPath(0), BootConfig.GetPluginPath(1)));
		}

		[Fact]
		public void ConfigGivesDefaultsAndKeepsValuesWhenLoadFails()
		{
			Config.SetInt("kept", 5);
			// The directory does not exist, so Load fails and leaves "kept" at 5 rather than
			// falling back to the default 1. Save fails for the same reason.
			Config.Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "no_such_dir", "none.cfg");
			Assert.False(Config.Load());
			Assert.Equal(5, Config.GetInt("kept", 1));
			Assert.False(Config.IsExist("absent"));
			Assert.Equal(7, Config.GetInt("absent", 7));
			Assert.False(Config.Save());
		}
	}
}
