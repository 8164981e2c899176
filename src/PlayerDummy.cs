/*
 * Wraps a native player object through P/Invoke calls into a native wrapper library, forwarding
 * the inherited self handle to a matching exported function for each operation. Construction
 * either adopts an existing native pointer or asks the library to create a new object. The view
 * direction property round-trips a vec3 through the native getter and setter. Equality compares
 * the pointers reported by the native side rather than managed references.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;

namespace Dravorix {
public class PlayerDummy : Player {
	[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr PlayerDummy_ctor(IntPtr self);
	[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void PlayerDummy_dtor(HandleRef self);
	[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr PlayerDummy_getPtr(HandleRef self);
	/// <summary>
	/// The I1 return marshaling reads the native boolean as a single byte instead of the default
	/// four-byte Win32 BOOL.
	/// </summary>
	[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return:MarshalAs (UnmanagedType.I1)]
	internal static extern bool PlayerDummy_isValidPtr(HandleRef self);
	[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return:MarshalAs (UnmanagedType.I1)]
	internal static extern bool PlayerDummy_isNullPtr(HandleRef self);
	[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void PlayerDummy_deleteLaterPtr(HandleRef self);
	[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return:MarshalAs (UnmanagedType.I1)]
	internal static extern bool PlayerDummy_isDeletedPtr(HandleRef self);
	[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void PlayerDummy_deleteForcePtr(HandleRef self);
	
	[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr PlayerDummy_create();
	
	[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void PlayerDummy_setViewDirection(HandleRef self, in vec3 direction);
	[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void PlayerDummy_getViewDirection(HandleRef self, out vec3 ret);

	bool disposed = false;
	
	
	
	
	/// <summary>
	/// Adopts an existing native pointer by passing it to the base constructor; the parameterless
	/// constructor reuses this path with a newly created native object.
	/// </summary>
	internal PlayerDummy(IntPtr ptr) : base(ptr) {
	}

	public override IntPtr GetPtr() {
		return PlayerDummy_getPtr(self);
	}

	public override bool IsValidPtr { get {
		return PlayerDummy_isValidPtr(self);
	} }

	public override bool IsNullPtr { get {
		return PlayerDummy_isNullPtr(self);
	} }

	public override void DeleteLater() {
		PlayerDummy_deleteLaterPtr(self);
	}

	public override bool IsDeleted { get {
		return PlayerDummy_isDeletedPtr(self);
	} }

	public override void DeleteForce() {
		PlayerDummy_deleteForcePtr(self);
	}

    public bool Equals( PlayerDummy other )
    {
       // A null argument yields false rather than throwing.
       if ( other == null ) return false;
       // Two wrappers are equal when the native side reports the same pointer for both handles, so
       // distinct managed instances over one native object compare equal.
       return PlayerDummy_getPtr( self ) == PlayerDummy_getPtr( other.self );
    }
	
	
 
	public PlayerDummy() : this(PlayerDummy_create()) {}

	protected void InternalSetViewDirection(in vec3 direction) {
		PlayerDummy_setViewDirection(self, in direction);
	}

	protected vec3 InternalGetViewDirection() {
		vec3 ret;
		// The native getter writes the result into ret through the out parameter.
		PlayerDummy_getViewDirection(self, out ret);
		return ret;
	}

	public vec3 ViewDirection {
		get => InternalGetViewDirection();
		// The value is passed with in, so the native setter receives it by reference.
		set { InternalSetViewDirection(in value); }
	}
}
}
