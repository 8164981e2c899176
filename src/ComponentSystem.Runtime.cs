using System;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Runs the components: keeps them by node, joins the ComponentClassData of each component class
	/// to the world stages of the engine and calls the methods of all components in ascending Order.
	/// </summary>
	public static class ComponentSystem
	{
		// stages, in the order of the Component.delegate_* and ComponentClassData.methods_* lists
		const int INIT = 0, UPDATE_ASYNC_THREAD = 1, UPDATE_SYNC_THREAD = 2, UPDATE = 3, POST_UPDATE = 4, UPDATE_PHYSICS = 5, SWAP = 6, SHUTDOWN = 7, NUM_STAGES = 8;

		static List<ComponentClassData> classes = new List<ComponentClassData>();
		static Dictionary<Type, int> class_indices = new Dictionary<Type, int>();
		/// <summary>
		/// For each stage, the distinct orders of all classes, ascending; MethodData.order_index and
		/// DelegateHandle.order_index point into it.
		/// </summary>
		static List<int>[] orders = new List<int>[NUM_STAGES];
		/// <summary>
		/// Every component in the order it was added, and the components of each node.
		/// </summary>
		static List<Component> components = new List<Component>();
		static Dictionary<Node, List<Component>> node_components = new Dictionary<Node, List<Component>>();
		static Logic logic;

		/// <summary>
		/// Drives the stages from the engine's world callbacks.
		/// </summary>
		class Logic : WorldLogic
		{
			public override void UpdateAsyncThread(int id, int count) { Invoke(UPDATE_ASYNC_THREAD, components.ToArray(), id, count); }
			public override void UpdateSyncThread(int id, int count) { Invoke(UPDATE_SYNC_THREAD, components.ToArray(), id, count); }

			public override bool Update()
			{
				DropDeleted();
				foreach (var component in components.ToArray())
					if (component.node_owner != null) component.RefreshEnabled();

				// Init runs once, before the first update: for a new component as soon as it is
				// enabled, or at once if its Init methods run disabled.
				var ready = components.FindAll((v) => !v.initialized && (v.enabled || classes[class_indices[v.GetType()]].methods_init.TrueForAll((m) => m.invoke_disabled)));
				Invoke(INIT, ready.ToArray());
				ready.ForEach((v) => v.initialized = true);

				Invoke(UPDATE, components.ToArray());
				return true;
			}

			public override bool PostUpdate() { DropDeleted(); Invoke(POST_UPDATE, components.ToArray()); return true; }
			public override bool UpdatePhysics() { DropDeleted(); Invoke(UPDATE_PHYSICS, components.ToArray()); return true; }
			public override bool Swap() { DropDeleted(); Invoke(SWAP, components.ToArray()); return true; }

			public override bool Shutdown()
			{
				// world shutdown: every component is shut down, in order, and dropped
				var list = components.ToArray();
				Invoke(SHUTDOWN, list);
				foreach (var component in list)
					component.node_owner = null;
				components.Clear();
				node_components.Clear();
				return true;
			}
		}

		internal static void Initialize()
		{
			// Component classes live in the assemblies built against this one; each gets its data
			// and its property file.
			string library_name = typeof(Component).Assembly.GetName().Name;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (!assembly.GetReferencedAssemblies().Any((v) => v.Name == library_name))
					continue;
				foreach (var type in assembly.GetTypes())
				{
					if (type.IsAbstract || type.ContainsGenericParameters || !ComponentClassData.IsComponent(type))
						continue;
					try { classes[GetClassIndex(type)].SaveProperty(System.IO.Path.Combine(Engine.DataPath, type.Name + ".prop")); }
					catch (Exception e) { Log.Exception(e.ToString()); }
				}
			}
			IndexOrders();

			logic = new Logic();
			Engine.AddWorldLogic(logic);
		}

		static int GetClassIndex(Type type)
		{
			int class_index;
			if (class_indices.TryGetValue(type, out class_index))
				return class_index;
			class_index = classes.Count;
			classes.Add(new ComponentClassData(type));
			class_indices.Add(type, class_index);
			IndexOrders();
			return class_index;
		}

		/// <summary>
		/// Joins the classes: the orders of each stage, and the place of each method and each
		/// registered delegate among them.
		/// </summary>
		static void IndexOrders()
		{
			for (int stage = 0; stage < NUM_STAGES; stage++)
			{
				var stage_orders = new SortedSet<int>();
				foreach (var data in classes)
					stage_orders.UnionWith(GetOrders(data, stage));
				orders[stage] = stage_orders.ToList();

				for (int class_index = 0; class_index < classes.Count; class_index++)
					foreach (var method in GetMethods(classes[class_index], stage))
					{
						method.order_index = orders[stage].IndexOf(method.order);
						method.class_index = class_index;
					}

				foreach (var component in components)
				{
					var handles = GetHandles(component, stage);
					for (int i = 0; i < handles.Count; i++)
					{
						var handle = handles[i];
						handle.order_index = GetMethods(classes[handle.class_index], stage)[handle.id].order_index;
						handles[i] = handle;
					}
				}
			}
		}

		static List<int> GetOrders(ComponentClassData data, int stage)
		{
			switch (stage)
			{
				case INIT: return data.GetOrdersInit();
				case UPDATE_ASYNC_THREAD: return data.GetOrdersUpdateAsyncThread();
				case UPDATE_SYNC_THREAD: return data.GetOrdersUpdateSyncThread();
				case UPDATE: return data.GetOrdersUpdate();
				case POST_UPDATE: return data.GetOrdersPostUpdate();
				case UPDATE_PHYSICS: return data.GetOrdersUpdatePhysics();
				case SWAP: return data.GetOrdersSwap();
				default: return data.GetOrdersShutdown();
			}
		}

		static List<ComponentClassData.MethodData> GetMethods(ComponentClassData data, int stage)
		{
			switch (stage)
			{
				case INIT: return data.methods_init;
				case UPDATE_ASYNC_THREAD: return data.methods_update_async_thread;
				case UPDATE_SYNC_THREAD: return data.methods_update_sync_thread;
				case UPDATE: return data.methods_update;
				case POST_UPDATE: return data.methods_post_update;
				case UPDATE_PHYSICS: return data.methods_update_physics;
				case SWAP: return data.methods_swap;
				default: return data.methods_shutdown;
			}
		}

		static List<Component.DelegateHandle> GetHandles(Component component, int stage)
		{
			switch (stage)
			{
				case INIT: return component.delegate_init;
				case UPDATE_ASYNC_THREAD: return component.delegate_update_async_thread;
				case UPDATE_SYNC_THREAD: return component.delegate_update_sync_thread;
				case UPDATE: return component.delegate_update;
				case POST_UPDATE: return component.delegate_post_update;
				case UPDATE_PHYSICS: return component.delegate_update_physics;
				case SWAP: return component.delegate_swap;
				default: return component.delegate_shutdown;
			}
		}

		/// <summary>
		/// Removes the components whose node was deleted, each after its Shutdown, before a stage
		/// runs (the threaded stages only skip them).
		/// </summary>
		static void DropDeleted()
		{
			foreach (var component in components.FindAll((v) => v.node_owner != null && v.node_owner.IsDeleted))
				Remove(component);
		}

		/// <summary>
		/// Calls the methods of one stage, order by order across all the components given; a thread
		/// of a threaded stage takes every count-th component. Removed components and, but for their
		/// Shutdown, those of a deleted node are skipped, as are components before their Init, and
		/// disabled ones unless the method is InvokeDisabled.
		/// </summary>
		static void Invoke(int stage, Component[] list, int thread_id = 0, int num_threads = 1)
		{
			for (int order_index = 0; order_index < orders[stage].Count; order_index++)
				for (int i = thread_id; i < list.Length; i += num_threads)
				{
					var component = list[i];
					var handles = GetHandles(component, stage);
					for (int j = 0; j < handles.Count; j++)
					{
						var handle = handles[j];
						if (handle.order_index != order_index || component.node_owner == null || (stage != SHUTDOWN && component.node_owner.IsDeleted) || (stage != INIT && !component.initialized))
							continue;
						if (!component.enabled && !GetMethods(classes[handle.class_index], stage)[handle.id].invoke_disabled)
							continue;
						try { handle.method(); }
						catch (Exception e) { Log.Exception(e.ToString()); }
					}
				}
		}

		public static T AddComponent<T>(Node node) where T : Component, new()
		{
			var component = new T();
			int class_index = GetClassIndex(typeof(T));
			for (int stage = 0; stage < NUM_STAGES; stage++)
			{
				var methods = GetMethods(classes[class_index], stage);
				for (int id = 0; id < methods.Count; id++)
				{
					var method = Delegate.CreateDelegate(typeof(ComponentMethod), component, methods[id].info, false) as ComponentMethod;
					if (method == null)
					{
						Log.Error("ComponentSystem.AddComponent(): " + typeof(T).Name + "." + methods[id].info.Name + "() must take no arguments and return void\n");
						continue;
					}
					GetHandles(component, stage).Add(new Component.DelegateHandle { order_index = methods[id].order_index, class_index = class_index, id = id, method = method });
				}
			}

			component.node_owner = node;
			component.RefreshEnabled();
			components.Add(component);
			List<Component> list;
			if (!node_components.TryGetValue(node, out list))
				node_components.Add(node, list = new List<Component>());
			list.Add(component);
			component.Ready();
			return component;
		}

		static void AddComponents<T>(Node node, bool enabled_only, List<T> result) where T : class
		{
			List<Component> list;
			if (node != null && node_components.TryGetValue(node, out list))
				result.AddRange(list.Where((v) => !enabled_only || v.enabled).OfType<T>());
		}

		static void AddComponentsInChildren<T>(Node node, bool enabled_only, List<T> result) where T : class
		{
			if (node == null)
				return;
			AddComponents(node, enabled_only, result);
			for (int i = 0; i < node.NumChildren; i++)
				AddComponentsInChildren(node.GetChild(i), enabled_only, result);
		}

		public static T GetComponent<T>(Node node, bool enabled_only = false) where T : class
		{
			return GetComponents<T>(node, enabled_only).FirstOrDefault();
		}

		public static T GetComponentInParent<T>(Node node, bool enabled_only = false) where T : class
		{
			return GetComponentsInParent<T>(node, enabled_only).FirstOrDefault();
		}

		public static T GetComponentInChildren<T>(Node node, bool enabled_only = false) where T : class
		{
			return GetComponentsInChildren<T>(node, enabled_only).FirstOrDefault();
		}

		public static T[] GetComponents<T>(Node node, bool enabled_only = false) where T : class
		{
			var result = new List<T>();
			AddComponents(node, enabled_only, result);
			return result.ToArray();
		}

		/// <summary>
		/// The node's own components first, then those of its parent, and so on up to the root.
		/// </summary>
		public static T[] GetComponentsInParent<T>(Node node, bool enabled_only = false) where T : class
		{
			var result = new List<T>();
			for (var parent = node; parent != null; parent = parent.Parent)
				AddComponents(parent, enabled_only, result);
			return result.ToArray();
		}

		/// <summary>
		/// The node's own components first, then those of its children, depth first.
		/// </summary>
		public static T[] GetComponentsInChildren<T>(Node node, bool enabled_only = false) where T : class
		{
			var result = new List<T>();
			AddComponentsInChildren(node, enabled_only, result);
			return result.ToArray();
		}

		static void Remove(Component component)
		{
			Invoke(SHUTDOWN, new Component[] { component });
			var list = node_components[component.node_owner];
			list.Remove(component);
			if (list.Count == 0)
				node_components.Remove(component.node_owner);
			components.Remove(component);
			component.node_owner = null;
		}

		/// <summary>
		/// Removes the node's components that are T, each after its Shutdown; returns how many.
		/// </summary>
		public static int RemoveComponent<T>(Node node) where T : class
		{
			var found = GetComponents<T>(node);
			foreach (var component in found)
				Remove(component as Component);
			return found.Length;
		}

		public static int RemoveComponent(Component component)
		{
			if (component == null || component.node_owner == null)
				return 0;
			Remove(component);
			return 1;
		}

		public static T FindComponentInWorld<T>(bool enabled_only = false) where T : class
		{
			return FindComponentsInWorld<T>(enabled_only).FirstOrDefault();
		}

		public static T[] FindComponentsInWorld<T>(bool enabled_only = false) where T : class
		{
			return components.Where((v) => !enabled_only || v.enabled).OfType<T>().ToArray();
		}
	}
} // namespace Dravorix
