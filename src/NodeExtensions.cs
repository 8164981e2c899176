/*
 * Extension methods on Node that pass each call unchanged to ComponentSystem, so code outside a
 * Component can write node.GetComponent<T>(). They mirror Component's protected helpers, except
 * that there is no overload for removing a Component instance.
 */
using System.Linq.Expressions;
using System.Reflection.Emit;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	public static class NodeExtensions
	{
		/// <summary>
		/// Adding requires a Component subclass with a parameterless constructor, while the lookup
		/// and remove methods only require T to be a reference type.
		/// </summary>
		public static T AddComponent<T>(this Node node) where T : Component, new()
		{
			return ComponentSystem.AddComponent<T>(node);
		}

		public static T GetComponent<T>(this Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponent<T>(node, enabled_only);
		}

		public static T GetComponentInParent<T>(this Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponentInParent<T>(node, enabled_only);
		}

		public static T GetComponentInChildren<T>(this Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponentInChildren<T>(node, enabled_only);
		}

		public static T[] GetComponents<T>(this Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponents<T>(node, enabled_only);
		}

		public static T[] GetComponentsInParent<T>(this Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponentsInParent<T>(node, enabled_only);
		}

		public static T[] GetComponentsInChildren<T>(this Node node, bool enabled_only = false) where T : class
		{
			return ComponentSystem.GetComponentsInChildren<T>(node, enabled_only);
		}

		public static int RemoveComponent<T>(this Node node) where T : class
		{
			return ComponentSystem.RemoveComponent<T>(node);
		}
	}
} // namespace Dravorix
