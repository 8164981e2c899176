/*
 * Reflection helpers that choose which fields of a component type the editor lists. They also
 * detect array-like field types and provide a busy-wait compare-and-swap lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

#pragma warning disable 1591

namespace Dravorix
{
	internal static class ComponentUtils
	{
		/// <summary>
		/// .NET GetFields does not return private fields declared on base classes, so this walks
		/// the hierarchy separately. It recurses to the root first, which puts the base-most
		/// class's fields first, and adds only private fields marked ShowInEditor.
		/// </summary>
		private static void GetBaseTypeVisiblePrivateFields(Type type, ref List<FieldInfo> fields)
		{
			Type base_type = type.BaseType;
			if (base_type == null)
				return;

			GetBaseTypeVisiblePrivateFields(base_type, ref fields);

			FieldInfo[] base_fields = base_type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
			foreach (FieldInfo field in base_fields)
			{
				if (field.IsPrivate && IsShowInEditor(field))
					fields.Add(field);
			}
		}

		public static FieldInfo[] GetSignificantFields(Type type, bool with_base_types = true)
		{
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			// Without base types, DeclaredOnly restricts the list to fields declared on the type
			// itself.
			if (!with_base_types) flags |= BindingFlags.DeclaredOnly;

			var all_fields = new List<FieldInfo>();
			var significant_fields = new List<FieldInfo>();

			if (with_base_types)
				GetBaseTypeVisiblePrivateFields(type, ref significant_fields);

			significant_fields.AddRange(type.GetFields(flags));

			// A field is skipped if it is a delegate, is marked HideInEditor, is a
			// multidimensional array, or is a generic list whose element type is itself an IList,
			// such as List<List<int>>. Any reflection exception also skips the field silently.
			foreach (FieldInfo field_info in significant_fields)
			{
				try
				{
					Type field_type = field_info.FieldType;

					// skipping delegate fields
					if (field_type == typeof(Delegate) || field_type.IsSubclassOf(typeof(Delegate)) ||
								(field_type.IsSubclassOf(typeof(MulticastDelegate))))
					{
						continue;
					}

					if (IsHideInEditor(field_info))
						continue;

					if (IsArrayType(field_type))
					{
						var openType = field_type;

						if (openType.IsArray)
						{
							// skipping multidimensional arrays
							if (openType.GetArrayRank() > 1)
								continue;
						}
						else if (openType.IsGenericType)
						{
							Type elementType = openType.GetGenericArguments()[0];

							if (elementType.GetInterfaces().Contains(typeof(IList)))
								continue;
						}
					}

					// A field that survives the filters is kept only if it is public or marked
					// ShowInEditor.
					if (field_info.IsPublic || IsShowInEditor(field_info))
						all_fields.Add(field_info);
				}
				catch { }
			}
			return all_fields.ToArray();
		}

		public static bool IsArrayType(Type type)
		{
			// True for arrays and for generic types implementing IList: List<int> qualifies,
			// Dictionary<int,int> does not.
			if (type.IsArray || type.IsGenericType && type.GetInterfaces().Contains(typeof(IList)))
				return true;
			return false;
		}

		/// <summary>
		/// For generic types this returns the first type argument.
		/// </summary>
		public static Type GetArrayElementType(Type array_type)
		{
			if (array_type.IsArray) return array_type.GetElementType();
			else return array_type.GetGenericArguments()[0];
		}

		public static bool IsHideInEditor(FieldInfo field_info)
		{
			var attrs = field_info.GetCustomAttributes(true);
			foreach (var attr in attrs)
			{
				if (attr is HideInEditor)
					return true;
			}
			return false;
		}

		public static bool IsShowInEditor(FieldInfo field_info)
		{
			var attrs = field_info.GetCustomAttributes(true);
			foreach (var attr in attrs)
			{
				if (attr is ShowInEditor)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Spins without yielding or a timeout until ptr equals old_value, then atomically stores
		/// new_value.
		/// </summary>
		public static void SpinLock(ref int ptr, int old_value, int new_value)
		{
			while (old_value != Interlocked.CompareExchange(ref ptr, new_value, old_value))
			{ }
		}
	}
}
