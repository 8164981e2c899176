using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Wraps a native associative script array; keys and values are passed as Variable handles, so
	/// comparisons and ordering happen natively.
	/// </summary>
	public class ArrayMap
	{
		// constructor for C++ interop
		public ArrayMap(IntPtr ptr)
		{
			// HandleRef keeps this wrapper alive across native calls that use the handle.
			self = new HandleRef(this, ptr);
		}

		// internal handle for C++ interop
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ArrayMap_ctor(HandleRef map);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayMap_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ArrayMap_get_0(IntPtr interpreter, HandleRef id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayMap_set(HandleRef self, HandleRef key, HandleRef v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ArrayMap_get_1(HandleRef self, HandleRef key);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ArrayMap_size(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayMap_clear(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayMap_append(HandleRef self, HandleRef key, HandleRef v);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayMap_remove(HandleRef self, HandleRef key);

		// object internals
		public static HandleRef GetSelf(ArrayMap obj) { return obj.self; }

		/// <summary>
		/// Destroys the native object when collected, for wrappers from Get as well as copies.
		/// </summary>
		~ArrayMap()
		{
			ArrayMap_dtor(self);
		}

		/// <summary>
		/// Creates a new reference map from another map.
		/// </summary>
		/// <param name="map"> Source map.</param>
		public ArrayMap(ArrayMap map) :
			this(ArrayMap_ctor(GetSelf(map)))
		{
		}

		/// <summary>
		/// Returns a new wrapper per call; two calls with the same id give two objects that each
		/// run the destructor.
		/// </summary>
		public static ArrayMap Get(IntPtr interpreter, Variable id)
		{
			return new Dravorix.ArrayMap(ArrayMap_get_0(interpreter, Dravorix.Variable.GetSelf(id)));
		}

		/// Sets an element in the associative array according to the specified key.
		/// <param name="key">The key identifying the element to be set.</param>
		/// <param name="v">Reference Variable object that must be set to the element with the specified key.</param>
		public void Set(Variable key, Variable v)
		{
			// Set and Append call separate native entry points; which of them accepts a key that
			// is already present is decided natively.
			ArrayMap_set(self, Dravorix.Variable.GetSelf(key), Dravorix.Variable.GetSelf(v));
		}

		/// <param name="key">Key.</param>
		/// <returns>An element located in the associative array with the specified key.</returns>
		public Variable Get(Variable key)
		{
			// Wraps whatever pointer the native lookup returns for the key in a new Variable.
			return new Dravorix.Variable(ArrayMap_get_1(self, Dravorix.Variable.GetSelf(key)));
		}

		/// Number of elements in the associative array.
		/// <returns>Array element count.</returns>
		public int Size
		{
			get
			{
				return ArrayMap_size(self);
			}
		}

		/// <summary>
		/// Clears all elements in the associative array.
		/// </summary>
		public void Clear()
		{
			ArrayMap_clear(self);
		}

		/// <summary>Adds a new element with a specified key to the associative array.</summary>
		/// <param name="key">The key identifying the element to be set.</param>
		/// <param name="v">Reference Variable object that must be appended to the associative array.</param>
		public void Append(Variable key, Variable v)
		{
			ArrayMap_append(self, Dravorix.Variable.GetSelf(key), Dravorix.Variable.GetSelf(v));
		}

		/// <summary>Removes an element with a specified key from the associative array.</summary>
		/// <param name="key">Key of the element that must be removed from the associative array.</param>
		public void Remove(Variable key)
		{
			ArrayMap_remove(self, Dravorix.Variable.GetSelf(key));
		}
	}
}
