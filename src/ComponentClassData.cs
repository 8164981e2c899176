/*
 * Builds and caches reflection data for one component type, then writes a property XML file that
 * describes it. The constructor records, for the component and each struct-like type reached
 * through its fields, a name-to-field map. It also collects the component's lifecycle methods
 * (found by method attribute or by name up the base chain) into eight lists kept sorted by order.
 * SaveProperty creates a default instance and writes header arguments, struct blocks and one
 * parameter element per supported field, each with its default value. It leaves the existing file
 * untouched when the new XML equals it. The GetOrders methods return each list's distinct order
 * values, ascending.
 */
#define Notify
using System;
using System.Reflection.Emit;
using System.Collections.Generic;
using System.Reflection;

namespace Dravorix
{
	////////////////////////////////////////////////////////////////////////////////

	internal class ComponentClassData
	{
		/// <summary>
		/// Set by the constructor; SaveProperty instantiates it, and FormatStructName strips it as
		/// the owner prefix from nested struct names.
		/// </summary>
		public Type component_type;

		/// <summary>
		/// Per-type record: the field map by name, plus the nested types captured when the type was
		/// first registered.
		/// </summary>
		public class AllAboutFields
		{
			/// <summary>
			/// Replaced by a fresh dictionary in AddFieldData, so this initializer only matters for
			/// instances created elsewhere.
			/// </summary>
			public Dictionary<string, FieldInfo> dic = new Dictionary<string, FieldInfo>();
			public Type[] nested_types = Type.EmptyTypes;
		}
		/// <summary>
		/// One entry for the component type and one for each struct type reached through a field or
		/// an array element field, recursively.
		/// </summary>
		public Dictionary<Type,AllAboutFields> type_fields = new Dictionary<Type, AllAboutFields>();

		void AddFieldData(Type type)
		{
			AllAboutFields fields_type;
			Dictionary<string, FieldInfo> type_fields_dic;
			// The entry is stored before any field is scanned, so a type reached again through its
			// own fields (a class holding a field of its own type) returns here and the recursion
			// ends.
			if (!type_fields.TryGetValue(type, out fields_type))
			{
				fields_type = type_fields[type] = new AllAboutFields();
				type_fields_dic = fields_type.dic = new Dictionary<string, FieldInfo>();
				fields_type.nested_types = type.GetNestedTypes();
			}
			else return;

			// Fields come in the order GetSignificantFields returns them; if two share a name, the
			// later one overwrites the earlier in the map.
			var field_infos = ComponentUtils.GetSignificantFields(type, true);
			foreach (var field_info in field_infos)
			{
				type_fields_dic[field_info.Name] = field_info;

				// Only struct-like field types recurse; arrays never pass IsStructType, so they
				// are handled by unwrapping to the element type below.
				if (IsStructType(field_info))
				{
					AddFieldData(field_info.FieldType);
				}
				else if (ComponentUtils.IsArrayType(field_info.FieldType))
				{
					var field_type = ComponentUtils.GetArrayElementType(field_info.FieldType);
					// The element type is tested with the array field's own parameter attribute,
					// so a Switch, Mask, Color or File attribute on an array of structs stops the
					// recursion.
					if (IsStructType(field_type, GetFieldAttribute(field_info)))
						AddFieldData(field_type);
				}
			}
		}

		////////////////////////////////////////////////////////////////////////////

		public class MethodData
		{
			public MethodInfo info;
			/// <summary>
			/// Copied from the method attribute's Order; stays 0 for a method found only by its
			/// name.
			/// </summary>
			public int order;
			/// <summary>
			/// Copied from the attribute; the constructor can also set it for init methods
			/// afterwards.
			/// </summary>
			public bool invoke_disabled;

			public int order_index;
			public int class_index;
		}

		/// <summary>
		/// Each list is sorted ascending by order, with equal orders kept in the order they were
		/// added (see AddMethodData).
		/// </summary>
		public List<MethodData> methods_init = new List<MethodData>();
		public List<MethodData> methods_update_async_thread = new List<MethodData>();
		public List<MethodData> methods_update_sync_thread = new List<MethodData>();
		public List<MethodData> methods_update = new List<MethodData>();
		public List<MethodData> methods_post_update = new List<MethodData>();
		public List<MethodData> methods_update_physics = new List<MethodData>();
		public List<MethodData> methods_swap = new List<MethodData>();
		public List<MethodData> methods_shutdown = new List<MethodData>();

		/// <summary>
		/// Performs a stable sorted insert: the new entry goes before the first entry whose order
		/// is strictly greater. Example: orders [0, 2, 2, 5] plus a new 2 scans to index 3 (order
		/// 5) and gives [0, 2, 2, 2, 5]. With a null attribute the order is 0 and invoke_disabled
		/// false.
		/// </summary>
		void AddMethodData(MethodInfo info, MethodAttribute attribute, List<MethodData> methods)
		{
			MethodData data = new MethodData();
			data.info = info;

			if (attribute != null)
			{
				data.order = attribute.Order;
				data.invoke_disabled = attribute.InvokeDisabled;
			}

			for (int i = 0; i < methods.Count; i++)
				if (methods[i].order > data.order)
				{
					methods.Insert(i, data);
					return;
				}

			// Reached when no entry has a greater order, including when the list is empty.
			methods.Add(data);
		}

		////////////////////////////////////////////////////////////////////////////

		bool IsStructType(FieldInfo field_info)
		{
			// Uses the field's first parameter attribute, so an attribute can turn a struct-typed
			// field into a plain parameter.
			return IsStructType(field_info.FieldType, GetFieldAttribute(field_info));
		}

