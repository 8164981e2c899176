using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Wraps a native script array through a handle; every member forwards to the native wrapper
	/// library, so bounds and type rules are the native side's.
	/// </summary>
	public class ArrayVector
	{
		// constructor for C++ interop
		public ArrayVector(IntPtr ptr)
		{
			// HandleRef keeps this wrapper reachable for the duration of each native call that
			// takes the handle.
			self = new HandleRef(this, ptr);
		}

		// internal handle for C++ interop
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ArrayVector_ctor(HandleRef vector);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayVector_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ArrayVector_get_0(IntPtr interpreter, HandleRef id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayVector_set(HandleRef self, int index, HandleRef v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ArrayVector_get_1(HandleRef self, int index);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ArrayVector_size(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayVector_resize(HandleRef self, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayVector_clear(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ArrayVector_find(HandleRef self, HandleRef v);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayVector_append_0(HandleRef self, HandleRef v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayVector_append_1(HandleRef self, int pos, HandleRef v);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ArrayVector_remove(HandleRef self, int pos);

		// object internals
		public static HandleRef GetSelf(ArrayVector obj) { return obj.self; }

		/// <summary>
		/// Runs for every instance, including those built by Get, so each wrapped pointer is
		/// destroyed by the native side once this wrapper is collected.
		/// </summary>
		~ArrayVector()
		{
			ArrayVector_dtor(self);
		}

		/// <summary>
		/// Creates a new reference vector from another vector.
		/// </summary>
		/// <param name="vector"> Source vector.</param>
		public ArrayVector(ArrayVector vector) :
			this(ArrayVector_ctor(GetSelf(vector)))
		{
		}

		/// <summary>
		/// Each call returns a new wrapper with its own finalizer, even when the same id is passed
		/// twice.
		/// </summary>
		public static ArrayVector Get(IntPtr interpreter, Variable id)
		{
			return new Dravorix.ArrayVector(ArrayVector_get_0(interpreter, Dravorix.Variable.GetSelf(id)));
		}

		/// Sets an item in the array vector with the specified index.
		/// <param name="index">Element index.</param>
		/// <param name="v">Reference Variable object that must be set to the item.</param>
		public void Set(int index, Variable v)
		{
			ArrayVector_set(self, index, Dravorix.Variable.GetSelf(v));
		}

		/// <param name="index">Element index.</param>
		/// <returns>An item located in the array vector by the specified index.</returns>
		public Variable Get(int index)
		{
			// The returned Variable is a fresh wrapper around the native pointer for that index.
			return new Dravorix.Variable(ArrayVector_get_1(self, index));
		}

		/// <returns>Array vector size.</returns>
		/// <param name="value">Array vector size</param>
		public int Size
		{
			get
			{
				return ArrayVector_size(self);
			}
			set
			{
				 // Resizing is done natively; setting a smaller value drops trailing items.
				 ArrayVector_resize(self, value);	
			}
		}

		/// <summary>
		/// Clears all array vector items.
		/// </summary>
		public void Clear()
		{
			ArrayVector_clear(self);
		}

		/// <summary>
		/// Searches the array vector for an item with the specified value.
		/// </summary>
		/// <param name="v">Reference Variable object that must be searched in the array vector.</param>
		/// <returns>Index of the found item.</returns>
		public int Find(Variable v)
		{
			// The result is an int index from the native search; what a miss returns is decided
			// natively.
			return ArrayVector_find(self, Dravorix.Variable.GetSelf(v));
		}

		/// <summary>
		/// Appends the item with the specified value to the end of the array vector.
		/// </summary>
		/// <param name="v"> Reference Variable object that must be appended to the end of the array vector.</param>
		public void Append(Variable v)
		{
			ArrayVector_append_0(self, Dravorix.Variable.GetSelf(v));
		}

		/// Appends the item with the specified value to the positon of the array vector.
		/// <param name="pos">Position.</param>
		/// <param name="v">Reference Variable object that must be appended at the specified position of the array vector.</param>
		public void Append(int pos, Variable v)
		{
			// Inserts at pos, unlike the one-argument overload, which always adds at the end.
			ArrayVector_append_1(self, pos, Dravorix.Variable.GetSelf(v));
		}

		/// Removes the item at the specified position from the array vector.
		/// <param name="pos">Position.</param>
		public void Remove(int pos)
		{
			ArrayVector_remove(self, pos);
		}
	}
}
