using System;

namespace Dravorix{
/// <summary>
/// Static facade with no managed state: every member calls straight into the native library through
/// P/Invoke, so each get and set reads or writes the native configuration directly and nothing is
/// cached here.
/// </summary>
public class  UserConfig  {
	
		/// <summary>
		/// Every import in this file names the same native library and uses the Cdecl convention,
		/// so a rename of the library or a change of convention must be made on each declaration.
		/// The path string goes through Wrapper.UTF8Marshaler on the way in.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void UserConfig_setPath(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string path);


		/// <summary>
		/// The runtime passes the returned native pointer to Wrapper.UTF8Marshaler, which builds
		/// the managed string. Any copy or release of the native buffer is handled by that
		/// marshaler, not here.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe extern internal static 
		string		UserConfig_getPath();


		/// <summary>
		/// U1 marshals the bool as a single byte, not the default four-byte Win32 BOOL, so the
		/// native side must expect a one-byte boolean.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void UserConfig_setAutosave(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool autosave);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe extern internal static 
		 bool		UserConfig_isAutosave();


		/// <summary>
		/// The native load result comes back as a one-byte bool, and Load hands it to the caller
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe extern internal static 
		 bool		UserConfig_load();


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe extern internal static 
		 bool		UserConfig_save();


		/// <summary>
		/// Takes no arguments and returns nothing, so the managed side cannot tell whether the
		/// native reset succeeded.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	UserConfig_reset();

		/// <summary>
		/// Internal setter that the Path property routes through, leaving one place where the
		/// native call is made.
		/// </summary>
		internal static void InternalSetPath(string path){UserConfig_setPath(path);}

		internal static string InternalGetPath() { 
			return UserConfig_getPath();
		}

		/// <summary>
		/// Each read calls the native getter again, so two reads can differ if native code changes
		/// the path in between. A set sends the new value straight to native code, with no managed
		/// check for null or empty strings.
		/// </summary>
		public static string Path {

			get {
				return InternalGetPath();
			}

			set {
				InternalSetPath(value);
			}
		}


		internal static void InternalSetAutosave(bool autosave){UserConfig_setAutosave(autosave);}

		internal static bool InternalIsAutosave() { 
			return UserConfig_isAutosave();
		}

		/// <summary>
		/// Works like Path, with the flag sent and received as one byte each way.
		/// </summary>
		public static bool Autosave {

			get {
				return InternalIsAutosave();
			}

			set {
				InternalSetAutosave(value);
			}
		}

 		/// <summary>
 		/// Failure shows up only as false, since no exception is thrown here. Callers must check
 		/// the result to know whether the load happened.
 		/// </summary>
 		public static bool Load() { 
				return UserConfig_load(); 
		}

 		/// <summary>
 		/// Like Load, the native success flag is returned unchanged and a false result does not
 		/// throw.
 		/// </summary>
 		public static bool Save() { 
				return UserConfig_save(); 
		}

 		/// <summary>
 		/// Forwards to the native reset. Any later read of Path or Autosave queries native code
 		/// again, so it sees whatever state the reset left.
 		/// </summary>
 		public static void Reset() { 
				UserConfig_reset(); 
		}

}
}



namespace Dravorix{

/// <summary>
/// Static wrapper with no managed fields: settings, render calls and callback registration all
/// forward to native exports in the same library as UserConfig.
/// </summary>
public class  LoadingScreen  {

