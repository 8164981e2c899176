/*
 * Wraps a native sensor-control packet so managed code can read its fields, each through a
 * P/Invoke call into the wrapper library. The constructor gives the base class the pointer that
 * the native host-packet conversion returns, and keeps the original pointer in self, which every
 * getter passes on. Each public property forwards to a protected Internal method that makes the
 * native call on every read, so two reads can differ if the native packet changes between them.
 * Identity is the native handle: equality, hashing and the null-pointer check all look only at
 * self.Handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI {
public class CigiSensorControl : CigiHostPacket {
	/// <summary>
	/// Native pointer given to the constructor; as a HandleRef it keeps this object alive for the
	/// length of each native call it is passed to, and GetPtr returns it.
	/// </summary>
	internal HandleRef self;
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getCigiHostPacket")]
	internal static extern IntPtr CIGIConnector_CigiSensorControl_getCigiHostPacket(IntPtr ptr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getViewID")]
	internal static extern int CIGIConnector_CigiSensorControl_getViewID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getSensorID")]
	internal static extern int CIGIConnector_CigiSensorControl_getSensorID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getSensorEnabled")]
	internal static extern int CIGIConnector_CigiSensorControl_getSensorEnabled(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getPolarity")]
	internal static extern int CIGIConnector_CigiSensorControl_getPolarity(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getDropoutEnabled")]
	internal static extern int CIGIConnector_CigiSensorControl_getDropoutEnabled(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getAutomaticGain")]
	internal static extern int CIGIConnector_CigiSensorControl_getAutomaticGain(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getTrackColor")]
	internal static extern int CIGIConnector_CigiSensorControl_getTrackColor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getTrackMode")]
	internal static extern int CIGIConnector_CigiSensorControl_getTrackMode(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getResponse")]
	internal static extern int CIGIConnector_CigiSensorControl_getResponse(HandleRef self);
	/// <summary>
	/// Gain, level, coupling and noise are marshalled as 32-bit floats; every other field here
	/// comes back as an int.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getGain")]
	internal static extern float CIGIConnector_CigiSensorControl_getGain(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getLevel")]
	internal static extern float CIGIConnector_CigiSensorControl_getLevel(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getCoupling")]
	internal static extern float CIGIConnector_CigiSensorControl_getCoupling(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiSensorControl_getNoise")]
	internal static extern float CIGIConnector_CigiSensorControl_getNoise(HandleRef self);
	/// <summary>
	/// The native host-packet lookup runs before the base constructor and before self is set; the
	/// base gets the returned pointer, while self keeps ptr.
	/// </summary>
	internal CigiSensorControl(IntPtr ptr) : base(CIGIConnector_CigiSensorControl_getCigiHostPacket(ptr)) {
		self = new HandleRef(this, ptr);
	}
	internal static HandleRef GetSelf(CigiSensorControl obj) {
		// A null wrapper maps to the inherited empty_self rather than throwing, so static callers
		// can pass null.
		return obj == null ? empty_self : obj.self;
	}
	public override IntPtr GetPtr() { return self.Handle; }
	/// <summary>
	/// True only when the stored pointer is zero; the pointer held by the base class is not
	/// consulted.
	/// </summary>
	public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
	/// <summary>
	/// Both null gives true, only the left null gives false; otherwise Equals compares handles, so
	/// separate wrappers built from the same pointer are equal.
	/// </summary>
	public static bool operator ==(CigiSensorControl left, CigiSensorControl right) {
		if (ReferenceEquals(left, null)) {
			if (ReferenceEquals(right, null))
				return true;
			return false;
		}
		return left.Equals(right);
	}
	public static bool operator !=(CigiSensorControl left, CigiSensorControl right) {
		return !(left == right);
	}
	public static implicit operator bool(CigiSensorControl obj) {
		// A null reference converts to false without touching IsValidPtr, which is read only for a
		// non-null wrapper.
		return !ReferenceEquals(obj, null) && obj.IsValidPtr;
	}
	public bool Equals(CigiSensorControl other) {
		if (other is null) return false;
		return self.Handle == other.self.Handle;
	}
	public override bool Equals(object obj)
	{
		// The as cast yields null for any other type, including other packet wrappers, so those
		// compare unequal even with the same handle.
		return Equals(obj as CigiSensorControl);
	}
	/// <summary>
	/// Hashing uses only the handle, as equality does, so equal instances share a hash.
	/// </summary>
	public override int GetHashCode() { return self.Handle.GetHashCode(); }
	/// <summary>
	/// Each Internal getter is protected, so a subclass can reach the native value while the public
	/// property stays getter-only.
	/// </summary>
	protected int InternalGetViewID() {
		return CIGIConnector_CigiSensorControl_getViewID(self);
	}
	/// <summary>
	/// Id of view.
	/// </summary>
	public int ViewID { get => InternalGetViewID(); }
	protected int InternalGetSensorID() {
		return CIGIConnector_CigiSensorControl_getSensorID(self);
	}
	/// <summary>
	/// Id of sensor.
	/// </summary>
	public int SensorID { get => InternalGetSensorID(); }
	/// <summary>
	/// Returned as the raw int from the native side; callers must make their own comparison to turn
	/// it into a flag.
	/// </summary>
	protected int InternalGetSensorEnabled() {
		return CIGIConnector_CigiSensorControl_getSensorEnabled(self);
	}
	/// <summary>
	/// Is sensor enabled.
	/// </summary>
	public int SensorEnabled { get => InternalGetSensorEnabled(); }
	protected int InternalGetPolarity() {
		return CIGIConnector_CigiSensorControl_getPolarity(self);
	}
	/// <summary>
	/// Sensor polarity.
	/// </summary>
	public int Polarity { get => InternalGetPolarity(); }
	protected int InternalGetDropoutEnabled() {
		return CIGIConnector_CigiSensorControl_getDropoutEnabled(self);
	}
	/// <summary>
	/// Sensor dropout being enabled.
	/// </summary>
	public int DropoutEnabled { get => InternalGetDropoutEnabled(); }
	protected int InternalGetAutomaticGain() {
		return CIGIConnector_CigiSensorControl_getAutomaticGain(self);
	}
	/// <summary>
	/// Sensor automatic gain being enabled.
	/// </summary>
	public int AutomaticGain { get => InternalGetAutomaticGain(); }
	/// <summary>
	/// TrackColor is passed through as the native int with no mapping to named values.
	/// </summary>
	protected int InternalGetTrackColor() {
		return CIGIConnector_CigiSensorControl_getTrackColor(self);
	}
	/// <summary>
	/// Sensor track color (white or black).
	/// </summary>
	public int TrackColor { get => InternalGetTrackColor(); }
	protected int InternalGetTrackMode() {
		return CIGIConnector_CigiSensorControl_getTrackMode(self);
	}
	/// <summary>
	/// Sensor track mode.
	/// </summary>
	public int TrackMode { get => InternalGetTrackMode(); }
	protected int InternalGetResponse() {
		return CIGIConnector_CigiSensorControl_getResponse(self);
	}
	/// <summary>
	/// Sensor response.
	/// </summary>
	public int Response { get => InternalGetResponse(); }
	protected float InternalGetGain() {
		return CIGIConnector_CigiSensorControl_getGain(self);
	}
	/// <summary>
	/// Sensor gain.
	/// </summary>
	public float Gain { get => InternalGetGain(); }
	/// <summary>
	/// Reads the native level whatever AutomaticGain holds; nothing here checks the gain mode
	/// first.
	/// </summary>
	protected float InternalGetLevel() {
		return CIGIConnector_CigiSensorControl_getLevel(self);
	}
	/// <summary>
	/// Sensor level (only if automatic gain is disabled).
	/// </summary>
	public float Level { get => InternalGetLevel(); }
	protected float InternalGetCoupling() {
		return CIGIConnector_CigiSensorControl_getCoupling(self);
	}
	/// <summary>
	/// Sensor coupling.
	/// </summary>
	public float Coupling { get => InternalGetCoupling(); }
	protected float InternalGetNoise() {
		return CIGIConnector_CigiSensorControl_getNoise(self);
	}
	/// <summary>
	/// Noise factor.
	/// </summary>
	public float Noise { get => InternalGetNoise(); }
}

} // namespace Dravorix.Plugins.IG.CIGI
