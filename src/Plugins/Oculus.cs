/*
 * Exposes a native plugin to managed code as static members that forward to C-style exports of the
 * wrapper library. Every public property and method first calls GetPlugin, which fetches the
 * native plugin handle on first use and caches it in the shared static self. That handle is then
 * passed as the first argument to the matching extern function. Scalars, bools and strings come
 * back as return values. Vectors, quaternions and matrices are filled through out parameters into
 * a local and returned by value. The nested enums supply the integer codes that several calls take
 * as arguments.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix.Plugins
{
	/// <summary>
	/// Holds only static members, but the class itself is not static, so a derived class can reach
	/// the protected Internal* helpers that sit behind the public properties.
	/// </summary>
	public class Oculus
	{
		/// <summary>
		/// Native handle from Oculus_Oculus_get, passed as the first argument to every extern
		/// below. It holds IntPtr.Zero until GetPlugin has run, which is why every wrapper calls
		/// GetPlugin before touching it.
		/// </summary>
		internal static IntPtr self;
		/// <summary>
		/// Set by GetPlugin after the first fetch so later calls reuse self instead of asking the
		/// native side again.
		/// </summary>
		internal static bool loaded = false;

		/// <summary>
		/// Every import binds by method name, since no EntryPoint is given, to an export of this
		/// library using the C calling convention. A renamed export surfaces as
		/// EntryPointNotFoundException on the first call to that method, and a missing library as
		/// DllNotFoundException on the first call to any extern.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Oculus_Oculus_get();

		/// <summary>
		/// The bool is marshaled as a single byte (I1) rather than the default four-byte Win32
		/// BOOL, so the native side must take a one-byte boolean.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_setEnabled(IntPtr self, [MarshalAs(UnmanagedType.I1)] bool enabled);

		/// <summary>
		/// Return marshaled as one byte so only the low byte of the native result is read as the
		/// bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Oculus_Oculus_isEnabled(IntPtr self);

		/// <summary>
		/// VIEWPORT is declared with an int base, so the mode crosses as its plain 32-bit value,
		/// for example STEREO as 2.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_setViewportMode(IntPtr self, VIEWPORT mode);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern VIEWPORT Oculus_Oculus_getViewportMode(IntPtr self);

		/// <summary>
		/// The returned native string is turned into a managed string by the custom marshaler named
		/// here instead of the default ANSI conversion. The same pattern is used for the other
		/// string-returning imports.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string Oculus_Oculus_getVersion(IntPtr self);

		/// <summary>
		/// Returned as a raw int; no enum in this class names its values.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Oculus_Oculus_getHmdType(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string Oculus_Oculus_getHmdProductName(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string Oculus_Oculus_getHmdManufacturer(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Oculus_Oculus_getHmdVendorID(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Oculus_Oculus_getHmdProductID(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Oculus_Oculus_getHmdFirmwareMajor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Oculus_Oculus_getHmdFirmwareMinor(IntPtr self);

		/// <summary>
		/// Float results come straight back in a register with no conversion, as do the other float
		/// getters.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Oculus_Oculus_getHmdTrackerHFov(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Oculus_Oculus_getHmdTrackerVFov(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Oculus_Oculus_getHmdTrackerZNear(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Oculus_Oculus_getHmdTrackerZFar(IntPtr self);

		/// <summary>
		/// The four caps getters return plain ints, and no enum here defines their bits, so callers
		/// get the raw native value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Oculus_Oculus_getDefaultHmdCaps(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Oculus_Oculus_getDefaultTrackingCaps(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Oculus_Oculus_getAvailableHmdCaps(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Oculus_Oculus_getAvailableTrackingCaps(IntPtr self);

		/// <summary>
		/// num is an int index passed through unchanged; the native side writes four components
		/// into the caller's vec4, so vec4's layout must match the native type.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getHmdDefaultFov(IntPtr self, int num, out Dravorix.vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getHmdMaxFov(IntPtr self, int num, out Dravorix.vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Oculus_Oculus_getHmdWidth(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Oculus_Oculus_getHmdHeight(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string Oculus_Oculus_getHmdSerialNumber(IntPtr self);

		/// <summary>
		/// Takes the new scale as a float with no range check on either side of this boundary.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_setPositionScale(IntPtr self, float scale);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Oculus_Oculus_getPositionScale(IntPtr self);

		/// <summary>
		/// Takes only the handle and returns nothing; any effect is on native state, visible
		/// through later getter calls.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_resetTracking(IntPtr self);

		/// <summary>
		/// Same out-parameter pattern as the FOV imports, indexed by num.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getEyeFov(IntPtr self, int num, out Dravorix.vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getEyePosition(IntPtr self, int num, out Dravorix.vec3 ret);

		/// <summary>
		/// The native side fills a quat in place, so quat's field order and size must match the
		/// native struct.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getEyeRotation(IntPtr self, int num, out Dravorix.quat ret);

		/// <summary>
		/// Head, tracker and velocity imports take no index and fill a single vec3 or quat.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getHeadPosition(IntPtr self, out Dravorix.vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getHeadRotation(IntPtr self, out Dravorix.quat ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getHeadLinearVelocity(IntPtr self, out Dravorix.vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getHeadAngularVelocity(IntPtr self, out Dravorix.vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getHeadLinearAcceleration(IntPtr self, out Dravorix.vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getHeadAngularAcceleration(IntPtr self, out Dravorix.vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getHandPosition(IntPtr self, int num, out Dravorix.vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getHandRotation(IntPtr self, int num, out Dravorix.quat ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getTrackerPosition(IntPtr self, out Dravorix.vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getTrackerRotation(IntPtr self, out Dravorix.quat ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getLeveledTrackerPosition(IntPtr self, out Dravorix.vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getLeveledTrackerRotation(IntPtr self, out Dravorix.quat ret);

		/// <summary>
		/// Status is returned as an unsigned 32-bit value, unlike the caps getters which use int.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint Oculus_Oculus_getTrackingStatus(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Oculus_Oculus_isVisible(IntPtr self);

		/// <summary>
		/// Both lock setters pass their flag, named loc, as a one-byte bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_setHeadPositionLock(IntPtr self, [MarshalAs(UnmanagedType.I1)] bool loc);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Oculus_Oculus_isHeadPositionLock(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_setHeadRotationLock(IntPtr self, [MarshalAs(UnmanagedType.I1)] bool loc);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Oculus_Oculus_isHeadRotationLock(IntPtr self);

		/// <summary>
		/// DEVICE crosses as its int value and the native side fills a whole mat4, the largest out
		/// struct in this file.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getDevicePose(IntPtr self, DEVICE device, out Dravorix.mat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getDeviceVelocity(IntPtr self, DEVICE device, out Dravorix.vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getDeviceAngularVelocity(IntPtr self, DEVICE device, out Dravorix.vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Oculus_Oculus_isDeviceConnected(IntPtr self, DEVICE device);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Oculus_Oculus_isPoseValid(IntPtr self, DEVICE device);

		/// <summary>
		/// BUTTON crosses as its int value; nothing here checks that it is a single defined member.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Oculus_Oculus_getControllerButtonPressed(IntPtr self, BUTTON button);

		/// <summary>
		/// The parameter is named button but is typed TOUCH, so touch-sensor codes rather than
		/// press codes are sent.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Oculus_Oculus_getControllerButtonTouched(IntPtr self, TOUCH button);

		/// <summary>
		/// Two enum ints select the controller and the axis, and the native side writes two floats
		/// into ret.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_getControllerAxis(IntPtr self, DEVICE device, AXIS axis, out Dravorix.vec2 ret);

		/// <summary>
		/// duration is an unsigned 16-bit value, so it is limited to 0 to 65535 at the call site;
		/// amplitude is passed unchecked.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_setControllerVibration(IntPtr self, DEVICE device, UInt16 duration, float amplitude);

		/// <summary>
		/// The player crosses as a HandleRef, which keeps the managed wrapper alive for the
		/// duration of the call. size is passed by readonly reference, so the native side receives
		/// a pointer to the caller's ivec2.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Oculus_Oculus_render(IntPtr self, HandleRef player, in Dravorix.ivec2 size, [MarshalAs(UnmanagedType.I1)] bool render_window);

		/// <summary>
		/// Lazily fetches the native handle. Every wrapper below calls it, so no separate
		/// initialization step is needed before using any member.
		/// </summary>
		internal static void GetPlugin()
		{
			// Only the first call reaches the native getter. Later calls skip it and keep whatever
			// handle was stored.
			if(!loaded)
				self = Oculus_Oculus_get();
			// Set after the fetch whatever handle came back, so a zero handle from the first call
			// is kept and reused rather than fetched again.
			loaded = true;
		}

		/// <summary>
		/// The numeric values are part of the native contract and run 0 to 3; renumbering them
		/// would change what the native side receives.
		/// </summary>
		public enum VIEWPORT : int
		{
			BLACK_SCREEN = 0,
			MONO = 1,
			STEREO = 2,
			STEREO_FINAL = 3
		}
		/// <summary>
		/// Selects the target of the device and controller calls; HMD is 0 and the two controllers
		/// are 1 and 2.
		/// </summary>
		public enum DEVICE : int
		{
			HMD = 0,
			CONTROLLER_LEFT = 1,
			CONTROLLER_RIGHT = 2
		}
		/// <summary>
		/// Each member is a distinct power of two in three ranges: bits 0 to 3 (1 to 8), bits 8 to
		/// 11 (256 to 2048) and bits 16 to 24 (65536 to 16777216). For example, X is 256, which is
		/// 1 shifted left by 8. The enum has no Flags attribute.
		/// </summary>
		public enum BUTTON : int
		{
			A = 1,
			B = 2,
			RTHUMB = 4,
			RSHOULDER = 8,
			X = 256,
			Y = 512,
			LTHUMB = 1024,
			LSHOULDER = 2048,
			UP = 65536,
			DOWN = 131072,
			LEFT = 262144,
			RIGHT = 524288,
			ENTER = 1048576,
			BACK = 2097152,
			VOLUP = 4194304,
			VOLDOWN = 8388608,
			HOME = 16777216
		}
		/// <summary>
		/// Also distinct powers of two, in bits 0 to 6 (1 to 64) and bits 8 to 14 (256 to 16384).
		/// 128 has no member, so the left-side entries start at 256, matching the BUTTON layout.
		/// </summary>
		public enum TOUCH : int
		{
			A = 1,
			B = 2,
			RTHUMB = 4,
			RTHUMB_REST = 8,
			RINDEX_TRIGGER = 16,
			RINDEX_POINTING = 32,
			RTHUMB_UP = 64,
			X = 256,
			Y = 512,
			LTHUMB = 1024,
			LTHUMB_REST = 2048,
			LINDEX_TRIGGER = 4096,
			LINDEX_POINTING = 8192,
			LTHUMB_UP = 16384
		}
		/// <summary>
		/// Sequential codes 0 to 5; each of the last three equals one of the first three plus 3.
		/// For example, THUMBSTICK_NO_DEADZONE is 2 + 3 = 5.
		/// </summary>
		public enum AXIS : int
		{
			INDEX_TRIGGER = 0,
			HAND_TRIGGER = 1,
			THUMBSTICK = 2,
			INDEX_TRIGGER_NO_DEADZONE = 3,
			HAND_TRIGGER_NO_DEADZONE = 4,
			THUMBSTICK_NO_DEADZONE = 5
		}

		/// <summary>
		/// Each Internal* helper pairs GetPlugin with one extern call. The public property wraps
		/// that helper, so derived classes can call the helper directly.
		/// </summary>
		protected static void InternalSetEnabled(bool enabled) { GetPlugin(); Oculus_Oculus_setEnabled(self, enabled); }
		protected static bool InternalIsEnabled() { GetPlugin(); return Oculus_Oculus_isEnabled(self); }
		/// <summary>
		/// Each read or write is a fresh native call; nothing is cached on the managed side.
		/// </summary>
		public static bool Enabled { get { return InternalIsEnabled(); } set { InternalSetEnabled(value); } }
		protected static void InternalSetViewportMode(VIEWPORT mode) { GetPlugin(); Oculus_Oculus_setViewportMode(self, mode); }
		protected static VIEWPORT InternalGetViewportMode() { GetPlugin(); return Oculus_Oculus_getViewportMode(self); }
		/// <summary>
		/// The getter returns whatever int the native side reports, cast to VIEWPORT, which need
		/// not be one of the four named members.
		/// </summary>
		public static VIEWPORT ViewportMode { get { return InternalGetViewportMode(); } set { InternalSetViewportMode(value); } }
		/// <summary>
		/// A new managed string is produced by the marshaler on every access, so callers reading it
		/// often may want to keep a local copy.
		/// </summary>
		protected static string InternalGetVersion() { GetPlugin(); return Oculus_Oculus_getVersion(self); }
		public static string Version { get { return InternalGetVersion(); } }
		protected static int InternalGetHmdType() { GetPlugin(); return Oculus_Oculus_getHmdType(self); }
		public static int HmdType { get { return InternalGetHmdType(); } }
		/// <summary>
		/// The HMD string properties follow the same pattern: one native call per read, converted
		/// by the custom marshaler.
		/// </summary>
		protected static string InternalGetHmdProductName() { GetPlugin(); return Oculus_Oculus_getHmdProductName(self); }
		public static string HmdProductName { get { return InternalGetHmdProductName(); } }
		protected static string InternalGetHmdManufacturer() { GetPlugin(); return Oculus_Oculus_getHmdManufacturer(self); }
		public static string HmdManufacturer { get { return InternalGetHmdManufacturer(); } }
		protected static int InternalGetHmdVendorID() { GetPlugin(); return Oculus_Oculus_getHmdVendorID(self); }
		public static int HmdVendorID { get { return InternalGetHmdVendorID(); } }
		protected static int InternalGetHmdProductID() { GetPlugin(); return Oculus_Oculus_getHmdProductID(self); }
		public static int HmdProductID { get { return InternalGetHmdProductID(); } }
		/// <summary>
		/// Firmware major and minor come from separate native calls, so a combined version is read
		/// in two steps.
		/// </summary>
		protected static int InternalGetHmdFirmwareMajor() { GetPlugin(); return Oculus_Oculus_getHmdFirmwareMajor(self); }
		public static int HmdFirmwareMajor { get { return InternalGetHmdFirmwareMajor(); } }
		protected static int InternalGetHmdFirmwareMinor() { GetPlugin(); return Oculus_Oculus_getHmdFirmwareMinor(self); }
		public static int HmdFirmwareMinor { get { return InternalGetHmdFirmwareMinor(); } }
		/// <summary>
		/// The tracker FOV and clip-plane getters each return one float straight from native code.
		/// </summary>
		protected static float InternalGetHmdTrackerHFov() { GetPlugin(); return Oculus_Oculus_getHmdTrackerHFov(self); }
		public static float HmdTrackerHFov { get { return InternalGetHmdTrackerHFov(); } }
		protected static float InternalGetHmdTrackerVFov() { GetPlugin(); return Oculus_Oculus_getHmdTrackerVFov(self); }
		public static float HmdTrackerVFov { get { return InternalGetHmdTrackerVFov(); } }
		protected static float InternalGetHmdTrackerZNear() { GetPlugin(); return Oculus_Oculus_getHmdTrackerZNear(self); }
		public static float HmdTrackerZNear { get { return InternalGetHmdTrackerZNear(); } }
		protected static float InternalGetHmdTrackerZFar() { GetPlugin(); return Oculus_Oculus_getHmdTrackerZFar(self); }
		public static float HmdTrackerZFar { get { return InternalGetHmdTrackerZFar(); } }
		/// <summary>
		/// The caps properties are read-only and forward the raw int results with no
		/// interpretation.
		/// </summary>
		protected static int InternalGetDefaultHmdCaps() { GetPlugin(); return Oculus_Oculus_getDefaultHmdCaps(self); }
		public static int DefaultHmdCaps { get { return InternalGetDefaultHmdCaps(); } }
		protected static int InternalGetDefaultTrackingCaps() { GetPlugin(); return Oculus_Oculus_getDefaultTrackingCaps(self); }
		public static int DefaultTrackingCaps { get { return InternalGetDefaultTrackingCaps(); } }
		protected static int InternalGetAvailableHmdCaps() { GetPlugin(); return Oculus_Oculus_getAvailableHmdCaps(self); }
		public static int AvailableHmdCaps { get { return InternalGetAvailableHmdCaps(); } }
		protected static int InternalGetAvailableTrackingCaps() { GetPlugin(); return Oculus_Oculus_getAvailableTrackingCaps(self); }
		public static int AvailableTrackingCaps { get { return InternalGetAvailableTrackingCaps(); } }

		/// <summary>
		/// num is forwarded unchecked. The local ret is definitely assigned by the out call before
		/// it is returned by value.
		/// </summary>
		public static Dravorix.vec4 GetHmdDefaultFov(int num) { GetPlugin(); Dravorix.vec4 ret; Oculus_Oculus_getHmdDefaultFov(self, num, out ret); return ret; }
		/// <summary>
		/// Same shape as GetHmdDefaultFov but calls the max-FOV export.
		/// </summary>
		public static Dravorix.vec4 GetHmdMaxFov(int num) { GetPlugin(); Dravorix.vec4 ret; Oculus_Oculus_getHmdMaxFov(self, num, out ret); return ret; }
		protected static int InternalGetHmdWidth() { GetPlugin(); return Oculus_Oculus_getHmdWidth(self); }
		/// <summary>
		/// Width and height come from two separate native calls rather than one size struct.
		/// </summary>
		public static int HmdWidth { get { return InternalGetHmdWidth(); } }
		protected static int InternalGetHmdHeight() { GetPlugin(); return Oculus_Oculus_getHmdHeight(self); }
		public static int HmdHeight { get { return InternalGetHmdHeight(); } }
		protected static string InternalGetHmdSerialNumber() { GetPlugin(); return Oculus_Oculus_getHmdSerialNumber(self); }
		/// <summary>
		/// Read-only; there is no setter or matching import for a serial number.
		/// </summary>
		public static string HmdSerialNumber { get { return InternalGetHmdSerialNumber(); } }
		protected static void InternalSetPositionScale(float scale) { GetPlugin(); Oculus_Oculus_setPositionScale(self, scale); }
		protected static float InternalGetPositionScale() { GetPlugin(); return Oculus_Oculus_getPositionScale(self); }
		/// <summary>
		/// Writes go to native state immediately, and reads ask the native side again rather than
		/// echoing the last value set.
		/// </summary>
		public static float PositionScale { get { return InternalGetPositionScale(); } set { InternalSetPositionScale(value); } }
		/// <summary>
		/// Calls the reset export directly, with no Internal* helper behind it.
		/// </summary>
		public static void ResetTracking() { GetPlugin(); Oculus_Oculus_resetTracking(self); }
		/// <summary>
		/// The eye index is passed through unchecked, as in the other per-eye and per-hand methods.
		/// </summary>
		public static Dravorix.vec4 GetEyeFov(int num) { GetPlugin(); Dravorix.vec4 ret; Oculus_Oculus_getEyeFov(self, num, out ret); return ret; }
		public static Dravorix.vec3 GetEyePosition(int num) { GetPlugin(); Dravorix.vec3 ret; Oculus_Oculus_getEyePosition(self, num, out ret); return ret; }
		/// <summary>
		/// Returns a copy of the quat filled by the native call; changing it does not affect native
		/// state.
		/// </summary>
		public static Dravorix.quat GetEyeRotation(int num) { GetPlugin(); Dravorix.quat ret; Oculus_Oculus_getEyeRotation(self, num, out ret); return ret; }
		protected static Dravorix.vec3 InternalGetHeadPosition() { GetPlugin(); Dravorix.vec3 ret; Oculus_Oculus_getHeadPosition(self, out ret); return ret; }
		/// <summary>
		/// Position and rotation are separate properties, so reading both means two native calls.
		/// </summary>
		public static Dravorix.vec3 HeadPosition { get { return InternalGetHeadPosition(); } }
		protected static Dravorix.quat InternalGetHeadRotation() { GetPlugin(); Dravorix.quat ret; Oculus_Oculus_getHeadRotation(self, out ret); return ret; }
		public static Dravorix.quat HeadRotation { get { return InternalGetHeadRotation(); } }
		protected static Dravorix.vec3 InternalGetHeadLinearVelocity() { GetPlugin(); Dravorix.vec3 ret; Oculus_Oculus_getHeadLinearVelocity(self, out ret); return ret; }
		/// <summary>
		/// The velocity and acceleration properties follow the same fill-and-return pattern with a
		/// vec3.
		/// </summary>
		public static Dravorix.vec3 HeadLinearVelocity { get { return InternalGetHeadLinearVelocity(); } }
		protected static Dravorix.vec3 InternalGetHeadAngularVelocity() { GetPlugin(); Dravorix.vec3 ret; Oculus_Oculus_getHeadAngularVelocity(self, out ret); return ret; }
		public static Dravorix.vec3 HeadAngularVelocity { get { return InternalGetHeadAngularVelocity(); } }
		protected static Dravorix.vec3 InternalGetHeadLinearAcceleration() { GetPlugin(); Dravorix.vec3 ret; Oculus_Oculus_getHeadLinearAcceleration(self, out ret); return ret; }
		public static Dravorix.vec3 HeadLinearAcceleration { get { return InternalGetHeadLinearAcceleration(); } }
		protected static Dravorix.vec3 InternalGetHeadAngularAcceleration() { GetPlugin(); Dravorix.vec3 ret; Oculus_Oculus_getHeadAngularAcceleration(self, out ret); return ret; }
		public static Dravorix.vec3 HeadAngularAcceleration { get { return InternalGetHeadAngularAcceleration(); } }
		/// <summary>
		/// The hand index num is forwarded as given; the DEVICE-based methods below take an enum
		/// instead.
		/// </summary>
		public static Dravorix.vec3 GetHandPosition(int num) { GetPlugin(); Dravorix.vec3 ret; Oculus_Oculus_getHandPosition(self, num, out ret); return ret; }
		public static Dravorix.quat GetHandRotation(int num) { GetPlugin(); Dravorix.quat ret; Oculus_Oculus_getHandRotation(self, num, out ret); return ret; }
		protected static Dravorix.vec3 InternalGetTrackerPosition() { GetPlugin(); Dravorix.vec3 ret; Oculus_Oculus_getTrackerPosition(self, out ret); return ret; }
		/// <summary>
		/// The tracker and leveled-tracker properties come in position/rotation pairs, each backed
		/// by its own import.
		/// </summary>
		public static Dravorix.vec3 TrackerPosition { get { return InternalGetTrackerPosition(); } }
		protected static Dravorix.quat InternalGetTrackerRotation() { GetPlugin(); Dravorix.quat ret; Oculus_Oculus_getTrackerRotation(self, out ret); return ret; }
		public static Dravorix.quat TrackerRotation { get { return InternalGetTrackerRotation(); } }
		protected static Dravorix.vec3 InternalGetLeveledTrackerPosition() { GetPlugin(); Dravorix.vec3 ret; Oculus_Oculus_getLeveledTrackerPosition(self, out ret); return ret; }
		public static Dravorix.vec3 LeveledTrackerPosition { get { return InternalGetLeveledTrackerPosition(); } }
		protected static Dravorix.quat InternalGetLeveledTrackerRotation() { GetPlugin(); Dravorix.quat ret; Oculus_Oculus_getLeveledTrackerRotation(self, out ret); return ret; }
		public static Dravorix.quat LeveledTrackerRotation { get { return InternalGetLeveledTrackerRotation(); } }
		protected static uint InternalGetTrackingStatus() { GetPlugin(); return Oculus_Oculus_getTrackingStatus(self); }
		/// <summary>
		/// Exposed as uint, the same type the import returns.
		/// </summary>
		public static uint TrackingStatus { get { return InternalGetTrackingStatus(); } }
		protected static bool InternalIsVisible() { GetPlugin(); return Oculus_Oculus_isVisible(self); }
		/// <summary>
		/// Read-only and re-queried on every access.
		/// </summary>
		public static bool IsVisible { get { return InternalIsVisible(); } }
		protected static void InternalSetHeadPositionLock(bool loc) { GetPlugin(); Oculus_Oculus_setHeadPositionLock(self, loc); }
		protected static bool InternalIsHeadPositionLock() { GetPlugin(); return Oculus_Oculus_isHeadPositionLock(self); }
		/// <summary>
		/// Setting the property forwards the flag as a one-byte bool. Reading it asks the native
		/// side for the current lock state.
		/// </summary>
		public static bool HeadPositionLock { get { return InternalIsHeadPositionLock(); } set { InternalSetHeadPositionLock(value); } }
		protected static void InternalSetHeadRotationLock(bool loc) { GetPlugin(); Oculus_Oculus_setHeadRotationLock(self, loc); }
		protected static bool InternalIsHeadRotationLock() { GetPlugin(); return Oculus_Oculus_isHeadRotationLock(self); }
		/// <summary>
		/// Same pattern as HeadPositionLock, backed by the rotation-lock exports.
		/// </summary>
		public static bool HeadRotationLock { get { return InternalIsHeadRotationLock(); } set { InternalSetHeadRotationLock(value); } }

		/// <summary>
		/// Returns a mat4 copy filled by native code. DEVICE values outside the three members are
		/// passed through unchanged.
		/// </summary>
		public static Dravorix.mat4 GetDevicePose(DEVICE device) { GetPlugin(); Dravorix.mat4 ret; Oculus_Oculus_getDevicePose(self, device, out ret); return ret; }
		public static Dravorix.vec3 GetDeviceVelocity(DEVICE device) { GetPlugin(); Dravorix.vec3 ret; Oculus_Oculus_getDeviceVelocity(self, device, out ret); return ret; }
		public static Dravorix.vec3 GetDeviceAngularVelocity(DEVICE device) { GetPlugin(); Dravorix.vec3 ret; Oculus_Oculus_getDeviceAngularVelocity(self, device, out ret); return ret; }
		/// <summary>
		/// Both checks take a DEVICE and return a one-byte bool from native code.
		/// </summary>
		public static bool IsDeviceConnected(DEVICE device) { GetPlugin(); return Oculus_Oculus_isDeviceConnected(self, device); }
		public static bool IsPoseValid(DEVICE device) { GetPlugin(); return Oculus_Oculus_isPoseValid(self, device); }
		/// <summary>
		/// One BUTTON code per call, so checking several buttons takes one native call each.
		/// </summary>
		public static bool GetControllerButtonPressed(BUTTON button) { GetPlugin(); return Oculus_Oculus_getControllerButtonPressed(self, button); }
		/// <summary>
		/// Takes a TOUCH code and forwards it to the touched export.
		/// </summary>
		public static bool GetControllerButtonTouched(TOUCH button) { GetPlugin(); return Oculus_Oculus_getControllerButtonTouched(self, button); }
		/// <summary>
		/// Both enum arguments cross as ints, and the two-float result is returned as a vec2 copy.
		/// </summary>
		public static Dravorix.vec2 GetControllerAxis(DEVICE device, AXIS axis) { GetPlugin(); Dravorix.vec2 ret; Oculus_Oculus_getControllerAxis(self, device, axis, out ret); return ret; }
		/// <summary>
		/// duration is already limited to 0 to 65535 by its UInt16 type; amplitude reaches native
		/// code unchanged.
		/// </summary>
		public static void SetControllerVibration(DEVICE device, UInt16 duration, float amplitude) { GetPlugin(); Oculus_Oculus_setControllerVibration(self, device, duration, amplitude); }
		/// <summary>
		/// Converts the player to a HandleRef through Node.GetSelf before the call. The
		/// by-reference size and the render_window flag are forwarded as given.
		/// </summary>
		public static void Render(Dravorix.Player player, in Dravorix.ivec2 size, bool render_window) { GetPlugin(); Oculus_Oculus_render(self, Dravorix.Node.GetSelf(player), in size, render_window); }
	}
}
