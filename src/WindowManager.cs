/*
 * Exposes the engine's native window manager to managed code as static members that call exported
 * functions of a native wrapper library through P/Invoke. Queries return native window pointers,
 * which are wrapped in EngineWindow objects or turned into null when zero. Dialog calls pass and
 * return strings through a UTF-8 custom marshaler. Managed delegates handed to native code, the
 * events filter and the callbacks, are kept reachable with GCHandles so their function pointers
 * stay callable. A single static handle is shared by the events filter, and each new filter
 * replaces the previous one.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class WindowManager
	{
		/// <summary>
		/// The native side calls this with the cdecl convention and a raw event pointer, which the
		/// named custom marshaler converts into a WindowEvent before the managed method runs. The
		/// int result goes back to native code unchanged.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int EventsFilterCallback([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+WindowEventMarshaler")] WindowEvent e);
		/// <summary>
		/// Holds the handle that keeps the events filter delegate alive while native code holds its
		/// pointer.
		/// </summary>
		static System.Runtime.InteropServices.GCHandle eventsFilterHandle;

		/// <summary>
		/// Every import in this class binds to this same library name, so renaming the native
		/// binary means changing each attribute.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowManager_setEventsFilter(IntPtr func);
		/// <summary>
		/// Sets the function the engine calls with each window event before delivering it; an event
		/// it returns 0 for is dropped. null removes the filter.
		/// </summary>
		public static void SetEventsFilter(EventsFilterCallback func)
		{
			// The native side is switched to the new pointer, or to zero when func is null, before
			// the old delegate's handle is released. This way native code is not left holding a
			// pointer to a delegate that is no longer kept alive.
			WindowManager_setEventsFilter(func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func));
			// A default GCHandle reports IsAllocated as false, so the first call skips the Free.
			// Later calls release the filter set by the previous call.
			if (eventsFilterHandle.IsAllocated)
				eventsFilterHandle.Free();
			// A normal (not pinned) handle is enough: it keeps the delegate reachable, and with it
			// the thunk behind the function pointer. With null, no handle is kept and the field
			// stays unallocated.
			if (func != null)
				eventsFilterHandle = GCHandle.Alloc(func);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowManager_isMultipleWindowsSupported();
		internal static bool InternalIsMultipleWindowsSupported()
		{
			return WindowManager_isMultipleWindowsSupported();
		}
		/// <summary>
		/// Not cached: every read calls into native code and reflects the engine's state at that
		/// moment.
		/// </summary>
		public static bool IsMultipleWindowsSupported
		{
			get { return InternalIsMultipleWindowsSupported(); }
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowManager_isFullscreenMode();
		internal static bool InternalIsFullscreenMode()
		{
			return WindowManager_isFullscreenMode();
		}
		public static bool IsFullscreenMode
		{
			get { return InternalIsFullscreenMode(); }
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_getFullscreenWindow();
		/// <summary>
		/// A new EngineWindow wrapper is built around the pointer on every call. A zero pointer
		/// maps to null, so callers get no window instead of a wrapper around nothing.
		/// </summary>
		internal static EngineWindow InternalGetFullscreenWindow()
		{
			IntPtr ptr = WindowManager_getFullscreenWindow();
			return ptr == IntPtr.Zero ? null : new EngineWindow(ptr);
		}
		/// <summary>
		/// Each read queries native code again, so two reads can return different windows if the
		/// engine's state changed in between. Keep the result in a local when it is needed more
		/// than once.
		/// </summary>
		public static EngineWindow FullscreenWindow
		{
			get { return InternalGetFullscreenWindow(); }
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_getMainWindow();
		internal static EngineWindow InternalGetMainWindow()
		{
			IntPtr ptr = WindowManager_getMainWindow();
			return ptr == IntPtr.Zero ? null : new EngineWindow(ptr);
		}
		public static EngineWindow MainWindow
		{
			get { return InternalGetMainWindow(); }
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_getUnderCursorWindow();
		internal static EngineWindow InternalGetUnderCursorWindow()
		{
			IntPtr ptr = WindowManager_getUnderCursorWindow();
			return ptr == IntPtr.Zero ? null : new EngineWindow(ptr);
		}
		/// <summary>
		/// The result depends on where the cursor is at the moment of the read, and it is null when
		/// the native query returns no window.
		/// </summary>
		public static EngineWindow UnderCursorWindow
		{
			get { return InternalGetUnderCursorWindow(); }
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_getFocusedWindow();
		internal static EngineWindow InternalGetFocusedWindow()
		{
			IntPtr ptr = WindowManager_getFocusedWindow();
			return ptr == IntPtr.Zero ? null : new EngineWindow(ptr);
		}
		public static EngineWindow FocusedWindow
		{
			get { return InternalGetFocusedWindow(); }
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_getGuiFocusedWindow();
		internal static EngineWindow InternalGetGuiFocusedWindow()
		{
			IntPtr ptr = WindowManager_getGuiFocusedWindow();
			return ptr == IntPtr.Zero ? null : new EngineWindow(ptr);
		}
		public static EngineWindow GuiFocusedWindow
		{
			get { return InternalGetGuiFocusedWindow(); }
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WindowManager_getNumWindows();
		/// <summary>
		/// Together with GetWindow this enumerates windows: valid indices run from 0 to the
		/// returned count minus one, so a count of 0 means no index is valid.
		/// </summary>
		internal static int InternalGetNumWindows()
		{
			return WindowManager_getNumWindows();
		}
		public static int NumWindows
		{
			get { return InternalGetNumWindows(); }
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_getWindow(int index);
		/// <summary>
		/// The window at an index from 0 to NumWindows - 1; null when the engine has no window there.
		/// </summary>
		public static EngineWindow GetWindow(int index)
		{
			// The index goes to native code without a bounds check here. Only a zero pointer is
			// turned into null; any other pointer gets a fresh wrapper.
			IntPtr ptr = WindowManager_getWindow(index);
			return ptr == IntPtr.Zero ? null : new EngineWindow(ptr);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WindowManager_getWindowIndex(HandleRef window);
		public static int GetWindowIndex(EngineWindow window)
		{
			// The wrapper is reduced to a HandleRef by EngineWindow.GetSelf, and the native
			// function receives that handle. The int result is returned unchanged.
			return WindowManager_getWindowIndex(EngineWindow.GetSelf(window));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_getWindowByID(UInt64 win_id);
		/// <summary>
		/// These stacking imports take windows or groups as HandleRefs and return a native pointer,
		/// and group_type selects the kind of group to form. Native exports cannot be overloaded,
		/// so variants of one call are told apart by a suffix such as _1.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_stack(HandleRef first, HandleRef second, int index, EngineWindow.GROUP_TYPE group_type, [MarshalAs(UnmanagedType.U1)] bool decompose_second);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_stackToParentGroup(HandleRef destination, HandleRef window, int index, [MarshalAs(UnmanagedType.U1)] bool decompose_second);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_stackWindows(HandleRef first, HandleRef second, EngineWindow.GROUP_TYPE group_type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_stackGroups(HandleRef first, HandleRef second, EngineWindow.GROUP_TYPE group_type, [MarshalAs(UnmanagedType.U1)] bool decompose_second);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_stackToWindow(HandleRef destination_window, HandleRef window, EngineWindow.GROUP_TYPE group_type, [MarshalAs(UnmanagedType.U1)] bool decompose_second);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_stackToGroup(HandleRef destination_group, HandleRef group, int index, [MarshalAs(UnmanagedType.U1)] bool decompose_second);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_getIntersection(in ivec2 global_pos, IntPtr[] excludes, int excludes_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_getIntersection_1(in ivec2 global_pos);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowManager_unstack(HandleRef unstacked);
		public static void Unstack(EngineWindow unstacked)
		{
			// Only the HandleRef from GetSelf is passed to native code. Nothing managed is updated
			// here.
			WindowManager_unstack(EngineWindow.GetSelf(unstacked));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowManager_forceUpdateWindowOrders();
		public static void ForceUpdateWindowOrders()
		{
			WindowManager_forceUpdateWindowOrders();
		}
		/// <summary>
		/// Each dialog import marshals its bool result as a single byte (U1) and converts both
		/// strings to UTF-8 before the native call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowManager_dialogMessage([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string title, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string message);
		public static bool DialogMessage(string title, string message)
		{
			// Returns the native result as is, with no further interpretation in managed code.
			return WindowManager_dialogMessage(title, message);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowManager_dialogWarning([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string title, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string warning);
		public static bool DialogWarning(string title, string warning)
		{
			return WindowManager_dialogWarning(title, warning);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowManager_dialogError([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string title, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string error);
		public static bool DialogError(string title, string error)
		{
			return WindowManager_dialogError(title, error);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WindowManager_showSystemDialog(HandleRef dialog);
		public static int ShowSystemDialog(SystemDialog dialog)
		{
			// Passes the dialog as a HandleRef and returns the native int unchanged.
			return WindowManager_showSystemDialog(SystemDialog.GetSelf(dialog));
		}
		/// <summary>
		/// Both the argument and the returned string go through the UTF-8 marshaler. This wrapper
		/// adds no null or empty checks of its own.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WindowManager_dialogOpenFolder([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		public static string DialogOpenFolder(string path)
		{
			return WindowManager_dialogOpenFolder(path);
		}
		/// <summary>
		/// The overloads with fewer arguments call separate native exports (suffix _1, _2) that
		/// take fewer parameters. Whatever the native side uses in place of the omitted values is
		/// decided there.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WindowManager_dialogOpenFolder_1();
		public static string DialogOpenFolder()
		{
			return WindowManager_dialogOpenFolder_1();
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WindowManager_dialogOpenFile([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filter);
		public static string DialogOpenFile(string path, string filter)
		{
			return WindowManager_dialogOpenFile(path, filter);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WindowManager_dialogOpenFile_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		public static string DialogOpenFile(string path)
		{
			return WindowManager_dialogOpenFile_1(path);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WindowManager_dialogOpenFile_2();
		public static string DialogOpenFile()
		{
			return WindowManager_dialogOpenFile_2();
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WindowManager_dialogSaveFile([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filter);
		public static string DialogSaveFile(string path, string filter)
		{
			return WindowManager_dialogSaveFile(path, filter);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WindowManager_dialogSaveFile_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		public static string DialogSaveFile(string path)
		{
			return WindowManager_dialogSaveFile_1(path);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WindowManager_dialogSaveFile_2();
		public static string DialogSaveFile()
		{
			return WindowManager_dialogSaveFile_2();
		}
		/// <summary>
		/// There is one registration export per delegate shape (no, one, or two window arguments).
		/// Each receives the callback kind, the delegate's function pointer, and the GCHandle as an
		/// IntPtr, and returns an id.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_addCallback0(CALLBACKS callback, IntPtr func, IntPtr handle);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_addCallback1(CALLBACKS callback, IntPtr func, IntPtr handle);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowManager_addCallback2(CALLBACKS callback, IntPtr func, IntPtr handle);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowManager_removeCallback(CALLBACKS callback, IntPtr id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowManager_clearCallbacks(CALLBACKS callback);

		/// <summary>
		/// A null delegate returns IntPtr.Zero, the same value native code returns when
		/// registration fails, so callers cannot tell the two cases apart. The handle is allocated
		/// before the native call so the delegate stays reachable as soon as its pointer is
		/// registered.
		/// </summary>
		public static IntPtr AddCallback(CALLBACKS callback, Callback0Delegate func)
		{
			if (func == null)
				return IntPtr.Zero;
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = WindowManager_addCallback0(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			// A zero id means nothing was registered, so the handle is freed at once. On success
			// the handle stays allocated, and its IntPtr was passed to native code together with
			// the registration.
			if (id == IntPtr.Zero)
				handle.Free();
			return id;
		}
		/// <summary>
		/// Same pattern as the overload above, for callbacks that receive one window.
		/// </summary>
		public static IntPtr AddCallback(CALLBACKS callback, Callback1Delegate func)
		{
			if (func == null)
				return IntPtr.Zero;
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = WindowManager_addCallback1(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (id == IntPtr.Zero)
				handle.Free();
			return id;
		}
		/// <summary>
		/// Same pattern as the overload above, for callbacks that receive two windows.
		/// </summary>
		public static IntPtr AddCallback(CALLBACKS callback, Callback2Delegate func)
		{
			if (func == null)
				return IntPtr.Zero;
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = WindowManager_addCallback2(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (id == IntPtr.Zero)
				handle.Free();
			return id;
		}
		public static bool RemoveCallback(CALLBACKS callback, IntPtr id)
		{
			// Needs the same callback kind used at registration together with the id AddCallback
			// returned. The bool comes straight from native code, and this method does not touch
			// any GCHandle.
			return WindowManager_removeCallback(callback, id);
		}
		public static void ClearCallbacks(CALLBACKS callback)
		{
			// Forwards to native code for every callback of the given kind. No managed handles are
			// released here.
			WindowManager_clearCallbacks(callback);
		}

		/// <summary>
		/// Values are passed to native code as plain ints, so they must keep their numbers. NUM (4)
		/// is the count of the kinds before it.
		/// </summary>
		public enum CALLBACKS
		{
			WINDOW_CREATED = 0,
			WINDOW_REMOVED = 1,
			WINDOWS_STACKED = 2,
			WINDOW_UNSTACKED = 3,
			NUM = 4,
		}

		/// <summary>
		/// All three callback delegates use cdecl to match how the native side calls them. Window
		/// arguments arrive as native pointers and are turned into EngineWindow objects by the
		/// EngineWindowMarshaler.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback0Delegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback1Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+EngineWindowMarshaler")] EngineWindow window);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback2Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+EngineWindowMarshaler")] EngineWindow first, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+EngineWindowMarshaler")] EngineWindow second);
	}
}
