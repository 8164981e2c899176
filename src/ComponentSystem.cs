/*
 * Component is the base class for behaviours attached to a Node. It tracks an effective enabled
 * state, which requires both the node and the component's own flag to be on, and fires OnEnable or
 * OnDisable only after initialization. It keeps one list of callback handles for each lifecycle
 * phase, and its protected helpers forward to ComponentSystem. The attributes that follow describe
 * editor visibility, editor widgets, display conditions and phase callbacks with an Order and an
 * InvokeDisabled flag.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	public class Component
	{
		/// <summary>
		/// Not serialized; the read-only node property exposes it, and RefreshEnabled reads
		/// node.Enabled through it, so it must be set before the enabled state changes.
		/// </summary>
		[NonSerialized]
		internal Node node_owner;
		public Node node { get { return node_owner; } }

		/// <summary>
		/// One registered callback: its ComponentMethod together with order, class and id indices.
		/// </summary>
		internal struct DelegateHandle
		{
			public int order_index;
			public int class_index;
			public int id;
			public ComponentMethod method;
		}

		/// <summary>
		/// Until this is true, RefreshEnabled updates enabled without calling OnEnable or
		/// OnDisable.
		/// </summary>
		[NonSerialized]
		internal bool initialized = false;

		/// <summary>
		/// The effective state, equal to node.Enabled &amp;&amp; enabled_self after each
		/// RefreshEnabled.
		/// </summary>
		[NonSerialized]
		internal bool enabled = true;

		/// <summary>
		/// The component's own switch, written only through the Enabled setter.
		/// </summary>
		[NonSerialized]
		internal bool enabled_self = true;

		/// <summary>
		/// One handle list per callback phase: init, async-thread update, sync-thread update,
		/// update, post-update, physics update, swap and shutdown. These mirror the
		/// Method*Attribute kinds declared below.
		/// </summary>
		[NonSerialized]
		internal List<DelegateHandle> delegate_init = new List<DelegateHandle>();
		[NonSerialized]
		internal List<DelegateHandle> delegate_update_async_thread = new List<DelegateHandle>();
		[NonSerialized]
		internal List<DelegateHandle> delegate_update_sync_thread = new List<DelegateHandle>();
		[NonSerialized]
		internal List<DelegateHandle> delegate_update = new List<DelegateHandle>();
		[NonSerialized]
		internal List<DelegateHandle> delegate_post_update = new List<DelegateHandle>();
		[NonSerialized]
		internal List<DelegateHandle> delegate_update_physics = new List<DelegateHandle>();
		[NonSerialized]
		internal List<DelegateHandle> delegate_swap = new List<DelegateHandle>();
		[NonSerialized]
		internal List<DelegateHandle> delegate_shutdown = new List<DelegateHandle>();

		/// <summary>
		/// Only forwards to the OnReady hook.
		/// </summary>
		internal void Ready()
		{
			OnReady();
		}

		/// <summary>
		/// Recomputes the effective state and returns early when it is unchanged, so the hooks fire
		/// only on real transitions. Example: the node is enabled, the component is initialized,
		/// and Enabled is set to false. enabled goes from true to false and OnDisable runs once;
		/// setting false again does nothing.
		/// </summary>
		internal void RefreshEnabled()
		{
			bool new_enabled = node.Enabled && enabled_self;
			if (enabled == new_enabled)
				return;
			enabled = new_enabled;

			if (initialized)
			{
				if (enabled)
					OnEnable();
				else
					OnDisable();
			}
		}

		/// <summary>
		/// The getter returns the effective state, but the setter stores only the own flag. Setting
		/// true while the node is disabled therefore still reads back false.
		/// </summary>
		public bool Enabled
		{
			get { return enabled; }
			set
			{
				enabled_self = value;
				RefreshEnabled();
			}
		}

		/// <summary>
		/// Lets `if (component)` test for a non-null reference; Component does not overload ==, so
		/// the comparison is by reference.
		/// </summary>
		public static implicit operator bool(Component obj)
		{
			return obj != null;
		}

		/// <summary>
		/// Empty by default; subclasses override only the hooks they need.
		/// </summary>
		protected virtual void OnReady() { }
		protected virtual void OnEnable() { }
		protected virtual void OnDisable() { }

		/// <summary>
		/// Each protected helper passes its arguments unchanged to the ComponentSystem method of
		/// the same name.
		/// </summary>
		protected T AddComponent<T>(Node node) where T : Component, new()
		{
			return ComponentSystem.AddComponent<T>(node);
		}

		protected T GetComponent<T>(Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponent<T>(node, enabled_only);
		}

		protected T GetComponentInParent<T>(Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponentInParent<T>(node, enabled_only);
		}

		protected T GetComponentInChildren<T>(Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponentInChildren<T>(node, enabled_only);
		}

		protected T[] GetComponents<T>(Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponents<T>(node, enabled_only);
		}

		protected T[] GetComponentsInParent<T>(Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponentsInParent<T>(node, enabled_only);
		}

		protected T[] GetComponentsInChildren<T>(Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponentsInChildren<T>(node, enabled_only);
		}

		protected int RemoveComponent<T>(Node node) where T : class
		{
			return ComponentSystem.RemoveComponent<T>(node);
		}

		protected int RemoveComponent(Component component)
		{
			return ComponentSystem.RemoveComponent(component);
		}

		protected T FindComponentInWorld<T>(bool enabled_only = false) where T : class
		{
			return ComponentSystem.FindComponentInWorld<T>(enabled_only);
		}

		protected T[] FindComponentsInWorld<T>(bool enabled_only = false) where T : class
		{
			return ComponentSystem.FindComponentsInWorld<T>(enabled_only);
		}
	}

	/// <summary>
	/// Applies to classes only; PropertyGuid is null unless set.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ComponentAttribute : System.Attribute
	{
		public string PropertyGuid = null;
	}

	//////////////////////////////////////////////////////////////////////////
	// editable properties
	//////////////////////////////////////////////////////////////////////////

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class HideInEditor : System.Attribute
	{ }

	/// <summary>
	/// ComponentUtils.GetSignificantFields includes a non-public field only when it carries
	/// ShowInEditor. It drops any field carrying HideInEditor, even a public one.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ShowInEditor : System.Attribute
	{ }

	/// <summary>
	/// Base for the editor widget attributes; Title, Tooltip and Group stay null unless given.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ParameterAttribute : System.Attribute
	{
		public string Title = null;
		public string Tooltip = null;
		public string Group = null;
	}

	/// <summary>
	/// Min and Max are typed object, so the bounds can be of any numeric type; every flag is off by
	/// default.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ParameterSliderAttribute : ParameterAttribute
	{
		public object Min = null;
		public object Max = null;
		public bool Logarithmic = false;
		public bool Expand = false;
		public bool MinExpand = false;
		public bool MaxExpand = false;
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ParameterSwitchAttribute : ParameterAttribute
	{
		public string Items = null;
	}

	/// <summary>
	/// MaskType selects which kind of mask the member holds.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ParameterMaskAttribute : ParameterAttribute
	{
		public enum TYPE
		{
			GENERAL,
			PHYSICS_INTERSECTION,
			INTERSECTION,
			COLLISION,
			EXCLUSION,
			VIEWPORT,
			SHADOWS,
			MATERIAL,
			SOUND_SOURCE,
			SOUND_REVERB,
			SOUND_OCCLUSION,
			NAVIGATION,
			OBSTACLE,
			PHYSICAL,
			FIELD,
		}
		public TYPE MaskType;
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ParameterColorAttribute : ParameterAttribute
	{ }

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ParameterFileAttribute : ParameterAttribute
	{
		public string Filter = null;
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ParameterAssetAttribute : ParameterFileAttribute
	{ }

	/// <summary>
	/// Adds InternalOnly (false by default) and ParentGUID (null by default).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ParameterPropertyAttribute : ParameterAttribute
	{
		public bool InternalOnly = false;
		public string ParentGUID = null;
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ParameterMaterialAttribute : ParameterAttribute
	{
		public string ParentGUID = null;
	}

	/// <summary>
	/// AllowMultiple lets one member carry several conditions. The eight constructors take one to
	/// eight values, store them from Value[0] upward, set NumValues to the count, and call
	/// CheckName last.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
	public class ParameterConditionAttribute : System.Attribute
	{
		internal string Name;
		internal int NumValues = 0;
		/// <summary>
		/// Always eight slots; entries at index NumValues and above stay 0.
		/// </summary>
		internal int[] Value = new int[8];

		public ParameterConditionAttribute(string field_name, int field_value)
		{
			Name = field_name;
			NumValues = 1;
			Value[0] = field_value;
			CheckName();
		}

		public ParameterConditionAttribute(string field_name, int field_value0, int field_value1)
		{
			Name = field_name;
			NumValues = 2;
			Value[0] = field_value0;
			Value[1] = field_value1;
			CheckName();
		}

		public ParameterConditionAttribute(string field_name, int field_value0, int field_value1, int field_value2)
		{
			Name = field_name;
			NumValues = 3;
			Value[0] = field_value0;
			Value[1] = field_value1;
			Value[2] = field_value2;
			CheckName();
		}

		public ParameterConditionAttribute(string field_name, int field_value0, int field_value1, int field_value2, int field_value3)
		{
			Name = field_name;
			NumValues = 4;
			Value[0] = field_value0;
			Value[1] = field_value1;
			Value[2] = field_value2;
			Value[3] = field_value3;
			CheckName();
		}

		public ParameterConditionAttribute(string field_name, int field_value0, int field_value1, int field_value2, int field_value3, int field_value4)
		{
			Name = field_name;
			NumValues = 5;
			Value[0] = field_value0;
			Value[1] = field_value1;
			Value[2] = field_value2;
			Value[3] = field_value3;
			Value[4] = field_value4;
			CheckName();
		}

		public ParameterConditionAttribute(string field_name, int field_value0, int field_value1, int field_value2, int field_value3, int field_value4, int field_value5)
		{
			Name = field_name;
			NumValues = 6;
			Value[0] = field_value0;
			Value[1] = field_value1;
			Value[2] = field_value2;
			Value[3] = field_value3;
			Value[4] = field_value4;
			Value[5] = field_value5;
			CheckName();
		}

		public ParameterConditionAttribute(string field_name, int field_value0, int field_value1, int field_value2, int field_value3, int field_value4, int field_value5, int field_value6)
		{
			Name = field_name;
			NumValues = 7;
			Value[0] = field_value0;
			Value[1] = field_value1;
			Value[2] = field_value2;
			Value[3] = field_value3;
			Value[4] = field_value4;
			Value[5] = field_value5;
			Value[6] = field_value6;
			CheckName();
		}

		public ParameterConditionAttribute(string field_name, int field_value0, int field_value1, int field_value2, int field_value3, int field_value4, int field_value5, int field_value6, int field_value7)
		{
			Name = field_name;
			NumValues = 8;
			Value[0] = field_value0;
			Value[1] = field_value1;
			Value[2] = field_value2;
			Value[3] = field_value3;
			Value[4] = field_value4;
			Value[5] = field_value5;
			Value[6] = field_value6;
			Value[7] = field_value7;
			CheckName();
		}

		/// <summary>
		/// If Name is one of the reserved words, it logs an error and prefixes an underscore, so
		/// "type" becomes "_type". Any other name is kept, and a null Name matches no case and
		/// stays null.
		/// </summary>
		void CheckName()
		{
			switch (Name)
			{
				case "parameter":
				case "name":
				case "type":
				case "guid":
				case "parent":
				case "parent_name":
				case "items":
				case "flags":
				case "min":
				case "max":
				case "hidden":
				case "manual":
				case "title":
				case "tooltip":
				case "group": 
				case "filter":
				case "array_type":
				case "array_dim":
				case "struct":
				case "struct_type": {
					Log.Error("ParameterCondition::CheckName(): Using \"" + Name + "\" as a condition name is forbidden\n");
					Name = "_" + Name;
					break;
				}
			}
		}
	}

	//////////////////////////////////////////////////////////////////////////
	// callbacks
	//////////////////////////////////////////////////////////////////////////

	[AttributeUsage(AttributeTargets.Method)]
	public class MethodAttribute : System.Attribute
	{
		/// <summary>
		/// Both settings are inherited by every phase subclass below; InvokeDisabled is false and
		/// Order is 0 unless set.
		/// </summary>
		public bool InvokeDisabled = false;
		public int Order = 0;
	}

	/// <summary>
	/// There is one marker subclass per phase, each matching one of Component's delegate lists by
	/// name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class MethodInitAttribute : MethodAttribute { }

	[AttributeUsage(AttributeTargets.Method)]
	public class MethodUpdateAsyncThreadAttribute : MethodAttribute { }

	[AttributeUsage(AttributeTargets.Method)]
	public class MethodUpdateSyncThreadAttribute : MethodAttribute { }

	[AttributeUsage(AttributeTargets.Method)]
	public class MethodUpdateAttribute : MethodAttribute { }

	[AttributeUsage(AttributeTargets.Method)]
	public class MethodPostUpdateAttribute : MethodAttribute { }

	[AttributeUsage(AttributeTargets.Method)]
	public class MethodUpdatePhysicsAttribute : MethodAttribute { }

	[AttributeUsage(AttributeTargets.Method)]
	public class MethodSwapAttribute : MethodAttribute { }

	[AttributeUsage(AttributeTargets.Method)]
	public class MethodShutdownAttribute : MethodAttribute { }

} // namespace Dravorix
