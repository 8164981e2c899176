/*
 * Presents a native terrestrial-control packet to managed code through getter-only properties,
 * each of which calls the wrapper library with the stored pointer on every read. The constructor
 * first asks the native side for the packet's host-packet pointer to pass to the base class, then
 * records the original pointer in self. Equality and hashing depend only on that pointer, and
 * GetSelf maps a null wrapper to empty_self.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI {
public class CigiTerrestrialControl : CigiHostPacket {
	/// <summary>
	/// Keeps the constructor's pointer; HandleRef holds this wrapper reachable while a native call
	/// using it runs.
	/// </summary>
	internal HandleRef self;
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTerrestrialControl_getCigiHostPacket")]
	internal static extern IntPtr CIGIConnector_CigiTerrestrialControl_getCigiHostPacket(IntPtr ptr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTerrestrialControl_getRegionID")]
	internal static extern int CIGIConnector_CigiTerrestrialControl_getRegionID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTerrestrialControl_getSurfaceID")]
	internal static extern int CIGIConnector_CigiTerrestrialControl_getSurfaceID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTerrestrialControl_getSurfaceEnabled")]
	internal static extern int CIGIConnector_CigiTerrestrialControl_getSurfaceEnabled(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTerrestrialControl_getScope")]
	internal static extern int CIGIConnector_CigiTerrestrialControl_getScope(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTerrestrialControl_getSeverity")]
	internal static extern int CIGIConnector_CigiTerrestrialControl_getSeverity(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiTerrestrialControl_getCoverage")]
	internal static extern int CIGIConnector_CigiTerrestrialControl_getCoverage(HandleRef self);
	/// <summary>
	/// This constructor makes no check on ptr; with a zero ptr the wrapper is still built, and
	/// IsNullPtr later reports true.
	/// </summary>
	internal CigiTerrestrialControl(IntPtr ptr) : base(CIGIConnector_CigiTerrestrialControl_getCigiHostPacket(ptr)) {
		self = new HandleRef(this, ptr);
	}
	internal static HandleRef GetSelf(CigiTerrestrialControl obj) {
		return obj == null ? empty_self : obj.self;
	}
	public override IntPtr GetPtr() { return self.Handle; }
	public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
	/// <summary>
	/// Null on both sides is equal; a null left against a non-null right is not; otherwise handles
	/// are compared, so two wrappers with zero handles are also equal.
	/// </summary>
	public static bool operator ==(CigiTerrestrialControl left, CigiTerrestrialControl right) {
		if (ReferenceEquals(left, null)) {
			if (ReferenceEquals(right, null))
				return true;
			return false;
		}
		return left.Equals(right);
	}
	public static bool operator !=(CigiTerrestrialControl left, CigiTerrestrialControl right) {
		return !(left == right);
	}
	public static implicit operator bool(CigiTerrestrialControl obj) {
		// A null reference gives false before IsValidPtr is read.
		return !ReferenceEquals(obj, null) && obj.IsValidPtr;
	}
	public bool Equals(CigiTerrestrialControl other) {
		if (other is null) return false;
		return self.Handle == other.self.Handle;
	}
	public override bool Equals(object obj)
	{
		// Objects of other types cast to null and so compare unequal.
		return Equals(obj as CigiTerrestrialControl);
	}
	/// <summary>
	/// Hashes only the handle, matching Equals, so equal wrappers hash alike.
	/// </summary>
	public override int GetHashCode() { return self.Handle.GetHashCode(); }
	/// <summary>
	/// Every Internal getter reads live from the native packet; nothing is cached, so repeated
	/// reads make repeated native calls.
	/// </summary>
	protected int InternalGetRegionID() {
		return CIGIConnector_CigiTerrestrialControl_getRegionID(self);
	}
	public int RegionID { get => InternalGetRegionID(); }
	protected int InternalGetSurfaceID() {
		return CIGIConnector_CigiTerrestrialControl_getSurfaceID(self);
	}
	/// <summary>
	/// Id of terrestrial surface.
	/// </summary>
	public int SurfaceID { get => InternalGetSurfaceID(); }
	/// <summary>
	/// SurfaceEnabled, Scope, Severity and Coverage return the native int unchanged, with no
	/// mapping to named values.
	/// </summary>
	protected int InternalGetSurfaceEnabled() {
		return CIGIConnector_CigiTerrestrialControl_getSurfaceEnabled(self);
	}
	public int SurfaceEnabled { get => InternalGetSurfaceEnabled(); }
	protected int InternalGetScope() {
		return CIGIConnector_CigiTerrestrialControl_getScope(self);
	}
	public int Scope { get => InternalGetScope(); }
	protected int InternalGetSeverity() {
		return CIGIConnector_CigiTerrestrialControl_getSeverity(self);
	}
	public int Severity { get => InternalGetSeverity(); }
	protected int InternalGetCoverage() {
		return CIGIConnector_CigiTerrestrialControl_getCoverage(self);
	}
	public int Coverage { get => InternalGetCoverage(); }
}

} // namespace Dravorix.Plugins.IG.CIGI
