/*
 * Exposes a native decal object that is sized by height, width and a near distance and that
 * reports a projection matrix, all through DecalOrtho exports called with the handle inherited
 * from Decal. An instance either creates its native object through DecalOrtho_create or wraps a
 * pointer that already exists. The float properties keep no managed copy, so every get and set is
 * a separate native call. Projection is read-only and is fetched again on each access.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix {
public class DecalOrtho : Decal {

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr DecalOrtho_ctor(IntPtr self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalOrtho_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr DecalOrtho_getPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs(UnmanagedType.U1)]
	internal static extern bool DecalOrtho_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs(UnmanagedType.U1)]
	internal static extern bool DecalOrtho_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalOrtho_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs(UnmanagedType.U1)]
	internal static extern bool DecalOrtho_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalOrtho_deleteForcePtr(HandleRef self);

	/// <summary>
	/// Only wraps the given pointer; no native object is created here.
	/// </summary>
	internal DecalOrtho(IntPtr ptr) : base(ptr) { }

	public override IntPtr GetPtr() {
		return DecalOrtho_getPtr(self);
	}


	public override bool IsValidPtr { get {
		return DecalOrtho_isValidPtr(self);
		}
	}

	public override bool IsNullPtr { get {
		return DecalOrtho_isNullPtr(self);
		}
	}

	public override void DeleteLater() {
		DecalOrtho_deleteLaterPtr(self);
	}

	public override bool IsDeleted { get {
		return DecalOrtho_isDeletedPtr(self);
		}
	}

	public override void DeleteForce() {
		DecalOrtho_deleteForcePtr(self);
	}

	/// <summary>
	/// Compares the pointers the native side reports for both handles, so wrappers around the same
	/// native object are equal. A null argument returns false without calling native.
	/// </summary>
	public bool Equals(DecalOrtho other) {
		if(other is null) return false;
		return DecalOrtho_getPtr(self) == DecalOrtho_getPtr(other.self);
	}


	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr DecalOrtho_create();
	private bool disposed = false;

	/// <summary>
	/// The create call is evaluated before the chained constructor runs, so Decal always receives a
	/// pointer from it.
	/// </summary>
	public DecalOrtho() : this(DecalOrtho_create()) {}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalOrtho_setHeight(HandleRef self, float height);
	protected void InternalSetHeight(float height) {
		DecalOrtho_setHeight(self, height);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float DecalOrtho_getHeight(HandleRef self);
	protected float InternalGetHeight() {
		return DecalOrtho_getHeight(self);
	}
	/// <summary>
	/// Both accessors go straight to the native object. A value read back is whatever native
	/// stores, not the value held by this wrapper.
	/// </summary>
	public float Height { get => InternalGetHeight(); set => InternalSetHeight(value); }
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalOrtho_setWidth(HandleRef self, float width);
	protected void InternalSetWidth(float width) {
		DecalOrtho_setWidth(self, width);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float DecalOrtho_getWidth(HandleRef self);
	protected float InternalGetWidth() {
		return DecalOrtho_getWidth(self);
	}
	/// <summary>
	/// Like Height, Width is neither stored nor checked here.
	/// </summary>
	public float Width { get => InternalGetWidth(); set => InternalSetWidth(value); }
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalOrtho_setZNear(HandleRef self, float znear);
	protected void InternalSetZNear(float znear) {
		DecalOrtho_setZNear(self, znear);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float DecalOrtho_getZNear(HandleRef self);
	protected float InternalGetZNear() {
		return DecalOrtho_getZNear(self);
	}
	/// <summary>
	/// ZNear is forwarded unchanged on both get and set.
	/// </summary>
	public float ZNear { get => InternalGetZNear(); set => InternalSetZNear(value); }
	/// <summary>
	/// The export writes the matrix into an out parameter rather than returning it, because the
	/// struct is returned through memory that native fills.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalOrtho_getProjection(HandleRef self, out mat4 ret);
	protected mat4 InternalGetProjection() {
		mat4 result;
		DecalOrtho_getProjection(self, out result);
		return result;
	}
	/// <summary>
	/// Has no setter. Each read makes a new native call, so reading Projection after changing Width
	/// or Height returns whatever native now reports.
	/// </summary>
	public mat4 Projection { get => InternalGetProjection(); }
}

}
