/*
 * Checks the property system: .prop XML written into Engine.DataPath and loaded, parameters read
 * by name and type, per-node copies of one property, parent–child inheritance with overrides, the
 * global Properties registry by name and GUID, typed accessors, and node values kept through clone
 * and node files. LoadVehicle and Write produce the files the tests load. Param looks parameters
 * up through FindChild and GetChild, so a missing name yields null.
 */
using Dravorix;
using Xunit;
using IOFile = System.IO.File;
using IOPath = System.IO.Path;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class PropertyTests
	{
		static Property LoadVehicle()
		{
			string path = System.IO.Path.Combine(Engine.DataPath, "vehicle.prop");
			// The file is written anew on each call, so every test starts with speed 2.5, 4
			// wheels, label "car" and offset 1 2 3.
			System.IO.File.WriteAllText(path, "<property name=\"vehicle\">\n"
				+ "\t<parameter name=\"speed\" type=\"float\">2.5</parameter>\n"
				+ "\t<parameter name=\"wheels\" type=\"int\">4</parameter>\n"
				+ "\t<parameter name=\"label\" type=\"string\">car</parameter>\n"
				+ "\t<parameter name=\"offset\" type=\"vec3\">1 2 3</parameter>\n</property>\n");
			var property = new Property();
			Assert.True(property.Load(path));
			return property;
		}

		static PropertyParameter Param(Property property, string name)
		{
			PropertyParameter root = property.ParameterPtr;
			// FindChild gives -1 for an unknown name, and GetChild(-1) returns null, as
			// MissingItemsGiveEmptyAnswers shows.
			return root.GetChild(root.FindChild(name));
		}

		[Fact]
		public void NodesKeepTheirOwnValuesOfOneProperty()
		{
			EngineRun.Run(() =>
			{
				Property vehicle = LoadVehicle();
				Assert.Equal("vehicle", vehicle.Name);
				PropertyParameter root = vehicle.ParameterPtr;
				var names = new string[root.NumChildren];
				var types = new int[root.NumChildren];
				for (int i = 0; i < root.NumChildren; i++)
				{
					PropertyParameter child = root.GetChild(i);
					names[i] = child.Name;
					types[i] = child.Type;
					Assert.Equal(root, child.Parent);
					Assert.Equal(vehicle, child.Property);
				}
				Assert.Equal(new[] { "speed", "wheels", "label", "offset" }, names);
				Assert.Equal(new[] { Property.PARAMETER_FLOAT, Property.PARAMETER_INT, Property.PARAMETER_STRING, Property.PARAMETER_VEC3 }, types);
				Assert.Equal(-1, root.FindChild("colour"));

				var a = new NodeDummy();
				var b = new NodeDummy();
				Assert.Equal(0, a.AddProperty(vehicle));
				Assert.Equal(0, b.AddProperty(vehicle));
				Assert.Equal("vehicle", b.GetPropertyName(0));
				// AddProperty gives the node its own property, whose parent is the shared one;
				// values set on it stay with that node.
				Assert.Equal(vehicle, a.GetProperty(0).Parent);
				Param(a.GetProperty(0), "speed").SetValue(7.5f);
				Param(a.GetProperty(0), "label").SetValue("red car");
				Param(b.GetProperty(0), "speed").SetValue(1.25f);
				Param(b.GetProperty(0), "offset").SetValue(new vec3(0, 0, 9));
				Assert.Equal(7.5f, Param(a.GetProperty(0), "speed").ValueFloat);
				Assert.Equal(1.25f, Param(b.GetProperty(0), "speed").ValueFloat);
				// Neither node's values reach the shared property, which still reads 2.5.
				Assert.Equal(2.5f, Param(vehicle, "speed").ValueFloat);
				Assert.Equal("red car", Param(a.GetProperty(0), "label").ValueString);
				Assert.Equal("car", Param(b.GetProperty(0), "label").ValueString);
				Assert.Equal(new vec3(1, 2, 3), Param(a.GetProperty(0), "offset").ValueVec3);
				Assert.Equal(new vec3(0, 0, 9), Param(b.GetProperty(0), "offset").ValueVec3);
				Assert.Equal(4, Param(b.GetProperty(0), "wheels").ValueInt);

				var truck = new Property();
				// SetParent returns 1 on success, and the new property gets the parent's
				// parameters.
				Assert.Equal(1, truck.SetParent(vehicle));
				Param(truck, "wheels").SetValue(6);
				Assert.Equal(6, Param(truck, "wheels").ValueInt);
				Assert.True(Param(truck, "wheels").IsOverridden);
				Assert.False(Param(truck, "speed").IsOverridden);
				Assert.Equal(4, Param(vehicle, "wheels").ValueInt);
				Param(vehicle, "speed").SetValue(3f);
				// Speed was never set on truck, so it follows the parent's change to 3. Wheels
				// stays overridden at 6.
				Assert.Equal(3f, Param(truck, "speed").ValueFloat);

				// Removing from one node leaves the other node's copy in place.
				a.RemoveProperty(vehicle);
				Assert.Equal(0, a.NumProperties);
				Assert.Equal(-1, a.FindProperty("vehicle"));
				Assert.Equal(0, b.FindProperty("vehicle"));
			});
		}

		static string Write(string name, string text)
		{
			string path = IOPath.Combine(Engine.DataPath, name);
			IOFile.WriteAllText(path, text);
			return path;
		}

		[Fact]
		public void LoadedPropertiesAreListedAndFoundByName()
		{
			EngineRun.Run(() =>
			{
				string vehicle = Write("armoured_vehicle.prop", "<property name=\"armoured vehicle\">\n"
					+ "\t<parameter name=\"wheels\" type=\"int\">4</parameter>\n\t<parameter name=\"armoured\" type=\"toggle\">1</parameter>\n</property>\n");
				string truck = Write("armoured_truck.prop", "<property name=\"armoured truck\" parent_name=\"armoured vehicle\">\n"
					+ "\t<parameter name=\"wheels\" type=\"int\">6</parameter>\n</property>\n");
				int before = Properties.NumProperties;
				Property loaded = Properties.LoadProperty(vehicle);
				Property child = Properties.LoadProperty(truck);
				// Properties are appended, so the second file is at index before + 1.
				Assert.Equal(before + 2, Properties.NumProperties);
				Assert.Equal("armoured truck", Properties.GetPropertyName(before + 1));
				Assert.True(Properties.IsProperty("armoured vehicle"));
				Assert.Equal(loaded, Properties.FindProperty("armoured vehicle"));
				Assert.Equal(child, Properties.GetProperty(before + 1));
				// Loading the same file again returns the registered property and adds nothing.
				Assert.Equal(loaded, Properties.LoadProperty(vehicle));
				Assert.Equal(before + 2, Properties.NumProperties);
				// The parent_name attribute links the truck to the already loaded vehicle by name,
				// and the truck inherits "armoured".
				Assert.Equal(loaded, child.Parent);
				Assert.Equal(6, Param(child, "wheels").ValueInt);
				Assert.True(Param(child, "armoured").ValueToggle);
				Assert.Null(Properties.LoadProperty(IOPath.Combine(Engine.DataPath, "missing.prop")));
				Assert.Null(Properties.FindProperty("no such property"));
				Assert.False(Properties.IsProperty("no such property"));

				var node = new NodeDummy();
				Assert.Equal(0, node.AddProperty("armoured truck"));
				Assert.Equal(-1, node.AddProperty("no such property"));
				// InsertProperty at 0 shifts the truck to index 1.
				Assert.Equal(0, node.InsertProperty(0, "armoured vehicle"));
				Assert.Equal(("armoured vehicle", "armoured truck"), (node.GetPropertyName(0), node.GetPropertyName(1)));
				node.SwapProperty(0, 1);
				node.SetPropertyEnabled(1, false);
				// After the swap the truck is at 0; disabling index 1 affects only the vehicle.
				Assert.Equal((0, false, true), (node.FindProperty("armoured truck"), node.IsPropertyEnabled(1), node.IsPropertyEnabled(0)));
				node.RemoveProperty("armoured truck");
				Assert.Equal(("armoured vehicle", 1), (node.GetPropertyName(0), node.NumProperties));
				node.ClearProperties();
				Assert.Equal(0, node.NumProperties);

				// by GUID: renamed, found, and removed with the properties under it
				Assert.True(Properties.IsProperty(loaded.GUID) && child.IsParent(loaded.GUID) && !loaded.IsParent(loaded.GUID));
				Assert.Equal((0, 0), (node.SetProperty(child.GUID), node.FindProperty(child.GUID)));
				// Renaming in the registry shows on the node's copy, since the node refers to that
				// property.
				Assert.True(Properties.RenameProperty(child.GUID, "lorry"));
				Assert.Equal("lorry", node.GetPropertyName(0));
				Assert.True(Properties.RemoveProperty(loaded.GUID));
				// Removing the parent by GUID removes the child too.
				Assert.False(Properties.IsProperty("lorry") || Properties.IsProperty(child.GUID));
			});
		}

		[Fact]
		public void ValueAccessorsActAsSetValue()
		{
			EngineRun.Run(() =>
			{
				var property = new Property();
				Assert.True(property.Load(Write("values.prop", "<property name=\"values\">\n"
					+ "\t<parameter name=\"count\" type=\"int\">1</parameter>\n\t<parameter name=\"ratio\" type=\"float\">1</parameter>\n"
					+ "\t<parameter name=\"span\" type=\"double\">1</parameter>\n\t<parameter name=\"lit\" type=\"toggle\">0</parameter>\n</property>\n")));
				PropertyParameter count = Param(property, "count"), ratio = Param(property, "ratio"), span = Param(property, "span"), lit = Param(property, "lit");
				count.ValueInt = 3;
				ratio.ValueFloat = 1.5f;
				span.ValueDouble = 2.25;
				lit.ValueToggle = true;
				Assert.Equal((3, 1.5f, 2.25, true), (count.ValueInt, ratio.ValueFloat, span.ValueDouble, lit.ValueToggle));
				span.SetValue(0.5);
				Assert.Equal(0.5, span.ValueDouble);
				// A float set on the int parameter is ignored: the count stays 3 and ValueFloat
				// reads 0.
				count.ValueFloat = 9f;
				// Likewise an int set on the double parameter is ignored; the value stays 0.5 and
				// ValueInt reads 0.
				span.ValueInt = 9;
				Assert.Equal((3, 0f, 0.5, 0), (count.ValueInt, count.ValueFloat, span.ValueDouble, span.ValueInt));
			});
		}

		[Fact]
		public void ValuesOfEveryTypeReadBackAndInherit()
		{
			EngineRun.Run(() =>
			{
				var paint = new Property();
				Assert.True(paint.Load(Write("paint.prop", "<property name=\"paint\">\n"
					+ "\t<parameter name=\"tint\" type=\"color\">1 0.5 0 1</parameter>\n\t<parameter name=\"size\" type=\"ivec2\">4 8</parameter>\n"
					+ "\t<parameter name=\"target\" type=\"node\"></parameter>\n\t<parameter name=\"layers\" type=\"mask\">5</parameter>\n</property>\n")));
				PropertyParameter tint = Param(paint, "tint"), size = Param(paint, "size"), target = Param(paint, "target"), layers = Param(paint, "layers");
				Assert.True(tint.IsColor && size.IsIVec2 && !size.IsVec2 && target.IsNode);
				Assert.Equal((new vec4(1, 0.5f, 0, 1), new ivec2(4, 8), 5), (tint.ValueColor, size.ValueIVec2, layers.ValueMask));
				var marker = new NodeDummy();
				target.SetValue(marker);
				Assert.Equal((marker, marker.ID), (target.ValueNode, target.ValueNodeID));
				// Once the node is force-deleted, the parameter no longer returns it.
				marker.DeleteForce();
				Assert.Null(target.ValueNode);

				// a child shows the parent's value until it sets its own, and again once reset
				var child = new Property();
				child.SetParent(paint);
				PropertyParameter own = Param(child, "tint");
				own.SetValue(new vec4(0, 0, 1, 1));
				Assert.Equal((new vec4(0, 0, 1, 1), new vec4(1, 0.5f, 0, 1)), (own.ValueColor, tint.ValueColor));
				own.ResetValue();
				Assert.Equal(new vec4(1, 0.5f, 0, 1), own.ValueColor);
				Assert.True(child.IsParent("paint") && !paint.IsParent("paint"));

				// a Variable of the parameter's type, or a number for a number
				Assert.Equal(new ivec2(4, 8), size.GetValue().IVec2);
				// A float is refused for ivec2, but a double is taken for mask and stored as 3.
				Assert.False(size.SetValue(new Variable(2.5f)));
				Assert.True(layers.SetValue(new Variable(3.0)));
				Assert.Equal(3, layers.ValueMask);
			});
		}

		[Fact]
		public void CloneAndWorldFileKeepTheNodesOwnValues()
		{
			EngineRun.Run(() =>
			{
				Property vehicle = LoadVehicle();
				var node = new NodeDummy();
				node.AddProperty(vehicle);
				Param(node.GetProperty(0), "speed").SetValue(9f);
				Param(node.GetProperty(0), "label").SetValue("van");
				// Clone copies the node's property values, and the copy then changes apart from
				// the original.
				var copy = node.Clone();
				Assert.Equal((1, 9f), (copy.NumProperties, Param(copy.GetProperty(0), "speed").ValueFloat));
				Param(copy.GetProperty(0), "speed").SetValue(1f);
				Assert.Equal(9f, Param(node.GetProperty(0), "speed").ValueFloat);

				// The property is registered with Properties before the node file is written and
				// read back.
				Properties.LoadProperty(IOPath.Combine(Engine.DataPath, "vehicle.prop"));
				string path = IOPath.Combine(Engine.DataPath, "van.node");
				Assert.True(World.SaveNode(path, node));
				Node loaded = World.LoadNode(path);
				Assert.Equal(("vehicle", 9f, "van"), (loaded.GetPropertyName(0), Param(loaded.GetProperty(0), "speed").ValueFloat,
					Param(loaded.GetProperty(0), "label").ValueString));
				// Wheels was never set on the node and comes back as the parent's 4.
				Assert.Equal(4, Param(loaded.GetProperty(0), "wheels").ValueInt);
			});
		}

		[Fact]
		public void MissingItemsGiveEmptyAnswers()
		{
			EngineRun.Run(() =>
			{
				Property vehicle = LoadVehicle();
				var node = new NodeDummy();
				Assert.Null(vehicle.Parent);
				Assert.Null(vehicle.ParameterPtr.Parent);
				Assert.Null(Param(vehicle, "colour"));
				Assert.False(vehicle.ParameterPtr.IsChild(null));
				// A null property is refused with -1 and nothing is added.
				Assert.Equal(-1, node.AddProperty((Property)null));
				Assert.Null(node.GetProperty(0));
			});
		}

		[Fact]
		public void LoadAndSetParentRefuseMistakes()
		{
			EngineRun.Run(() =>
			{
				Property vehicle = LoadVehicle();
				Assert.False(vehicle.Load(System.IO.Path.Combine(Engine.DataPath, "missing.prop")));
				// A failed Load keeps the parameters already loaded.
				Assert.Equal(4, vehicle.ParameterPtr.NumChildren);
				var truck = new Property();
				truck.SetParent(vehicle);
				// Making vehicle a child of its own child would form a loop; SetParent returns 0
				// and leaves vehicle without a parent.
				Assert.Equal(0, vehicle.SetParent(truck));
				Assert.Null(vehicle.Parent);
			});
		}
	}
}
