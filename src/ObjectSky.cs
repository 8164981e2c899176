/*
 * Exposes a native sky object to managed code. It can wrap a pointer that already exists or,
 * through the public constructor, have native code create a new object. The lifetime queries, the
 * deletion calls and the `Spherical` flag each forward to a native entry point, passing the handle
 * `self`. No value is cached on the managed side, so every read reflects the current native state.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	public class ObjectSky : Object
	{
		/// <summary>
		/// Each entry point takes the object as a HandleRef, which keeps the wrapper reachable for
		/// the duration of the native call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectSky_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectSky_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectSky_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectSky_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectSky_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectSky_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectSky_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectSky_deleteForcePtr(HandleRef self);
		/// <summary>
		/// This entry point takes no handle; it returns the pointer to a newly created native sky
		/// object.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectSky_create();
		/// <summary>
		/// The flag is marshalled as a single byte (U1) to match a one-byte native bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectSky_setSpherical(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool spherical);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectSky_isSpherical(HandleRef self);
		
		private bool disposed = false;
		
		/// <summary>
		/// Wraps a native pointer that already exists by passing it to the base constructor; only
		/// this assembly can call it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		internal ObjectSky(IntPtr ptr) : base(ptr)
		{
		}
		
		/// <summary>
		/// The pointer is obtained from native code on every call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public override IntPtr GetPtr()
		{
			return ObjectSky_getPtr(self);
		}
		
		public override bool IsValidPtr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return ObjectSky_isValidPtr(self); }
		}
		
		public override bool IsNullPtr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return ObjectSky_isNullPtr(self); }
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public override void DeleteLater()
		{
			ObjectSky_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return ObjectSky_isDeletedPtr(self); }
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public override void DeleteForce()
		{
			ObjectSky_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Wrappers are equal when their native pointers match, even for different managed
		/// instances. A null argument returns false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		new public bool Equals(ObjectSky other)
		{
			if((object)other == null) return false;
			return ObjectSky_getPtr(self) == ObjectSky_getPtr(other.self);
		}
		
		/// <summary>
		/// ObjectSky_create runs while the argument is evaluated, before the chained constructor
		/// runs. The wrapper therefore always starts with a freshly created native object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public ObjectSky() : this(ObjectSky_create()) {}

		/// <summary>
		/// The value is written straight to the native object; nothing is stored in managed memory.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		protected void InternalSetSpherical(bool spherical)
		{
			ObjectSky_setSpherical(self, spherical);
		}
		/// <summary>
		/// The value is read from the native object on each call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		protected bool InternalIsSpherical()
		{
			return ObjectSky_isSpherical(self);
		}
		/// <summary>
		/// Both accessors go through the protected helpers, so each get or set crosses into native
		/// code once.
		/// </summary>
		public bool Spherical { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => InternalIsSpherical(); [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] set => InternalSetSpherical(value);  }
		
	}
}
