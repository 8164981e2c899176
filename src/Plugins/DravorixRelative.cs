/*
 * Forwards calls from managed code into one native wrapper library through P/Invoke. Wall,
 * GPUMonitorPlugin and Kinect are static facades: each keeps one native handle, fetched lazily by
 * its own GetPlugin before every forwarded call, and passes it as the first argument. GPUMonitor
 * is an instance wrapper around a handle that GPUMonitorPlugin.GetMonitor returns, with equality
 * based on that handle. No values are cached here apart from the handles, so every property read
 * or getter is a fresh native call.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

#pragma warning disable 1591


namespace Dravorix.Plugins
{
	/// <summary>
	/// Static facade over a native object addressed by cell coordinates x and y. Every public
	/// member calls GetPlugin first so the handle exists before it is passed on.
	/// </summary>
	public class Wall
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Wall_Wall_get();

		/// <summary>
		/// Native handle shared by all Wall members; it stays zero until GetPlugin runs for the
		/// first time.
		/// </summary>
		internal static IntPtr self = new IntPtr();
		/// <summary>
		/// Set once the first fetch has been attempted, whatever handle it produced.
		/// </summary>
		internal static bool loaded = false;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Wall_Wall_getWallWidth(IntPtr self);

		protected static int InternalGetWallWidth() { GetPlugin(); return Wall_Wall_getWallWidth(self); }

		/// <summary>
		/// Read from native code on each access, so two reads can differ if native state changes in
		/// between.
		/// </summary>
		public static int WallWidth
		{
			get { return InternalGetWallWidth(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Wall_Wall_getWallHeight(IntPtr self);

		protected static int InternalGetWallHeight() { GetPlugin(); return Wall_Wall_getWallHeight(self); }

		public static int WallHeight
		{
			get { return InternalGetWallHeight(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Wall_Wall_setPrimary(IntPtr self, int x, int y);

		/// <summary>
		/// Coordinates go straight to native code; nothing here checks them against WallWidth or
		/// WallHeight.
		/// </summary>
		public static void SetPrimary(int x, int y)
		{
			GetPlugin();
			Wall_Wall_setPrimary(self, x, y);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Wall_Wall_getPrimaryX(IntPtr self);

		protected static int InternalGetPrimaryX() { GetPlugin(); return Wall_Wall_getPrimaryX(self); }

		/// <summary>
		/// PrimaryX and PrimaryY come from separate native calls, so reading both costs two round
		/// trips and they are not read together as one pair.
		/// </summary>
		public static int PrimaryX
		{
			get { return InternalGetPrimaryX(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Wall_Wall_getPrimaryY(IntPtr self);

		protected static int InternalGetPrimaryY() { GetPlugin(); return Wall_Wall_getPrimaryY(self); }

		public static int PrimaryY
		{
			get { return InternalGetPrimaryY(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Wall_Wall_setEnabled(IntPtr self, int x, int y, int enable);

		/// <summary>
		/// enable is an int rather than a bool and is forwarded exactly as given.
		/// </summary>
		public static void SetEnabled(int x, int y, int enable)
		{
			GetPlugin();
			Wall_Wall_setEnabled(self, x, y, enable);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Wall_Wall_isEnabled(IntPtr self, int x, int y);

		/// <summary>
		/// Returns the native int result unchanged, in the same int form that SetEnabled takes.
		/// </summary>
		public static int IsEnabled(int x, int y)
		{
			GetPlugin();
			return Wall_Wall_isEnabled(self, x, y);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Wall_Wall_getGui(IntPtr self, int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Wall_Wall_getCamera(IntPtr self, int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Wall_Wall_setCamera(IntPtr self, int x, int y, HandleRef camera);

		/// <summary>
		/// The camera is handed over as the HandleRef that Camera.GetSelf produces, which is the
		/// parameter type the setCamera import declares.
		/// </summary>
		public static void SetCamera(int x, int y, Camera camera)
		{
			GetPlugin();
			Wall_Wall_setCamera(self, x, y, Camera.GetSelf(camera));
		}

		/// <summary>
		/// One-time lazy fetch: the first call stores the native handle and later calls return at
		/// once. Because loaded becomes true regardless of the result, a zero handle from that
		/// first call stays in self and the native getter is never called again.
		/// </summary>
		internal static void GetPlugin()
		{
			if (!loaded) self = Wall_Wall_get();
			loaded = true;
		}

	}
}

namespace Dravorix.Plugins
{
	public partial class GPUMonitor
	{
		/// <summary>
		/// Handle to one native monitor. HandleRef pairs the pointer with this wrapper, so the
		/// wrapper stays reachable while a native call that uses it is running. The default is a
		/// zero handle.
		/// </summary>
		internal HandleRef self = new HandleRef(null, IntPtr.Zero);
		/// <summary>
		/// Shared zero handle that GetSelf returns when it is given a null GPUMonitor.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef(null, IntPtr.Zero);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string GPUMonitor_GPUMonitor_getName(HandleRef self);

		protected string InternalGetName() { return GPUMonitor_GPUMonitor_getName(self); }

		/// <summary>
		/// The string is converted by the custom marshaler named in the import attribute, where the
		/// plus sign marks a nested type. It is fetched anew on each access.
		/// </summary>
		public string Name
		{
			get { return InternalGetName(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int GPUMonitor_GPUMonitor_getNumAdapters(HandleRef self);

		protected int InternalGetNumAdapters() { return GPUMonitor_GPUMonitor_getNumAdapters(self); }

		public int NumAdapters
		{
			get { return InternalGetNumAdapters(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string GPUMonitor_GPUMonitor_getAdapterName(HandleRef self, int num);
		/// <summary>
		/// num selects an adapter and reaches native code unchecked; NumAdapters is this monitor's
		/// own count for comparing it against.
		/// </summary>
		public string GetAdapterName(int num)
		{
			return GPUMonitor_GPUMonitor_getAdapterName(self, num);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float GPUMonitor_GPUMonitor_getCoreClock(HandleRef self, int num);
		/// <summary>
		/// Each per-adapter float reading is a single native call with num forwarded as given, and
		/// none of the results is cached.
		/// </summary>
		public float GetCoreClock(int num)
		{
			return GPUMonitor_GPUMonitor_getCoreClock(self, num);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float GPUMonitor_GPUMonitor_getMemoryClock(HandleRef self, int num);
		public float GetMemoryClock(int num)
		{
			return GPUMonitor_GPUMonitor_getMemoryClock(self, num);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float GPUMonitor_GPUMonitor_getShaderClock(HandleRef self, int num);
		public float GetShaderClock(int num)
		{
			return GPUMonitor_GPUMonitor_getShaderClock(self, num);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float GPUMonitor_GPUMonitor_getTemperature(HandleRef self, int num);
		public float GetTemperature(int num)
		{
			return GPUMonitor_GPUMonitor_getTemperature(self, num);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float GPUMonitor_GPUMonitor_getUtilization(HandleRef self, int num);
		public float GetUtilization(int num)
		{
			return GPUMonitor_GPUMonitor_getUtilization(self, num);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float GPUMonitor_GPUMonitor_getMaxTemperature(HandleRef self);
		/// <summary>
		/// Unlike the readings above, this one takes no adapter index.
		/// </summary>
		public float GetMaxTemperature()
		{
			return GPUMonitor_GPUMonitor_getMaxTemperature(self);
		}

		/// <summary>
		/// GPUMonitorPlugin.GetMonitor calls this only after it has checked that the pointer is
		/// nonzero.
		/// </summary>
		internal GPUMonitor(IntPtr ptr)
		{
			this.self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Lets callers pass a wrapper that may be null to native code: null maps to the zero
		/// handle in empty_self instead of dereferencing.
		/// </summary>
		internal static HandleRef GetSelf(GPUMonitor obj)
		{
			return (obj == null) ? empty_self : obj.self;
		}

		public virtual IntPtr GetPtr()
		{
			return self.Handle;
		}

		/// <summary>
		/// IsNullPtr and IsValidPtr are opposites, but only IsNullPtr is virtual. IsValidPtr reads
		/// self.Handle directly, so an override of IsNullPtr does not change it.
		/// </summary>
		public virtual bool IsNullPtr
		{
			get { return self.Handle == IntPtr.Zero; }
		}

		public bool IsValidPtr
		{
			get { return self.Handle != IntPtr.Zero; }
		}

		/// <summary>
		/// Compares native handles, not references. Two nulls are equal, a null and a non-null
		/// never are, and two wrappers around the same pointer are equal. ReferenceEquals is used
		/// so the null checks do not recurse into this operator.
		/// </summary>
		public static bool operator ==(GPUMonitor left, GPUMonitor right)
		{
			if (object.ReferenceEquals(left, null)) return object.ReferenceEquals(right, null) ? true : false;
			else return left.Equals(right);
		}

		public static bool operator !=(GPUMonitor left, GPUMonitor right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Lets a wrapper be tested directly in a condition. It is false for null or for a zero
		/// handle, so new GPUMonitor(IntPtr.Zero) is non-null yet converts to false.
		/// </summary>
		public static implicit operator bool(GPUMonitor obj)
		{
			return !object.ReferenceEquals(obj, null) && obj.IsValidPtr;
		}

		/// <summary>
		/// Equal when both handles hold the same address; the wrapper object stored inside each
		/// HandleRef plays no part.
		/// </summary>
		public bool Equals(GPUMonitor other)
		{
			if (object.ReferenceEquals(other, null)) return false;
			return this.self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as GPUMonitor);
		}

		/// <summary>
		/// Hashes the handle alone so that wrappers which are equal under Equals also hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}

	}
}

namespace Dravorix.Plugins
{
	/// <summary>
	/// Static entry point that hands out GPUMonitor wrappers, using the same lazy-handle pattern as
	/// Wall.
	/// </summary>
	public class GPUMonitorPlugin
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr GPUMonitor_GPUMonitorPlugin_get();

		/// <summary>
		/// Handle to the native plugin object; it stays zero until GetPlugin first runs.
		/// </summary>
		internal static IntPtr self = new IntPtr();
		internal static bool loaded = false;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int GPUMonitor_GPUMonitorPlugin_getUpdateRate(IntPtr self, int num);

		/// <summary>
		/// num is forwarded to native code as given.
		/// </summary>
		public static int GetUpdateRate(int num)
		{
			GetPlugin();
			return GPUMonitor_GPUMonitorPlugin_getUpdateRate(self, num);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void GPUMonitor_GPUMonitorPlugin_setUpdateRate(IntPtr self, int rate);

		public static void SetUpdateRate(int rate)
		{
			GetPlugin();
			GPUMonitor_GPUMonitorPlugin_setUpdateRate(self, rate);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int GPUMonitor_GPUMonitorPlugin_getNumMonitors(IntPtr self);

		protected static int InternalGetNumMonitors() { GetPlugin(); return GPUMonitor_GPUMonitorPlugin_getNumMonitors(self); }

		/// <summary>
		/// Read on every access. GetMonitor has no managed range check, so callers compare num
		/// against this value themselves.
		/// </summary>
		public static int NumMonitors
		{
			get { return InternalGetNumMonitors(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr GPUMonitor_GPUMonitorPlugin_getMonitor(IntPtr self, int num);

		/// <summary>
		/// A zero native pointer becomes null. Any other pointer gets a new wrapper on every call,
		/// so two calls with the same num return distinct objects that still compare equal with ==.
		/// </summary>
		public static GPUMonitor GetMonitor(int num)
		{
			GetPlugin();
			IntPtr ptr = GPUMonitor_GPUMonitorPlugin_getMonitor(self, num);
			return ptr == IntPtr.Zero ? null : new GPUMonitor(ptr);
		}

		/// <summary>
		/// Same once-only fetch as Wall.GetPlugin, but with this class's own handle and flag.
		/// </summary>
		internal static void GetPlugin()
		{
			if (!loaded) self = GPUMonitor_GPUMonitorPlugin_get();
			loaded = true;
		}

	}
}

namespace Dravorix.Plugins
{
	/// <summary>
	/// Static facade for stream setup plus body, hand and face queries. Body indexes, face indexes
	/// and enum arguments are forwarded to native code unchanged.
	/// </summary>
	public class Kinect
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Kinect_Kinect_get();

		internal static IntPtr self = new IntPtr();
		internal static bool loaded = false;

	    /// <summary>
	    /// Bit flags meant to be combined. ALL is 0x1 | 0x8 | 0x20 | 0x2 = 0x2B (43); bits 0x4 and
	    /// 0x10 belong to no member.
	    /// </summary>
	    public enum STREAM : int {
	        /**
	            Specifies that we are intersted in requesting color images from the camera's color sensor.
			*/
	        COLOR = 0x1,
	        /**
	            Specifies that we are intersted in requesting infrared images from the camera's infrared sensor.
			*/
	        INFRARED = 0x2,
	        /**
	            Specifies that we are intersted in requesting depth images from the camera's depth sensor.
			*/
	        DEPTH = 0x8,
	        /**
	            Specifies that we are intersted in extracting skeletal tracking data from the color and depth streams.
			*/
	        BODY = 0x20,
	        /**
	            Specifies that we are intersted in requesting any of the concurently supported streams.
			*/
	        ALL = (COLOR | DEPTH | BODY | INFRARED)} ;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Kinect_Kinect_init(IntPtr self, uint stream_flags);

		/// <summary>
		/// Takes a raw uint, so STREAM values must be cast: (uint)(STREAM.COLOR | STREAM.DEPTH) is
		/// 9. The native int result is returned unchanged.
		/// </summary>
		public static int Init(uint stream_flags)
		{
			GetPlugin();
			return Kinect_Kinect_init(self, stream_flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Kinect_Kinect_shutdown(IntPtr self);

		/// <summary>
		/// Also goes through GetPlugin, so calling it before anything else still fetches the handle
		/// first.
		/// </summary>
		public static void Shutdown()
		{
			GetPlugin();
			Kinect_Kinect_shutdown(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Kinect_Kinect_getColorBuffer(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Kinect_Kinect_getDepthBuffer(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Kinect_Kinect_getInfraredBuffer(IntPtr self);

	    /// <summary>
	    /// These counts match the other enums: BONE values cover 0 to 24 (25 entries), FACE_POINT
	    /// covers 0 to 4 (five) and FACE_PROPERTY covers 0 to 7 (eight).
	    /// </summary>
	    public enum NUM : int {
	        /**
	            Specifies the maximum bodies tracked by the sensor.
			*/
	        BODIES = 6,
	        /**
	            Specifies the maximum joints provided by the sensor.
			*/
	        BONES = 25,
	        /**
	            Specifies the maximum facial points provided by the sensor.
			*/
	        FACE_POINTS = 5,
	        /**
	            Specifies the maximum facial properties with detection results.
			*/
	        FACE_PROPERTIES = 8};

	    /**
	        Tracking confidence of a hand.

	        @ingroup Group_Kinect
		*/
		public enum TRACKING_CONFIDENCE : int {
	        LOW = 0,
	        HIGH = 1} ;

	    /**
	        State of a tracked hand.

	        @ingroup Group_Kinect
		*/
		public enum HAND_STATE : int {
	        UNKNOWN = 0,
	        NOT_TRACKED = 1,
	        OPEN = 2,
	        CLOSED = 3,
	        LASSO = 4} ;

	    /**
	        Bone identifiers.

	        @ingroup Group_Kinect
		*/
		public enum BONE : int {
	        /// <summary>
	        /// Declaration order differs from numeric order; for example, HEAD is 3 and SPINE_BASE
	        /// is 0. The 25 values run from 0 to 24 without gaps. Reordering the lines is harmless,
	        /// but changing a value changes what is sent to native code.
	        /// </summary>
	        HEAD = 3,
	        NECK = 2,
	        SPINE_SHOULDER = 20,
	        SPINE_MID = 1,
	        SPINE_BASE = 0,
	        SHOULDER_LEFT = 4,
	        ELBOW_LEFT = 5,
	        WRIST_LEFT = 6,
	        HAND_LEFT = 7,
	        HAND_TIP_LEFT = 21,
	        THUMB_LEFT = 22,
	        SHOULDER_RIGHT = 8,
	        ELBOW_RIGHT = 9,
	        WRIST_RIGHT = 10,
	        HAND_RIGHT = 11,
	        HAND_TIP_RIGHT = 23,
	        THUMB_RIGHT = 24,
	        HIP_LEFT = 12,
	        KNEE_LEFT = 13,
	        ANKLE_LEFT = 14,
	        FOOT_LEFT = 15,
	        HIP_RIGHT = 16,
	        KNEE_RIGHT = 17,
	        ANKLE_RIGHT = 18,
	        FOOT_RIGHT = 19} ;

	    /**
	        Tracking state of a bone.

	        @ingroup Group_Kinect
		*/
		public enum TRACKING_STATE : int {
	        NOT_TRACKED = 0,
	        INFERRED = 1,
	        TRACKED = 2} ;

		/// <summary>
		/// An enum return type marshals as its underlying int, so the native int maps straight onto
		/// TRACKING_STATE. A value outside 0 to 2 arrives as an unnamed enum value rather than an
		/// error.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Kinect.TRACKING_STATE Kinect_Kinect_getBodyLeanState(IntPtr self,int body);

		/// <summary>
		/// U1 makes the marshaler read the bool as one byte instead of the default four-byte Win32
		/// BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Kinect_Kinect_isBodyTracked(IntPtr self,int body);

		public static bool IsBodyTracked(int body)
		{
			GetPlugin();
			return Kinect_Kinect_isBodyTracked(self, body);
		}

		public static Kinect.TRACKING_STATE GetBodyLeanState(int body)
		{
			GetPlugin();
			return Kinect_Kinect_getBodyLeanState(self, body);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Kinect.TRACKING_STATE Kinect_Kinect_getBoneState(IntPtr self,int body,Kinect.BONE bone);

		public static Kinect.TRACKING_STATE GetBoneState(int body, Kinect.BONE bone)
		{
			GetPlugin();
			return Kinect_Kinect_getBoneState(self, body, bone);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Kinect_Kinect_getBonePosition(IntPtr self,int body,Kinect.BONE bone,out vec3 ret);

		/// <summary>
		/// The native call fills tmpRet through the out parameter, so the layout of vec3 has to
		/// match what native code writes.
		/// </summary>
		public static vec3 GetBonePosition(int body, Kinect.BONE bone)
		{
			GetPlugin();
			vec3 tmpRet;
			Kinect_Kinect_getBonePosition(self, body, bone, out tmpRet);
			return tmpRet;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Kinect_Kinect_getBoneOrientation(IntPtr self,int body,Kinect.BONE bone,out quat ret);

		/// <summary>
		/// Filled the same way as GetBonePosition, through an out quat written by native code.
		/// </summary>
		public static quat GetBoneOrientation(int body, Kinect.BONE bone)
		{
			GetPlugin();
			quat tmpRet;
			Kinect_Kinect_getBoneOrientation(self, body, bone, out tmpRet);
			return tmpRet;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Kinect.HAND_STATE Kinect_Kinect_getLeftHandState(IntPtr self,int body);

		/// <summary>
		/// The left and right hands use separate native entry points with identical parameters and
		/// return types.
		/// </summary>
		public static Kinect.HAND_STATE GetLeftHandState(int body)
		{
			GetPlugin();
			return Kinect_Kinect_getLeftHandState(self, body);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Kinect.TRACKING_CONFIDENCE Kinect_Kinect_getLeftHandConfidence(IntPtr self,int body);

		public static Kinect.TRACKING_CONFIDENCE GetLeftHandConfidence(int body)
		{
			GetPlugin();
			return Kinect_Kinect_getLeftHandConfidence(self, body);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Kinect.HAND_STATE Kinect_Kinect_getRightHandState(IntPtr self,int body);

		public static Kinect.HAND_STATE GetRightHandState(int body)
		{
			GetPlugin();
			return Kinect_Kinect_getRightHandState(self, body);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Kinect.TRACKING_CONFIDENCE Kinect_Kinect_getRightHandConfidence(IntPtr self,int body);

		public static Kinect.TRACKING_CONFIDENCE GetRightHandConfidence(int body)
		{
			GetPlugin();
			return Kinect_Kinect_getRightHandConfidence(self, body);
		}

	    public enum FACE_POINT : int {
	        EYE_LEFT = 0,
	        EYE_RIGHT = 1,
	        NOSE = 2,
	        MOUTH_CORNER_LEFT = 3,
	        MOUTH_CORNER_RIGHT = 4} ;

	    public enum FACE_PROPERTY : int {
	        HAPPY = 0,
	        ENGAGED = 1,
	        GLASSES = 2,
	        EYE_LEFT_CLOSED = 3,
	        EYE_RIGHT_CLOSED = 4,
	        MOUTH_OPEN = 5,
	        MOUTH_MOVED = 6,
	        LOOKING_AWAY = 7} ;

	    public enum FACE_DETECTION_RESULT : int {
	        UNKNOWN = 0,
	        NO = 1,
	        MAYBE = 2,
	        YES = 3} ;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Kinect_Kinect_isFaceTracked(IntPtr self,int face);

		/// <summary>
		/// face is an index forwarded unchanged, just as the body queries forward body.
		/// </summary>
		public static bool IsFaceTracked(int face)
		{
			GetPlugin();
			return Kinect_Kinect_isFaceTracked(self, face);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Kinect_Kinect_getFaceOrientation(IntPtr self,int face,out quat ret);

		public static quat GetFaceOrientation(int face)
		{
			GetPlugin();
			quat tmpRet;
			Kinect_Kinect_getFaceOrientation(self, face, out tmpRet);
			return tmpRet;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Kinect_Kinect_getFaceBoundsInColorSpace(IntPtr self,int face,out ivec4 ret);

		/// <summary>
		/// Native code fills the ivec4 through out. The color-space and infrared-space variants
		/// differ only in which entry point they call.
		/// </summary>
		public static ivec4 GetFaceBoundsInColorSpace(int face)
		{
			GetPlugin();
			ivec4 tmpRet;
			Kinect_Kinect_getFaceBoundsInColorSpace(self, face, out tmpRet);
			return tmpRet;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Kinect_Kinect_getFaceBoundsInInfraredSpace(IntPtr self,int face, out ivec4 ret);

		public static ivec4 GetFaceBoundsInInfraredSpace(int face)
		{
			GetPlugin();
			ivec4 tmpRet;
			Kinect_Kinect_getFaceBoundsInInfraredSpace(self, face, out tmpRet);
			return tmpRet;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Kinect_Kinect_getFacePointInColorSpace(IntPtr self, int face,Kinect.FACE_POINT point,out vec3 ret);

		/// <summary>
		/// Returns a vec3 filled through out, even for points given in a two-dimensional image
		/// space; the struct's contents are whatever native code writes.
		/// </summary>
		public static vec3 GetFacePointInColorSpace(int face, Kinect.FACE_POINT point)
		{
			GetPlugin();
			vec3 tmpRet;
			Kinect_Kinect_getFacePointInColorSpace(self, face, point, out tmpRet);
			return tmpRet;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Kinect_Kinect_getFacePointInInfraredSpace(IntPtr self, int face,Kinect.FACE_POINT point,out vec3 ret);

		public static vec3 GetFacePointInInfraredSpace(int face, Kinect.FACE_POINT point)
		{
			GetPlugin();
			vec3 tmpRet;
			Kinect_Kinect_getFacePointInInfraredSpace(self, face, point, out tmpRet);
			return tmpRet;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Kinect.FACE_DETECTION_RESULT Kinect_Kinect_getFaceProperty(IntPtr self, int face,Kinect.FACE_PROPERTY property);

		/// <summary>
		/// The result has four values, so test for YES rather than treating any nonzero value as
		/// true: NO is 1 and MAYBE is 2.
		/// </summary>
		public static Kinect.FACE_DETECTION_RESULT GetFaceProperty(int face, Kinect.FACE_PROPERTY property)
		{
			GetPlugin();
			return Kinect_Kinect_getFaceProperty(self, face, property);
		}

		/// <summary>
		/// Same once-only fetch as the other facades; after the first call the stored handle is
		/// reused by every Kinect method.
		/// </summary>
		internal static void GetPlugin()
		{
			if (!loaded) self = Kinect_Kinect_get();
			loaded = true;
		}

	}
}
