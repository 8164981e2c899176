using System;
using System.Runtime.InteropServices;

#if DONT_USE_DRAVORIX_NAMESPACE
namespace Dravorix.Plugins
#else
namespace Dravorix
{
	namespace Plugins
#endif
	{
		public class Ultraleap
		{
			internal static IntPtr self = IntPtr.Zero;

			internal static bool loaded = false;

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static IntPtr Ultraleap_Ultraleap_get();
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static void Ultraleap_Ultraleap_setBackgroundUpdate(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool update);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal extern static bool Ultraleap_Ultraleap_isBackgroundUpdate(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static void Ultraleap_Ultraleap_setStreamImages(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool images);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal extern static bool Ultraleap_Ultraleap_isStreamImages(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static void Ultraleap_Ultraleap_setPaused(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool paused);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal extern static bool Ultraleap_Ultraleap_isPaused(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static void Ultraleap_Ultraleap_setAllowPauseResume(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool resume);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal extern static bool Ultraleap_Ultraleap_isAllowPauseResume(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static void Ultraleap_Ultraleap_setOptimizeMode(IntPtr self, OPTIMIZE_MODE mode);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static OPTIMIZE_MODE Ultraleap_Ultraleap_getOptimizeMode(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static void Ultraleap_Ultraleap_setTrackingMode(IntPtr self, TRACKING_MODE mode);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static TRACKING_MODE Ultraleap_Ultraleap_getTrackingMode(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static void Ultraleap_Ultraleap_setTrackingInterpolation(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool interpolation);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal extern static bool Ultraleap_Ultraleap_isTrackingInterpolation(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static CONNECTION_STATUS Ultraleap_Ultraleap_getConnectionStatus(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal extern static bool Ultraleap_Ultraleap_isStatusLowFPSDetected(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal extern static bool Ultraleap_Ultraleap_isStatusPoorPerformancePause(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAs(UnmanagedType.U1)]
			internal extern static bool Ultraleap_Ultraleap_isStatusTrackingErrorUnknown(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static void Ultraleap_Ultraleap_setTrackingOffsetDefault(IntPtr self, in dvec3 val);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static void Ultraleap_Ultraleap_getTrackingOffsetDefault(IntPtr self, out dvec3 ret);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static void Ultraleap_Ultraleap_setTransformModeOffsetDefault(IntPtr self, UltraleapDevice.TRANSFORM_MODE val);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static UltraleapDevice.TRANSFORM_MODE Ultraleap_Ultraleap_getTransformModeOffsetDefault(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static int Ultraleap_Ultraleap_getNumDevices(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static IntPtr Ultraleap_Ultraleap_getDevice(IntPtr self, int device_id);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static int Ultraleap_Ultraleap_getNumDevicesConnected(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static IntPtr Ultraleap_Ultraleap_getDeviceConnected(IntPtr self, int device_id);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static long Ultraleap_Ultraleap_getLeapNow(IntPtr self);
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal extern static void Ultraleap_Ultraleap_synchronize(IntPtr self);

			internal static void GetPlugin()
			{
				if (!loaded)
					self = Ultraleap_Ultraleap_get();
				loaded = true;
			}

			public enum CONNECTION_STATUS
			{
				NOT_CONNECTED = 0,
				CONNECTED = 1,
				HANDSHAKE_INCOMPLETE = 2,
				NOT_RUNNING = -1,
			}

			public enum OPTIMIZE_MODE
			{
				DISABLED = 0,
				AUTO = 1,
				HMD = 2,
				SCREEN_TOP = 3,
			}

			public enum TRACKING_MODE
			{
				DESKTOP = 0,
				HMD = 1,
				SCREEN_TOP = 2,
				UNKNOWN = 3,
			}


			protected static void InternalSetBackgroundUpdate(bool update)
			{
				GetPlugin();
				Ultraleap_Ultraleap_setBackgroundUpdate(self, update);
			}

			protected static bool InternalIsBackgroundUpdate()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_isBackgroundUpdate(self);
			}

			public static bool BackgroundUpdate
			{
				get { return InternalIsBackgroundUpdate(); }
				set { InternalSetBackgroundUpdate(value); }
			}

			protected static void InternalSetStreamImages(bool images)
			{
				GetPlugin();
				Ultraleap_Ultraleap_setStreamImages(self, images);
			}

			protected static bool InternalIsStreamImages()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_isStreamImages(self);
			}

			public static bool StreamImages
			{
				get { return InternalIsStreamImages(); }
				set { InternalSetStreamImages(value); }
			}

			protected static void InternalSetPaused(bool paused)
			{
				GetPlugin();
				Ultraleap_Ultraleap_setPaused(self, paused);
			}

			protected static bool InternalIsPaused()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_isPaused(self);
			}

			public static bool Paused
			{
				get { return InternalIsPaused(); }
				set { InternalSetPaused(value); }
			}

			protected static void InternalSetAllowPauseResume(bool resume)
			{
				GetPlugin();
				Ultraleap_Ultraleap_setAllowPauseResume(self, resume);
			}

			protected static bool InternalIsAllowPauseResume()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_isAllowPauseResume(self);
			}

			public static bool AllowPauseResume
			{
				get { return InternalIsAllowPauseResume(); }
				set { InternalSetAllowPauseResume(value); }
			}

			protected static void InternalSetOptimizeMode(OPTIMIZE_MODE mode)
			{
				GetPlugin();
				Ultraleap_Ultraleap_setOptimizeMode(self, mode);
			}

			protected static OPTIMIZE_MODE InternalGetOptimizeMode()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_getOptimizeMode(self);
			}

			public static OPTIMIZE_MODE OptimizeMode
			{
				get { return InternalGetOptimizeMode(); }
				set { InternalSetOptimizeMode(value); }
			}

			protected static void InternalSetTrackingMode(TRACKING_MODE mode)
			{
				GetPlugin();
				Ultraleap_Ultraleap_setTrackingMode(self, mode);
			}

			protected static TRACKING_MODE InternalGetTrackingMode()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_getTrackingMode(self);
			}

			public static TRACKING_MODE TrackingMode
			{
				get { return InternalGetTrackingMode(); }
				set { InternalSetTrackingMode(value); }
			}

			protected static void InternalSetTrackingInterpolation(bool interpolation)
			{
				GetPlugin();
				Ultraleap_Ultraleap_setTrackingInterpolation(self, interpolation);
			}

			protected static bool InternalIsTrackingInterpolation()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_isTrackingInterpolation(self);
			}

			public static bool TrackingInterpolation
			{
				get { return InternalIsTrackingInterpolation(); }
				set { InternalSetTrackingInterpolation(value); }
			}

			protected static CONNECTION_STATUS InternalGetConnectionStatus()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_getConnectionStatus(self);
			}

			public static CONNECTION_STATUS ConnectionStatus
			{
				get { return InternalGetConnectionStatus(); }
			}

			protected static bool InternalIsStatusLowFPSDetected()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_isStatusLowFPSDetected(self);
			}

			public static bool IsStatusLowFPSDetected
			{
				get { return InternalIsStatusLowFPSDetected(); }
			}

			protected static bool InternalIsStatusPoorPerformancePause()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_isStatusPoorPerformancePause(self);
			}

			public static bool IsStatusPoorPerformancePause
			{
				get { return InternalIsStatusPoorPerformancePause(); }
			}

			protected static bool InternalIsStatusTrackingErrorUnknown()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_isStatusTrackingErrorUnknown(self);
			}

			public static bool IsStatusTrackingErrorUnknown
			{
				get { return InternalIsStatusTrackingErrorUnknown(); }
			}

			protected static void InternalSetTrackingOffsetDefault(in dvec3 val)
			{
				GetPlugin();
				Ultraleap_Ultraleap_setTrackingOffsetDefault(self, val);
			}

			protected static dvec3 InternalGetTrackingOffsetDefault()
			{
				GetPlugin();
				Ultraleap_Ultraleap_getTrackingOffsetDefault(self, out dvec3 ret);
				return ret;
			}

			public static dvec3 TrackingOffsetDefault
			{
				get { return InternalGetTrackingOffsetDefault(); }
				set { InternalSetTrackingOffsetDefault(value); }
			}

			protected static void InternalSetTransformModeOffsetDefault(UltraleapDevice.TRANSFORM_MODE val)
			{
				GetPlugin();
				Ultraleap_Ultraleap_setTransformModeOffsetDefault(self, val);
			}

			protected static UltraleapDevice.TRANSFORM_MODE InternalGetTransformModeOffsetDefault()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_getTransformModeOffsetDefault(self);
			}

			public static UltraleapDevice.TRANSFORM_MODE TransformModeOffsetDefault
			{
				get { return InternalGetTransformModeOffsetDefault(); }
				set { InternalSetTransformModeOffsetDefault(value); }
			}

			protected static int InternalGetNumDevices()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_getNumDevices(self);
			}

			public static int NumDevices
			{
				get { return InternalGetNumDevices(); }
			}

			public static UltraleapDevice GetDevice(int device_id)
			{
				GetPlugin();
				IntPtr ptr = Ultraleap_Ultraleap_getDevice(self, device_id);
				return ptr == IntPtr.Zero ? null : new UltraleapDevice(ptr);
			}

			protected static int InternalGetNumDevicesConnected()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_getNumDevicesConnected(self);
			}

			public static int NumDevicesConnected
			{
				get { return InternalGetNumDevicesConnected(); }
			}

			protected static long InternalGetLeapNow()
			{
				GetPlugin();
				return Ultraleap_Ultraleap_getLeapNow(self);
			}

			public static long LeapNow
			{
				get { return InternalGetLeapNow(); }
			}

			public static void Synchronize()
			{
				GetPlugin();
				Ultraleap_Ultraleap_synchronize(self);
			}
		}
#if !DONT_USE_DRAVORIX_NAMESPACE
	}
#endif
}
