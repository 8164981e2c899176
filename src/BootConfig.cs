using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Static facade over the native boot configuration. No managed state is kept. Every getter
	/// calls into the native library on each access, and every setter forwards its value
	/// immediately. Reads therefore reflect current native values, including right after Load, Save
	/// or Reset. All members are static, so an instance carries nothing.
	/// </summary>
	public class BootConfig
	{
		/// <summary>
		/// Every import here names the same native binary and uses Cdecl. The name must match the
		/// binary, and each entry point must match an export. Binding happens at the first call of
		/// each entry, not when the class loads. A mismatch shows up only then, as
		/// DllNotFoundException or EntryPointNotFoundException. Changing the library name means
		/// changing every attribute in this file together.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setPath([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		/// <summary>
		/// Return values go through the same marshaler as parameters. Any change to that marshaler
		/// affects both directions of every string entry in this file.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getPath();
		/// <summary>
		/// The bool is marshaled as U1, a single byte. Without it, P/Invoke uses the four-byte
		/// Win32 BOOL by default, so the two sides would disagree on width. A one-byte native false
		/// (0) read as four bytes can pick up unrelated values in the upper three bytes and come
		/// back as true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setAutosave([MarshalAs(UnmanagedType.U1)] bool autosave);
		/// <summary>
		/// A bool return needs its own U1 return attribute. The attribute on the setter's parameter
		/// does not cover the getter's result.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool BootConfig_isAutosave();
		/// <summary>
		/// Load and Save report failure only through the returned flag. Nothing here throws, so a
		/// caller that ignores the result carries on with whatever values the native side holds.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool BootConfig_load();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool BootConfig_save();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_reset();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setGuiPath([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getGuiPath();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setEngineLog([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string log);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getEngineLog();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setSystemScript([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string script);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getSystemScript();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setEditorScript([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string script);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getEditorScript();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setCachePath([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getCachePath();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setEditorCache([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string cache);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getEditorCache();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setSystemCache([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string cache);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getSystemCache();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setVideoApp([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string app);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getVideoApp();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setSoundApp([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string app);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getSoundApp();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setExternDefine([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string define);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getExternDefine();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setConsoleCommand([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string command);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getConsoleCommand();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setWindowTitle([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string title);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getWindowTitle();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setWindowIconPath([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getWindowIconPath();
		/// <summary>
		/// The count crosses as a 32-bit int, matching the index type used by the other plugin-path
		/// entries.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BootConfig_getNumPluginPaths();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_removePluginPath(int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_swapPluginPath(int num0, int num1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getPluginPath(int num);
		/// <summary>
		/// P/Invoke binds arguments by position, not by name. The index-then-string order must
		/// match the native export's parameter order.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setPluginPath(int num, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string val);
		/// <summary>
		/// Extern plugins use the same int indexing as plugin paths, but they form a separate list
		/// with its own count.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BootConfig_getNumExternPlugins();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_removeExternPlugin(int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_swapExternPlugin(int num0, int num1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getExternPlugin(int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setExternPlugin(int num, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string val);
		/// <summary>
		/// The U1 rule applies again: the native side reads this flag as one byte.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenEnabled([MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool BootConfig_isScreenEnabled();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenWidth(int width);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BootConfig_getScreenWidth();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenHeight(int height);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BootConfig_getScreenHeight();
		/// <summary>
		/// The in modifier passes a read-only reference, which reaches the native side as a pointer
		/// to the caller's vec4.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenBackgroundColor(in vec4 color);
		/// <summary>
		/// The getter fills an out parameter instead of returning vec4. The struct therefore never
		/// travels back as a by-value return across the boundary; the native side writes through
		/// the pointer it receives. No marshaling attribute adjusts vec4, so its managed layout
		/// must match what the native function expects.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_getScreenBackgroundColor(out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenTransform(in vec4 transform);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_getScreenTransform(out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenThreshold(int threshold);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BootConfig_getScreenThreshold();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenTexture([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getScreenTexture();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenFont([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string font);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getScreenFont();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenText([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getScreenText();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenMessageEngineInit([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string init);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getScreenMessageEngineInit();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenMessageFileSystemInit([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string init);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getScreenMessageFileSystemInit();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenMessageMaterialsInit([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string init);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getScreenMessageMaterialsInit();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenMessagePropertiesInit([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string init);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getScreenMessagePropertiesInit();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BootConfig_setScreenMessageShadersCompilation([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string compilation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BootConfig_getScreenMessageShadersCompilation();
		
		/// <summary>
		/// Each public member below forwards to one Internal helper, which forwards to one import.
		/// No check, default or conversion happens on the way in either direction.
		/// </summary>
		internal static void InternalSetPath(string path)
		{
			BootConfig_setPath(path);
		}
		
		internal static string InternalGetPath()
		{
			return BootConfig_getPath();
		}
		
		/// <summary>
		/// Gets or sets the path to the boot.config file.
		/// </summary>
		public static string Path {
			// Every read makes a native call plus a string marshal. Inside a loop, read the value
			// once into a local.
			get => InternalGetPath();
			set => InternalSetPath(value);
		}
		
		internal static void InternalSetAutosave(bool autosave)
		{
			BootConfig_setAutosave(autosave);
		}
		
		internal static bool InternalIsAutosave()
		{
			return BootConfig_isAutosave();
		}
		
		/// <summary>
		/// Gets or sets a value specifying if the changes must be autosaved to the file. If true, the config file will be automatically updated every time the config value is changed.
		/// </summary>
		public static bool Autosave {
			// According to the summary, with Autosave on, each value change updates the file.
			// Setting many properties in a row then writes the file once per setter, while Save
			// may be called just once when Autosave is off.
			get => InternalIsAutosave();
			set => InternalSetAutosave(value);
		}

		/// <summary>
		/// Loads the boot.config file. Before loading the file, the path to the file is validated.
		/// </summary>
		/// <returns>true if the configuration has been successfully loaded; otherwise, false.</returns>
		public static bool Load()
		{
			// The summary says the path is validated before loading. Set Path first, because Load
			// takes no argument and reads only what Path currently names.
			return BootConfig_load();
		}

		/// <summary>
		/// Saves changes to the boot.config file.
		/// </summary>
		/// <returns>true if the changes have been successfully saved; otherwise, false.</returns>
		public static bool Save()
		{
			return BootConfig_save();
		}

		/// <summary>
		/// Resets states of all variables to their values after the last Load() or Save().
		/// </summary>
		public static void Reset()
		{
			// Reset reports no result, so a caller cannot tell from here whether any value
			// actually changed. Per the summary, values set since the last Load or Save are
			// discarded.
			BootConfig_reset();
		}
		
		internal static void InternalSetGuiPath(string path)
		{
			BootConfig_setGuiPath(path);
		}
		
		internal static string InternalGetGuiPath()
		{
			return BootConfig_getGuiPath();
		}
		
		/// <summary>
		/// Gets or sets the path, where in-engine GUI scripts are stored.
		/// </summary>
		public static string GuiPath {
			get => InternalGetGuiPath();
			set => InternalSetGuiPath(value);
		}
		
		internal static void InternalSetEngineLog(string log)
		{
			BootConfig_setEngineLog(log);
		}
		
		internal static string InternalGetEngineLog()
		{
			return BootConfig_getEngineLog();
		}
		
		/// <summary>
		/// Gets or sets the path, where the engine log is saved. Use insert_date keyword to save the log to a file with the name, containing the current date and time.
		/// </summary>
		public static string EngineLog {
			// The summary's insert_date keyword goes through as part of the string. Nothing on the
			// managed side expands it, so reading this property back returns the keyword as
			// stored.
			get => InternalGetEngineLog();
			set => InternalSetEngineLog(value);
		}
		
		internal static void InternalSetSystemScript(string script)
		{
			BootConfig_setSystemScript(script);
		}
		
		internal static string InternalGetSystemScript()
		{
			return BootConfig_getSystemScript();
		}
		
		/// <summary>
		/// Gets or sets the path, where in-engine system scripts were saved.
		/// </summary>
		public static string SystemScript {
			get => InternalGetSystemScript();
			set => InternalSetSystemScript(value);
		}
		
		internal static void InternalSetEditorScript(string script)
		{
			BootConfig_setEditorScript(script);
		}
		
		internal static string InternalGetEditorScript()
		{
			return BootConfig_getEditorScript();
		}
		
		/// <summary>
		/// Gets or sets the path, where the editor scripts were saved.
		/// </summary>
		public static string EditorScript {
			get => InternalGetEditorScript();
			set => InternalSetEditorScript(value);
		}
		
		internal static void InternalSetCachePath(string path)
		{
			BootConfig_setCachePath(path);
		}
		
		internal static string InternalGetCachePath()
		{
			return BootConfig_getCachePath();
		}
		
		/// <summary>
		/// Gets or sets the path to the cache folder for in-engine scripts.
		/// </summary>
		public static string CachePath {
			get => InternalGetCachePath();
			set => InternalSetCachePath(value);
		}
		
		internal static void InternalSetEditorCache(string cache)
		{
			BootConfig_setEditorCache(cache);
		}
		
		internal static string InternalGetEditorCache()
		{
			return BootConfig_getEditorCache();
		}
		
		/// <summary>
		/// Gets or sets the path, where the C# editor scripts are cached to.
		/// </summary>
		public static string EditorCache {
			get => InternalGetEditorCache();
			set => InternalSetEditorCache(value);
		}
		
		internal static void InternalSetSystemCache(string cache)
		{
			BootConfig_setSystemCache(cache);
		}
		
		internal static string InternalGetSystemCache()
		{
			return BootConfig_getSystemCache();
		}
		
		/// <summary>
		/// Gets or sets the path, where the C# system scripts are cached to.
		/// </summary>
		public static string SystemCache {
			get => InternalGetSystemCache();
			set => InternalSetSystemCache(value);
		}
		
		internal static void InternalSetVideoApp(string app)
		{
			BootConfig_setVideoApp(app);
		}
		
		internal static string InternalGetVideoApp()
		{
			return BootConfig_getVideoApp();
		}
		
		/// <summary>
		/// Gets or sets the video application name to be used in editor.
		/// </summary>
		public static string VideoApp {
			get => InternalGetVideoApp();
			set => InternalSetVideoApp(value);
		}
		
		internal static void InternalSetSoundApp(string app)
		{
			BootConfig_setSoundApp(app);
		}
		
		internal static string InternalGetSoundApp()
		{
			return BootConfig_getSoundApp();
		}
		
		/// <summary>
		/// Gets or sets the sound application name to be used in editor.
		/// </summary>
		public static string SoundApp {
			get => InternalGetSoundApp();
			set => InternalSetSoundApp(value);
		}
		
		internal static void InternalSetExternDefine(string define)
		{
			BootConfig_setExternDefine(define);
		}
		
		internal static string InternalGetExternDefine()
		{
			return BootConfig_getExternDefine();
		}
		
		/// <summary>
		/// Gets or sets the name of external define.
		/// </summary>
		public static string ExternDefine {
			get => InternalGetExternDefine();
			set => InternalSetExternDefine(value);
		}
		
		internal static void InternalSetConsoleCommand(string command)
		{
			BootConfig_setConsoleCommand(command);
		}
		
		internal static string InternalGetConsoleCommand()
		{
			return BootConfig_getConsoleCommand();
		}
		
		/// <summary>
		/// Gets or sets the Console command.
		/// </summary>
		public static string ConsoleCommand {
			get => InternalGetConsoleCommand();
			set => InternalSetConsoleCommand(value);
		}
		
		internal static void InternalSetWindowTitle(string title)
		{
			BootConfig_setWindowTitle(title);
		}
		
		internal static string InternalGetWindowTitle()
		{
			return BootConfig_getWindowTitle();
		}
		
		/// <summary>
		/// Gets or sets the title to be used for the application window.
		/// </summary>
		public static string WindowTitle {
			get => InternalGetWindowTitle();
			set => InternalSetWindowTitle(value);
		}
		
		internal static void InternalSetWindowIconPath(string path)
		{
			BootConfig_setWindowIconPath(path);
		}
		
		internal static string InternalGetWindowIconPath()
		{
			return BootConfig_getWindowIconPath();
		}
		
		/// <summary>
		/// Gets or sets the path to the icon (.png or .ico), which will be shown at the corner of the window (all the additional icons will be ignored).
		/// </summary>
		public static string WindowIconPath {
			// Per the summary, only one icon is used. The value is a single path string, not a
			// list.
			get => InternalGetWindowIconPath();
			set => InternalSetWindowIconPath(value);
		}
		
		internal static int InternalGetNumPluginPaths()
		{
			return BootConfig_getNumPluginPaths();
		}
		
		/// <summary>
		/// The count is queried from the native side on every read. A count stored in a local
		/// before RemovePluginPath keeps its old value, so loop bounds should be read again after
		/// any removal.
		/// </summary>
		public static int NumPluginPaths {
			get => InternalGetNumPluginPaths();
		}

		/// <summary>
		/// Removes the plugin path with the specified index (from num to num - 1).
		/// </summary>
		/// <param name="num">Number.</param>
		public static void RemovePluginPath(int num)
		{
			// Nothing here rejects a negative or too-large num; the index reaches native code
			// exactly as given.
			BootConfig_removePluginPath(num);
		}

		/// <summary>
		/// Swaps the plugin paths with the specified indices (from num0 to num1 and reverse).
		/// </summary>
		/// <param name="num0">Number.</param>
		/// <param name="num1">Number.</param>
		public static void SwapPluginPath(int num0, int num1)
		{
			// Both indices are forwarded unchecked. Passing the same index twice gets no special
			// handling here.
			BootConfig_swapPluginPath(num0, num1);
		}

		/// <summary>
		/// Gets the plugin path with the specified index.
		/// </summary>
		/// <param name="num">Number.</param>
		/// <returns>Plugin path.</returns>
		public static string GetPluginPath(int num)
		{
			// The index is passed unchecked, and the result is whatever the custom marshaler
			// builds from the native return for that slot.
			return BootConfig_getPluginPath(num);
		}

		/// <summary>
		/// Sets the plugin path with the specified index.
		/// </summary>
		/// <param name="num">Number.</param>
		/// <param name="val">New plugin path.</param>
		public static void SetPluginPath(int num, string val)
		{
			// This writes into an existing slot by index, with no managed range check.
			BootConfig_setPluginPath(num, val);
		}
		
		internal static int InternalGetNumExternPlugins()
		{
			return BootConfig_getNumExternPlugins();
		}
		
		/// <summary>
		/// Like NumPluginPaths, this count is read from native code each time and goes stale in a
		/// caller's local after RemoveExternPlugin.
		/// </summary>
		public static int NumExternPlugins {
			get => InternalGetNumExternPlugins();
		}

		/// <summary>
		/// Removes the external plugin with the specified index (from num to num - 1).
		/// </summary>
		/// <param name="num">Number.</param>
		public static void RemoveExternPlugin(int num)
		{
			// The index goes to native code unchanged, with no check for negative or out-of-range
			// values.
			BootConfig_removeExternPlugin(num);
		}

		/// <summary>
		/// Swaps the external plugins with the specified indices (from num0 to num1 and reverse).
		/// </summary>
		/// <param name="num0">Number.</param>
		/// <param name="num1">Number.</param>
		public static void SwapExternPlugin(int num0, int num1)
		{
			// Both indices are forwarded unchecked, in the same way as SwapPluginPath.
			BootConfig_swapExternPlugin(num0, num1);
		}

		/// <summary>
		/// Gets the external plugin.
		/// </summary>
		/// <returns>The external plugin.</returns>
		/// <param name="num">Number.</param>
		public static string GetExternPlugin(int num)
		{
			// The index is forwarded unchecked; the returned name comes back through the custom
			// marshaler.
			return BootConfig_getExternPlugin(num);
		}

		/// <summary>
		/// Sets the external plugin.
		/// </summary>
		/// <param name="num">Number.</param>
		/// <param name="val">New external plugin name.</param>
		public static void SetExternPlugin(int num, string val)
		{
			// The slot is overwritten by index with no managed range check.
			BootConfig_setExternPlugin(num, val);
		}
		
		internal static void InternalSetScreenEnabled(bool enabled)
		{
			BootConfig_setScreenEnabled(enabled);
		}
		
		internal static bool InternalIsScreenEnabled()
		{
			return BootConfig_isScreenEnabled();
		}
		
		/// <summary>
		/// Gets or sets a flag indicating if the Dravorix splash screen is enabled or not.
		/// </summary>
		public static bool ScreenEnabled {
			get => InternalIsScreenEnabled();
			set => InternalSetScreenEnabled(value);
		}
		
		internal static void InternalSetScreenWidth(int width)
		{
			BootConfig_setScreenWidth(width);
		}
		
		internal static int InternalGetScreenWidth()
		{
			return BootConfig_getScreenWidth();
		}
		
		/// <summary>
		/// Gets or sets the width of the splash screen, in pixels.
		/// </summary>
		public static int ScreenWidth {
			// Width is a plain int with no range check. Zero or negative values pass straight
			// through to native code.
			get => InternalGetScreenWidth();
			set => InternalSetScreenWidth(value);
		}
		
		internal static void InternalSetScreenHeight(int height)
		{
			BootConfig_setScreenHeight(height);
		}
		
		internal static int InternalGetScreenHeight()
		{
			return BootConfig_getScreenHeight();
		}
		
		/// <summary>
		/// Gets or sets the height of the splash screen, in pixels.
		/// </summary>
		public static int ScreenHeight {
			// Height is a plain int with no range check, the same as ScreenWidth.
			get => InternalGetScreenHeight();
			set => InternalSetScreenHeight(value);
		}
		
		internal static void InternalSetScreenBackgroundColor(in vec4 color)
		{
			BootConfig_setScreenBackgroundColor(in color);
		}
		
		internal static vec4 InternalGetScreenBackgroundColor()
		{
			BootConfig_getScreenBackgroundColor(out vec4 __ret);
			// An out argument counts as definitely assigned once the call returns, so __ret needs
			// no initial value. The native side supplies all of its contents.
			return __ret;
		}
		
		/// <summary>
		/// Gets or sets the color used by the Dravorix splash screen to fill the background according to the upper left and lower right components of the color.
		/// </summary>
		public static vec4 ScreenBackgroundColor {
			// Per the summary, the color's components describe the upper-left and lower-right
			// fill. All four vec4 components are sent as one struct.
			get => InternalGetScreenBackgroundColor();
			// Passing by in requires a variable. The setter's implicit value parameter qualifies,
			// so no temporary copy is written here.
			set => InternalSetScreenBackgroundColor(in value);
		}
		
		internal static void InternalSetScreenTransform(in vec4 transform)
		{
			BootConfig_setScreenTransform(in transform);
		}
		
		internal static vec4 InternalGetScreenTransform()
		{
			BootConfig_getScreenTransform(out vec4 __ret);
			// The same out-then-return pattern as the color getter applies, with the same layout
			// requirement on vec4.
			return __ret;
		}
		
		/// <summary>
		/// Gets or sets the texture transformation for the Dravorix splash screen.
		/// </summary>
		public static vec4 ScreenTransform {
			get => InternalGetScreenTransform();
			// The whole vec4 is replaced in one call. Changing a single component means reading
			// the property, editing the local copy, then assigning it back.
			set => InternalSetScreenTransform(in value);
		}
		
		internal static void InternalSetScreenThreshold(int threshold)
		{
			BootConfig_setScreenThreshold(threshold);
		}
		
		internal static int InternalGetScreenThreshold()
		{
			return BootConfig_getScreenThreshold();
		}
		
		/// <summary>
		/// Gets or sets time in msec the Dravorix splash screen is shown.
		/// </summary>
		public static int ScreenThreshold {
			// Per the summary the unit is milliseconds. For example, 3000 keeps the splash for 3
			// seconds, and the int ceiling of 2,147,483,647 ms is about 24.8 days. No range check
			// happens here, so zero or negative values go straight to native code.
			get => InternalGetScreenThreshold();
			set => InternalSetScreenThreshold(value);
		}
		
		internal static void InternalSetScreenTexture(string texture)
		{
			BootConfig_setScreenTexture(texture);
		}
		
		internal static string InternalGetScreenTexture()
		{
			return BootConfig_getScreenTexture();
		}
		
		/// <summary>
		/// Gets or sets the path to the image used by the Dravorix splash screen.
		/// </summary>
		public static string ScreenTexture {
			get => InternalGetScreenTexture();
			set => InternalSetScreenTexture(value);
		}
		
		internal static void InternalSetScreenFont(string font)
		{
			BootConfig_setScreenFont(font);
		}
		
		internal static string InternalGetScreenFont()
		{
			return BootConfig_getScreenFont();
		}
		
		/// <summary>
		/// Gets or sets the path to the font file (.ttf, .otf, .fnt) used for printing messages on the screen when the engine is initialized.
		/// </summary>
		public static string ScreenFont {
			get => InternalGetScreenFont();
			set => InternalSetScreenFont(value);
		}
		
		internal static void InternalSetScreenText(string text)
		{
			BootConfig_setScreenText(text);
		}
		
		internal static string InternalGetScreenText()
		{
			return BootConfig_getScreenText();
		}
		
		/// <summary>
		/// Gets or sets the text to be displayed on the splash screen.
		/// </summary>
		public static string ScreenText {
			get => InternalGetScreenText();
			set => InternalSetScreenText(value);
		}
		
		internal static void InternalSetScreenMessageEngineInit(string init)
		{
			BootConfig_setScreenMessageEngineInit(init);
		}
		
		internal static string InternalGetScreenMessageEngineInit()
		{
			return BootConfig_getScreenMessageEngineInit();
		}
		
		/// <summary>
		/// Gets or sets the message text to be displayed during the engine initialization.
		/// </summary>
		public static string ScreenMessageEngineInit {
			get => InternalGetScreenMessageEngineInit();
			set => InternalSetScreenMessageEngineInit(value);
		}
		
		internal static void InternalSetScreenMessageFileSystemInit(string init)
		{
			BootConfig_setScreenMessageFileSystemInit(init);
		}
		
		internal static string InternalGetScreenMessageFileSystemInit()
		{
			return BootConfig_getScreenMessageFileSystemInit();
		}
		
		/// <summary>
		/// Gets or sets the message text to be displayed during the file system initialization.
		/// </summary>
		public static string ScreenMessageFileSystemInit {
			get => InternalGetScreenMessageFileSystemInit();
			set => InternalSetScreenMessageFileSystemInit(value);
		}
		
		internal static void InternalSetScreenMessageMaterialsInit(string init)
		{
			BootConfig_setScreenMessageMaterialsInit(init);
		}
		
		internal static string InternalGetScreenMessageMaterialsInit()
		{
			return BootConfig_getScreenMessageMaterialsInit();
		}
		
		/// <summary>
		/// Gets or sets the message text to be displayed during the materials initialization.
		/// </summary>
		public static string ScreenMessageMaterialsInit {
			get => InternalGetScreenMessageMaterialsInit();
			set => InternalSetScreenMessageMaterialsInit(value);
		}
		
		internal static void InternalSetScreenMessagePropertiesInit(string init)
		{
			BootConfig_setScreenMessagePropertiesInit(init);
		}
		
		internal static string InternalGetScreenMessagePropertiesInit()
		{
			return BootConfig_getScreenMessagePropertiesInit();
		}
		
		/// <summary>
		/// Gets or sets the message text to be displayed during the properties initialization.
		/// </summary>
		public static string ScreenMessagePropertiesInit {
			get => InternalGetScreenMessagePropertiesInit();
			set => InternalSetScreenMessagePropertiesInit(value);
		}
		
		internal static void InternalSetScreenMessageShadersCompilation(string compilation)
		{
			BootConfig_setScreenMessageShadersCompilation(compilation);
		}
		
		internal static string InternalGetScreenMessageShadersCompilation()
		{
			return BootConfig_getScreenMessageShadersCompilation();
		}
		
		/// <summary>
		/// Gets or sets the message text to be displayed during the shaders compilation.
		/// </summary>
		public static string ScreenMessageShadersCompilation {
			get => InternalGetScreenMessageShadersCompilation();
			set => InternalSetScreenMessageShadersCompilation(value);
		}
	}
}