	/// <summary>
	/// UnmanagedFunctionPointer with Cdecl makes the pointer from
	/// Marshal.GetFunctionPointerForDelegate use the Cdecl convention, which the native code is
	/// declared to call back with.
	/// </summary>
	[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public delegate void RenderBeginDelegate();
	[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public delegate void RenderEndDelegate();
		/// <summary>
		/// Sends the enabled flag to native code as a one-byte bool (U1).
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void LoadingScreen_setEnabled(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool enabled);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe extern internal static 
		 bool		LoadingScreen_isEnabled();


		/// <summary>
		/// The threshold goes across as a plain 32-bit int. No range check is made on the managed
		/// side, so any limits are enforced only in native code.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void LoadingScreen_setThreshold(
			 int threshold);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static 
			 int		LoadingScreen_getThreshold();


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void LoadingScreen_setTexturePath(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string path);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe extern internal static 
		string		LoadingScreen_getTexturePath();


		/// <summary>
		/// HandleRef keeps its wrapper object reachable until the native call returns, so the
		/// garbage collector cannot finalize it while native code is reading the handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_setImage(System.Runtime.InteropServices.HandleRef  image);


		/// <summary>
		/// The in modifier passes the vec4 by read-only reference, so native code receives a
		/// pointer to the caller's struct. The struct's layout must match what the native function
		/// reads.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_setTransform(in vec4  transform);


		/// <summary>
		/// The native side fills the caller's vec4 through the out pointer instead of returning the
		/// struct by value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_getTransform(out vec4 ret);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void LoadingScreen_setBackgroundColor(
			in vec4  color);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_getBackgroundColor(out vec4 ret);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void LoadingScreen_setText(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string text);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe extern internal static 
		string		LoadingScreen_getText();


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void LoadingScreen_setFontPath(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string path);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe extern internal static 
		string		LoadingScreen_getFontPath();


		/// <summary>
		/// Stores the text used as the world-loading message. It shares the UTF-8 marshaling path
		/// used by the other string setters.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void LoadingScreen_setMessageLoadingWorld(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string world);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe extern internal static 
		string		LoadingScreen_getMessageLoadingWorld();


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void LoadingScreen_setMessageShadersCompilation(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string compilation);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe extern internal static 
		string		LoadingScreen_getMessageShadersCompilation();


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_renderInterface();


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_render();


		/// <summary>
		/// The numeric suffix tells apart the native exports behind the Render overloads, since C
		/// exports cannot share one name. This one adds only a progress value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_render_1(int progress);


		/// <summary>
		/// Sends both a progress value and a message string in a single call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_render_2(int progress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string message);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_renderForce();


		/// <summary>
		/// Native counterpart of RenderForce(string), again told apart from the parameterless
		/// export by its suffix.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_renderForce_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string message);


		/// <summary>
		/// Read-only in this wrapper: there is no setter import for progress, so the value can only
		/// come from native code.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static 
			 int		LoadingScreen_getProgress();


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe extern internal static 
		string		LoadingScreen_getMessage();


		/// <summary>
		/// Takes a native function pointer plus an opaque handle value. AddRenderBeginCallback
		/// treats a zero return as failure and any other value as the id for later removal.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static System.IntPtr LoadingScreen_addRenderBeginCallback(
			System.IntPtr func, 
			System.IntPtr handle);


		/// <summary>
		/// Takes the id that was returned when the callback was added and reports through a
		/// one-byte bool whether native code removed an entry.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe extern internal static 
		 bool		LoadingScreen_removeRenderBeginCallback(
			System.IntPtr id);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_clearRenderBeginCallbacks();


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static System.IntPtr LoadingScreen_addRenderEndCallback(
			System.IntPtr func, 
			System.IntPtr handle);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe extern internal static 
		 bool		LoadingScreen_removeRenderEndCallback(
			System.IntPtr id);


		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe extern internal static void	LoadingScreen_clearRenderEndCallbacks();





		/// <summary>
		/// Internal setter behind the Enabled property, which the public API uses for both reads
		/// and writes.
		/// </summary>
		internal static void InternalSetEnabled(bool  enabled) {LoadingScreen_setEnabled(enabled);}

		internal static bool InternalIsEnabled() { 
			return LoadingScreen_isEnabled();
		}

		public static bool Enabled {

			get {
				return InternalIsEnabled();
			}

			set {
				InternalSetEnabled(value);
			}
		}


		internal static void InternalSetThreshold(int threshold) {LoadingScreen_setThreshold(threshold);}

