/*
 * Wraps a native decal object configured by aspect, field of view and a near distance, with a
 * projection matrix read back from it. Every member calls a DecalProj export with the handle
 * inherited from Decal. An instance either creates its object through DecalProj_create or wraps an
 * existing pointer. None of the float properties caches a value, so each access is a native call.
 * The matrix comes back through an out parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix {
public class DecalProj : Decal {

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr DecalProj_ctor(IntPtr self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalProj_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr DecalProj_getPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs(UnmanagedType.U1)]
	internal static extern bool DecalProj_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs(UnmanagedType.U1)]
	internal static extern bool DecalProj_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalProj_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs(UnmanagedType.U1)]
	internal static extern bool DecalProj_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalProj_deleteForcePtr(HandleRef self);

	/// <summary>
	/// Used by the public constructor to hand the created pointer to Decal. It can also wrap a
	/// pointer obtained elsewhere in the assembly.
	/// </summary>
	internal DecalProj(IntPtr ptr) : base(ptr) { }

	public override IntPtr GetPtr() {
		return DecalProj_getPtr(self);
	}


	public override bool IsValidPtr { get {
		return DecalProj_isValidPtr(self);
		}
	}

	public override bool IsNullPtr { get {
		return DecalProj_isNullPtr(self);
		}
	}

	public override void DeleteLater() {
		DecalProj_deleteLaterPtr(self);
	}

	public override bool IsDeleted { get {
		return DecalProj_isDeletedPtr(self);
		}
	}

	public override void DeleteForce() {
		DecalProj_deleteForcePtr(self);
	}

	/// <summary>
	/// Identity is decided by the native pointer values, not by the managed references. A null
	/// argument yields false before any native call.
	/// </summary>
	public bool Equals(DecalProj other) {
		if(other is null) return false;
		return DecalProj_getPtr(self) == DecalProj_getPtr(other.self);
	}


	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr DecalProj_create();
	private bool disposed = false;

	/// <summary>
	/// DecalProj_create runs as an argument of the constructor initializer, before any base
	/// constructor code.
	/// </summary>
	public DecalProj() : this(DecalProj_create()) {}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalProj_setAspect(HandleRef self, float aspect);
	protected void InternalSetAspect(float aspect) {
		DecalProj_setAspect(self, aspect);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float DecalProj_getAspect(HandleRef self);
	protected float InternalGetAspect() {
		return DecalProj_getAspect(self);
	}
	/// <summary>
	/// Forwards to native on every get and set, with no range check on this side.
	/// </summary>
	public float Aspect { get => InternalGetAspect(); set => InternalSetAspect(value); }
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalProj_setFov(HandleRef self, float fov);
	protected void InternalSetFov(float fov) {
		DecalProj_setFov(self, fov);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float DecalProj_getFov(HandleRef self);
	protected float InternalGetFov() {
		return DecalProj_getFov(self);
	}
	/// <summary>
	/// The float is forwarded unchanged in both directions.
	/// </summary>
	public float Fov { get => InternalGetFov(); set => InternalSetFov(value); }
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalProj_setZNear(HandleRef self, float znear);
	protected void InternalSetZNear(float znear) {
		DecalProj_setZNear(self, znear);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float DecalProj_getZNear(HandleRef self);
	protected float InternalGetZNear() {
		return DecalProj_getZNear(self);
	}
	/// <summary>
	/// This is separate from DecalOrtho.ZNear, because each class calls its own export.
	/// </summary>
	public float ZNear { get => InternalGetZNear(); set => InternalSetZNear(value); }
	/// <summary>
	/// Native fills the out mat4, and the wrapper then returns that struct by value.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalProj_getProjection(HandleRef self, out mat4 ret);
	protected mat4 InternalGetProjection() {
		mat4 result;
		DecalProj_getProjection(self, out result);
		return result;
	}
	/// <summary>
	/// Read-only. Each access queries native again instead of keeping a copy.
	/// </summary>
	public mat4 Projection { get => InternalGetProjection(); }
}

}