		/// <summary>
		/// Decides whether a type is treated as a composite whose fields get their own description.
		/// Arrays, fields with a Switch, Mask, Color or File attribute, the listed scalar types,
		/// every type in the "Dravorix" namespace, and delegates are excluded. Otherwise classes
		/// and non-primitive, non-enum value types count. Example: a user struct returns true,
		/// while long is primitive and returns false.
		/// </summary>
		bool IsStructType(Type type, ParameterAttribute attr)
		{
			if (ComponentUtils.IsArrayType(type)) return false;
			if (attr != null)
			{
				if (attr is ParameterSwitchAttribute) return false;
				if (attr is ParameterMaskAttribute) return false;
				if (attr is ParameterColorAttribute) return false;
				if (attr is ParameterFileAttribute) return false;
			}
			if (type == typeof(bool)) return false;
			if (type == typeof(int)) return false;
			if (type == typeof(float)) return false;
			if (type == typeof(double)) return false;
			if (type == typeof(string)) return false;
			if (type.Namespace == "Dravorix") return false;

			// Delegates are classes, so without this check any event or callback field would be
			// described as a struct.
			if (type == typeof(Delegate) || type.IsSubclassOf(typeof(Delegate)) || type.IsSubclassOf(typeof(MulticastDelegate))) return false;

			return type.IsClass || (type.IsValueType && !type.IsPrimitive && !type.IsEnum);
		}

		/// <summary>
		/// Maps a field type to the editor parameter type string, or null when the type is
		/// unsupported; callers skip fields that map to null. The order of checks decides ties.
		/// Arrays come first, so int[] is "array". Attributes come before types, so an int field
		/// marked with a switch attribute is "switch". Enums without an attribute are "switch". Any
		/// Node subclass is "node". Struct types get a formatted name only when they are in
		/// supported_structs.
		/// </summary>
		string ToParameterType(Type type, ParameterAttribute attr, List<Type> supported_structs)
		{
			if (ComponentUtils.IsArrayType(type)) return "array";
			if (attr is ParameterSwitchAttribute) return "switch";
			if (attr is ParameterMaskAttribute) return "mask";
			if (attr is ParameterColorAttribute) return "color";
			if (attr is ParameterFileAttribute) return "file";
			if (type.IsEnum) return "switch";
			if (type == typeof(bool)) return "toggle";
			if (type == typeof(int)) return "int";
			if (type == typeof(float)) return "float";
			if (type == typeof(double)) return "double";
			if (type == typeof(string)) return "string";
			if (type == typeof(vec2)) return "vec2";
			if (type == typeof(vec3)) return "vec3";
			if (type == typeof(vec4)) return "vec4";
			if (type == typeof(dvec2)) return "dvec2";
			if (type == typeof(dvec3)) return "dvec3";
			if (type == typeof(dvec4)) return "dvec4";
			if (type == typeof(ivec2)) return "ivec2";
			if (type == typeof(ivec3)) return "ivec3";
			if (type == typeof(ivec4)) return "ivec4";
			// Property, Material and Node are matched exactly, so subclasses of Property or
			// Material fall through to the struct check below.
			if (type == typeof(Property)) return "property";
			if (type == typeof(Material)) return "material";
			if (type == typeof(Node)) return "node";
			if (type.IsSubclassOf(typeof(Node))) return "node";
			if (type == typeof(Curve2d)) return "curve2d";
			if (type == typeof(AssetLinkNode)) return "file";
			if (type == typeof(AssetLink)) return "file";

			if (type.IsClass || (type.IsValueType && !type.IsPrimitive && !type.IsEnum))
			{
				if (supported_structs.Contains(type)) return FormatStructName(type);
			}

			return null;
		}

		////////////////////////////////////////////////////////////////////////////

		string FormatStructName(Type type, Type type_owner)
		{
			if (type == type_owner) return null;

			string name = type.FullName;
			// Strips the namespace and its trailing dot from the full name, so "Dravorix.Foo+Bar"
			// becomes "Foo+Bar".
			if (type.Namespace != null)
				name = name.Remove(0, type.Namespace.Length + 1);
			if (type_owner != null)
			{
				// The prefix test uses the owner's simple Name, so a struct nested in some other
				// type keeps its full nested path, for example "Other::Inner".
				if (name.StartsWith(type_owner.Name + "+"))
					name = name.Remove(0, type_owner.Name.Length + 1);
				else
				{
				}
			}
			name = name.Replace("+", "::");
			return name;
		}

		string FormatStructName(Type type)
		{
			// Names are made relative to the component being described.
			return FormatStructName(type, component_type);
		}

		////////////////////////////////////////////////////////////////////////////

		ParameterAttribute GetFieldAttribute(FieldInfo field_info)
		{
			// With inherited attributes included, the first ParameterAttribute in the returned
			// array wins; later ones on the same field are ignored.
			var attributes = field_info.GetCustomAttributes(true);
			foreach (var attribute in attributes)
			{
				var parameter_attribute = attribute as ParameterAttribute;
				if (parameter_attribute != null) return parameter_attribute;
			}

			return null;
		}

		MethodAttribute GetMethodAttribute(MethodInfo method_info)
		{
			// Same rule for methods: only the first MethodAttribute is used to classify a method.
			var attributes = method_info.GetCustomAttributes(true);
			foreach (var attribute in attributes)
			{
				var method_attribute = attribute as MethodAttribute;
				if (method_attribute != null) return method_attribute;
			}

			return null;
		}

		ParameterConditionAttribute[] GetFieldConditions(FieldInfo field_info)
		{
			// Unlike the single-attribute lookups, every condition attribute is kept; a field with
			// none gives an empty array, not null.
			var conditions = new List<ParameterConditionAttribute>();
			var attributes = field_info.GetCustomAttributes(true);
			foreach (var attribute in attributes)
			{
				var condition_attribute = attribute as ParameterConditionAttribute;
				if (condition_attribute != null) conditions.Add(condition_attribute);
			}

			return conditions.ToArray();
		}

