/*
 * Tests that Xml nodes round-trip typed arguments and child data through a file, and how they read
 * missing, short or mismatched values. The first test writes a tree inside an engine run and loads
 * it into a new node, then compares each value and inspects the saved text for the hex and vector
 * formats. The other tests work on nodes in memory without an engine run.
 */
using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class XmlTests
	{
		[Fact]
		public void TypedDataAndArgumentsAreSavedAndReadBack()
		{
			// A unique temporary path, so runs never read each other's files.
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "xml_" + Guid.NewGuid().ToString("N") + ".xml");
			var rotation = new quat(30, 45, 60);
			var transform = MathLib.ComposeTransform(new vec3(1, 2, 3), rotation, new vec3(0.5f, 0.5f, 0.5f));
			EngineRun.Run(() =>
			{
				var xml = new Xml("settings");
				xml.SetFloatArg("scale", 0.1f);
				// Base 16 writes the value as 0xff, which is checked in the saved text below.
				xml.SetIntArg("mask", 255, 16);
				xml.SetBoolArg("on", true);
				// 1e9 + 0.5 and 1/3 need full double precision to compare exactly after reloading.
				xml.SetDVec3Arg("origin", new dvec3(1e9 + 0.5, -2, 1.0 / 3));
				xml.AddChild("count").SetIntData(-42);
				xml.AddChild("ratio").DoubleData = 1.0 / 3;
				xml.AddChild("offset").Vec3Data = new vec3(1.5f, -2, 0.1f);
				xml.AddChild("cells").IVec4Data = new ivec4(1, -2, 3, 4);
				xml.AddChild("transform").Mat4Data = transform;
				xml.AddChild("rotation").QuatData = rotation;
				xml.AddChild("weights").SetDoubleArrayData(new[] { 0.25, 1e-10, -3 });
				Assert.True(xml.Save(file));

				var loaded = new Xml();
				Assert.True(loaded.Load(file));
				Assert.Equal(file, loaded.LoadPath);
				Assert.Equal((0.1f, 255, true), (loaded.GetFloatArg("scale"), loaded.GetIntArg("mask"), loaded.GetBoolArg("on")));
				var origin = loaded.GetDVec3Arg("origin");
				Assert.Equal((1e9 + 0.5, -2, 1.0 / 3), (origin.x, origin.y, origin.z));
				loaded.ReadChildData("count", out int count);
				loaded.ReadChildData("ratio", out double ratio);
				Assert.Equal((-42, 1.0 / 3), (count, ratio));
				// Looks up a child of the loaded node by name.
				Xml Child(string name) => loaded.GetChild(loaded.FindChild(name));
				Assert.Equal(new vec3(1.5f, -2, 0.1f), Child("offset").Vec3Data);
				Assert.Equal(new ivec4(1, -2, 3, 4), Child("cells").IVec4Data);
				Assert.Equal(transform, Child("transform").Mat4Data);
				Assert.Equal(rotation, Child("rotation").QuatData);
				var weights = new double[3];
				// The array is sized in advance, and true means the stored count filled it.
				Assert.True(Child("weights").GetDoubleArrayData(ref weights));
				Assert.Equal(new[] { 0.25, 1e-10, -3 }, weights);
			});
			string text = System.IO.File.ReadAllText(file);
			// The file is deleted before the text assertions, so it is removed even if they fail.
			System.IO.File.Delete(file);
			Assert.Contains("mask=\"0xff\"", text);
			Assert.Contains("<offset>1.5 -2 0.1</offset>", text);
		}

		[Fact]
		public void MissingOrShortValuesReadAsZerosOrTheDefault()
		{
			// The second argument is attribute text, parsed into the node's arguments.
			var xml = new Xml("node", "flag=\"true\" pair=\"7\" text=\"abc\"");
			Assert.True(xml.GetBoolArg("flag"));
			// A pair given one number gets 0 for the missing component.
			Assert.Equal(new ivec2(7, 0), xml.GetIVec2Arg("pair"));
			// Non-numeric text reads as 0.
			Assert.Equal(0f, xml.GetFloatArg("text"));
			Assert.Equal(0, xml.GetIntArg("none"));
			Assert.Equal(5.5, xml.GetDoubleArg("none", 5.5));
			// The default applies only when the argument is missing, so the stored 7 wins over 3.
			Assert.Equal(7, xml.GetIntArg("pair", 3));
			var three = new int[3];
			xml.SetIntArrayArg("list", new[] { 1, 2 });
			// Two stored values for three slots: the call returns false, copies 1 and 2, and the
			// last slot stays 0.
			Assert.False(xml.GetIntArrayArg("list", ref three));
			Assert.Equal(new[] { 1, 2, 0 }, three);
			xml.ReadArg("none", out vec3 none);
			Assert.Equal(vec3.ZERO, none);
		}

		[Fact]
		public void StringArraysSplitByTheirDelimiter()
		{
			var xml = new Xml("node");
			// Only ";" splits, so the comma stays inside the first item, and the empty item is
			// kept.
			xml.SetStringArrayData(new[] { "a, b", "", "c" }, ";");
			var items = new List<string> { "stale" };
			// The list is replaced, not appended to, so "stale" is gone.
			Assert.True(xml.GetStringArrayData(items, ";"));
			Assert.Equal(new[] { "a, b", "", "c" }, items);
			Assert.False(xml.GetStringArrayArg("none", items));
			// A missing argument returns false and leaves the list empty.
			Assert.Empty(items);
			// No delimiter is passed here, so the default one is used for both the write and the
			// read.
			xml.SetStringArrayArg("names", new[] { "x", "y" });
			Assert.True(xml.GetStringArrayArg("names", items));
			Assert.Equal(new[] { "x", "y" }, items);
		}
	}
}
