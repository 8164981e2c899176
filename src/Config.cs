/*
 * Exposes a native configuration store to C# as static members. Every method and property is a
 * thin pass-through to a Cdecl export of DravorixWrapper_double_x64d, and no state is kept on the
 * managed side. Strings cross the boundary through Wrapper.UTF8Marshaler, and bools cross as
 * single bytes. Path and Autosave read and write native settings on every access, and Load and
 * Save hand back the native result flag. The typed getters and setters address values by name, and
 * each getter has one overload that also forwards a second value and one that sends only the name.
 */
using System.Runtime.InteropServices;

namespace Dravorix {
	public class Config {

		/// <summary>
		/// Every import in this class names the same library and calling convention, so renaming
		/// the native module means editing each DllImport attribute. The unsafe modifier requires
		/// the project to allow unsafe code even though no signature here uses pointers.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Config_setPath([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string path);

		/// <summary>
		/// The Internal helpers give the public properties a managed method to call and add no
		/// checks of their own.
		/// </summary>
		internal static void InternalSetPath(string path) {
			Config_setPath(path);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))]
		unsafe internal static extern string Config_getPath();

		internal static string InternalGetPath() {
			return Config_getPath();
		}
	
		/// <summary>
		/// Path is not cached: each get calls the native getter and each set calls the native
		/// setter, so every read reflects the current native value.
		/// </summary>
		public static string Path {
			get {
				return InternalGetPath();
			}
			set {
				InternalSetPath(value);
			}
		}
	

		/// <summary>
		/// UnmanagedType.U1 marshals the bool as one byte, matching a C++ bool; without it the
		/// default four-byte Win32 BOOL would be used and the value would not line up.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Config_setAutosave([MarshalAs (UnmanagedType.U1)] bool autosave);

		internal static void InternalSetAutosave(bool autosave) {
			Config_setAutosave(autosave);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe internal static extern bool Config_isAutosave();

		internal static bool InternalIsAutosave() {
			return Config_isAutosave();
		}
	
		public static bool Autosave {
			get {
				return InternalIsAutosave();
			}
			set {
				InternalSetAutosave(value);
			}
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe internal static extern bool Config_load();
		/// <summary>
		/// Load and Save return the native flag as is; a false result raises no exception here, so
		/// callers have to check it themselves.
		/// </summary>
		public static bool Load()
		{
			return Config_load();
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe internal static extern bool Config_save();
		public static bool Save()
		{
			return Config_save();
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe internal static extern bool Config_isExist([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name);
		/// <summary>
		/// IsExist reports the native answer for name; Remove returns nothing, so whether a missing
		/// name was actually removed cannot be seen from this side.
		/// </summary>
		public static bool IsExist(string name)
		{
			return Config_isExist(name);
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Config_remove([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name);
		public static void Remove(string name)
		{
			Config_remove(name);
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Config_setBool([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name,[MarshalAs (UnmanagedType.U1)] bool val);
		/// <summary>
		/// The typed setters pass name and value straight through, and no managed check ties a name
		/// to one type.
		/// </summary>
		public static void SetBool(string name,bool val)
		{
			Config_setBool(name,val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe internal static extern bool Config_getBool([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name,[MarshalAs (UnmanagedType.U1)] bool val);
		/// <summary>
		/// The two-argument getters forward val with name to their own export, while the
		/// one-argument overloads call the _1 exports, which take only the name; both return
		/// whatever the export produces.
		/// </summary>
		public static bool GetBool(string name,bool val)
		{
			return Config_getBool(name,val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe internal static extern bool Config_getBool_1([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name);
		public static bool GetBool(string name)
		{
			return Config_getBool_1(name);
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Config_setInt([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name,int val);
		public static void SetInt(string name,int val)
		{
			Config_setInt(name,val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Config_getInt([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name,int val);
		public static int GetInt(string name,int val)
		{
			return Config_getInt(name,val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Config_getInt_1([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name);
		public static int GetInt(string name)
		{
			return Config_getInt_1(name);
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Config_setFloat([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name,float val);
		public static void SetFloat(string name,float val)
		{
			Config_setFloat(name,val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float Config_getFloat([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name,float val);
		public static float GetFloat(string name,float val)
		{
			return Config_getFloat(name,val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float Config_getFloat_1([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name);
		public static float GetFloat(string name)
		{
			return Config_getFloat_1(name);
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Config_setString([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name,[MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string val);
		public static void SetString(string name,string val)
		{
			Config_setString(name,val);
		}

		/// <summary>
		/// The returned native string is turned into a managed string by the custom marshaler, in
		/// the same way as Path's getter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] 
		unsafe internal static extern string Config_getString([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name,[MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string val);
		public static string GetString(string name,string val)
		{
			return Config_getString(name,val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] 
		unsafe internal static extern string Config_getString_1([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof (Wrapper.UTF8Marshaler))] string name);
		public static string GetString(string name)
		{
			return Config_getString_1(name);
		}
}
}
