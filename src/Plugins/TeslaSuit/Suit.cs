/*
 * Wraps a native suit object behind a handle so managed code can query its identity and state,
 * play and control haptic assets, send hits against hit maps, and start or stop motion capture and
 * biometric streams. Each public method forwards the held handle to a matching Cdecl export of the
 * native wrapper library and returns the result unchanged, mostly as a uint. The structs and enums
 * mirror native layouts field for field and value for value, so their order, sizes and inline
 * array lengths must stay in step with the native side. Callbacks run the other way: AddCallback
 * pins a delegate with a GCHandle and hands its function pointer to native code. The nested
 * Marshaler turns each raw suit pointer passed back into a fresh Suit, whose equality rests on the
 * pointer alone.
 */
#pragma warning disable 108
#pragma warning disable 109
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.TeslaSuit
{
	public partial class Suit
	{
		/// <summary>
		/// Pairs this wrapper with the native pointer. Passing a HandleRef to a P/Invoke keeps this
		/// object reachable until the native call returns, and every wrapper method below reaches
		/// the pointer only through this field.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// Values cross the native boundary as plain ints, so renumbering a member changes what
		/// native code sees. TSP_HV_UNKNOWN is 0, which is also what a default-initialised field
		/// holds.
		/// </summary>
		public enum TSP_SUIT_HARDWARE_VERSION : int {
			TSP_HV_UNKNOWN = 0,
			TSP_HV_4_5_0_0 = 1,
			TSP_HV_4_5_1_0 = 2,
			TSP_HV_4_5_2_0 = 3,
			TSP_HV_4_5_3_0 = 4,
			TSP_HV_4_5_4_0 = 5,
		};
		
		/// <summary>
		/// As with the other enums here, 0 is the unknown member, so default(TSP_SUIT_SIZE) reads
		/// as TSP_SIZE_UNKNOWN rather than as a real size.
		/// </summary>
		public enum TSP_SUIT_SIZE : int {
			TSP_SIZE_UNKNOWN = 0,
			TSP_XS = 1,
			TSP_S = 2,
			TSP_M = 3,
			TSP_L = 4,
			TSP_XL = 5,
			TSP_XXL = 6,
		};
		
		public enum TSP_SUIT_SEX : int {
			TSP_SEX_UNKNOWN = 0,
			TSP_MEN = 1,
			TSP_WOMEN = 2,
			TSP_UNISEX = 3,
		};
		
		/// <summary>
		/// Members use the distinct bits 1, 2 and 4 rather than consecutive numbers. An int that
		/// combines them, such as 3, is still a valid TSP_SUIT_KIT value in C# but matches no named
		/// member, and because the enum has no Flags attribute, ToString prints just the number.
		/// </summary>
		public enum TSP_SUIT_KIT : int {
			TSP_KIT_UNKNOWN = 0,
			TSP_JACKET = 1,
			TSP_TROUSES = 2,
			TSP_GLOVES = 4,
		};
		
		/// <summary>
		/// TSP_NO_CONNECTION is 0, so a zeroed value reads as no connection.
		/// </summary>
		public enum TSP_CONNECT_QUALITY : int {
			TSP_NO_CONNECTION = 0,
			TSP_BAD = 1,
			TSP_GOOD = 2,
		};
		
		/// <summary>
		/// TSP_EMPTY is 0, so a default asset_info reports an empty asset type.
		/// </summary>
		public enum TSP_ASSET_TYPE : int {
			TSP_EMPTY = 0,
			TSP_ANIMATION = 1,
			TSP_PRESET = 2,
			TSP_EFFECT = 3,
			TSP_SAMPLE = 4,
			TSP_FEEL = 5,
			TSP_MATERIAL = 6,
		};
		
		/// <summary>
		/// NONE sits after the three events at 3, so a zero-initialised hit_info carries TSP_ENTER,
		/// not NONE.
		/// </summary>
		public enum TSP_HIT_EVENT : int {
			TSP_ENTER = 0,
			TSP_STAY = 1,
			TSP_EXIT = 2,
			NONE = 3,
		};
		
		
		/// <summary>
		/// Sequential layout keeps fields in declared order for the marshaler; point_hit pairs one
		/// vec2 with a hit_info, and arrays of it go to HapticPointHit.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct point_hit {
			public vec2 point;
			public Suit.hit_info info;
		}
		
		
		[StructLayout(LayoutKind.Sequential)]
		public struct circle_hit {
			public vec2 center;
			public float radius;
			public Suit.hit_info info;
		}
		
		
		[StructLayout(LayoutKind.Sequential)]
		public struct poly_2d {
			public ulong id;
			public uint count;
			/// <summary>
			/// The array is marshalled inline as exactly 24 vec2 values, the same number as
			/// TSP_BUFFER_SIZE.TSP_HIT_POLYGON_SIZE. SizeConst is a literal, so the two must be
			/// changed together or the struct no longer matches native memory; count travels beside
			/// it as a separate field.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 24,ArraySubType = UnmanagedType.Struct)]
			public vec2[] points;
		}
		
		
		/// <summary>
		/// poly_hit embeds a whole poly_2d by value, so each element of a hit array carries its own
		/// 24-point polygon plus the 24-point buffer inside hit_info.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct poly_hit {
			public Suit.poly_2d poly;
			public Suit.hit_info info;
		}
		
		
		/// <summary>
		/// cache_hit names a shape by a uint id instead of carrying geometry. CachePoly,
		/// CacheCircle and CachePoint return ulong ids, so storing one here needs a narrowing cast.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct cache_hit {
			public uint shape_id;
			public Suit.hit_info hit;
		}
		
		
		[StructLayout(LayoutKind.Sequential)]
		public struct hit_info {
			public Suit.TSP_HIT_EVENT event_type;
			public uint count;
			/// <summary>
			/// Another fixed 24-element inline array. Because the struct holds managed arrays, it
			/// is not blittable, and arrays of it are copied by the marshaler on each call rather
			/// than pinned.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 24,ArraySubType = UnmanagedType.Struct)]
			public vec2[] points;
		}
		
		
		/// <summary>
		/// Four floats in sequence make a 16-byte struct with no padding; UpdateMul passes it by
		/// reference.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct mul_conf {
			public float frequency;
			public float amplitude;
			public float pulse_width;
			public float temperature;
		}
		
		
		/// <summary>
		/// The string fields are marshalled as UTF-8 (LPUTF8Str) rather than the default ANSI or
		/// Unicode conversion. Field order must match the native layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct suit_info {
			/// <summary>
			/// The fields after id are string pointers on the native side, each converted from
			/// UTF-8 by the marshaler.
			/// </summary>
			public ulong id;
			[MarshalAs(UnmanagedType.LPUTF8Str)]
			public string name;
			[MarshalAs(UnmanagedType.LPUTF8Str)]
			public string serialNumber;
			[MarshalAs(UnmanagedType.LPUTF8Str)]
			public string SSID;
			[MarshalAs(UnmanagedType.LPUTF8Str)]
			public string userNetworkSSID;
			[MarshalAs(UnmanagedType.LPUTF8Str)]
			public string frimewareVersion;
			/// <summary>
			/// The five strings are marshalled as pointers, so in a 64-bit process hardwareVersion
			/// starts after 8 + 5 × 8 = 48 bytes.
			/// </summary>
			public Suit.TSP_SUIT_HARDWARE_VERSION hardwareVersion;
		}
		
		
		/// <summary>
		/// The three bool fields carry no MarshalAs, so default struct marshalling treats each as a
		/// 4-byte value, unlike the one-byte U1 used for bool parameters and returns in the imports
		/// below.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct asset_info {
			public ulong asset_id;
			public Suit.TSP_ASSET_TYPE asset_type;
			public uint local_time_position_ms;
			public uint duration;
			public bool is_static;
			public bool looped;
			public bool is_playing;
		}
		
		/// <summary>
		/// Only the integer value reaches native code, so code storing or comparing these should
		/// use the enum member rather than a number taken from its name.
		/// </summary>
		public enum TSP_MOCAP_FREQ : int {
			TSP_FPS_28 = 35,
			TSP_FPS_50 = 20,
			TSP_FPS_100 = 10,
			TSP_FPS_200 = 5,
		};
		
		/// <summary>
		/// Same rule as TSP_MOCAP_FREQ: the stored int, not the name, is what UpdateEcgFreq sends.
		/// </summary>
		public enum TSP_ECG_FREQ : int {
			TSP_ECG_FPS_5 = 200,
			TSP_ECG_FPS_10 = 100,
			TSP_ECG_FPS_20 = 50,
		};
		
		/// <summary>
		/// Same rule again for UpdateGsrFreq.
		/// </summary>
		public enum TSP_GSR_FREQ : int {
			TSP_GSR_FPS_10 = 100,
			TSP_GSR_FPS_20 = 50,
			TSP_GSR_FPS_40 = 25,
			TSP_GSR_FPS_60 = 16,
		};
		
		/// <summary>
		/// These record the fixed lengths that the inline arrays rely on: 24 for hit polygons, 25
		/// for ecg_buffer.items, 12 for gsr.node_buffers, 16 for gsr_buffer.data and 64 for
		/// current_feedback.current_feedback_buffer. The SizeConst values are written as literals,
		/// so changing a member here does not resize those arrays.
		/// </summary>
		public enum TSP_BUFFER_SIZE : int {
			TSP_HIT_POLYGON_SIZE = 24,
			TSP_NODE_COUNT = 12,
			TSP_CHANNEL_COUNT = 64,
			TSP_NODE_MODULES_COUNT = 4,
			TSP_MOTION_DATA_BUFFER_SIZE = 10,
			TSP_ECG_BUFFER_SIZE = 25,
			TSP_GSR_CHANNELS_BUFFER_SIZE = 16,
		};
		
		
		/// <summary>
		/// Three 16-bit integer components, not floats: 6 bytes with no padding.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct vector3 {
			public short x;
			public short y;
			public short z;
		}
		
		
		/// <summary>
		/// Arrays of this struct reach Callback2Delegate, one element per unit of the count passed
		/// alongside.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct mocap_data {
			public ulong mocap_bone_index;
			public quat quat9x;
			public quat quat6x;
			public Suit.vector3 gyroscope;
			public Suit.vector3 magnetometer;
			public Suit.vector3 accelerometer;
			public Suit.vector3 linear_accel;
			public byte temperature;
		}
		
		
		/// <summary>
		/// Raw readings are held inline as three vector3 values, 18 bytes in all.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct raw_data {
			public Suit.vector3 gyroscope;
			public Suit.vector3 magnetometer;
			public Suit.vector3 accelerometer;
		}
		
		
		/// <summary>
		/// fifo_data arrives through Callback3Delegate the same way; raw nests raw_data by value,
		/// so its three vector3 values lie inline rather than behind a pointer.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct fifo_data {
			public ulong mocap_bone_index;
			public quat quat;
			public Suit.raw_data raw;
			public quat quat6x;
			public Suit.vector3 linear_acceleration;
		}
		
		
		/// <summary>
		/// items holds 25 ecg entries inline, matching TSP_ECG_BUFFER_SIZE; count is a separate
		/// field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct ecg_buffer {
			public uint count;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 25,ArraySubType = UnmanagedType.Struct)]
			public Suit.ecg[] items;
		}
		
		
		/// <summary>
		/// A uint followed by a short is padded to a 4-byte multiple, so each element takes 8
		/// bytes, and that is the stride inside ecg_buffer.items.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct ecg {
			public uint delta_time;
			public short amplitude;
		}
		
		
		/// <summary>
		/// Holds 12 gsr_buffer values inline. Each is 4 + 16 × 4 = 68 bytes, so one gsr is 12 × 68
		/// = 816 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct gsr {
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12,ArraySubType = UnmanagedType.Struct)]
			public Suit.gsr_buffer[] node_buffers;
		}
		
		
		/// <summary>
		/// count precedes a fixed 16-int array; data is always 16 ints long in the native layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct gsr_buffer {
			public uint count;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
			public int[] data;
		}
		
		
		/// <summary>
		/// The short mask is followed by 2 bytes of padding so the floats sit on a 4-byte boundary,
		/// giving 2 + 2 + 256 = 260 bytes. Callback6Delegate receives a mask and a float array as
		/// separate parameters rather than this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct current_feedback {
			public short electrodies_mask;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
			public float[] current_feedback_buffer;
		}
		
		
		/// <summary>
		/// Passed by in reference to MocapUpdatableStart and UpdateMocapOptions; frequency crosses
		/// as the TSP_MOCAP_FREQ int.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct mocap_opt {
			public uint sensors_mask;
			public Suit.TSP_MOCAP_FREQ frequency;
		}
		
		/// <summary>
		/// Codes start at TSP_SUCCESS = 1, so 0 is not a named code. The wrappers below return raw
		/// uint values and never convert them; comparing one with a member needs a cast such as
		/// (uint)TSP_R_CODE.TSP_SUCCESS.
		/// </summary>
		public enum TSP_R_CODE : int {
			TSP_SUCCESS = 1,
			TSP_FAIL = 2,
			TSP_FAIL_ARG = 3,
			TSP_FAIL_SH_MEM = 4,
			TSP_FAIL_QUEUE_1 = 5,
			TSP_FAIL_QUEUE_2 = 6,
			TSP_FAIL_STARTED = 7,
			TSP_FAIL_NOT_STARTED = 8,
			TSP_FAIL_SUIT = 9,
			TSP_FAIL_MAPPING = 10,
			TSP_FAIL_SERVICE_0 = 11,
			TSP_FAIL_SERVICE_1 = 12,
			TSP_FAIL_SERVICE_2 = 13,
			TSP_FAIL_SERVICE_3 = 14,
			TSP_FAIL_SERVICE_4 = 15,
			TSP_FAIL_SERVICE_5 = 16,
			TSP_FAIL_SERVICE_6 = 17,
			TSP_FAIL_SERVICE_7 = 18,
			TSP_FAIL_SERVICE_8 = 19,
			TSP_FAIL_SERVICE_9 = 20,
			TSP_FAIL_SERVICE_10 = 21,
			TSP_FAIL_SERVICE_11 = 22,
			TSP_FAIL_SERVICE_12 = 23,
			TSP_FAIL_MOCAP_1 = 24,
			TSP_FAIL_MOCAP_2 = 25,
			TSP_FAIL_ECG_1 = 26,
			TSP_FAIL_ECG_2 = 27,
			TSP_FAIL_GSR_1 = 28,
			TSP_FAIL_GSR_2 = 29,
			TSP_FAIL_CURRENT_FEEDBACK_1 = 30,
			TSP_FAIL_CURRENT_FEEDBACK_2 = 31,
			TSP_HAPTIC_1 = 32,
			TSP_UPDATE_FAIL_1 = 33,
			TSP_FAIL_CALIBRATION_1 = 34,
			TSP_FAIL_CALIBRATION_2 = 35,
			TSP_FAIL_CALIBRATION_3 = 36,
			TSP_FAIL_CALIBRATION_4 = 37,
			TSP_FAIL_CALIBRATION_5 = 38,
			TSP_FAIL_CALIBRATION_6 = 39,
			TSP_FAIL_MOCAP_3 = 40,
		};
		
		/// <summary>
		/// Every import here uses the Cdecl convention and the same library name. The runtime
		/// resolves that library on the first call to any of them, so a missing library surfaces
		/// only then, as DllNotFoundException.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern ulong TeslaSuit_Suit_getID(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// String returns go through a custom marshaler named by a type string, which the runtime
		/// loads by name. Renaming or moving that type breaks every string getter at call time, not
		/// at compile time.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TeslaSuit_Suit_getName(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TeslaSuit_Suit_getSerial(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TeslaSuit_Suit_getSSID(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TeslaSuit_Suit_getUserNetworkSSID(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern Suit.TSP_SUIT_HARDWARE_VERSION TeslaSuit_Suit_getHardwareVersion(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TeslaSuit_Suit_getFirmwareVersion(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern Suit.TSP_SUIT_SIZE TeslaSuit_Suit_getSize(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern Suit.TSP_SUIT_SEX TeslaSuit_Suit_getSex(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern Suit.TSP_SUIT_KIT TeslaSuit_Suit_getKit(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Native code fills suit_info through an out pointer, and the marshaler then converts each
		/// UTF-8 string field into a managed string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TeslaSuit_Suit_getInfo(System.Runtime.InteropServices.HandleRef self, out Suit.suit_info _suit_info);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern Suit.TSP_CONNECT_QUALITY TeslaSuit_Suit_getConnectQuality(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_playAsset(System.Runtime.InteropServices.HandleRef self, ulong id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_stopAsset(System.Runtime.InteropServices.HandleRef self, ulong id);
		/// <summary>
		/// U1 makes the bool cross as a single byte instead of the default 4-byte BOOL; the same
		/// applies to every bool parameter and return marked this way below.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_pausedAsset(System.Runtime.InteropServices.HandleRef self, ulong asset_id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool is_paused);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_loopedAsset(System.Runtime.InteropServices.HandleRef self, ulong asset_id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool is_looped);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TeslaSuit_Suit_isPlayingAsset(System.Runtime.InteropServices.HandleRef self, ulong asset_id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_stopAssets(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_pausedAssets(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isPaused);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TeslaSuit_Suit_getAssetInfo(System.Runtime.InteropServices.HandleRef self, ulong asset_id, out Suit.asset_info _asset_info);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_clearAssets(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The source map id returned here is a ulong, the same type the hit-map and caching calls
		/// take as map_id.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern ulong TeslaSuit_Suit_getSourceMapID(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_removeHitMap(System.Runtime.InteropServices.HandleRef self, ulong map_id);
		/// <summary>
		/// Takes both a map id and an asset id; argument order matters because both are ulong, and
		/// a swap compiles without error.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_buildAssetForMap(System.Runtime.InteropServices.HandleRef self, ulong map_id, ulong asset_id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_getMapPolyCount(System.Runtime.InteropServices.HandleRef self, ulong map_id, short layer);
		/// <summary>
		/// LPArray passes a pointer to the first element. Native code learns the element count only
		/// from points_length, which the wrapper takes from the array's Length.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern ulong TeslaSuit_Suit_cachePoly(System.Runtime.InteropServices.HandleRef self, ulong map_id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] vec2[] points, int points_length);
		/// <summary>
		/// in parameters are passed by reference, so native code receives a pointer to the vec2
		/// rather than its fields by value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern ulong TeslaSuit_Suit_cacheCircle(System.Runtime.InteropServices.HandleRef self, ulong map_id, in vec2 center, float radius);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern ulong TeslaSuit_Suit_cachePoint(System.Runtime.InteropServices.HandleRef self, ulong map_id, in vec2 point);
		/// <summary>
		/// Hit arrays hold non-blittable structs, so the marshaler builds a native copy of the
		/// whole array for the call. Arrays default to In-only marshalling, so changes made by
		/// native code are not copied back.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_hapticPointHit(System.Runtime.InteropServices.HandleRef self, ulong map_id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] Suit.point_hit[] hits, int hits_length);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_hapticCircleHit(System.Runtime.InteropServices.HandleRef self, ulong map_id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] Suit.circle_hit[] hits, int hits_length);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_hapticPolyHit(System.Runtime.InteropServices.HandleRef self, ulong map_id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] Suit.poly_hit[] hits, int hits_length);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_hapticCacheHit(System.Runtime.InteropServices.HandleRef self, ulong map_id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] Suit.cache_hit[] hits, int hits_length);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_updateMul(System.Runtime.InteropServices.HandleRef self, ulong map_id, ulong asset_id, in Suit.mul_conf _mul);
		/// <summary>
		/// The options struct goes by reference; the plain start and stop imports that follow take
		/// only the handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_mocapUpdatableStart(System.Runtime.InteropServices.HandleRef self, in Suit.mocap_opt _opt);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_mocapStart(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_mocapStartExtended(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_mocapStop(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_mocapStopExtended(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_updateMocapFreq(System.Runtime.InteropServices.HandleRef self, Suit.TSP_MOCAP_FREQ freq);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_updateMocapOptions(System.Runtime.InteropServices.HandleRef self, in Suit.mocap_opt _opt);
		/// <summary>
		/// Each ECG and GSR stream has its own start and stop import; nothing here ties one to the
		/// other.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_biometryStartEcg(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_biometryStopEcg(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_biometryStartGsr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_biometryStopGsr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_updateEcgFreq(System.Runtime.InteropServices.HandleRef self, Suit.TSP_ECG_FREQ freq);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_updateGsrFreq(System.Runtime.InteropServices.HandleRef self, Suit.TSP_GSR_FREQ freq);
		/// <summary>
		/// Subscribe and unsubscribe are separate calls; the feedback data itself arrives only
		/// through a CURRENT_FEEDBACK_UPDATE callback registered with AddCallback.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_subCurrentFeedback(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern uint TeslaSuit_Suit_unsubCurrentFeedback(System.Runtime.InteropServices.HandleRef self);
		
		
		/// <summary>
		/// The index selects which native callback list a registration joins. NUM_CALLBACKS = 7 is
		/// the count of the real indices 0 through 6, not an event itself.
		/// </summary>
		public enum CALLBACK_INDEX : int {
			CONNECTED = 0,
			DISCONNECTED = 1,
			MOCAP_DATA_UPDATE = 2,
			MOCAP_UPDATE = 3,
			ECG_UPDATE = 4,
			GSR_UPDATE = 5,
			CURRENT_FEEDBACK_UPDATE = 6,
			NUM_CALLBACKS = 7,
		};
		
		/// <summary>
		/// Callback0Delegate and Callback1Delegate share one signature, a single ulong. They differ
		/// only in which AddCallback overload and native add function they reach.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback0Delegate(ulong arg1);
		
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback1Delegate(ulong arg1);
		
		/// <summary>
		/// Native code passes a raw suit pointer, which Suit.Marshaler wraps in a new Suit on every
		/// call. SizeParamIndex = 2 takes the array length from arg3, so a call with arg3 = 4
		/// yields a four-element mocap_data array.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback2Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Plugins.TeslaSuit.Suit+Marshaler")] Suit suit,[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Suit.mocap_data[] arg2,uint arg3);
		
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback3Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Plugins.TeslaSuit.Suit+Marshaler")] Suit suit,[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Suit.fifo_data[] arg2,uint arg3);
		
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback4Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Plugins.TeslaSuit.Suit+Marshaler")] Suit suit,[MarshalAs(UnmanagedType.LPArray)] Suit.ecg_buffer[] arg2);
		
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback5Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Plugins.TeslaSuit.Suit+Marshaler")] Suit suit,[MarshalAs(UnmanagedType.LPArray)] Suit.gsr[] arg2);
		
		/// <summary>
		/// SizeParamIndex = 3 points at arg4, so arg3 holds arg4 floats; the short arg2 arrives
		/// first as a plain value.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback6Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Plugins.TeslaSuit.Suit+Marshaler")] Suit suit,short arg2,[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] float[] arg3,uint arg4);
		
		/// <summary>
		/// Each add function takes the function pointer plus an opaque handle value and returns an
		/// IntPtr id; AddCallback treats IntPtr.Zero as failure.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Suit_addCallback0(System.Runtime.InteropServices.HandleRef self, Suit.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Suit_addCallback1(System.Runtime.InteropServices.HandleRef self, Suit.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Suit_addCallback2(System.Runtime.InteropServices.HandleRef self, Suit.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Suit_addCallback3(System.Runtime.InteropServices.HandleRef self, Suit.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Suit_addCallback4(System.Runtime.InteropServices.HandleRef self, Suit.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Suit_addCallback5(System.Runtime.InteropServices.HandleRef self, Suit.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Suit_addCallback6(System.Runtime.InteropServices.HandleRef self, Suit.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		
		/// <summary>
		/// Expects the id that an add function returned, together with the same callback index.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Suit_removeCallback(System.Runtime.InteropServices.HandleRef self, Suit.CALLBACK_INDEX callback, IntPtr id);
		/// <summary>
		/// Drops every registration under one index in a single native call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Suit_clearCallbacks(System.Runtime.InteropServices.HandleRef self, Suit.CALLBACK_INDEX callback);
		
		
		/// <summary>
		/// Wraps an existing native pointer without calling native code. A Suit made from
		/// IntPtr.Zero still exists, but it reports IsNullPtr and converts to false.
		/// </summary>
		internal Suit(IntPtr ptr)
		{
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// A HandleRef with a zero handle that GetSelf hands out for a null Suit, so a native call
		/// receives a null pointer instead of the wrapper throwing.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef empty_self = new System.Runtime.InteropServices.HandleRef();
		internal static System.Runtime.InteropServices.HandleRef GetSelf(Suit obj)
		{
			// The object cast skips the overloaded == operator, which would otherwise be called
			// here.
			return ((object)obj) == null ? empty_self : obj.self;
		}
		
		/// <summary>
		/// Returns the same raw pointer the imports receive; it is virtual, so a subclass can
		/// change it.
		/// </summary>
		public virtual System.IntPtr GetPtr()
		{
			return self.Handle;
		}
		
		/// <summary>
		/// Checks only the pointer value, not whether the native object is still alive.
		/// </summary>
		public virtual bool IsNullPtr
		{
			get
			{
				return self.Handle == IntPtr.Zero;
			}
		}
		
		public virtual bool IsValidPtr
		{
			get
			{
				return self.Handle != IntPtr.Zero;
			}
		}
		
		/// <summary>
		/// Checks for null references first through object casts, which avoids calling this
		/// operator recursively. Two nulls are equal, a null and a non-null are not, and otherwise
		/// Equals compares native pointers, so two distinct wrappers over one pointer compare
		/// equal.
		/// </summary>
		public static bool operator== (Suit left, Suit right)
		{
			if(((object)left)==null)
			{
				if(((object)right)==null) return true;
				return false;
			}
			return left.Equals(right);
		}
		
		public static bool operator!= (Suit left, Suit right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Truthiness needs both a reference and a non-zero pointer: null gives false, new
		/// Suit(IntPtr.Zero) gives false, and any other pointer gives true.
		/// </summary>
		public static implicit operator bool (Suit obj)
		{
			return ((object)obj) != null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Equality rests on the native handle alone; the wrapper object stored in the HandleRef
		/// plays no part.
		/// </summary>
		public bool Equals(Suit other)
		{
			if((object)other==null) return false;
			return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as Suit);
		}
		
		/// <summary>
		/// Hashes the same pointer that Equals compares, so equal wrappers share a hash and work as
		/// dictionary keys for one suit.
		/// </summary>
		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}
		
		/// <summary>
		/// These getters cache nothing: each use makes one native call through the current handle.
		/// </summary>
		public ulong GetID()
		{
			return Suit.TeslaSuit_Suit_getID(self);
		}
		public string GetName()
		{
			return Suit.TeslaSuit_Suit_getName(self);
		}
		public string GetSerial()
		{
			return Suit.TeslaSuit_Suit_getSerial(self);
		}
		public string GetSSID()
		{
			return Suit.TeslaSuit_Suit_getSSID(self);
		}
		public string GetUserNetworkSSID()
		{
			return Suit.TeslaSuit_Suit_getUserNetworkSSID(self);
		}
		public Suit.TSP_SUIT_HARDWARE_VERSION GetHardwareVersion()
		{
			return Suit.TeslaSuit_Suit_getHardwareVersion(self);
		}
		public string GetFirmwareVersion()
		{
			return Suit.TeslaSuit_Suit_getFirmwareVersion(self);
		}
		public Suit.TSP_SUIT_SIZE GetSize()
		{
			return Suit.TeslaSuit_Suit_getSize(self);
		}
		public Suit.TSP_SUIT_SEX GetSex()
		{
			return Suit.TeslaSuit_Suit_getSex(self);
		}
		public Suit.TSP_SUIT_KIT GetKit()
		{
			return Suit.TeslaSuit_Suit_getKit(self);
		}
		/// <summary>
		/// The local exists only because an out argument needs a variable; the native call
		/// overwrites it.
		/// </summary>
		public Suit.suit_info GetInfo()
		{
			var _suit_info = new Suit.suit_info();
			Suit.TeslaSuit_Suit_getInfo(self, out _suit_info);
			return _suit_info;
		}
		public Suit.TSP_CONNECT_QUALITY GetConnectQuality()
		{
			return Suit.TeslaSuit_Suit_getConnectQuality(self);
		}
		/// <summary>
		/// Apart from the array-taking methods, the asset, hit-map, mocap and biometry wrappers
		/// below throw nothing of their own and return the native uint unchanged, so callers must
		/// inspect the value.
		/// </summary>
		public uint PlayAsset(ulong id)
		{
			return Suit.TeslaSuit_Suit_playAsset(self, id);
		}
		public uint StopAsset(ulong id)
		{
			return Suit.TeslaSuit_Suit_stopAsset(self, id);
		}
		/// <summary>
		/// One import sets or clears the pause, depending on is_paused; LoopedAsset follows the
		/// same pattern for looping.
		/// </summary>
		public uint PausedAsset(ulong asset_id, bool is_paused)
		{
			return Suit.TeslaSuit_Suit_pausedAsset(self, asset_id, is_paused);
		}
		public uint LoopedAsset(ulong asset_id, bool is_looped)
		{
			return Suit.TeslaSuit_Suit_loopedAsset(self, asset_id, is_looped);
		}
		public bool IsPlayingAsset(ulong asset_id)
		{
			return Suit.TeslaSuit_Suit_isPlayingAsset(self, asset_id);
		}
		public uint StopAssets()
		{
			return Suit.TeslaSuit_Suit_stopAssets(self);
		}
		public uint PausedAssets(bool isPaused)
		{
			return Suit.TeslaSuit_Suit_pausedAssets(self, isPaused);
		}
		/// <summary>
		/// Same out-variable pattern as GetInfo; the struct comes back by value, so later native
		/// changes do not reach it.
		/// </summary>
		public Suit.asset_info GetAssetInfo(ulong asset_id)
		{
			var _asset_info = new Suit.asset_info();
			Suit.TeslaSuit_Suit_getAssetInfo(self, asset_id, out _asset_info);
			return _asset_info;
		}
		public uint ClearAssets()
		{
			return Suit.TeslaSuit_Suit_clearAssets(self);
		}
		public ulong GetSourceMapID()
		{
			return Suit.TeslaSuit_Suit_getSourceMapID(self);
		}
		public uint RemoveHitMap(ulong map_id)
		{
			return Suit.TeslaSuit_Suit_removeHitMap(self, map_id);
		}
		public uint BuildAssetForMap(ulong map_id, ulong asset_id)
		{
			return Suit.TeslaSuit_Suit_buildAssetForMap(self, map_id, asset_id);
		}
		public uint GetMapPolyCount(ulong map_id, short layer)
		{
			return Suit.TeslaSuit_Suit_getMapPolyCount(self, map_id, layer);
		}
		/// <summary>
		/// points.Length is read before the call, so a null array throws NullReferenceException
		/// here and never reaches native code; an empty array passes a length of 0.
		/// </summary>
		public ulong CachePoly(ulong map_id,  vec2[] points)
		{
			return Suit.TeslaSuit_Suit_cachePoly(self, map_id, points, points.Length);
		}
		public ulong CacheCircle(ulong map_id, in vec2 center, float radius)
		{
			return Suit.TeslaSuit_Suit_cacheCircle(self, map_id, in center, radius);
		}
		public ulong CachePoint(ulong map_id, in vec2 point)
		{
			return Suit.TeslaSuit_Suit_cachePoint(self, map_id, in point);
		}
		/// <summary>
		/// Each hit-array wrapper below handles null and length the same way as CachePoly.
		/// </summary>
		public uint HapticPointHit(ulong map_id,  Suit.point_hit[] hits)
		{
			return Suit.TeslaSuit_Suit_hapticPointHit(self, map_id, hits, hits.Length);
		}
		public uint HapticCircleHit(ulong map_id,  Suit.circle_hit[] hits)
		{
			return Suit.TeslaSuit_Suit_hapticCircleHit(self, map_id, hits, hits.Length);
		}
		public uint HapticPolyHit(ulong map_id,  Suit.poly_hit[] hits)
		{
			return Suit.TeslaSuit_Suit_hapticPolyHit(self, map_id, hits, hits.Length);
		}
		public uint HapticCacheHit(ulong map_id,  Suit.cache_hit[] hits)
		{
			return Suit.TeslaSuit_Suit_hapticCacheHit(self, map_id, hits, hits.Length);
		}
		public uint UpdateMul(ulong map_id, ulong asset_id, in Suit.mul_conf mul)
		{
			return Suit.TeslaSuit_Suit_updateMul(self, map_id, asset_id, in mul);
		}
		/// <summary>
		/// The options travel by reference; MocapStart and MocapStartExtended take none.
		/// </summary>
		public uint MocapUpdatableStart(in Suit.mocap_opt opt)
		{
			return Suit.TeslaSuit_Suit_mocapUpdatableStart(self, in opt);
		}
		public uint MocapStart()
		{
			return Suit.TeslaSuit_Suit_mocapStart(self);
		}
		public uint MocapStartExtended()
		{
			return Suit.TeslaSuit_Suit_mocapStartExtended(self);
		}
		public uint MocapStop()
		{
			return Suit.TeslaSuit_Suit_mocapStop(self);
		}
		public uint MocapStopExtended()
		{
			return Suit.TeslaSuit_Suit_mocapStopExtended(self);
		}
		public uint UpdateMocapFreq(Suit.TSP_MOCAP_FREQ freq)
		{
			return Suit.TeslaSuit_Suit_updateMocapFreq(self, freq);
		}
		public uint UpdateMocapOptions(in Suit.mocap_opt opt)
		{
			return Suit.TeslaSuit_Suit_updateMocapOptions(self, in opt);
		}
		public uint BiometryStartEcg()
		{
			return Suit.TeslaSuit_Suit_biometryStartEcg(self);
		}
		public uint BiometryStopEcg()
		{
			return Suit.TeslaSuit_Suit_biometryStopEcg(self);
		}
		public uint BiometryStartGsr()
		{
			return Suit.TeslaSuit_Suit_biometryStartGsr(self);
		}
		public uint BiometryStopGsr()
		{
			return Suit.TeslaSuit_Suit_biometryStopGsr(self);
		}
		public uint UpdateEcgFreq(Suit.TSP_ECG_FREQ freq)
		{
			return Suit.TeslaSuit_Suit_updateEcgFreq(self, freq);
		}
		public uint UpdateGsrFreq(Suit.TSP_GSR_FREQ freq)
		{
			return Suit.TeslaSuit_Suit_updateGsrFreq(self, freq);
		}
		public uint SubCurrentFeedback()
		{
			return Suit.TeslaSuit_Suit_subCurrentFeedback(self);
		}
		public uint UnsubCurrentFeedback()
		{
			return Suit.TeslaSuit_Suit_unsubCurrentFeedback(self);
		}
		
		/// <summary>
		/// A null delegate returns IntPtr.Zero before any native call. GCHandle.Alloc keeps the
		/// delegate reachable so the function pointer given to native code stays valid, and the
		/// handle's IntPtr goes along as the opaque value. If registration returns IntPtr.Zero the
		/// handle is freed at once; on success it stays allocated, and RemoveCallback and
		/// ClearCallbacks only forward to native code.
		/// </summary>
		public System.IntPtr AddCallback(Suit.CALLBACK_INDEX callback, Suit.Callback0Delegate func)
		{
			if(func == null) return IntPtr.Zero;
			var h = GCHandle.Alloc(func);
			var ret = Suit_addCallback0(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(h));
			if(ret == IntPtr.Zero) h.Free();
			return ret;
		}
		/// <summary>
		/// The remaining overloads follow the same sequence; only the delegate type and the native
		/// add function differ.
		/// </summary>
		public System.IntPtr AddCallback(Suit.CALLBACK_INDEX callback, Suit.Callback1Delegate func)
		{
			if(func == null) return IntPtr.Zero;
			var h = GCHandle.Alloc(func);
			var ret = Suit_addCallback1(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(h));
			if(ret == IntPtr.Zero) h.Free();
			return ret;
		}
		public System.IntPtr AddCallback(Suit.CALLBACK_INDEX callback, Suit.Callback2Delegate func)
		{
			if(func == null) return IntPtr.Zero;
			var h = GCHandle.Alloc(func);
			var ret = Suit_addCallback2(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(h));
			if(ret == IntPtr.Zero) h.Free();
			return ret;
		}
		public System.IntPtr AddCallback(Suit.CALLBACK_INDEX callback, Suit.Callback3Delegate func)
		{
			if(func == null) return IntPtr.Zero;
			var h = GCHandle.Alloc(func);
			var ret = Suit_addCallback3(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(h));
			if(ret == IntPtr.Zero) h.Free();
			return ret;
		}
		public System.IntPtr AddCallback(Suit.CALLBACK_INDEX callback, Suit.Callback4Delegate func)
		{
			if(func == null) return IntPtr.Zero;
			var h = GCHandle.Alloc(func);
			var ret = Suit_addCallback4(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(h));
			if(ret == IntPtr.Zero) h.Free();
			return ret;
		}
		public System.IntPtr AddCallback(Suit.CALLBACK_INDEX callback, Suit.Callback5Delegate func)
		{
			if(func == null) return IntPtr.Zero;
			var h = GCHandle.Alloc(func);
			var ret = Suit_addCallback5(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(h));
			if(ret == IntPtr.Zero) h.Free();
			return ret;
		}
		public System.IntPtr AddCallback(Suit.CALLBACK_INDEX callback, Suit.Callback6Delegate func)
		{
			if(func == null) return IntPtr.Zero;
			var h = GCHandle.Alloc(func);
			var ret = Suit_addCallback6(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(h));
			if(ret == IntPtr.Zero) h.Free();
			return ret;
		}
		
		/// <summary>
		/// Returns the native result as is; the GCHandle taken in AddCallback is not touched here.
		/// </summary>
		public bool RemoveCallback(Suit.CALLBACK_INDEX callback, IntPtr id)
		{
			return Suit_removeCallback(self, callback, id);
		}
		/// <summary>
		/// Like RemoveCallback, this forwards the index only and frees no managed handles.
		/// </summary>
		public void ClearCallbacks(Suit.CALLBACK_INDEX callback)
		{
			Suit_clearCallbacks(self, callback);
		}
		
		/// <summary>
		/// The runtime obtains this marshaler for the callback delegates through GetInstance, which
		/// returns one shared instance whatever the cookie is.
		/// </summary>
		public class Marshaler : System.Runtime.InteropServices.ICustomMarshaler
		{
			static Marshaler marshaler = new Suit.Marshaler();
			public static System.Runtime.InteropServices.ICustomMarshaler GetInstance(string cookie)
			{
				return marshaler;
			}
			/// <summary>
			/// A suit crosses as a single pointer, so the native size is IntPtr.Size, 8 bytes in a
			/// 64-bit process.
			/// </summary>
			public int GetNativeDataSize()
			{
				return IntPtr.Size;
			}
			/// <summary>
			/// Nothing to free: MarshalManagedToNative hands back the existing native pointer
			/// without allocating.
			/// </summary>
			public void CleanUpNativeData(IntPtr ptr)
			{
				// do nothing
			}
			public void CleanUpManagedData(object obj)
			{
				// do nothing
			}
			/// <summary>
			/// Builds a new wrapper on every call, so identity across callbacks comes from Equals
			/// and GetHashCode, not from reference equality.
			/// </summary>
			public object MarshalNativeToManaged( IntPtr ptr)
			{
				return new Suit(ptr);
			}
			/// <summary>
			/// A null or non-Suit object yields IntPtr.Zero.
			/// </summary>
			public IntPtr MarshalManagedToNative(object obj)
			{
				var ret_value = obj as Suit;
				return ret_value != null ? ret_value.self.Handle : IntPtr.Zero; 
			}
		}
	} // partial class Suit
} // namespace Dravorix.Plugins.TeslaSuit
