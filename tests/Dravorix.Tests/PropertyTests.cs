using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class PropertyTests
	{
		static Property LoadVehicle()
		{
			string path = System.IO.Path.Combine(Engine.DataPath, "vehicle.prop");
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
				Assert.Equal(vehicle, a.GetProperty(0).Parent);
				Param(a.GetProperty(0), "speed").SetValue(7.5f);
				Param(a.GetProperty(0), "label").SetValue("red car");
				Param(b.GetProperty(0), "speed").SetValue(1.25f);
				Param(b.GetProperty(0), "offset").SetValue(new vec3(0, 0, 9));
				Assert.Equal(7.5f, Param(a.GetProperty(0), "speed").ValueFloat);
				Assert.Equal(1.25f, Param(b.GetProperty(0), "speed").ValueFloat);
				Assert.Equal(2.5f, Param(vehicle, "speed").ValueFloat);
				Assert.Equal("red car", Param(a.GetProperty(0), "label").ValueString);
				Assert.Equal("car", Param(b.GetProperty(0), "label").ValueString);
				Assert.Equal(new vec3(1, 2, 3), Param(a.GetProperty(0), "offset").ValueVec3);
				Assert.Equal(new vec3(0, 0, 9), Param(b.GetProperty(0), "offset").ValueVec3);
				Assert.Equal(4, Param(b.GetProperty(0), "wheels").ValueInt);

				var truck = new Property();
				Assert.Equal(1, truck.SetParent(vehicle));
				Param(truck, "wheels").SetValue(6);
				Assert.Equal(6, Param(truck, "wheels").ValueInt);
				Assert.True(Param(truck, "wheels").IsOverridden);
				Assert.False(Param(truck, "speed").IsOverridden);
				Assert.Equal(4, Param(vehicle, "wheels").ValueInt);
				Param(vehicle, "speed").SetValue(3f);
				Assert.Equal(3f, Param(truck, "speed").ValueFloat);

				a.RemoveProperty(vehicle);
				Assert.Equal(0, a.NumProperties);
				Assert.Equal(-1, a.FindProperty("vehicle"));
				Assert.Equal(0, b.FindProperty("vehicle"));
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
				Assert.Equal(4, vehicle.ParameterPtr.NumChildren);
				var truck = new Property();
				truck.SetParent(vehicle);
				Assert.Equal(0, vehicle.SetParent(truck));
				Assert.Null(vehicle.Parent);
			});
		}
	}
}