		internal static int InternalGetThreshold() { 
			return LoadingScreen_getThreshold();
		}

		/// <summary>
		/// Each read queries native code, so the value seen is the native threshold at that moment.
		/// </summary>
		public static int Threshold {

			get {
				return InternalGetThreshold();
			}

			set {
				InternalSetThreshold(value);
			}
		}


		internal static void InternalSetTexturePath(string path) {LoadingScreen_setTexturePath(path);}

		internal static string InternalGetTexturePath() { 
			return LoadingScreen_getTexturePath();
		}

		public static string TexturePath {

			get {
				return InternalGetTexturePath();
			}

			set {
				InternalSetTexturePath(value);
			}
		}

 		/// <summary>
 		/// Passes the HandleRef returned by Dravorix.Image.GetSelf for the given image to the
 		/// native setter.
 		/// </summary>
 		public static void SetImage(Dravorix.Image image){ LoadingScreen_setImage(Dravorix.Image.GetSelf(image));}


		internal static void InternalSetTransform(in vec4  transform) {LoadingScreen_setTransform( in  transform);}

		/// <summary>
		/// The local is filled by the out call before it is returned, so the caller gets a copy of
		/// what native code wrote.
		/// </summary>
		internal static vec4 InternalGetTransform() { 
			vec4 _ret; LoadingScreen_getTransform(out _ret); return _ret;
		}

		/// <summary>
		/// Because vec4 is returned by value, changing a component of the result does not reach
		/// native code. The whole struct has to be assigned back through the setter.
		/// </summary>
		public static vec4 Transform {

			get {
				return InternalGetTransform();
			}

			set {
				// Passes the setter's value by read-only reference to match the in signature of
				// the internal method.
				InternalSetTransform(in value);
			}
		}


		internal static void InternalSetBackgroundColor(in vec4  color) {LoadingScreen_setBackgroundColor( in  color);}

		internal static vec4 InternalGetBackgroundColor() { 
			vec4 _ret; LoadingScreen_getBackgroundColor(out _ret); return _ret;
		}

		/// <summary>
		/// Behaves like Transform: reads return a copy, and writes send the full vec4 to native
		/// code.
		/// </summary>
		public static vec4 BackgroundColor {

			get {
				return InternalGetBackgroundColor();
			}

			set {
				InternalSetBackgroundColor(in value);
			}
		}


		internal static void InternalSetText(string text) {LoadingScreen_setText(text);}

		internal static string InternalGetText() { 
			return LoadingScreen_getText();
		}

		public static string Text {

			get {
				return InternalGetText();
			}

			set {
				InternalSetText(value);
			}
		}


		internal static void InternalSetFontPath(string path) {LoadingScreen_setFontPath(path);}

		internal static string InternalGetFontPath() { 
			return LoadingScreen_getFontPath();
		}

		public static string FontPath {

			get {
				return InternalGetFontPath();
			}

			set {
				InternalSetFontPath(value);
			}
		}


		internal static void InternalSetMessageLoadingWorld(string world) {LoadingScreen_setMessageLoadingWorld(world);}

		internal static string InternalGetMessageLoadingWorld() { 
			return LoadingScreen_getMessageLoadingWorld();
		}

		/// <summary>
		/// Reads and writes the world-loading message string in native code.
		/// </summary>
		public static string MessageLoadingWorld {

			get {
				return InternalGetMessageLoadingWorld();
			}

			set {
				InternalSetMessageLoadingWorld(value);
			}
		}


		internal static void InternalSetMessageShadersCompilation(string compilation) {LoadingScreen_setMessageShadersCompilation(compilation);}

		internal static string InternalGetMessageShadersCompilation() { 
			return LoadingScreen_getMessageShadersCompilation();
		}

		public static string MessageShadersCompilation {

			get {
				return InternalGetMessageShadersCompilation();
			}

			set {
				InternalSetMessageShadersCompilation(value);
			}
		}

