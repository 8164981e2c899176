/*
 * These tests build, save, parse and read back documents with the engine's Xml, Json and Ulon
 * types, checking typed values and escaping. Xml reports parse success as bool, while Json Parse,
 * Load and Save return 1 or 0. Further tests check that malformed text is rejected with the
 * earlier content left in place, and that missing children or arguments give null, -1, an empty
 * list or the caller's default.
 */
using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class DocumentTests
	{
		/// <summary>
		/// Each call gives a new GUID-named path in the temp directory, so tests never share files.
		/// </summary>
		static string TempPath(string ext) => System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dravorix_doc_" + Guid.NewGuid().ToString("N") + ext);

		[Fact]
		public void XmlJsonUlonRoundTrip()
		{
			// xml: built, saved to text, parsed back, children found by name
			var scene = new Xml("scene", "version=\"2\"");
			// The data holds raw & and < characters, so Save must escape them for the parse below
			// to recover this exact text.
			scene.AddChild("light", "name=\"lamp\"").Data = "warm & <bright>";
			Xml door = scene.AddChild("object");
			door.SetArg("name", "door");
			door.SetIntArg("count", 3);
			door.Data = "oak";
			string xml_path = TempPath(".xml");
			Assert.True(scene.Save(xml_path));
			var xml = new Xml();
			Assert.True(xml.Parse(System.IO.File.ReadAllText(xml_path)));
			System.IO.File.Delete(xml_path);
			Assert.Equal("scene", xml.Name);
			Assert.Equal("2", xml.GetArg("version"));
			Assert.Equal(2, xml.NumChildren);
			// FindChild returns an index, which GetChild turns back into the node.
			Xml obj = xml.GetChild(xml.FindChild("object"));
			Assert.Equal(("door", 3, "oak"), (obj.GetArg("name"), obj.GetIntArg("count"), obj.Data));
			Assert.Equal("warm & <bright>", xml.GetChild(xml.FindChild("light")).Data);
			Assert.Equal("a &lt;b&gt; &amp; &quot;c&quot;", Xml.Encode("a <b> & \"c\""));
			Assert.Equal("a <b> & \"c\"", Xml.Decode("a &lt;b&gt; &amp; &quot;c&quot;"));

			// json: parsed, read back typed, array copied out, saved and loaded
			var json = new Json();
			// The title contains escaped quotes, which Read returns unescaped.
			Assert.Equal(1, json.Parse("{\"speed\": 2.5, \"title\": \"Level \\\"one\\\"\", \"waves\": [3, 5, 8], \"spawn\": {\"count\": 4, \"tag\": \"north\"}}"));
			json.Read("speed", out double speed);
			Assert.Equal(2.5, speed);
			Assert.Equal("Level \"one\"", json.Read("title"));
			// The list is prefilled with 99 to show that Read replaces the list's contents.
			var waves = new List<int> { 99 };
			json.Read("waves", waves);
			Assert.Equal(new[] { 3, 5, 8 }, waves);
			string json_path = TempPath(".json");
			Assert.Equal(1, json.Save(json_path));
			var loaded = new Json();
			Assert.Equal(1, loaded.Load(json_path));
			System.IO.File.Delete(json_path);
			Assert.Equal(4, loaded.GetNumChildren());
			// Member order is kept through save and load, so "spawn", the fourth member, is at
			// index 3.
			Assert.Equal("spawn", loaded.GetChild(3).GetName());
			Json spawn = loaded.GetChild("spawn");
			Assert.True(spawn.IsObject());
			spawn.Read("count", out int count);
			Assert.Equal((4, "north"), (count, spawn.Read("tag")));

			// ulon: a node with a value and arguments
			var ulon = new UlonNode();
			// A single line gives type, name, arguments in angle brackets, and a value after "=".
			Assert.True(ulon.Parse("Material mesh_base <priority=2 alpha=0.5 shadow=true label=\"Base mesh\"> = \"textures/base.png\""));
			Assert.Equal(("Material", "mesh_base"), (ulon.Type, ulon.Name));
			Assert.Equal((2, 0.5f, true, "Base mesh"), (ulon.GetArgInt("priority"), ulon.GetArgFloat("alpha"), ulon.GetArgBool("shadow"), ulon.GetArgStr("label")));
			Assert.Equal("textures/base.png", ulon.Value.GetStr());
			var scale = new UlonValue();
			Assert.Equal(1, scale.Read("2.5"));
			// GetInt of 2.5 gives 2.
			Assert.Equal((2.5f, 2), (scale.GetFloat(), scale.GetInt()));
			var color = new UlonValue();
			Assert.Equal(1, color.Read("[1 0.5 0 1]"));
			Assert.True(color.IsArray);
			Assert.Equal(new vec4(1, 0.5f, 0, 1), color.GetVec4());
			var arg = new UlonArg();
			// A fresh argument has an empty name and an empty string value.
			Assert.Equal("", arg.Name);
			Assert.Equal("", arg.Value.GetStr());
		}

		[Fact]
		public void JsonWrittenFromCSharpIsSavedAndReadBack()
		{
			string path = TempPath(".json");
			EngineRun.Run(() =>
			{
				var save = new Json();
				save.Write("title", "Level 2");
				save.Write("speed", 2.5f);
				save.Write("lives", 3);
				save.Write("hard", true);
				save.Write("spawn", new vec3(1, 2, -3));
				save.Write("cell", new ivec2(4, -5));
				save.Write("waves", new[] { 3, 5, 8 });
				save.Write("tags", new[] { "north", "night" });
				save.Write("route", new[] { new dvec2(1, 2), new dvec2(3, 4) });
				save.SetInt("seed", 42);
				Assert.Equal(1, save.Save(path));

				var load = new Json();
				Assert.Equal(1, load.Load(path));
				load.Read("speed", out float speed);
				load.Read("lives", out int lives);
				load.Read("hard", out bool hard);
				load.Read("spawn", out vec3 spawn);
				load.Read("cell", out ivec2 cell);
				Assert.Equal(("Level 2", 2.5f, 3, true, new vec3(1, 2, -3), new ivec2(4, -5), 42), (load.Read("title"), speed, lives, hard, spawn, cell, load.GetInt("seed")));
				var waves = new List<int>();
				var tags = new List<string>();
				var route = new List<dvec2>();
				load.Read("waves", waves);
				load.Read("tags", tags);
				load.Read("route", route);
				Assert.Equal(new[] { 3, 5, 8 }, waves);
				Assert.Equal(new[] { "north", "night" }, tags);
				Assert.Equal(new[] { new dvec2(1, 2), new dvec2(3, 4) }, route);
				Json title = load.GetChild("title");
				Assert.Equal((true, "Level 2", "string"), (title.IsString(), title.GetString(), title.GetTypeName()));
				Assert.Equal((true, 2.5, true, true), (load.GetChild("speed").IsNumber(), load.GetChild("speed").GetNumber(), load.GetChild("hard").GetBool(), load.GetChild("waves").IsArray()));
			});
			System.IO.File.Delete(path);
		}

		[Fact]
		public void JsonReadsGiveZerosForWhatTheNodeDoesNotHold()
		{
			var json = new Json();
			Assert.Equal(1, json.Parse("{\"pair\": [1, 2], \"word\": \"7\", \"flag\": false}"));
			// A two-element array read into a vec3 leaves z at 0. The string "7" reads as the int
			// 7, and a missing key gives 0.
			json.Read("pair", out vec3 pair);
			json.Read("word", out int word);
			json.Read("none", out double none);
			json.Read("flag", out bool flag);
			Assert.Equal((new vec3(1, 2, 0), 7, 0.0, false), (pair, word, none, flag));
			var numbers = new List<float> { 5 };
			// "word" is not an array, so the list is emptied, and the prefilled 5 is dropped.
			json.Read("word", numbers);
			Assert.Empty(numbers);

			Json item = json.GetChild("pair");
			// Writing a named member turns the array node into an object. The nameless array write
			// below turns it back into an array, and GetSubTree shows the result as compact text.
			item.Write("inner", 1);
			Assert.Equal((true, 1), (item.IsObject(), item.GetNumChildren()));
			item.Write(new[] { true, false });
			var flags = new List<bool>();
			item.Read(flags);
			Assert.Equal(new[] { true, false }, flags);
			Assert.Equal("{\"pair\":[true,false],\"word\":\"7\",\"flag\":false}", json.GetSubTree());
		}

		[Fact]
		public void MalformedTextFailsAndKeepsTheDocument()
		{
			var xml = new Xml();
			Assert.True(xml.Parse("<a><b x=\"1\"/></a>"));
			// After a failed parse, the earlier document remains: root "a" with one child.
			Assert.False(xml.Parse("<a><b></c></a>"));
			Assert.False(xml.Parse("<a x=1></a>"));
			Assert.Equal(("a", 1), (xml.Name, xml.NumChildren));

			var json = new Json();
			Assert.Equal(1, json.Parse("{\"n\": 1}"));
			// The bad inputs are a missing value, a trailing comma, a missing comma, an
			// unterminated string and two top-level values. Each returns 0, and n stays 1.
			foreach (string bad in new[] { "{\"n\": }", "{\"n\": 1,}", "[1 2]", "\"open", "{} {}" })
				Assert.Equal(0, json.Parse(bad));
			json.Read("n", out int n);
			Assert.Equal(1, n);

			var ulon = new UlonNode();
			Assert.True(ulon.Parse("Shader base <quality=3>"));
			// An unclosed argument list or an unterminated value fails, and quality keeps its
			// earlier 3.
			Assert.False(ulon.Parse("Shader base <quality=3"));
			Assert.False(ulon.Parse("Shader base = \"open"));
			Assert.Equal(0, new UlonValue().Read("[1 2"));
			Assert.Equal(3, ulon.GetArgInt("quality"));
		}

		[Fact]
		public void MissingChildrenAndArgumentsGiveDefaults()
		{
			var xml = new Xml("root");
			xml.AddChild("item");
			// A missing name gives -1, and an index past the single child gives null.
			Assert.Equal(-1, xml.FindChild("other"));
			Assert.Null(xml.GetChild(1));

			var json = new Json();
			json.Parse("{\"list\": [1, 2], \"word\": \"x\"}");
			Assert.Null(json.GetChild("none"));
			Assert.Null(json.GetChild(2));
			var items = new List<int> { 7 };
			json.Read("word", items);
			Assert.Empty(items);

			var ulon = new UlonNode();
			ulon.Parse("Texture albedo");
			Assert.False(ulon.IsArg("size"));
			// Each absent argument yields the default passed in.
			Assert.Equal((7, "none", true), (ulon.GetArgInt("size", 7), ulon.GetArgStr("path", "none"), ulon.GetArgBool("srgb", true)));
		}
	}
}
