/*
 * Wraps a native rope body as a managed object: each member calls a Cdecl entry point in
 * DravorixWrapper_double_x64d with the handle in self and returns the native result as is.
 * Instances come from a raw pointer through the internal constructor, or from the public
 * constructors, which get a pointer from BodyRope_create or BodyRope_create_1 and chain into it.
 * The pointer, validity and deletion members override those of BodyParticles, so calls through a
 * base reference still reach the rope entry points.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;
namespace Dravorix {
#region Preamble
	using System.Runtime;
#endregion
/// <summary>
/// Managed wrapper over a native rope body. Every member below forwards to the
/// DravorixWrapper_double_x64d library through the handle held in self.
/// </summary>
public class BodyRope : BodyParticles {
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	internal static extern System.IntPtr BodyRope_ctor(System.IntPtr self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	internal static extern void BodyRope_dtor(HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	internal static extern System.IntPtr BodyRope_getPtr(HandleRef self);
	/// <summary>
	/// MarshalAs U1 reads the native result as a one-byte bool; without it the marshaller would use
	/// the default four-byte Win32 BOOL layout.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.U1)]
	internal static extern bool BodyRope_isValidPtr(HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.U1)]
	internal static extern bool BodyRope_isNullPtr(HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	internal static extern void BodyRope_deleteLaterPtr(HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.U1)]
	internal static extern bool BodyRope_isDeletedPtr(HandleRef self);
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	internal static extern void BodyRope_deleteForcePtr(HandleRef self);
	/// <summary>
	/// Returns a raw native pointer that the parameterless public constructor hands to the internal
	/// constructor.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	internal static extern System.IntPtr BodyRope_create();
	/// <summary>
	/// Takes the handle that Node.GetSelf produces from the argument of the public BodyRope(Object)
	/// constructor.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	internal static extern System.IntPtr BodyRope_create_1(HandleRef obj);
	private bool disposed = false;
	/// <summary>
	/// Passes the native pointer to the BodyParticles base constructor; no native call is made
	/// here.
	/// </summary>
	internal BodyRope(IntPtr ptr) : base(ptr) { }
	public override System.IntPtr GetPtr() {
		return BodyRope_getPtr(self);
	}
	public override bool IsValidPtr { get { return BodyRope_isValidPtr(self); } }
	public override bool IsNullPtr { get { return BodyRope_isNullPtr(self); } }
	public override void DeleteLater() {
		BodyRope_deleteLaterPtr(self);
	}
	/// <summary>
	/// Asks the native side on every read; no deletion state is kept in managed fields.
	/// </summary>
	public override bool IsDeleted { get { return BodyRope_isDeletedPtr(self); } }
	public override void DeleteForce() {
		BodyRope_deleteForcePtr(self);
	}
	/// <summary>
	/// Indicates whether an object is equal to the current BodyRope.
	/// </summary>
	/// <param name="other">BodyRope to compare to.</param>
	/// <returns>True if the specified object is equal to BodyRope; false otherwise.</returns>
	public bool Equals(BodyRope other) {
		// Casting to object makes this a plain reference test, so no overloaded == operator is
		// invoked.
		if ((object)other == null) return false;
		// Two distinct wrappers around the same native pointer compare equal, and each side costs
		// one native GetPtr call.
		return GetPtr() == other.GetPtr();
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="BodyRope"/> class.
	/// </summary>
	public BodyRope() : this (BodyRope_create()) { }
	/// <summary>
	/// Constructor.
	/// </summary>
	public BodyRope(Object obj) : this (BodyRope_create_1(Node.GetSelf(obj))) { }
}
} // namespace Dravorix