 		public static void RenderInterface() { 
				LoadingScreen_renderInterface(); 
		}

 		/// <summary>
 		/// Three overloads map to three separate exports: no arguments, progress only, and progress
 		/// with a message.
 		/// </summary>
 		public static void Render() { 
				LoadingScreen_render(); 
		}

 		public static void Render(int progress) { 
				LoadingScreen_render_1(progress); 
		}

 		public static void Render(int progress, string message) { 
				LoadingScreen_render_2(progress, message); 
		}

 		/// <summary>
 		/// Maps to its own export, separate from Render, and passes no arguments.
 		/// </summary>
 		public static void RenderForce() { 
				LoadingScreen_renderForce(); 
		}

 		public static void RenderForce(string message) { 
				LoadingScreen_renderForce_1(message); 
		}


		internal static int InternalGetProgress() { 
			return LoadingScreen_getProgress();
		}

		public static int Progress {

			get {
				return InternalGetProgress();
			}
		}

		internal static string InternalGetMessage() { 
			return LoadingScreen_getMessage();
		}

		/// <summary>
		/// Read-only. Each access fetches the current message from native code through the UTF-8
		/// marshaler.
		/// </summary>
		public static string Message {

			get {
				return InternalGetMessage();
			}
		}

 		/// <summary>
 		/// The id comes back as an IntPtr. Zero means either that func was null, in which case
 		/// native code is never called, or that native registration failed.
 		/// </summary>
 		public static System.IntPtr AddRenderBeginCallback(Dravorix.LoadingScreen.RenderBeginDelegate func) {
			if (func == null) return System.IntPtr.Zero;
			// A normal GCHandle keeps the delegate reachable. GetFunctionPointerForDelegate alone
			// does not stop the garbage collector from collecting the delegate while native code
			// still holds its pointer.
			System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			// The delegate's function pointer and the GCHandle turned into an IntPtr are passed
			// together, so native code gets both the entry point and the handle value.
			System.IntPtr id = LoadingScreen_addRenderBeginCallback(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));
			// If native registration returns zero, the handle is freed here because nothing was
			// registered. For example, a zero id frees the handle and returns zero, while a
			// nonzero id keeps the handle allocated and returns that id.
			if(id == System.IntPtr.Zero) handle.Free();
			return id;

		}

 		/// <summary>
 		/// Forwards the id unchanged and returns native code's answer on whether a callback with
 		/// that id was removed.
 		/// </summary>
 		public static bool RemoveRenderBeginCallback(System.IntPtr  id) { 
				return LoadingScreen_removeRenderBeginCallback(id); 
		}

 		/// <summary>
 		/// Forwards to the native clear for the render-begin list. No GCHandle work is done in this
 		/// method.
 		/// </summary>
 		public static void clearRenderBeginCallbacks() { 
				LoadingScreen_clearRenderBeginCallbacks(); 
		}

 		/// <summary>
 		/// Same steps as AddRenderBeginCallback, applied to the render-end callback list: a null
 		/// delegate gives zero, the delegate is pinned by a GCHandle, and the handle is freed on a
 		/// zero id.
 		/// </summary>
 		public static System.IntPtr AddRenderEndCallback(Dravorix.LoadingScreen.RenderEndDelegate func) {
			if (func == null) return System.IntPtr.Zero;
			System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			System.IntPtr id = LoadingScreen_addRenderEndCallback(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));
			if(id == System.IntPtr.Zero) handle.Free();
			return id;

		}

 		/// <summary>
 		/// Forwards the id from AddRenderEndCallback and returns the native result as given.
 		/// </summary>
 		public static bool RemoveRenderEndCallback(System.IntPtr  id) { 
				return LoadingScreen_removeRenderEndCallback(id); 
		}

 		/// <summary>
 		/// Forwards to the native clear for the render-end list.
 		/// </summary>
 		public static void clearRenderEndCallbacks() { 
				LoadingScreen_clearRenderEndCallbacks(); 
		}

}
}
