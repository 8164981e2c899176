/*
 * Reads a native view-control packet from managed code: three int identifiers come straight back
 * from native calls, while two ivec3 enable masks and two vec3 values are filled in through out
 * parameters. The constructor gives the base class the host-packet pointer the native side
 * returns, and keeps the original pointer in self, which every getter passes along. Nothing is
 * cached, and wrappers compare and hash by the native handle alone.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI {
public class CigiViewControl : CigiHostPacket {
	/// <summary>
	/// The constructor's pointer; wrapping it in HandleRef keeps this object alive while any native
	/// call using it is in progress.
	/// </summary>
	internal HandleRef self;
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiViewControl_getCigiHostPacket")]
	internal static extern IntPtr CIGIConnector_CigiViewControl_getCigiHostPacket(IntPtr ptr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiViewControl_getViewID")]
	internal static extern int CIGIConnector_CigiViewControl_getViewID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiViewControl_getGroupID")]
	internal static extern int CIGIConnector_CigiViewControl_getGroupID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiViewControl_getEntityID")]
	internal static extern int CIGIConnector_CigiViewControl_getEntityID(HandleRef self);
	/// <summary>
	/// These four entry points return void and write their result through the out argument instead
	/// of a return value.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiViewControl_getOffsetEnabled")]
	internal static extern void CIGIConnector_CigiViewControl_getOffsetEnabled(HandleRef self, out Dravorix.ivec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiViewControl_getRotationEnabled")]
	internal static extern void CIGIConnector_CigiViewControl_getRotationEnabled(HandleRef self, out Dravorix.ivec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiViewControl_getOffset")]
	internal static extern void CIGIConnector_CigiViewControl_getOffset(HandleRef self, out Dravorix.vec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiViewControl_getRotation")]
	internal static extern void CIGIConnector_CigiViewControl_getRotation(HandleRef self, out Dravorix.vec3 ret);
	/// <summary>
	/// The host-packet conversion is evaluated before the base constructor, and its result, not
	/// ptr, is what the base class holds.
	/// </summary>
	internal CigiViewControl(IntPtr ptr) : base(CIGIConnector_CigiViewControl_getCigiHostPacket(ptr)) {
		self = new HandleRef(this, ptr);
	}
	internal static HandleRef GetSelf(CigiViewControl obj) {
		// Maps a null wrapper to the inherited empty_self, so native calls can be given a handle
		// without a null check by the caller.
		return obj == null ? empty_self : obj.self;
	}
	public override IntPtr GetPtr() { return self.Handle; }
	public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
	/// <summary>
	/// Both null is true, left null alone is false, otherwise handles are compared; two wrappers
	/// over a zero handle are therefore equal.
	/// </summary>
	public static bool operator ==(CigiViewControl left, CigiViewControl right) {
		if (ReferenceEquals(left, null)) {
			if (ReferenceEquals(right, null))
				return true;
			return false;
		}
		return left.Equals(right);
	}
	public static bool operator !=(CigiViewControl left, CigiViewControl right) {
		return !(left == right);
	}
	public static implicit operator bool(CigiViewControl obj) {
		// Null converts to false; IsValidPtr is only consulted for a non-null wrapper.
		return !ReferenceEquals(obj, null) && obj.IsValidPtr;
	}
	public bool Equals(CigiViewControl other) {
		if (other is null) return false;
		return self.Handle == other.self.Handle;
	}
	public override bool Equals(object obj)
	{
		// Any object that is not a CigiViewControl casts to null and compares unequal.
		return Equals(obj as CigiViewControl);
	}
	/// <summary>
	/// The hash comes from the same native handle that Equals compares.
	/// </summary>
	public override int GetHashCode() { return self.Handle.GetHashCode(); }
	protected int InternalGetViewID() {
		return CIGIConnector_CigiViewControl_getViewID(self);
	}
	public int ViewID { get => InternalGetViewID(); }
	protected int InternalGetGroupID() {
		return CIGIConnector_CigiViewControl_getGroupID(self);
	}
	public int GroupID { get => InternalGetGroupID(); }
	protected int InternalGetEntityID() {
		return CIGIConnector_CigiViewControl_getEntityID(self);
	}
	public int EntityID { get => InternalGetEntityID(); }
	/// <summary>
	/// The out argument is assigned by the native call, so result is returned without its own
	/// initializer; each read repeats the call.
	/// </summary>
	protected Dravorix.ivec3 InternalGetOffsetEnabled() {
		Dravorix.ivec3 result;
		CIGIConnector_CigiViewControl_getOffsetEnabled(self, out result);
		return result;
	}
	public Dravorix.ivec3 OffsetEnabled { get => InternalGetOffsetEnabled(); }
	protected Dravorix.ivec3 InternalGetRotationEnabled() {
		Dravorix.ivec3 result;
		CIGIConnector_CigiViewControl_getRotationEnabled(self, out result);
		return result;
	}
	public Dravorix.ivec3 RotationEnabled { get => InternalGetRotationEnabled(); }
	/// <summary>
	/// The native side writes three components into the struct, so Dravorix.vec3 must match its
	/// native layout.
	/// </summary>
	protected Dravorix.vec3 InternalGetOffset() {
		Dravorix.vec3 result;
		CIGIConnector_CigiViewControl_getOffset(self, out result);
		return result;
	}
	public Dravorix.vec3 Offset { get => InternalGetOffset(); }
	protected Dravorix.vec3 InternalGetRotation() {
		Dravorix.vec3 result;
		CIGIConnector_CigiViewControl_getRotation(self, out result);
		return result;
	}
	public Dravorix.vec3 Rotation { get => InternalGetRotation(); }
}

} // namespace Dravorix.Plugins.IG.CIGI
