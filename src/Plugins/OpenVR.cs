/*
 * Exposes a native VR plugin to managed code as static members of OpenVR. Every public property
 * and method first calls GetPlugin, which fetches the native plugin handle once and stores it in
 * the shared static field self. It then forwards that handle and its own arguments to a matching
 * Cdecl import from the wrapper library. Matrices and vectors that the native side returns by
 * value come back through out parameters. Booleans cross as single bytes, strings come back
 * through a UTF-8 custom marshaler, and the nested enums mirror native integer enumerations so
 * their values pass straight through.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix.Plugins
{
/// <summary>
/// Only static members are declared, so callers use the class directly and never create an
/// instance.
/// </summary>
public class OpenVR
{
	/// <summary>
	/// Native plugin pointer shared by every wrapper call. It stays IntPtr.Zero until GetPlugin
	/// first runs.
	/// </summary>
	internal static IntPtr self = IntPtr.Zero;
	/// <summary>
	/// Set by GetPlugin so the native getter is called once at most. Later calls reuse self.
	/// </summary>
	internal static bool loaded = false;
	
	// OpenVR* OpenVR_get()
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr OpenVR_OpenVR_get();
	
	// void OpenVR_setViewportMode(OpenVR* self, OpenVR::VIEWPORT mode)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void OpenVR_OpenVR_setViewportMode(IntPtr self, VIEWPORT mode);
	
	// OpenVR::VIEWPORT OpenVR_getViewportMode(OpenVR* self)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern VIEWPORT OpenVR_OpenVR_getViewportMode(IntPtr self);
	
	// void OpenVR_setHeadPositionLock(OpenVR* self, bool loc)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void OpenVR_OpenVR_setHeadPositionLock(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool loc);
	
	// bool OpenVR_isHeadPositionLock(OpenVR* self)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool OpenVR_OpenVR_isHeadPositionLock(IntPtr self);
	
	// void OpenVR_setHeadRotationLock(OpenVR* self, bool loc)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void OpenVR_OpenVR_setHeadRotationLock(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool loc);
	
	// bool OpenVR_isHeadRotationLock(OpenVR* self)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool OpenVR_OpenVR_isHeadRotationLock(IntPtr self);
	
	// int OpenVR_getMaxTrackedDeviceCount(OpenVR* self)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int OpenVR_OpenVR_getMaxTrackedDeviceCount(IntPtr self);
	
	// int OpenVR_getControllerStateAxisCount(OpenVR* self)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int OpenVR_OpenVR_getControllerStateAxisCount(IntPtr self);
	
	// mat4 OpenVR_getDevicePose(OpenVR* self, int device_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void OpenVR_OpenVR_getDevicePose(IntPtr self, int device_num, out mat4 ret);
	
	// mat4 OpenVR_getDeviceTransform(OpenVR* self, int device_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void OpenVR_OpenVR_getDeviceTransform(IntPtr self, int device_num, out mat4 ret);
	
	// vec3 OpenVR_getDeviceVelocity(OpenVR* self, int device_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void OpenVR_OpenVR_getDeviceVelocity(IntPtr self, int device_num, out vec3 ret);
	
	// vec3 OpenVR_getDeviceAngularVelocity(OpenVR* self, int device_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void OpenVR_OpenVR_getDeviceAngularVelocity(IntPtr self, int device_num, out vec3 ret);
	
	// bool OpenVR_isDeviceConnected(OpenVR* self, int device_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool OpenVR_OpenVR_isDeviceConnected(IntPtr self, int device_num);
	
	// bool OpenVR_isPoseValid(OpenVR* self, int device_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool OpenVR_OpenVR_isPoseValid(IntPtr self, int device_num);
	
	// int OpenVR_getTrackingResult(OpenVR* self, int device_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int OpenVR_OpenVR_getTrackingResult(IntPtr self, int device_num);
	
	// OpenVR::DEVICE OpenVR_getDeviceType(OpenVR* self, int device_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern DEVICE OpenVR_OpenVR_getDeviceType(IntPtr self, int device_num);
	
	// OpenVR::AXIS OpenVR_getDeviceAxisType(OpenVR* self, int device_num, int axis_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern AXIS OpenVR_OpenVR_getDeviceAxisType(IntPtr self, int device_num, int axis_num);
	
	// char* OpenVR_getDeviceManufacturerName(OpenVR* self, int device)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
	internal unsafe static extern string OpenVR_OpenVR_getDeviceManufacturerName(IntPtr self, int device);
	
	// char* OpenVR_getDeviceModelNumber(OpenVR* self, int device)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
	internal unsafe static extern string OpenVR_OpenVR_getDeviceModelNumber(IntPtr self, int device);
	
	// OpenVR::CONTROLLER_ROLE OpenVR_getControllerRole(OpenVR* self, int device_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern CONTROLLER_ROLE OpenVR_OpenVR_getControllerRole(IntPtr self, int device_num);
	
	// int OpenVR_getControllerPacketNum(OpenVR* self, int device_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int OpenVR_OpenVR_getControllerPacketNum(IntPtr self, int device_num);
	
	// bool OpenVR_getControllerButtonPressed(OpenVR* self, int device_num, OpenVR::BUTTON button)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool OpenVR_OpenVR_getControllerButtonPressed(IntPtr self, int device_num, BUTTON button);
	
	// bool OpenVR_getControllerButtonTouched(OpenVR* self, int device_num, OpenVR::BUTTON button)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool OpenVR_OpenVR_getControllerButtonTouched(IntPtr self, int device_num, BUTTON button);
	
	// vec2 OpenVR_getControllerAxis(OpenVR* self, int device_num, int axis_num)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void OpenVR_OpenVR_getControllerAxis(IntPtr self, int device_num, int axis_num, out vec2 ret);
	
	// void OpenVR_setControllerVibration(OpenVR* self, int device_num, unsigned short duration)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void OpenVR_OpenVR_setControllerVibration(IntPtr self, int device_num, ushort duration);
	
	// void OpenVR_render(OpenVR* self, Dravorix::Player player, const ivec2& size, bool render_window)
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void OpenVR_OpenVR_render(IntPtr self, System.Runtime.InteropServices.HandleRef player, in ivec2 size, [MarshalAs(UnmanagedType.U1)] bool render_window);
	
	/// <summary>
	/// Lazily resolves the native handle. Every wrapper calls this first, so no separate setup step
	/// is needed before using any member.
	/// </summary>
	internal static void GetPlugin()
	{
		// Only the first call reaches native code. The handle returned then is kept in self for
		// all later calls, whatever its value.
		if (!loaded)
			self = OpenVR_OpenVR_get();
		loaded = true;
	}
	
	/// <summary>
	/// The protected Internal pair behind each property does the handle lookup and native call. The
	/// public property only routes get and set to that pair.
	/// </summary>
	protected static void InternalSetViewportMode(OpenVR.VIEWPORT mode)
	{
		GetPlugin();
		OpenVR_OpenVR_setViewportMode(self, mode);
	}
	
	protected static OpenVR.VIEWPORT InternalGetViewportMode()
	{
		GetPlugin();
		return OpenVR_OpenVR_getViewportMode(self);
	}
	
	/// <summary>
	/// Reading or writing goes to the native side every time, because no value is cached in managed
	/// code.
	/// </summary>
	public static OpenVR.VIEWPORT ViewportMode
	{
		get => InternalGetViewportMode();
		set => InternalSetViewportMode(value);
	}
	
	protected static void InternalSetHeadPositionLock(bool loc)
	{
		GetPlugin();
		OpenVR_OpenVR_setHeadPositionLock(self, loc);
	}
	
	protected static bool InternalIsHeadPositionLock()
	{
		GetPlugin();
		return OpenVR_OpenVR_isHeadPositionLock(self);
	}
	
	/// <summary>
	/// The native bool is marshaled as one byte (U1) rather than the default four-byte form,
	/// matching the C++ bool size in both directions.
	/// </summary>
	public static bool HeadPositionLock
	{
		get => InternalIsHeadPositionLock();
		set => InternalSetHeadPositionLock(value);
	}
	
	protected static void InternalSetHeadRotationLock(bool loc)
	{
		GetPlugin();
		OpenVR_OpenVR_setHeadRotationLock(self, loc);
	}
	
	protected static bool InternalIsHeadRotationLock()
	{
		GetPlugin();
		return OpenVR_OpenVR_isHeadRotationLock(self);
	}
	
	public static bool HeadRotationLock
	{
		get => InternalIsHeadRotationLock();
		set => InternalSetHeadRotationLock(value);
	}
	
	protected static int InternalGetMaxTrackedDeviceCount()
	{
		GetPlugin();
		return OpenVR_OpenVR_getMaxTrackedDeviceCount(self);
	}
	
	/// <summary>
	/// Read-only property with no setter. Each read asks the native side again.
	/// </summary>
	public static int MaxTrackedDeviceCount
	{
		get => InternalGetMaxTrackedDeviceCount();
	}
	
	protected static int InternalGetControllerStateAxisCount()
	{
		GetPlugin();
		return OpenVR_OpenVR_getControllerStateAxisCount(self);
	}
	
	public static int ControllerStateAxisCount
	{
		get => InternalGetControllerStateAxisCount();
	}
	
	/// <summary>
	/// Marked obsolete and hidden from editor completion, so callers get a compiler warning. It
	/// still calls its own native entry, separate from GetDeviceTransform.
	/// </summary>
	[Obsolete("This method is deprecated. Use 'getDeviceTransform' instead.")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static mat4 GetDevicePose(int device_num)
	{
		GetPlugin();
		// The native function returns mat4 by value. The import instead declares a void return
		// with a trailing out parameter, so the result is written into ret and then returned.
		mat4 ret;
		OpenVR_OpenVR_getDevicePose(self, device_num, out ret);
		return ret;
	}
	
	/// <summary>
	/// device_num is passed unchecked from managed code, so any range rule is left to the native
	/// side.
	/// </summary>
	public static mat4 GetDeviceTransform(int device_num)
	{
		GetPlugin();
		mat4 ret;
		OpenVR_OpenVR_getDeviceTransform(self, device_num, out ret);
		return ret;
	}
	
	/// <summary>
	/// Same out-parameter pattern as the transform getter, but filling a vec3.
	/// </summary>
	public static vec3 GetDeviceVelocity(int device_num)
	{
		GetPlugin();
		vec3 ret;
		OpenVR_OpenVR_getDeviceVelocity(self, device_num, out ret);
		return ret;
	}
	
	public static vec3 GetDeviceAngularVelocity(int device_num)
	{
		GetPlugin();
		vec3 ret;
		OpenVR_OpenVR_getDeviceAngularVelocity(self, device_num, out ret);
		return ret;
	}
	
	/// <summary>
	/// The result crosses as a single byte because the import's return is marshaled as U1.
	/// </summary>
	public static bool IsDeviceConnected(int device_num)
	{
		GetPlugin();
		return OpenVR_OpenVR_isDeviceConnected(self, device_num);
	}
	
	public static bool IsPoseValid(int device_num)
	{
		GetPlugin();
		return OpenVR_OpenVR_isPoseValid(self, device_num);
	}
	
	/// <summary>
	/// Returned as a plain int, since no managed enum is declared for tracking results.
	/// </summary>
	public static int GetTrackingResult(int device_num)
	{
		GetPlugin();
		return OpenVR_OpenVR_getTrackingResult(self, device_num);
	}
	
	/// <summary>
	/// The native result is read directly as the DEVICE enum. This works because that enum's
	/// underlying type is int, matching the native value.
	/// </summary>
	public static OpenVR.DEVICE GetDeviceType(int device_num)
	{
		GetPlugin();
		return OpenVR_OpenVR_getDeviceType(self, device_num);
	}
	
	public static OpenVR.AXIS GetDeviceAxisType(int device_num, int axis_num)
	{
		GetPlugin();
		return OpenVR_OpenVR_getDeviceAxisType(self, device_num, axis_num);
	}
	
	/// <summary>
	/// The native char* is converted to a managed string by Wrapper.UTF8Marshaler on return.
	/// </summary>
	public static string GetDeviceManufacturerName(int device)
	{
		GetPlugin();
		return OpenVR_OpenVR_getDeviceManufacturerName(self, device);
	}
	
	public static string GetDeviceModelNumber(int device)
	{
		GetPlugin();
		return OpenVR_OpenVR_getDeviceModelNumber(self, device);
	}
	
	public static OpenVR.CONTROLLER_ROLE GetControllerRole(int device_num)
	{
		GetPlugin();
		return OpenVR_OpenVR_getControllerRole(self, device_num);
	}
	
	public static int GetControllerPacketNum(int device_num)
	{
		GetPlugin();
		return OpenVR_OpenVR_getControllerPacketNum(self, device_num);
	}
	
	/// <summary>
	/// The button value is passed as its underlying int. Aliased BUTTON members therefore send the
	/// same number and query the same button.
	/// </summary>
	public static bool GetControllerButtonPressed(int device_num, OpenVR.BUTTON button)
	{
		GetPlugin();
		return OpenVR_OpenVR_getControllerButtonPressed(self, device_num, button);
	}
	
	public static bool GetControllerButtonTouched(int device_num, OpenVR.BUTTON button)
	{
		GetPlugin();
		return OpenVR_OpenVR_getControllerButtonTouched(self, device_num, button);
	}
	
	/// <summary>
	/// axis_num indexes a controller axis. ControllerStateAxisCount reports how many axes the
	/// native side supports.
	/// </summary>
	public static vec2 GetControllerAxis(int device_num, int axis_num)
	{
		GetPlugin();
		vec2 ret;
		OpenVR_OpenVR_getControllerAxis(self, device_num, axis_num, out ret);
		return ret;
	}
	
	/// <summary>
	/// duration is a ushort to match the native unsigned short, so only values 0 to 65535 can be
	/// passed.
	/// </summary>
	public static void SetControllerVibration(int device_num, ushort duration)
	{
		GetPlugin();
		OpenVR_OpenVR_setControllerVibration(self, device_num, duration);
	}
	
	/// <summary>
	/// The player is passed as the HandleRef from Node.GetSelf, which keeps the managed player
	/// reachable during the call. size goes by reference to match the native const ivec2&amp;.
	/// </summary>
	public static void Render(Dravorix.Player player, in ivec2 size, bool render_window)
	{
		GetPlugin();
		OpenVR_OpenVR_render(self, Dravorix.Node.GetSelf(player), in size, render_window);
	}
	
	
	/// <summary>
	/// The integer values must match the native OpenVR::AXIS values, since GetDeviceAxisType casts
	/// the native result straight to this type.
	/// </summary>
	public enum AXIS : int
	{
		NONE = 0,
		TRACKPAD = 1,
		JOYSTICK = 2,
		TRIGGER = 3,
	}
	
	/// <summary>
	/// Values are sent unchanged to the native button queries, so each member must keep its native
	/// number.
	/// </summary>
	public enum BUTTON : int
	{
		SYSTEM = 0,
		APPLICATIONMENU = 1,
		GRIP = 2,
		DPAD_LEFT = 3,
		DPAD_UP = 4,
		DPAD_RIGHT = 5,
		DPAD_DOWN = 6,
		A = 7,
		/// <summary>
		/// The five axis buttons occupy the consecutive values 32 to 36.
		/// </summary>
		AXIS0 = 32,
		AXIS1 = 33,
		AXIS2 = 34,
		AXIS3 = 35,
		AXIS4 = 36,
		/// <summary>
		/// These two are aliases: STEAMVR_TOUCHPAD shares 32 with AXIS0, and STEAMVR_TRIGGER shares
		/// 33 with AXIS1. Enum.ToString on such a value may print either name.
		/// </summary>
		STEAMVR_TOUCHPAD = 32,
		STEAMVR_TRIGGER = 33,
		/// <summary>
		/// Alias of GRIP, since both are 2.
		/// </summary>
		DASHBOARD_BACK = 2,
		/// <summary>
		/// At 64, MAX lies above every other member.
		/// </summary>
		MAX = 64,
	}
	
	/// <summary>
	/// GetControllerRole reads the native result directly as this type, so the values must stay
	/// aligned with OpenVR::CONTROLLER_ROLE.
	/// </summary>
	public enum CONTROLLER_ROLE : int
	{
		INVALID = 0,
		LEFT_HAND = 1,
		RIGHT_HAND = 2,
		OPT_OUT = 3,
		TREADMILL = 4,
		MAX = 5,
	}
	
	/// <summary>
	/// INVALID is 0, so a default-initialized DEVICE value reads as INVALID.
	/// </summary>
	public enum DEVICE : int
	{
		INVALID = 0,
		HMD = 1,
		CONTROLLER = 2,
		GENERIC_TRACKER = 3,
		TRACKING = 4,
	}
	
	/// <summary>
	/// ViewportMode takes and returns these values. A default VIEWPORT value is BLACK_SCREEN,
	/// because that member is 0.
	/// </summary>
	public enum VIEWPORT : int
	{
		BLACK_SCREEN = 0,
		MONO = 1,
		STEREO = 2,
	}
	
}
}