		List<int> GetMethodOrders(List<MethodData> methods)
		{
			// Example: orders [0, -1, 0, 3] give [-1, 0, 3]; each value appears once, whatever the
			// number of methods sharing it.
			var orders = new List<int>();
			for (int i = 0; i < methods.Count; i++)
			{
				int order = methods[i].order;
				if (!orders.Exists((v) => v == order))
					orders.Add(order);
			}
			orders.Sort();
			return orders;
		}

		////////////////////////////////////////////////////////////////////////////

		void XmlAppendArgValue(Xml xml, string name, string value)
		{
			// Joins repeated values with commas. Example: a logarithmic, expanding slider gives
			// flags "log10,expand".
			if (xml.IsArg(name))
				xml.SetArg(name, xml.GetArg(name) + "," + value);
			else
				xml.SetArg(name, value);
		}

		////////////////////////////////////////////////////////////////////////////

		public static bool IsComponent(Type type)
		{
			// Walks up the base chain and returns true once some public type in it derives
			// directly from Component. Example: internal B : A with public A : Component is true
			// via A. Reaching the top of the chain with a null base type ends the walk with false.
			if (type == null) return false;
			if (type.IsPublic && type.BaseType == typeof(Component)) return true;
			return IsComponent(type.BaseType);
		}

		public static bool IsDeclaringInComponent(Type type)
		{
			// Walks outward through enclosing types; a top-level type has no DeclaringType, so the
			// recursion ends on null with false.
			if (type == null) return false;
			Type declaring_type = type.DeclaringType;
			if (IsComponent(declaring_type)) return true;
			return IsDeclaringInComponent(declaring_type);
		}

		public static Type GetDeclaringComponent(Type type)
		{
			// Returns the nearest enclosing component type, or null when no enclosing type is a
			// component.
			if (type == null) return null;
			Type declaring_type = type.DeclaringType;
			if (IsComponent(declaring_type)) return declaring_type;
			return GetDeclaringComponent(declaring_type);
		}

		void GetInvokableMethods(Type type, ref Dictionary<string, MethodInfo> methods)
		{
			// Private methods of a base type are not returned by GetMethods on a derived type,
			// which is why the method recurses into each BaseType explicitly.
			var method_infos = type.GetMethods(
				BindingFlags.Instance |
				BindingFlags.Public | 
				BindingFlags.NonPublic);
			foreach (MethodInfo method_info in method_infos)
			{
				// Keeps only methods declared on this level, so inherited public methods are not
				// seen twice.
				if (method_info.DeclaringType != type)
					continue;

				bool can_invoke = false;
				// A method with a method attribute qualifies under any name; without one, only the
				// eight lifecycle names qualify.
				if (GetMethodAttribute(method_info) != null)
				{
					can_invoke = true;
				}
				else
				{
					switch (method_info.Name)
					{
						case "Init":
						case "UpdateAsyncThread":
						case "UpdateSyncThread":
						case "Update":
						case "PostUpdate":
						case "UpdatePhysics":
						case "Swap":
						case "Shutdown":
							can_invoke = true;
							break;
					}
				}

				// The derived type is scanned before its bases and the first name wins. So a
				// derived method hides a base method of the same name, and for overloads only the
				// first one returned is kept.
				if (can_invoke && !methods.ContainsKey(method_info.Name))
					methods.Add(method_info.Name, method_info);
			}

			if (type.BaseType != null)
				GetInvokableMethods(type.BaseType, ref methods);
		}

		/// <summary>
		/// Fills the field tables and the eight method lists. A lifecycle attribute picks the list
		/// directly; otherwise the method name picks it.
		/// </summary>
		public ComponentClassData(Type type)
		{
			// write fields data
			component_type = type;
			AddFieldData(type);

			// write methods data
			Dictionary<string, MethodInfo> method_infos = new Dictionary<string, MethodInfo>();
			// Keyed by method name, so each name yields at most one lifecycle method.
			GetInvokableMethods(type, ref method_infos);

			foreach (var method_it in method_infos)
			{
				var method_info = method_it.Value;
				var method_attribute = GetMethodAttribute(method_info);
				// Set when there is no attribute or the attribute is not one of the eight
				// lifecycle kinds. The method is then placed by its name, and an unknown name
				// drops it.
				bool legacy = false;

				if (method_attribute != null)
				{
					if (method_attribute is MethodInitAttribute) AddMethodData(method_info, method_attribute, methods_init);
					else if (method_attribute is MethodUpdateAsyncThreadAttribute) AddMethodData(method_info, method_attribute, methods_update_async_thread);
					else if (method_attribute is MethodUpdateSyncThreadAttribute) AddMethodData(method_info, method_attribute, methods_update_sync_thread);
					else if (method_attribute is MethodUpdateAttribute) AddMethodData(method_info, method_attribute, methods_update);
					else if (method_attribute is MethodPostUpdateAttribute) AddMethodData(method_info, method_attribute, methods_post_update);
					else if (method_attribute is MethodUpdatePhysicsAttribute) AddMethodData(method_info, method_attribute, methods_update_physics);
					else if (method_attribute is MethodSwapAttribute) AddMethodData(method_info, method_attribute, methods_swap);
					else if (method_attribute is MethodShutdownAttribute) AddMethodData(method_info, method_attribute, methods_shutdown);
					else legacy = true;
				}
				else legacy = true;

				if (legacy)
				{
					switch (method_info.Name)
					{
						// method_attribute can be non-null here (an unrecognized MethodAttribute
						// kind), so its Order and InvokeDisabled still take effect.
						case "Init": AddMethodData(method_info, method_attribute, methods_init); break;
						case "UpdateAsyncThread": AddMethodData(method_info, method_attribute, methods_update_async_thread); break;
						case "UpdateSyncThread": AddMethodData(method_info, method_attribute, methods_update_sync_thread); break;
						case "Update": AddMethodData(method_info, method_attribute, methods_update); break;
						case "PostUpdate": AddMethodData(method_info, method_attribute, methods_post_update); break;
						case "UpdatePhysics": AddMethodData(method_info, method_attribute, methods_update_physics); break;
						case "Swap": AddMethodData(method_info, method_attribute, methods_swap); break;
						case "Shutdown": AddMethodData(method_info, method_attribute, methods_shutdown); break;
					}
				}
			}

			// If any update, swap or physics method runs while the component is disabled, every
			// init method is flagged to run disabled too. Shutdown methods are not part of this
			// test.
			if (methods_update_async_thread.Exists((v) => v.invoke_disabled) ||
				methods_update_sync_thread.Exists((v) => v.invoke_disabled) ||
				methods_update.Exists((v) => v.invoke_disabled) ||
				methods_post_update.Exists((v) => v.invoke_disabled) ||
				methods_update_physics.Exists((v) => v.invoke_disabled) ||
				methods_swap.Exists((v) => v.invoke_disabled))
			{
				methods_init.ForEach((v) => v.invoke_disabled = true);
			}
		}

