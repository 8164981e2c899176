/*
 * Exposes host hardware and build details from the native library as static methods. Each public
 * method calls exactly one P/Invoke import bound to Wrapper.DllName with the Cdecl convention and
 * returns its result unchanged, with no caching, validation or shared state, so each call crosses
 * into native code again. String results come back through the custom marshaler named in each
 * import's return attribute, and bool results are read as one-byte values. The GPU queries take an
 * adapter index that defaults to 0 and is passed through exactly as given.
 */
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// The class is not marked static, so new SystemInfo() compiles, but the resulting object has
	/// no instance fields and nothing to query through it.
	/// </summary>
	public class SystemInfo {
		/// <summary>
		/// Vendor codes are plain int constants rather than an enum, numbered 0 to 7 with 0 meaning
		/// unknown. Because they are const, their values are copied into calling assemblies at
		/// compile time, so changing one requires rebuilding those callers.
		/// </summary>
		public const int GPU_UNKNOWN = 0;
		public const int GPU_AMD = 1;
		public const int GPU_NVIDIA = 2;
		public const int GPU_INTEL = 3;
		public const int GPU_ARM = 4;
		public const int GPU_APPLE = 5;
		public const int GPU_IMGTEC = 6;
		public const int GPU_QUALCOMM = 7;


		//string SystemInfo_getBinaryInfo()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string SystemInfo_getBinaryInfo();
		
		//string SystemInfo_getRevisionInfo()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string SystemInfo_getRevisionInfo();
		
		//string SystemInfo_getSystemInfo()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string SystemInfo_getSystemInfo();
		
		//string SystemInfo_getCPUInfo()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string SystemInfo_getCPUInfo();
		
		//int SystemInfo_getSystemMemory()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SystemInfo_getSystemMemory();
		
		//int SystemInfo_getCPUFrequency()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SystemInfo_getCPUFrequency();
		
		//int SystemInfo_getCPUCount()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SystemInfo_getCPUCount();
		
		//int SystemInfo_getCPUThreads()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SystemInfo_getCPUThreads();
		
		//bool SystemInfo_hasMMX()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool SystemInfo_hasMMX();
		
		//bool SystemInfo_hasSSE()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool SystemInfo_hasSSE();
		
		//bool SystemInfo_hasSSE2()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool SystemInfo_hasSSE2();
		
		//bool SystemInfo_hasSSE3()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool SystemInfo_hasSSE3();
		
		//bool SystemInfo_hasSSE4()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool SystemInfo_hasSSE4();
		
		//bool SystemInfo_hasSSE5()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool SystemInfo_hasSSE5();
		
		//bool SystemInfo_hasAVX()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool SystemInfo_hasAVX();
		
		//bool SystemInfo_hasAVX2()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool SystemInfo_hasAVX2();
		
		//bool SystemInfo_hasNeon()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool SystemInfo_hasNeon();
		
		//bool SystemInfo_hasHyperThreading()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool SystemInfo_hasHyperThreading();
		
		//int SystemInfo_getGPUCount()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SystemInfo_getGPUCount();
		
		//string SystemInfo_getGPUInfo(int video_adapter_num = 0)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string SystemInfo_getGPUInfo(int video_adapter_num);
		
		//int SystemInfo_getGPUID(int video_adapter_num = 0)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SystemInfo_getGPUID(int video_adapter_num);
		
		//int SystemInfo_getGPUMemory(int video_adapter_num = 0)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SystemInfo_getGPUMemory(int video_adapter_num);
		
		//int SystemInfo_getGPUName(string str)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SystemInfo_getGPUName(
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);
		
		//int SystemInfo_getGPUName(int video_adapter_num = 0)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SystemInfo_getGPUName_1(int video_adapter_num);
		/// <summary>
		/// The string getters return whatever the custom marshaler produces from the native result,
		/// and they store nothing between calls. Code that polls these values in a loop pays the
		/// interop cost on every call.
		/// </summary>
		public static string GetBinaryInfo() {
			var ret = SystemInfo_getBinaryInfo();
			return ret;
		}
		
		public static string GetRevisionInfo() {
			var ret = SystemInfo_getRevisionInfo();
			return ret;
		}
		
		public static string GetSystemInfo() {
			var ret = SystemInfo_getSystemInfo();
			return ret;
		}
		
		public static string GetCPUInfo() {
			var ret = SystemInfo_getCPUInfo();
			return ret;
		}
		
		/// <summary>
		/// The native int is returned exactly as received. The managed side applies no unit
		/// conversion and no overflow check.
		/// </summary>
		public static int GetSystemMemory() {
			var ret = SystemInfo_getSystemMemory();
			return ret;
		}
		
		public static int GetCPUFrequency() {
			var ret = SystemInfo_getCPUFrequency();
			return ret;
		}
		
		public static int GetCPUCount() {
			var ret = SystemInfo_getCPUCount();
			return ret;
		}
		
		public static int GetCPUThreads() {
			var ret = SystemInfo_getCPUThreads();
			return ret;
		}
		
		/// <summary>
		/// Each Has* method depends on the U1 return attribute on its import. Without it, default
		/// marshaling would read a four-byte boolean and could misread the one-byte value that the
		/// native side returns.
		/// </summary>
		public static bool HasMMX() {
			var ret = SystemInfo_hasMMX();
			return ret;
		}
		
		public static bool HasSSE() {
			var ret = SystemInfo_hasSSE();
			return ret;
		}
		
		public static bool HasSSE2() {
			var ret = SystemInfo_hasSSE2();
			return ret;
		}
		
		public static bool HasSSE3() {
			var ret = SystemInfo_hasSSE3();
			return ret;
		}
		
		public static bool HasSSE4() {
			var ret = SystemInfo_hasSSE4();
			return ret;
		}
		
		public static bool HasSSE5() {
			var ret = SystemInfo_hasSSE5();
			return ret;
		}
		
		public static bool HasAVX() {
			var ret = SystemInfo_hasAVX();
			return ret;
		}
		
		public static bool HasAVX2() {
			var ret = SystemInfo_hasAVX2();
			return ret;
		}
		
		public static bool HasNeon() {
			var ret = SystemInfo_hasNeon();
			return ret;
		}
		
		public static bool HasHyperThreading() {
			var ret = SystemInfo_hasHyperThreading();
			return ret;
		}
		
		/// <summary>
		/// The methods below do not compare adapter indices against this count. For example,
		/// GetGPUInfo(5) on a machine that reports 1 GPU still passes 5 straight to native code.
		/// </summary>
		public static int GetGPUCount() {
			var ret = SystemInfo_getGPUCount();
			return ret;
		}
		
		/// <summary>
		/// The optional default is compiled into each call site, so GetGPUInfo() sends 0 to native
		/// code. Negative indices are also forwarded unchanged.
		/// </summary>
		public static string GetGPUInfo(int video_adapter_num = 0) {
			var ret = SystemInfo_getGPUInfo(video_adapter_num);
			return ret;
		}
		
		/// <summary>
		/// The result is the raw native int. Because the GPU_ constants are also ints, a comparison
		/// such as GetGPUID() == GPU_AMD compiles without casts.
		/// </summary>
		public static int GetGPUID(int video_adapter_num = 0) {
			var ret = SystemInfo_getGPUID(video_adapter_num);
			return ret;
		}
		
		public static int GetGPUMemory(int video_adapter_num = 0) {
			var ret = SystemInfo_getGPUMemory(video_adapter_num);
			return ret;
		}
		/// <summary>
		/// This overload sends the string argument through the nested UTF8Marshaler named in the
		/// attribute and returns the native int unchanged. Passing null selects this overload,
		/// because null converts to string but not to int.
		/// </summary>
		public static int GetGPUName(string str) {
			var ret = SystemInfo_getGPUName(str);
			return ret;
		}
		/// <summary>
		/// Calls with no argument or with an int argument resolve here, not to the string overload.
		/// For example, GetGPUName() and GetGPUName(1) both reach the separate native entry point
		/// SystemInfo_getGPUName_1, with 0 and 1 respectively.
		/// </summary>
		public static int GetGPUName(int video_adapter_num = 0) {
			var ret = SystemInfo_getGPUName_1(video_adapter_num);
			return ret;
		}
	}
}
