/*
 * Wraps a native body object reached through P/Invoke calls into one native library. Constructors
 * ask the library for a new native object and hand the returned pointer to the base class. Every
 * override then passes the inherited self handle to the matching native function. Equality
 * compares native addresses rather than managed references.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix {
public class BodyDummy : Body {
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr BodyDummy_ctor(IntPtr self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void BodyDummy_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr BodyDummy_getPtr(HandleRef self);
	/// <summary>
	/// The bool result is marshalled as a single byte (I1) instead of the default four-byte Win32
	/// BOOL, so the native side must return a one-byte value.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool BodyDummy_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool BodyDummy_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void BodyDummy_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool BodyDummy_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void BodyDummy_deleteForcePtr(HandleRef self);
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr BodyDummy_create();
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr BodyDummy_create_1(HandleRef obj);

	bool disposed = false;

	/// <summary>
	/// Wraps a pointer that already exists without creating a native object; both public
	/// constructors pass their create result through here.
	/// </summary>
	internal BodyDummy(IntPtr ptr) : base(ptr) { }

	public override IntPtr GetPtr() {
		return BodyDummy_getPtr(self);
	}

	public override bool IsValidPtr => BodyDummy_isValidPtr(self);
	public override bool IsNullPtr => BodyDummy_isNullPtr(self);
	public override void DeleteLater() {
		BodyDummy_deleteLaterPtr(self);
	}
	public override bool IsDeleted => BodyDummy_isDeletedPtr(self);
	public override void DeleteForce() {
		BodyDummy_deleteForcePtr(self);
	}

	/// <summary>
	/// Two wrappers are equal when getPtr yields the same native address for each, even if they are
	/// different managed instances; a null argument gives false.
	/// </summary>
	public bool Equals(BodyDummy? other) {
		if (other is null)
			return false;
		else
			return BodyDummy_getPtr(self) == BodyDummy_getPtr(other.self);
	}


	public BodyDummy() : this(BodyDummy_create()) {
	}

	/// <summary>
	/// Node.GetSelf turns the managed argument into the HandleRef that the create_1 overload
	/// expects.
	/// </summary>
	public BodyDummy(Object? obj) : this(BodyDummy_create_1(Node.GetSelf(obj))) {
	}
}
}