		/// <summary>
		/// Returns the PropertyGuid of the first ComponentAttribute on the type and sets
		/// defined_in_class to true. Otherwise it sets it to false and generates a GUID string from
		/// a name: the fixed "C# Components" key for Component itself, and the type's simple Name
		/// for any other type.
		/// </summary>
		public string GetPropertyGuid(Type component_type, out bool defined_in_class)
		{
			var attributes = component_type.GetCustomAttributes(true);
			foreach (var attribute in attributes)
			{
				var component_attribute = attribute as ComponentAttribute;
				if(component_attribute != null)
				{
					defined_in_class = true;
					return component_attribute.PropertyGuid;
				}
			}

			defined_in_class = false;
			return component_type == typeof(Component) ? UGUID.Generate("C# Components").GetString() : UGUID.Generate(component_type.Name).GetString();
		}

		public string GetPropertyGuid(Type component_type)
		{
			bool defined_in_class;
			// Convenience overload for callers that only need the GUID string.
			return GetPropertyGuid(component_type, out defined_in_class);
		}

		////////////////////////////////////////////////////////////////////////////
		public bool SaveProperty(string file_name)
		{
			// Requires a public parameterless constructor. This instance's field values become the
			// default values written to the file. The method returns false when an existing file
			// already holds identical XML; otherwise it returns the result of Save.
			var instance = Activator.CreateInstance(component_type);

			Xml xml = new Xml("property");

			// Only the first space-separated token of the engine version info is stored.
			string[] info = Console.GetString("engine_version_info").Split(' ');
			xml.SetArg("version", info[0]);
			xml.SetArg("name", component_type.Name);

			bool defined_in_class;
			string property_guid = GetPropertyGuid(component_type, out defined_in_class);

			// With a GUID declared in the class, the file records that GUID and the parent's GUID.
			// Otherwise it is marked manual and names the parent by type name instead.
			if (defined_in_class)
			{
				xml.SetArg("guid", property_guid);

				// A direct child of Component uses the fixed base GUID; a deeper base resolves its
				// own GUID by attribute or by its name.
				string parent = component_type.BaseType == typeof(Component) ? UGUID.Generate("C# Components").GetString() : GetPropertyGuid(component_type.BaseType);
				xml.SetArg("parent", parent);
			}
			else
			{
				xml.SetArg("manual", "1");

				string parent = component_type.BaseType == typeof(Component) ? "C# Components" : component_type.BaseType.Name;
				xml.SetArg("parent_name", parent);
			}

			xml.SetIntArg("editable", 0);

			// Writes enum names as a comma list and adds "=value" only where a value breaks the
			// running sequence. Example: A=0, B=1, C=5, D=6 gives "A,B,C=5,D". A and B match the
			// expected 0 and 1, C differs and resets the expectation to 6, and D matches it.
			Action<Xml, Type> AddEnumItems = (xml_parameter, enum_type) =>
			{
				var enum_infos = enum_type.GetFields();

				var items = new System.Text.StringBuilder();
				int enum_value = 0;

				for (int i = 0; i < enum_infos.Length; i++)
				{
					// Enum types expose their storage field as an instance field named "value__",
					// which is not an item.
					if (enum_infos[i].Name.Equals("value__")) continue;

					items.Append(enum_infos[i].Name);

					// Convert.ToInt32 throws OverflowException for underlying values outside the
					// int range, such as a large uint or ulong member.
					int new_value = Convert.ToInt32(enum_infos[i].GetRawConstantValue());
					if (new_value != enum_value)
					{
						items.Append("=");
						items.Append(new_value);
						enum_value = new_value + 1;
					}
					else
						enum_value += 1;

					// The comma depends on the index, not on whether another name follows.
					if (i != enum_infos.Length - 1) items.Append(",");
				}

				xml_parameter.SetArg("items", items.ToString());
			};

			// Struct types allowed to appear as parameter types: the component, its nested structs
			// found recursively below, and external structs added later.
			List<Type> supported_structs = new List<Type>();
			supported_structs.Add(component_type);

			Action<Type> AddNestedStructs = null;
			AddNestedStructs = (type) =>
			{
				var nested_types = type.GetNestedTypes();

				for (int i = 0; i < nested_types.Length; i++)
				{
					var nested_type = nested_types[i];

					// The Contains check stops the walk from adding or descending into a type
					// twice.
					if (supported_structs.Contains(nested_type)) continue;
					if (!IsStructType(nested_type, null)) continue;

					supported_structs.Add(nested_type);
					AddNestedStructs(nested_type);
				}
			};
			AddNestedStructs(component_type);


			// Struct types used by fields but declared outside the component; each gets exactly
			// one top-level <struct> element, keyed here for the later value pass.
			Dictionary<Type, Xml> external_structs = new Dictionary<Type, Xml>();

			Action<Xml, Type, bool> AddExternalStructFields = null;
			Action<Xml, Type, Type> AddExternalStruct = null;

			// Generic types and types already supported are skipped, and arrays are unwrapped to
			// their element type. A new struct is registered in both collections before its fields
			// are scanned, so a struct referring back to itself stops at the Contains check.
			AddExternalStruct = (parent_xml, type, parent_type_owner) =>
			{
				if (supported_structs.Contains(type)) return;
				if (type.IsGenericType) return;

				if (ComponentUtils.IsArrayType(type))
				{
					var array_type = ComponentUtils.GetArrayElementType(type);
					AddExternalStruct(parent_xml, array_type, parent_type_owner);
				}
				else
				{
					if (!IsStructType(type, null)) return;

					if (external_structs.ContainsKey(type)) return;
					var type_xml = parent_xml.AddChild("struct");
					type_xml.SetArg("name", FormatStructName(type));
					external_structs.Add(type, type_xml);

					supported_structs.Add(type);

					// Passes the same parent XML, so structs found inside external structs also
					// become top-level siblings rather than nested elements.
					AddExternalStructFields(parent_xml, type, true);
				}
			};

			AddExternalStructFields = (parent_xml, parent_type, include_base_types) =>
			{
				var field_infos = ComponentUtils.GetSignificantFields(parent_type, include_base_types);
				for (int i = 0; i < field_infos.Length; i++)
				{
					var field_info = field_infos[i];
					var field_type = field_info.FieldType;
					AddExternalStruct(parent_xml, field_type, parent_type);
				}
			};

			// Only the component's own fields (without base types) seed the external struct
			// search.
			AddExternalStructFields(xml, component_type, false);

			// Nested struct types already given a <struct> block; shared by every recursive call
			// so each type is described once.
			List<Type> used_types = new List<Type>();

			Func<Xml, object, object, Type, bool, bool, bool> AddStructsAndParams = null;

			// Emits parameters for the fields of parent_type into parent_xml. With no default
			// object it describes everything: type, title, flags, conditions and all values. With
			// a default object it writes data only where a value differs from the default and
			// omits the descriptive arguments. It returns true when some value was marked as
			// non-default. Array elements pass is_array_element with the element itself as
			// parent_object.
			AddStructsAndParams = (parent_xml, parent_object, parent_default_object, parent_type, is_array_element, need_internal) =>
			{
				// An array element has no fields; the loop below runs exactly once on the element
				// value.
				var field_infos = is_array_element ? null : ComponentUtils.GetSignificantFields(parent_type, false);
				bool non_default_value = false;

				Action<Type> AddNestedStruct = (type) =>
				{
					if (used_types.Contains(type)) return;
					// Struct blocks are never declared inside a parameter element, so walking a
					// struct-typed field's value adds no type declarations.
					if (parent_xml.Name == "parameter") return;

					var type_xml = parent_xml.AddChild("struct");
					used_types.Add(type);

					// Nested blocks use the simple type name, while external struct blocks use
					// FormatStructName.
					type_xml.SetArg("name", type.Name);

					var type_instance = Activator.CreateInstance(type);
					// A fresh instance supplies the nested type's defaults, described in full mode
					// because no default object is passed.
					AddStructsAndParams(type_xml, type_instance, null, type, false, need_internal);
				};

				if (!is_array_element)
				{
					if (need_internal)
					{
						var nested_types = parent_type.GetNestedTypes();
						for (int i = 0; i < nested_types.Length; i++)
							if (IsStructType(nested_types[i], null)) AddNestedStruct(nested_types[i]);
					}
				}

				for (int i = 0; i < (is_array_element ? 1 : field_infos.Length); i++)
				{
					var field_info = is_array_element ? null : field_infos[i];

					// A null array element still produces an empty <value>, so element positions
					// are preserved.
					if (is_array_element && parent_object == null)
					{
						parent_xml.AddChild("value");
						continue;
					}

					Type type = is_array_element ? parent_type : field_info.FieldType;
					object value = is_array_element ? parent_object : field_info.GetValue(parent_object);
					object default_value = parent_default_object == null ? null : (is_array_element ? parent_default_object : field_info.GetValue(parent_default_object));
					var param_attr = is_array_element ? null : GetFieldAttribute(field_info);
					var param_conditions = is_array_element ? null : GetFieldConditions(field_info);

					string param_type = ToParameterType(type, param_attr, supported_structs);

					// Any Component-typed field becomes a "property" reference, overriding
					// whatever ToParameterType returned.
					bool is_property = type.IsSubclassOf(typeof(Component)) || type == typeof(Component);
					if (is_property) param_type = "property";

					// Fields whose type maps to null produce no element at all.
					if (param_type != null)
					{
						var param_xml = parent_xml.AddChild(is_array_element ? "value" : "parameter");
						if (!is_array_element)
						{
							param_xml.SetArg("name", field_info.Name);

							if (parent_default_object == null) param_xml.SetArg("type", param_type);
						}

						if (param_attr != null && parent_default_object == null)
						{
							if (param_attr.Title != null) param_xml.SetArg("title", param_attr.Title);
							if (param_attr.Tooltip != null) param_xml.SetArg("tooltip", param_attr.Tooltip);
							if (param_attr.Group != null) param_xml.SetArg("group", param_attr.Group);

							if (param_attr is ParameterSliderAttribute param_slider_attr)
							{
								// Commas are replaced so cultures with a decimal comma still write
								// "0.5" instead of "0,5".
								if (param_slider_attr.Min != null) param_xml.SetArg("min", param_slider_attr.Min.ToString().Replace(',', '.'));
								if (param_slider_attr.Max != null) param_xml.SetArg("max", param_slider_attr.Max.ToString().Replace(',', '.'));
								if (param_slider_attr.Logarithmic) XmlAppendArgValue(param_xml, "flags", "log10");
								if (param_slider_attr.Expand) XmlAppendArgValue(param_xml, "flags", "expand");
								if (param_slider_attr.MinExpand) XmlAppendArgValue(param_xml, "flags", "min_expand");
								if (param_slider_attr.MaxExpand) XmlAppendArgValue(param_xml, "flags", "max_expand");
							}

							if (param_attr is ParameterSwitchAttribute param_switch_attr)
							{
								if (param_switch_attr.Items != null) param_xml.SetArg("items", param_switch_attr.Items);
							}

							if (param_attr is ParameterMaskAttribute param_mask_attr)
							{
								// Each mask type sets a single flags value, replacing any flags
								// set earlier.
								switch (param_mask_attr.MaskType)
								{
									case ParameterMaskAttribute.TYPE.PHYSICS_INTERSECTION: param_xml.SetArg("flags", "physics_intersection"); break;
									case ParameterMaskAttribute.TYPE.INTERSECTION: param_xml.SetArg("flags", "intersection"); break;
									case ParameterMaskAttribute.TYPE.COLLISION: param_xml.SetArg("flags", "collision"); break;
									case ParameterMaskAttribute.TYPE.EXCLUSION: param_xml.SetArg("flags", "exclusion"); break;
									case ParameterMaskAttribute.TYPE.VIEWPORT: param_xml.SetArg("flags", "viewport"); break;
									case ParameterMaskAttribute.TYPE.SHADOWS: param_xml.SetArg("flags", "shadows"); break;
									case ParameterMaskAttribute.TYPE.MATERIAL: param_xml.SetArg("flags", "material"); break;
									case ParameterMaskAttribute.TYPE.SOUND_SOURCE: param_xml.SetArg("flags", "sound_source"); break;
									case ParameterMaskAttribute.TYPE.SOUND_REVERB: param_xml.SetArg("flags", "sound_reverb"); break;
									case ParameterMaskAttribute.TYPE.SOUND_OCCLUSION: param_xml.SetArg("flags", "sound_occlusion"); break;
									case ParameterMaskAttribute.TYPE.NAVIGATION: param_xml.SetArg("flags", "navigation"); break;
									case ParameterMaskAttribute.TYPE.OBSTACLE: param_xml.SetArg("flags", "obstacle"); break;
									case ParameterMaskAttribute.TYPE.PHYSICAL: param_xml.SetArg("flags", "physical"); break;
									case ParameterMaskAttribute.TYPE.FIELD: param_xml.SetArg("flags", "field"); break;
								}
							}

							if (param_attr is ParameterFileAttribute param_file_attr)
							{
								if (param_file_attr.Filter != null) param_xml.SetArg("filter", param_file_attr.Filter);
							}

							if (param_attr is ParameterPropertyAttribute param_property_attr)
							{
								if (param_property_attr.InternalOnly) param_xml.SetArg("flags", "internal");
								if (param_property_attr.ParentGUID != null) param_xml.SetArg("filter", param_property_attr.ParentGUID);
							}

							if (param_attr is ParameterMaterialAttribute param_material_attr)
							{
								if (param_material_attr.ParentGUID != null) param_xml.SetArg("filter", param_material_attr.ParentGUID);
							}
						}

						// Each condition becomes an argument named by the condition, holding its
						// values joined by commas. Example: values 1 and 3 give "1,3".
						if (param_conditions != null && parent_default_object == null)
						{
							var builder = new System.Text.StringBuilder();
							for (int c = 0; c < param_conditions.Length; c++)
							{
								builder.Clear();

								var condition_attribute = param_conditions[c];
								int num_values = condition_attribute.NumValues;
								for (int v = 0; v < num_values; v++)
								{
									builder.Append(condition_attribute.Value[v].ToString());
									if (v != num_values - 1) builder.Append(",");
								}

								param_xml.SetArg(condition_attribute.Name, builder.ToString());
							}
						}

						// Scalar enum fields list their items; enum arrays are handled in the
						// array branch.
						if (!is_array_element && type.IsEnum) AddEnumItems(param_xml, type);

						if (!is_array_element && parent_default_object == null)
						{
							// Component references are filtered by the referenced type's property
							// GUID, which overwrites any filter or flags set from attributes
							// above.
							if (is_property)
							{
								param_xml.SetArg("filter", GetPropertyGuid(type));
								param_xml.SetArg("flags", "internal");
							}
							else if (type.IsSubclassOf(typeof(Node))) param_xml.SetArg("filter", type.Name);
							else if (type == typeof(AssetLinkNode)) param_xml.SetArg("filter", ".node");
							else if (type == typeof(AssetLink)) { }
						}

						// The parameter attribute is reused for the element type, so a switch
						// attribute on an int array gives array_type "switch". An element type
						// that maps to null removes the whole parameter.
						if (ComponentUtils.IsArrayType(type))
						{
							var array_type = ComponentUtils.GetArrayElementType(type);

							string array_param_type = ToParameterType(array_type, param_attr, supported_structs);

							is_property = array_type.IsSubclassOf(typeof(Component)) || array_type == typeof(Component);
							if (is_property) array_param_type = "property";

							if (array_param_type == null)
							{
								parent_xml.RemoveChild(param_xml);
								continue;
							}

							if (parent_default_object == null) param_xml.SetArg("array_type", array_param_type);

							if (is_property)
							{
								param_xml.SetArg("filter", GetPropertyGuid(array_type));
								param_xml.SetArg("flags", "internal");
							}
							else if (array_type.IsSubclassOf(typeof(Node))) param_xml.SetArg("filter", array_type.Name);
							else if (array_type == typeof(AssetLinkNode)) param_xml.SetArg("filter", ".node");
							else if (array_type == typeof(AssetLink)) { }

							if (array_type.IsEnum) AddEnumItems(param_xml, array_type);

							// Every element is written as a <value> child, recursing with no
							// default object, so all element contents are emitted whatever the
							// default array holds.
							if (value != null && value is System.Collections.IEnumerable)
							{
								var values = (value as System.Collections.IEnumerable).GetEnumerator();
								while (values.MoveNext())
									non_default_value |= AddStructsAndParams(param_xml, values.Current, null, array_type, true, need_internal);
							}
						}
						else if (value == null && (parent_default_object == null || default_value != null))
						{
							non_default_value = true;
							continue;
						}
						else if (value == null && parent_default_object != null && default_value == null) continue;
						else if (type == typeof(bool))
						{
							var bool_value = (bool)value;
							// Same pattern for every scalar below: in diff mode a value equal to
							// the default leaves the parameter element empty and is not counted as
							// non-default.
							if (parent_default_object != null && default_value != null && bool_value == (bool)default_value) continue;
							param_xml.Data = bool_value ? "1" : "0";
							non_default_value = true;
						}
						else if (type == typeof(int))
						{
							var int_value = (int)value;
							if (parent_default_object != null && default_value != null && int_value == (int)default_value) continue;
							param_xml.SetIntData(int_value);
							non_default_value = true;
						}
						else if (type == typeof(float))
						{
							var float_value = (float)value;
							if (parent_default_object != null && default_value != null && float_value == (float)default_value) continue;
							param_xml.FloatData = float_value;
							non_default_value = true;
						}
						else if (type == typeof(double))
						{
							var double_value = (double)value;
							if (parent_default_object != null && default_value != null && double_value == (double)default_value) continue;
							param_xml.DoubleData = double_value;
							non_default_value = true;
						}
						else if (type == typeof(vec2))
						{
							// Vector types are compared component by component, since only
							// matching components mean the default.
							var v_value = (vec2)value;
							if (parent_default_object != null && default_value != null)
							{
								var v_default = (vec2)default_value;
								if (v_value.x == v_default.x && v_value.y == v_default.y) continue;
							}
							param_xml.Vec2Data = v_value;
							non_default_value = true;
						}
						else if (type == typeof(vec3))
						{
							var v_value = (vec3)value;
							if (parent_default_object != null && default_value != null)
							{
								var v_default = (vec3)default_value;
								if (v_value.x == v_default.x && v_value.y == v_default.y && v_value.z == v_default.z) continue;
							}
							param_xml.Vec3Data = v_value;
							non_default_value = true;
						}
						else if (type == typeof(vec4))
						{
							var v_value = (vec4)value;
							if (parent_default_object != null && default_value != null)
							{
								var v_default = (vec4)default_value;
								if (v_value.x == v_default.x && v_value.y == v_default.y && v_value.z == v_default.z && v_value.w == v_default.w) continue;
							}
							param_xml.Vec4Data = v_value;
							non_default_value = true;
						}
						else if (type == typeof(dvec2))
						{
							var dv_value = (dvec2)value;
							if (parent_default_object != null && default_value != null)
							{
								var dv_default = (dvec2)default_value;
								if (dv_value.x == dv_default.x && dv_value.y == dv_default.y) continue;
							}
							param_xml.DVec2Data = dv_value;
							non_default_value = true;
						}
						else if (type == typeof(dvec3))
						{
							var dv_value = (dvec3)value;
							if (parent_default_object != null && default_value != null)
							{
								var dv_default = (dvec3)default_value;
								if (dv_value.x == dv_default.x && dv_value.y == dv_default.y && dv_value.z == dv_default.z) continue;
							}
							param_xml.DVec3Data = dv_value;
							non_default_value = true;
						}
						else if (type == typeof(dvec4))
						{
							var dv_value = (dvec4)value;
							if (parent_default_object != null && default_value != null)
							{
								var dv_default = (dvec4)default_value;
								if (dv_value.x == dv_default.x && dv_value.y == dv_default.y && dv_value.z == dv_default.z && dv_value.w == dv_default.w) continue;
							}
							param_xml.DVec4Data = dv_value;
							non_default_value = true;
						}
						else if (type == typeof(ivec2))
						{
							var i_value = (ivec2)value;
							if (parent_default_object != null && default_value != null)
							{
								var i_default = (ivec2)default_value;
								if (i_value.x == i_default.x && i_value.y == i_default.y) continue;
							}
							param_xml.IVec2Data = i_value;
							non_default_value = true;
						}
						else if (type == typeof(ivec3))
						{
							var i_value = (ivec3)value;
							if (parent_default_object != null && default_value != null)
							{
								var i_default = (ivec3)default_value;
								if (i_value.x == i_default.x && i_value.y == i_default.y && i_value.z == i_default.z) continue;
							}
							param_xml.IVec3Data = i_value;
							non_default_value = true;
						}
						else if (type == typeof(ivec4))
						{
							var i_value = (ivec4)value;
							if (parent_default_object != null && default_value != null)
							{
								var i_default = (ivec4)default_value;
								if (i_value.x == i_default.x && i_value.y == i_default.y && i_value.z == i_default.z && i_value.w == i_default.w) continue;
							}
							param_xml.IVec4Data = i_value;
							non_default_value = true;
						}
						else if (type == typeof(string))
						{
							var string_value = (string)value;
							if (parent_default_object != null && default_value != null && string_value == (string)default_value) continue;
							param_xml.Data = string_value;
						}
						else if (type == typeof(Property))
						{
							var property_value = (Property)value;
							// Property and Material references compare by GUID string and store
							// that string.
							if (parent_default_object != null && default_value != null && property_value.GUID.ToString() == ((Property)default_value).GUID.ToString()) continue;
							param_xml.Data = property_value.GUID.ToString();
						}
						else if (type == typeof(Material))
						{
							var material_value = (Material)value;
							if (parent_default_object != null && default_value != null && material_value.GUID.ToString() == ((Material)default_value).GUID.ToString()) continue;
							param_xml.Data = material_value.GUID.ToString();
						}
						else if (type == typeof(Node))
						{
							var node_value = (Node)value;
							// Nodes compare by ID and store the ID as text.
							if (parent_default_object != null && default_value != null && node_value.ID == ((Node)default_value).ID) continue;
							param_xml.Data = node_value.ID.ToString();
						}
						else if (type.IsEnum)
						{
							var enum_value = (Enum)value;
							if (parent_default_object != null && default_value != null && enum_value.Equals(default_value)) continue;
							// Enums are stored by integer value, not by name.
							param_xml.SetIntData(Convert.ToInt32(enum_value));
						}
						else if (IsStructType(type, param_attr))
						{
							// A nested struct value is diffed against a fresh default instance of
							// its type. When nothing differs, its children are cleared and only
							// the bare parameter element remains.
							var child = Activator.CreateInstance(type);
							bool non_default = AddStructsAndParams(param_xml, value, child, type, false, need_internal);
							if (!non_default && !is_array_element) param_xml.ClearChildren();
							non_default_value |= non_default;
						}
						else if (type == typeof(AssetLinkNode))
						{
							var asset_link_node_value = ((AssetLinkNode)value).GUID;
							if (parent_default_object != null && default_value != null && asset_link_node_value == ((AssetLinkNode)default_value).GUID) continue;
							param_xml.Data = "guid://" + asset_link_node_value.GetString();
						}
						else if (type == typeof(AssetLink))
						{
							var asset_link_value = ((AssetLink)value).GUID;
							if (parent_default_object != null && default_value != null && asset_link_value == ((AssetLink)default_value).GUID) continue;
							param_xml.Data = "guid://" + asset_link_value.GetString();
						}
						else if (type == typeof(Curve2d))
						{
							var curve2d_value = (Curve2d)value;
							if (parent_default_object != null && default_value != null && curve2d_value.Hash == ((Curve2d)default_value).Hash) continue;
							// A curve is saved into its own <curve> child and counts as unchanged
							// when its Hash equals the default's.
							curve2d_value.Save(param_xml.AddChild("curve"));
						}
					}
				}

				return non_default_value;
			};

			// Root pass in full mode with need_internal true, so the component's nested structs
			// get declaration blocks.
			AddStructsAndParams(xml, instance, null, component_type, false, true);

			foreach (var external_struct in external_structs)
			{
				var external_struct_xml = external_struct.Value;
				var external_struct_instance = Activator.CreateInstance(external_struct.Key);
				// External structs are described with need_internal false, so their own nested
				// types get no blocks.
				AddStructsAndParams(external_struct_xml, external_struct_instance, null, external_struct.Key, false, false);
			}

			Func<Xml, Xml, bool> XmlIsEqual = null;
			// Deep equality check: counts, name and data must match, and arguments are matched by
			// name, so their order does not matter. Children are compared pairwise by position.
			XmlIsEqual = (first, second) =>
			{
				if (first.NumChildren != second.NumChildren) return false;
				if (first.NumArgs != second.NumArgs) return false;
				if (first.Name != second.Name) return false;
				if (first.Data != second.Data) return false;

				for (int i = 0; i < first.NumArgs; i++)
				{
					string arg_name = first.GetArgName(i);
					string arg_value = first.GetArgValue(i);

					if (!second.IsArg(arg_name)) return false;
					if (second.GetArg(arg_name) != arg_value) return false;
				}

				for (int i = 0; i < first.NumChildren; i++)
					if (!XmlIsEqual(first.GetChild(i), second.GetChild(i))) return false;

				return true;
			};

			File file = new File();
			// Opening the file only checks that an existing file can be read; it is closed at once
			// and parsed through Xml.Load.
			if (file.Open(file_name, "rb"))
			{
				file.Close();

				Xml loaded_xml = new Xml();
				loaded_xml.Load(file_name);

				// An identical file is left untouched and false is returned, so unchanged
				// components cause no write.
				if (XmlIsEqual(xml, loaded_xml)) return false;
			}

			return xml.Save(file_name, false, "\t");
		}

		/// <summary>
		/// Each GetOrders method returns the distinct orders of one phase, ascending, computed
		/// afresh on every call.
		/// </summary>
		public List<int> GetOrdersInit()
		{
			return GetMethodOrders(methods_init);
		}

		public List<int> GetOrdersUpdateAsyncThread()
		{
			return GetMethodOrders(methods_update_async_thread);
		}

		public List<int> GetOrdersUpdateSyncThread()
		{
			return GetMethodOrders(methods_update_sync_thread);
		}

		public List<int> GetOrdersUpdate()
		{
			return GetMethodOrders(methods_update);
		}

		public List<int> GetOrdersPostUpdate()
		{
			return GetMethodOrders(methods_post_update);
		}

		public List<int> GetOrdersUpdatePhysics()
		{
			return GetMethodOrders(methods_update_physics);
		}

		public List<int> GetOrdersSwap()
		{
			return GetMethodOrders(methods_swap);
		}

		public List<int> GetOrdersShutdown()
		{
			return GetMethodOrders(methods_shutdown);
		}

		////////////////////////////////////////////////////////////////////////////
	}
}
