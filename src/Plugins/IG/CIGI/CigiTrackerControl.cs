/*
 * Lets managed code read a native tracker-control packet, with scalar fields returned directly
 * from native calls and the two three-component enable masks filled in through out parameters. The
 * constructor passes the base class the host-packet pointer the native side returns for ptr, and
 * keeps ptr itself in self for every later call. Reads are never cached, and equality, hashing and
 * the null-pointer check use only self.Handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI {
public class CigiTrackerControl : CigiHostPacket {
	/// <summary>
	/// Native pointer from the constructor; the HandleRef keeps this wrapper from being collected
	/// until each native call that takes it returns.
	/// </summary>
	internal HandleRef self;
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTrackerControl_getCigiHostPacket")]
	internal static extern IntPtr CIGIConnector_CigiTrackerControl_getCigiHostPacket(IntPtr ptr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTrackerControl_getViewID")]
	internal static extern int CIGIConnector_CigiTrackerControl_getViewID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTrackerControl_getTrackerID")]
	internal static extern int CIGIConnector_CigiTrackerControl_getTrackerID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTrackerControl_getTrackerEnabled")]
	internal static extern int CIGIConnector_CigiTrackerControl_getTrackerEnabled(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTrackerControl_getBoresightEnabled")]
	internal static extern int CIGIConnector_CigiTrackerControl_getBoresightEnabled(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTrackerControl_getGroupSelect")]
	internal static extern int CIGIConnector_CigiTrackerControl_getGroupSelect(HandleRef self);
	/// <summary>
	/// Unlike the int getters above, these two return void and write an ivec3 into the out
	/// argument, so the managed ivec3 layout must line up with what the native side writes.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTrackerControl_getPositionEnabled")]
	internal static extern void CIGIConnector_CigiTrackerControl_getPositionEnabled(HandleRef self, out Dravorix.ivec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTrackerControl_getRotationEnabled")]
	internal static extern void CIGIConnector_CigiTrackerControl_getRotationEnabled(HandleRef self, out Dravorix.ivec3 ret);
	/// <summary>
	/// The native host-packet call runs before the base constructor; the base receives its result
	/// while self keeps ptr, so the two pointers may differ.
	/// </summary>
	internal CigiTrackerControl(IntPtr ptr) : base(CIGIConnector_CigiTrackerControl_getCigiHostPacket(ptr)) {
		self = new HandleRef(this, ptr);
	}
	internal static HandleRef GetSelf(CigiTrackerControl obj) {
		return obj == null ? empty_self : obj.self;
	}
	public override IntPtr GetPtr() { return self.Handle; }
	public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
	/// <summary>
	/// Null equals only null; otherwise the handles decide, so two distinct wrapper objects made
	/// from one pointer are equal.
	/// </summary>
	public static bool operator ==(CigiTrackerControl left, CigiTrackerControl right) {
		if (ReferenceEquals(left, null)) {
			if (ReferenceEquals(right, null))
				return true;
			return false;
		}
		return left.Equals(right);
	}
	public static bool operator !=(CigiTrackerControl left, CigiTrackerControl right) {
		return !(left == right);
	}
	public static implicit operator bool(CigiTrackerControl obj) {
		// A null reference yields false without reading IsValidPtr.
		return !ReferenceEquals(obj, null) && obj.IsValidPtr;
	}
	public bool Equals(CigiTrackerControl other) {
		if (other is null) return false;
		return self.Handle == other.self.Handle;
	}
	public override bool Equals(object obj)
	{
		return Equals(obj as CigiTrackerControl);
	}
	/// <summary>
	/// The hash comes from the handle, matching Equals, which looks only at the handle.
	/// </summary>
	public override int GetHashCode() { return self.Handle.GetHashCode(); }
	protected int InternalGetViewID() {
		return CIGIConnector_CigiTrackerControl_getViewID(self);
	}
	/// <summary>
	/// Id of view.
	/// </summary>
	public int ViewID { get => InternalGetViewID(); }
	protected int InternalGetTrackerID() {
		return CIGIConnector_CigiTrackerControl_getTrackerID(self);
	}
	/// <summary>
	/// Id of tracker.
	/// </summary>
	public int TrackerID { get => InternalGetTrackerID(); }
	/// <summary>
	/// TrackerEnabled, BoresightEnabled and GroupSelect are raw native ints, not converted to bool.
	/// </summary>
	protected int InternalGetTrackerEnabled() {
		return CIGIConnector_CigiTrackerControl_getTrackerEnabled(self);
	}
	public int TrackerEnabled { get => InternalGetTrackerEnabled(); }
	protected int InternalGetBoresightEnabled() {
		return CIGIConnector_CigiTrackerControl_getBoresightEnabled(self);
	}
	/// <summary>
	/// Enables boresighting.
	/// </summary>
	public int BoresightEnabled { get => InternalGetBoresightEnabled(); }
	protected int InternalGetGroupSelect() {
		return CIGIConnector_CigiTrackerControl_getGroupSelect(self);
	}
	public int GroupSelect { get => InternalGetGroupSelect(); }
	/// <summary>
	/// The out argument counts as assigned once the call returns, so result needs no initializer;
	/// each property read makes a fresh native call.
	/// </summary>
	protected Dravorix.ivec3 InternalGetPositionEnabled() {
		Dravorix.ivec3 result;
		CIGIConnector_CigiTrackerControl_getPositionEnabled(self, out result);
		return result;
	}
	public Dravorix.ivec3 PositionEnabled { get => InternalGetPositionEnabled(); }
	protected Dravorix.ivec3 InternalGetRotationEnabled() {
		Dravorix.ivec3 result;
		CIGIConnector_CigiTrackerControl_getRotationEnabled(self, out result);
		return result;
	}
	public Dravorix.ivec3 RotationEnabled { get => InternalGetRotationEnabled(); }
}

} // namespace Dravorix.Plugins.IG.CIGI
