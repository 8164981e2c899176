using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace Dravorix
{
	public partial class EngineWindow
	{
		/// Window creation flags.
		public enum FLAGS
		{
			/// <summary>
			/// These values are single bits, meant to be OR-ed into the int flags argument of the
			/// constructors. For example, MAIN | SHOWN = 1 | 16 = 17.
			/// </summary>
			MAIN = 1,
			CONSOLE_USAGE = 2,
			PROFILER_USAGE = 4,
			VISUALIZER_USAGE = 8,
			SHOWN = 16,
			FIXED_SIZE = 32,
			/// <summary>
			/// The highest bit is 64, so all seven flags together make 127.
			/// </summary>
			HOLD_ENGINE = 64,
		}
		
		/// Window state constants.
		public enum STATE
		{
			/// <summary>
			/// The values 0 to 3 must match the native enum, because getState returns this type
			/// directly across the call.
			/// </summary>
			SEPARATE_WINDOW = 0,		/// Separate unnested window.
			SEPARATE_GROUP = 1,			/// Separate group window.
			NESTED_WINDOW = 2,			/// Nested window.
			NESTED_GROUP = 3,			/// Nested group window.
		}
		
		/// Group type constants.
		public enum GROUP_TYPE
		{
			/// <summary>
			/// Returned unchanged from native getGroupType, so the numbers must stay in step with
			/// the native side.
			/// </summary>
			NONE = 0,					/// No group.
			TAB = 1,					/// Tab group.
			HORIZONTAL = 2,				/// Horizontal group.
			VERTICAL = 3,				/// Vertical group.
		}
		
		/// Hit test result constants.
		public enum HITTEST
		{
			/// <summary>
			/// INVALID is -1. The values after NORMAL count up by one, so DRAGGABLE is 1 and
			/// RESIZE_LEFT is 9; inserting a member shifts all the later numbers.
			/// </summary>
			INVALID = -1,
			NORMAL = 0,
			DRAGGABLE,
			RESIZE_TOPLEFT,
			RESIZE_TOP,
			RESIZE_TOPRIGHT,
			RESIZE_RIGHT,
			RESIZE_BOTTOMRIGHT,
			RESIZE_BOTTOM,
			RESIZE_BOTTOMLEFT,
			RESIZE_LEFT,
		}
		
		/// Window callback index.
		public enum CALLBACK_INDEX
		{
			/// <summary>
			/// These values are passed by value to native callback functions and select which list
			/// a callback joins, so their order must match the native side.
			/// </summary>
			WINDOW_EVENT = 0,
			FUNC_UPDATE,
			FUNC_BEGIN_RENDER,
			FUNC_RENDER,
			FUNC_BEGIN_RENDER_GUI,
			FUNC_END_RENDER_GUI,
			FUNC_END_RENDER,
			FUNC_SWAP,
			/// <summary>
			/// NUM_CALLBACKS is 8, the count of the entries before it, and is not a callback slot
			/// itself.
			/// </summary>
			NUM_CALLBACKS,
		}
		
		/// <summary>
		/// Cdecl must match how native code invokes the pointer. The window argument is rebuilt
		/// from a native pointer by the custom marshaler named here.
		/// </summary>
		[UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
		public delegate void CustomRenderDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+EngineWindowMarshaler")] EngineWindow window);
		
		[UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
		public delegate void Callback0Delegate();
		
		/// <summary>
		/// ifps is a float frame-time value supplied by the native side on each call.
		/// </summary>
		[UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
		public delegate void Callback1Delegate(float ifps);
		
		/// <summary>
		/// The event argument is converted from native data by WindowEventMarshaler for every
		/// invocation.
		/// </summary>
		[UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
		public delegate void Callback2Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+WindowEventMarshaler")] WindowEvent e);
		
		
		/// <summary>
		/// The in modifier passes the size by read-only reference, which reaches native code as a
		/// pointer to the struct.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_create(in ivec2 size, int flags);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_create_1(int width, int height, int flags);
		
		/// <summary>
		/// The title is converted with the UTF8Marshaler, so non-ASCII text reaches native code as
		/// UTF-8.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_create_2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string title, int width, int height, int flags);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static ulong EngineWindow_getID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setMain(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool main);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isMain(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setCamera(HandleRef self, HandleRef camera);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_getCamera(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_getGui(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getDisplayIndex(HandleRef self);
		
		/// <summary>
		/// The returned native UTF-8 string is converted into a managed string by the custom
		/// marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string EngineWindow_getVideoModeName(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_screenshot(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isSeparateWindow(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isSeparateGroup(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isNestedWindow(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isNestedGroup(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isWindow(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isGroup(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isNested(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isSeparate(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static STATE EngineWindow_getState(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static GROUP_TYPE EngineWindow_getGroupType(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_getSelfGui(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setPosition(HandleRef self, in ivec2 position);
		
		/// <summary>
		/// The native function writes the result into the out struct; the managed getters return
		/// that copy.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_getPosition(HandleRef self, out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_getClientPosition(HandleRef self, out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_getClientLocalPosition(HandleRef self, out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_moveToCenter(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setSize(HandleRef self, in ivec2 size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_getSize(HandleRef self, out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_getClientSize(HandleRef self, out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setMinSize(HandleRef self, in ivec2 size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_getMinSize(HandleRef self, out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setMaxSize(HandleRef self, in ivec2 size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_getMaxSize(HandleRef self, out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setTitle(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string title);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string EngineWindow_getTitle(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_setIcon(HandleRef self, HandleRef icon);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_getIcon(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setOpacity(HandleRef self, float opacity);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float EngineWindow_getOpacity(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setBordersEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isBordersEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setBorderSize(HandleRef self, int size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getBorderSize(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setHoldEngine(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool engine);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isHoldEngine(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setIgnoreSystemClose(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool close);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isIgnoreSystemClose(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setConsoleUsage(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool usage);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isConsoleUsage(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setProfilerUsage(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool usage);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isProfilerUsage(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setVisualizerUsage(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool usage);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isVisualizerUsage(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setSkipRenderEngine(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool engine);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isSkipRenderEngine(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setResizable(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool resizable);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isResizable(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setResizeBorderSize(HandleRef self, int size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getResizeBorderSize(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isFullscreen(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_disableFullscreen(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_enableFullscreen(HandleRef self, int display, int mode);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_show(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isShown(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_hide(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isHidden(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setFocus(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isFocused(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_minimize(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isMinimized(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_maximize(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isMaximized(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_restore(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setMouseGrab(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool val);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static HITTEST EngineWindow_getHitTestResult(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setModal(HandleRef self, HandleRef parent_window);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isModal(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isModalParent(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_getModalParent(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_addModalWindow(HandleRef self, HandleRef window);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_removeModalWindow(HandleRef self, HandleRef window);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getNumModalWindows(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_getModalWindow(HandleRef self, int index);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getOrder(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_toTop(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setAlwaysOnTop(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool top);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isAlwaysOnTop(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_addChild(HandleRef self, HandleRef widget, int flags);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_removeChild(HandleRef self, HandleRef widget);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isChild(HandleRef self, HandleRef widget);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_getChild(HandleRef self, int index);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getNumChildren(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_arrange(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_expand(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setGroupUsage(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool usage);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isGroupUsage(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setNestedUsage(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool usage);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isNestedUsage(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_unstack(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getNumNestedWindows(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_getNestedWindow(HandleRef self, int index);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getNestedWindowIndex(HandleRef self, HandleRef window);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_containsNestedWindow(HandleRef self, HandleRef window);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_containsNestedWindowGlobal(HandleRef self, HandleRef window);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_getParentGroup(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_getGlobalParentGroup(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isGlobalChildOf(HandleRef self, HandleRef window);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getCurrentTab(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getTabWidth(HandleRef self, int index);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getTabHeight(HandleRef self, int index);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getTabBarWidth(HandleRef self, int index);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getTabBarHeight(HandleRef self, int index);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_getTabLocalPosition(HandleRef self, int index, out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_getTabBarLocalPosition(HandleRef self, int index, out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setHorizontalTabWidth(HandleRef self, int index, int width);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setVerticalTabHeight(HandleRef self, int index, int height);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setSeparatorPosition(HandleRef self, int index, int pos);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getSeparatorPosition(HandleRef self, int index);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_setSeparatorValue(HandleRef self, int index, float val);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float EngineWindow_getSeparatorValue(HandleRef self, int index);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_swapTabs(HandleRef self, int first, int second);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isHover(HandleRef self, in ivec2 global_mouse_pos);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isClientHover(HandleRef self, in ivec2 global_mouse_pos);
		
		/// <summary>
		/// Besides the returned index, native code fills both out vectors with the bar's position
		/// and size.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getHoverTabBar(HandleRef self, in ivec2 global_mouse_pos, out ivec2 out_bar_pos, out ivec2 out_bar_size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getHoverTabBarArea(HandleRef self, in ivec2 global_mouse_pos, out ivec2 out_area_pos, out ivec2 out_area_size);
		
		/// <summary>
		/// func is the delegate's function pointer and handle is the GCHandle as an IntPtr; the
		/// returned IntPtr is the registration id.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_addCallback0(HandleRef self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_addCallback1(HandleRef self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_addCallback2(HandleRef self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		
		/// <summary>
		/// Returns whether the id was found under that callback index.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_removeCallback(HandleRef self, CALLBACK_INDEX callback, IntPtr id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_clearCallbacks(HandleRef self, CALLBACK_INDEX callback);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int EngineWindow_getNumDroppedItems(HandleRef self);
		
		/// <summary>
		/// Dropped item strings come back as UTF-8 and are converted per call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string EngineWindow_getDroppedItem(HandleRef self, int index);
		
		/// <summary>
		/// Same id scheme as addCallback, but with no callback index.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_addCustomRenderCallback(HandleRef self, IntPtr func, IntPtr handle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_removeCustomRenderCallback(HandleRef self, IntPtr id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_clearCustomRenderCallbacks(HandleRef self);
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Dravorix.EngineWindow"/> class.
		/// </summary>
		/// <param name="size">Window size in pixels.</param>
		/// <param name="flags">Window flags provided from EngineWindow.FLAGS.</param>
		public EngineWindow(ivec2 size, int flags = 0) : this(EngineWindow_create(in size, flags)) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Dravorix.EngineWindow"/> class.
		/// </summary>
		/// <param name="width">Window width in pixels.</param>
		/// <param name="height">Window height in pixels.</param>
		/// <param name="flags">Window flags provided from EngineWindow.FLAGS.</param>
		public EngineWindow(int width,int height,int flags = 0) : this(EngineWindow_create_1(width, height, flags)) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Dravorix.EngineWindow"/> class.
		/// </summary>
		/// <param name="title">Title.</param>
		/// <param name="width">Window width in pixels.</param>
		/// <param name="height">Window height height in pixels.</param>
		/// <param name="flags">Window flags provided from EngineWindow.FLAGS.</param>
		public EngineWindow(string title,int width,int height,int flags = 0) : this(EngineWindow_create_2(title, width, height, flags)) {}
		
		
		/// <summary>
		/// Identifier.
		/// </summary>
		/// <value>Identifier.</value>
		protected ulong InternalGetID() {
			return EngineWindow_getID(self);
		}
		public ulong ID {
			get { return InternalGetID(); }
		}
		
		
		/// <summary>
		/// Flag indicating if the window is the main one.
		/// </summary>
		/// <value>Flag indicating if the window is the main one (true) or not (false).</value>
		protected void InternalSetMain(bool main) {
			EngineWindow_setMain(self, main);
		}
		protected bool InternalIsMain() {
			return EngineWindow_isMain(self);
		}
		public bool Main {
			get { return InternalIsMain(); }
			set { InternalSetMain(value); }
		}
		
		
		/// <summary>
		/// Camera associated with the window.
		/// </summary>
		/// <value>Camera associated with the window.</value>
		protected void InternalSetCamera(Camera camera) {
			// Passing null sends the shared empty native object instead of a zero pointer.
			EngineWindow_setCamera(self, Dravorix.Camera.GetSelf(camera));
		}
		protected Camera InternalGetCamera() {
			IntPtr ptr = EngineWindow_getCamera(self);
			return ptr == IntPtr.Zero ? null : new Camera(ptr);
		}
		public Camera Camera {
			get { return InternalGetCamera(); }
			set { InternalSetCamera(value); }
		}
		
		
		/// <summary>
		/// Gui associated with the window.
		/// </summary>
		/// <value>Gui associated with the window.</value>
		protected Gui InternalGetGui() {
			IntPtr ptr = EngineWindow_getGui(self);
			return ptr == IntPtr.Zero ? null : new Gui(ptr);
		}
		public Gui Gui {
			get { return InternalGetGui(); }
		}
		
		
		/// <summary>
		/// Display index.
		/// </summary>
		/// <value>Display index.</value>
		protected int InternalGetDisplayIndex() {
			return EngineWindow_getDisplayIndex(self);
		}
		public int DisplayIndex {
			get { return InternalGetDisplayIndex(); }
		}
		
		
		/// <summary>
		/// Video mode name.
		/// </summary>
		/// <value>Video mode name.</value>
		protected string InternalGetVideoModeName() {
			return EngineWindow_getVideoModeName(self);
		}
		public string VideoModeName {
			get { return InternalGetVideoModeName(); }
		}
		
		
		/// <summary>
		/// Screenshot.
		/// </summary>
		public void Screenshot(string path) {
			EngineWindow_screenshot(self, path);
		}
		
		
		/// <summary>
		/// Separate unnested window.
		/// </summary>
		/// <value>Returns true if window is a separate unnested window, otherwise false.</value>
		protected bool InternalIsSeparateWindow() {
			return EngineWindow_isSeparateWindow(self);
		}
		public bool IsSeparateWindow {
			get { return InternalIsSeparateWindow(); }
		}
		
		
		/// <summary>
		/// Separate unnested group.
		/// </summary>
		/// <value>Returns true if window is a separate nested group, otherwise false.</value>
		protected bool InternalIsSeparateGroup() {
			return EngineWindow_isSeparateGroup(self);
		}
		public bool IsSeparateGroup {
			get { return InternalIsSeparateGroup(); }
		}
		
		
		/// <summary>
		/// Nested window.
		/// </summary>
		/// <value>Returns true if window is a nested window, otherwise false.</value>
		protected bool InternalIsNestedWindow() {
			return EngineWindow_isNestedWindow(self);
		}
		public bool IsNestedWindow {
			get { return InternalIsNestedWindow(); }
		}
		
		
		/// <summary>
		/// Nested group.
		/// </summary>
		/// <value>Returns true if window is a nested group, otherwise false.</value>
		protected bool InternalIsNestedGroup() {
			return EngineWindow_isNestedGroup(self);
		}
		public bool IsNestedGroup {
			get { return InternalIsNestedGroup(); }
		}
		
		
		/// <summary>
		/// Unnested window.
		/// </summary>
		/// <value>Returns true if window is an unnested window, otherwise false.</value>
		protected bool InternalIsWindow() {
			return EngineWindow_isWindow(self);
		}
		public bool IsWindow {
			get { return InternalIsWindow(); }
		}
		
		
		/// <summary>
		/// Unnested group.
		/// </summary>
		/// <value>Returns true if window is an unnested group, otherwise false.</value>
		protected bool InternalIsGroup() {
			return EngineWindow_isGroup(self);
		}
		public bool IsGroup {
			get { return InternalIsGroup(); }
		}
		
		
		/// <summary>
		/// Nested.
		/// </summary>
		/// <value>Returns true if window is a nested, otherwise false.</value>
		protected bool InternalIsNested() {
			return EngineWindow_isNested(self);
		}
		public bool IsNested {
			get { return InternalIsNested(); }
		}
		
		
		/// <summary>
		/// Separate.
		/// </summary>
		/// <value>Returns true if window is a separate, otherwise false.</value>
		protected bool InternalIsSeparate() {
			return EngineWindow_isSeparate(self);
		}
		public bool IsSeparate {
			get { return InternalIsSeparate(); }
		}
		
		
		/// <summary>
		/// Window state.
		/// </summary>
		/// <value>Window state.</value>
		protected STATE InternalGetState() {
			return EngineWindow_getState(self);
		}
		public STATE State {
			get { return InternalGetState(); }
		}
		
		
		/// <summary>
		/// Window group type.
		/// </summary>
		/// <value>Window group type.</value>
		protected GROUP_TYPE InternalGetGroupType() {
			return EngineWindow_getGroupType(self);
		}
		public GROUP_TYPE GroupType {
			get { return InternalGetGroupType(); }
		}
		
		
		/// <summary>
		/// Self gui.
		/// </summary>
		/// <value>Self gui.</value>
		protected Gui InternalGetSelfGui() {
			IntPtr ptr = EngineWindow_getSelfGui(self);
			return ptr == IntPtr.Zero ? null : new Gui(ptr);
		}
		public Gui SelfGui {
			get { return InternalGetSelfGui(); }
		}
		
		
		/// <summary>
		/// Position.
		/// </summary>
		/// <value>Position.</value>
		protected void InternalSetPosition(in ivec2 position) {
			EngineWindow_setPosition(self, in position);
		}
		protected ivec2 InternalGetPosition() {
			// The native call fills the struct; the getter returns it by value, so changing the
			// result does not move the window.
			EngineWindow_getPosition(self, out var _out_result);
			return _out_result;
		}
		public ivec2 Position {
			get { return InternalGetPosition(); }
			// Each assignment is forwarded straight to native code; reading back returns whatever
			// the native side stored.
			set { InternalSetPosition(in value); }
		}
		
		
		/// <summary>
		/// Client position.
		/// </summary>
		/// <value>Client position.</value>
		protected ivec2 InternalGetClientPosition() {
			EngineWindow_getClientPosition(self, out var _out_result);
			return _out_result;
		}
		public ivec2 ClientPosition {
			get { return InternalGetClientPosition(); }
		}
		
		
		/// <summary>
		/// Client local position.
		/// </summary>
		/// <value>Client local position.</value>
		protected ivec2 InternalGetClientLocalPosition() {
			EngineWindow_getClientLocalPosition(self, out var _out_result);
			return _out_result;
		}
		public ivec2 ClientLocalPosition {
			get { return InternalGetClientLocalPosition(); }
		}
		
		
		/// <summary>
		/// Move window to center of the screen.
		/// </summary>
		public void MoveToCenter() {
			EngineWindow_moveToCenter(self);
		}
		
		
		/// <summary>
		/// Size in pixels.
		/// </summary>
		/// <value>Size in pixels.</value>
		protected void InternalSetSize(in ivec2 size) {
			EngineWindow_setSize(self, in size);
		}
		protected ivec2 InternalGetSize() {
			EngineWindow_getSize(self, out var _out_result);
			return _out_result;
		}
		public ivec2 Size {
			get { return InternalGetSize(); }
			// Size is passed by read-only reference; the caller's value is not changed.
			set { InternalSetSize(in value); }
		}
		
		
		/// <summary>
		/// Client size in pixels.
		/// </summary>
		/// <value>Client size in pixels.</value>
		protected ivec2 InternalGetClientSize() {
			EngineWindow_getClientSize(self, out var _out_result);
			return _out_result;
		}
		public ivec2 ClientSize {
			get { return InternalGetClientSize(); }
		}
		
		
		/// <summary>
		/// Minimum size in pixels.
		/// </summary>
		/// <value>Minimum size in pixels.</value>
		protected void InternalSetMinSize(in ivec2 size) {
			EngineWindow_setMinSize(self, in size);
		}
		protected ivec2 InternalGetMinSize() {
			EngineWindow_getMinSize(self, out var _out_result);
			return _out_result;
		}
		public ivec2 MinSize {
			get { return InternalGetMinSize(); }
			// The minimum is forwarded as given; no check against MaxSize happens on the managed
			// side.
			set { InternalSetMinSize(in value); }
		}
		
		
		/// <summary>
		/// Maximum size in pixels.
		/// </summary>
		/// <value>Maximum size in pixels.</value>
		protected void InternalSetMaxSize(in ivec2 size) {
			EngineWindow_setMaxSize(self, in size);
		}
		protected ivec2 InternalGetMaxSize() {
			EngineWindow_getMaxSize(self, out var _out_result);
			return _out_result;
		}
		public ivec2 MaxSize {
			get { return InternalGetMaxSize(); }
			// The maximum is forwarded unchanged; ordering against MinSize is left to native code.
			set { InternalSetMaxSize(in value); }
		}
		
		
		/// <summary>
		/// Title.
		/// </summary>
		/// <value>Title.</value>
		protected void InternalSetTitle(string title) {
			EngineWindow_setTitle(self, title);
		}
		protected string InternalGetTitle() {
			return EngineWindow_getTitle(self);
		}
		public string Title {
			get { return InternalGetTitle(); }
			// A title is sent as UTF-8, and each read builds a new managed string from native
			// memory.
			set { InternalSetTitle(value); }
		}
		
		
		/// <summary>
		/// Set icon.
		/// </summary>
		public bool SetIcon(Image icon) {
			// A null image becomes Image's empty handle through GetSelf. The bool result comes
			// from native code.
			return EngineWindow_setIcon(self, Dravorix.Image.GetSelf(icon));
		}
		
		/// <summary>
		/// Opacity.
		/// </summary>
		/// <value>Opacity.</value>
		protected void InternalSetOpacity(float opacity) {
			EngineWindow_setOpacity(self, opacity);
		}
		protected float InternalGetOpacity() {
			return EngineWindow_getOpacity(self);
		}
		public float Opacity {
			get { return InternalGetOpacity(); }
			// The value is passed through with no range check here.
			set { InternalSetOpacity(value); }
		}
		
		
		/// <summary>
		/// Enable or disable window borders and title bar.
		/// </summary>
		/// <value>Flag indicating if window borders and title bar are enabled (true) or not (false).</value>
		protected void InternalSetBordersEnabled(bool enabled) {
			EngineWindow_setBordersEnabled(self, enabled);
		}
		protected bool InternalIsBordersEnabled() {
			return EngineWindow_isBordersEnabled(self);
		}
		public bool BordersEnabled {
			get { return InternalIsBordersEnabled(); }
			set { InternalSetBordersEnabled(value); }
		}
		
		
		/// <summary>
		/// Window border size.
		/// </summary>
		/// <value>Window border size.</value>
		protected void InternalSetBorderSize(int size) {
			EngineWindow_setBorderSize(self, size);
		}
		protected int InternalGetBorderSize() {
			return EngineWindow_getBorderSize(self);
		}
		public int BorderSize {
			get { return InternalGetBorderSize(); }
			set { InternalSetBorderSize(value); }
		}
		
		
		/// <summary>
		/// Flag indicating if the window holds engine.
		/// </summary>
		/// <value>Flag indicating if the window holds engine.</value>
		protected void InternalSetHoldEngine(bool engine) {
			EngineWindow_setHoldEngine(self, engine);
		}
		protected bool InternalIsHoldEngine() {
			return EngineWindow_isHoldEngine(self);
		}
		public bool HoldEngine {
			get { return InternalIsHoldEngine(); }
			set { InternalSetHoldEngine(value); }
		}
		
		
		/// <summary>
		/// Flag indicating if the window system close should be ignored.
		/// </summary>
		/// <value>Flag indicating if the window system close should be ignored.</value>
		protected void InternalSetIgnoreSystemClose(bool close) {
			EngineWindow_setIgnoreSystemClose(self, close);
		}
		protected bool InternalIsIgnoreSystemClose() {
			return EngineWindow_isIgnoreSystemClose(self);
		}
		public bool IgnoreSystemClose {
			get { return InternalIsIgnoreSystemClose(); }
			set { InternalSetIgnoreSystemClose(value); }
		}
		
		
		/// <summary>
		/// Flag indicating if the window can call console commands.
		/// </summary>
		/// <value>Flag indicating if the window can call console commands.</value>
		protected void InternalSetConsoleUsage(bool usage) {
			EngineWindow_setConsoleUsage(self, usage);
		}
		protected bool InternalIsConsoleUsage() {
			return EngineWindow_isConsoleUsage(self);
		}
		public bool ConsoleUsage {
			get { return InternalIsConsoleUsage(); }
			set { InternalSetConsoleUsage(value); }
		}
		
		
		/// <summary>
		/// Flag indicating if the window can use profiler.
		/// </summary>
		/// <value>Flag indicating if the window can use profiler.</value>
		protected void InternalSetProfilerUsage(bool usage) {
			EngineWindow_setProfilerUsage(self, usage);
		}
		protected bool InternalIsProfilerUsage() {
			return EngineWindow_isProfilerUsage(self);
		}
		public bool ProfilerUsage {
			get { return InternalIsProfilerUsage(); }
			set { InternalSetProfilerUsage(value); }
		}
		
		
		/// <summary>
		/// Flag indicating if the window can use visualizer.
		/// </summary>
		/// <value>Flag indicating if the window can use visualizer.</value>
		protected void InternalSetVisualizerUsage(bool usage) {
			EngineWindow_setVisualizerUsage(self, usage);
		}
		protected bool InternalIsVisualizerUsage() {
			return EngineWindow_isVisualizerUsage(self);
		}
		public bool VisualizerUsage {
			get { return InternalIsVisualizerUsage(); }
			set { InternalSetVisualizerUsage(value); }
		}
		
		
		/// <summary>
		/// Flag indicating if the window does not render engine.
		/// </summary>
		/// <value>Flag indicating if the window does not render engine.</value>
		protected void InternalSetSkipRenderEngine(bool engine) {
			EngineWindow_setSkipRenderEngine(self, engine);
		}
		protected bool InternalIsSkipRenderEngine() {
			return EngineWindow_isSkipRenderEngine(self);
		}
		public bool SkipRenderEngine {
			get { return InternalIsSkipRenderEngine(); }
			set { InternalSetSkipRenderEngine(value); }
		}
		
		
		/// <summary>
		/// Flag indicating if the window can be modified interactively.
		/// </summary>
		/// <value>Flag indicating if the window can be modified interactively.</value>
		protected void InternalSetResizable(bool resizable) {
			EngineWindow_setResizable(self, resizable);
		}
		protected bool InternalIsResizable() {
			return EngineWindow_isResizable(self);
		}
		public bool Resizable {
			get { return InternalIsResizable(); }
			set { InternalSetResizable(value); }
		}
		
		
		/// <summary>
		/// Resize border size (in pixels).
		/// </summary>
		/// <value>Resize border size (in pixels).</value>
		protected void InternalSetResizeBorderSize(int size) {
			EngineWindow_setResizeBorderSize(self, size);
		}
		protected int InternalGetResizeBorderSize() {
			return EngineWindow_getResizeBorderSize(self);
		}
		public int ResizeBorderSize {
			get { return InternalGetResizeBorderSize(); }
			set { InternalSetResizeBorderSize(value); }
		}
		
		
		/// <summary>
		/// Flag indicating if the window is full screen.
		/// </summary>
		/// <value>Flag indicating if the window is full screen.</value>
		protected bool InternalIsFullscreen() {
			return EngineWindow_isFullscreen(self);
		}
		public bool IsFullscreen {
			get { return InternalIsFullscreen(); }
		}
		
		
		/// <summary>
		/// Disable full screen.
		/// </summary>
		public void DisableFullscreen() {
			EngineWindow_disableFullscreen(self);
		}
		
		
		/// <summary>
		/// Enable full screen.
		/// </summary>
		public bool EnableFullscreen(int display = -1,int mode = -1) {
			// Both defaults of -1 are forwarded unchanged. The result reports whether the native
			// side switched to fullscreen.
			return EngineWindow_enableFullscreen(self, display, mode);
		}
		
		
		/// <summary>
		/// Show window.
		/// </summary>
		public void Show() {
			EngineWindow_show(self);
		}
		
		
		/// <summary>
		/// Flag indicating if the window is shown.
		/// </summary>
		/// <value>Flag indicating if the window is shown.</value>
		protected bool InternalIsShown() {
			return EngineWindow_isShown(self);
		}
		public bool IsShown {
			get { return InternalIsShown(); }
		}
		
		
		/// <summary>
		/// Hide window.
		/// </summary>
		public void Hide() {
			EngineWindow_hide(self);
		}
		
		
		/// <summary>
		/// Flag indicating if the window is hidden.
		/// </summary>
		/// <value>Flag indicating if the window is hidden.</value>
		protected bool InternalIsHidden() {
			return EngineWindow_isHidden(self);
		}
		public bool IsHidden {
			get { return InternalIsHidden(); }
		}
		
		
		/// <summary>
		/// Set focus.
		/// </summary>
		public void SetFocus() {
			EngineWindow_setFocus(self);
		}
		
		
		/// <summary>
		/// Flag indicating if the window is focused.
		/// </summary>
		/// <value>Flag indicating if the window is focused.</value>
		protected bool InternalIsFocused() {
			return EngineWindow_isFocused(self);
		}
		public bool IsFocused {
			get { return InternalIsFocused(); }
		}
		
		
		/// <summary>
		/// Minimize window.
		/// </summary>
		public void Minimize() {
			EngineWindow_minimize(self);
		}
		
		
		/// <summary>
		/// Flag indicating if the window is minimized.
		/// </summary>
		/// <value>Flag indicating if the window is minimized (true) or not (false).</value>
		protected bool InternalIsMinimized() {
			return EngineWindow_isMinimized(self);
		}
		public bool IsMinimized {
			get { return InternalIsMinimized(); }
		}
		
		
		/// <summary>
		/// Maximize window.
		/// </summary>
		public void Maximize() {
			EngineWindow_maximize(self);
		}
		
		
		/// <summary>
		/// Flag indicating if the window is maximized.
		/// </summary>
		/// <value>Flag indicating if the window is maximized (true) or not (false).</value>
		protected bool InternalIsMaximized() {
			return EngineWindow_isMaximized(self);
		}
		public bool IsMaximized {
			get { return InternalIsMaximized(); }
		}
		
		
		/// <summary>
		/// Restore window.
		/// </summary>
		public void Restore() {
			EngineWindow_restore(self);
		}
		
		
		/// <summary>
		/// Set mouse grab.
		/// </summary>
		public void SetMouseGrab(bool val) {
			EngineWindow_setMouseGrab(self, val);
		}
		
		/// <summary>
		/// Hit test result.
		/// </summary>
		/// <returns>Hit test result.</returns>
		public HITTEST GetHitTestResult() {
			return EngineWindow_getHitTestResult(self);
		}
		
		/// <summary>
		/// Set modal.
		/// </summary>
		public void SetModal(EngineWindow parent_window) {
			// A null parent is passed as the shared empty window handle, not as a zero pointer.
			EngineWindow_setModal(self, GetSelf(parent_window));
		}
		
		
		/// <summary>
		/// Flag indicating if the window is modal.
		/// </summary>
		/// <value>Flag indicating if the window is modal (true) or not (false).</value>
		protected bool InternalIsModal() {
			return EngineWindow_isModal(self);
		}
		public bool IsModal {
			get { return InternalIsModal(); }
		}
		
		
		/// <summary>
		/// Flag indicating if the window is modal parent.
		/// </summary>
		/// <value>Flag indicating if the window is modal parent (true) or not (false).</value>
		protected bool InternalIsModalParent() {
			return EngineWindow_isModalParent(self);
		}
		public bool IsModalParent {
			get { return InternalIsModalParent(); }
		}
		
		
		/// <summary>
		/// Get modal parent.
		/// </summary>
		/// <value>Get modal parent.</value>
		protected EngineWindow InternalGetModalParent() {
			IntPtr ptr = EngineWindow_getModalParent(self);
			return ptr == IntPtr.Zero ? null : new EngineWindow(ptr);
		}
		public EngineWindow ModalParent {
			get { return InternalGetModalParent(); }
		}
		
		
		/// <summary>
		/// Add modal window.
		/// </summary>
		public void AddModalWindow(EngineWindow window) {
			// The same null mapping applies: a null window becomes the empty native handle.
			EngineWindow_addModalWindow(self, GetSelf(window));
		}
		
		
		/// <summary>
		/// Remove modal window.
		/// </summary>
		public void RemoveModalWindow(EngineWindow window) {
			// A null argument becomes the empty native handle, like AddModalWindow.
			EngineWindow_removeModalWindow(self, GetSelf(window));
		}
		
		
		/// <summary>
		/// Number of modal windows.
		/// </summary>
		/// <value>Number of modal windows.</value>
		protected int InternalGetNumModalWindows() {
			return EngineWindow_getNumModalWindows(self);
		}
		public int NumModalWindows {
			get { return InternalGetNumModalWindows(); }
		}
		
		
		/// <summary>
		/// Order position in the stack.
		/// </summary>
		/// <value>Order position in the stack.</value>
		protected int InternalGetOrder() {
			return EngineWindow_getOrder(self);
		}
		public int Order {
			get { return InternalGetOrder(); }
		}
		
		
		/// <summary>
		/// Move window to top.
		/// </summary>
		public void ToTop() {
			EngineWindow_toTop(self);
		}
		
		
		/// <summary>
		/// Set always on top.
		/// </summary>
		/// <value>Flag indicating if the window is always on top.</value>
		protected void InternalSetAlwaysOnTop(bool top) {
			EngineWindow_setAlwaysOnTop(self, top);
		}
		protected bool InternalIsAlwaysOnTop() {
			return EngineWindow_isAlwaysOnTop(self);
		}
		public bool AlwaysOnTop {
			get { return InternalIsAlwaysOnTop(); }
			set { InternalSetAlwaysOnTop(value); }
		}
		
		
		/// <summary>
		/// Add widget child.
		/// </summary>
		public void AddChild(Widget widget,int flags = -1) {
			// The default flags value of -1 is forwarded unchanged. A null widget becomes Widget's
			// empty handle.
			EngineWindow_addChild(self, Dravorix.Widget.GetSelf(widget), flags);
		}
		
		
		/// <summary>
		/// Remove widget child.
		/// </summary>
		public void RemoveChild(Widget widget) {
			EngineWindow_removeChild(self, Dravorix.Widget.GetSelf(widget));
		}
		
		
		/// <summary>
		/// Flag indicating if the widget is a window child.
		/// </summary>
		public bool IsChild(Widget widget) {
			return EngineWindow_isChild(self, Dravorix.Widget.GetSelf(widget));
		}
		
		
		/// <summary>
		/// Get window child.
		/// </summary>
		public Widget GetChild(int index) {
			// The raw native pointer is turned into a Widget wrapper by CreateUtils. Index bounds
			// are not checked on the managed side.
			return CreateUtils.GetWidgetFromPtr(EngineWindow_getChild(self, index));
		}
		
		
		/// <summary>
		/// Number of children.
		/// </summary>
		public int GetNumChildren() {
			// Use this count as the upper bound for GetChild indices.
			return EngineWindow_getNumChildren(self);
		}
		
		
		/// <summary>
		/// Arrange.
		/// </summary>
		public void Arrange() {
			EngineWindow_arrange(self);
		}
		
		
		/// <summary>
		/// Expand.
		/// </summary>
		public void Expand() {
			EngineWindow_expand(self);
		}
		
		
		/// <summary>
		/// Group usage.
		/// </summary>
		/// <value>Flag indicating if window can be placed to group.</value>
		protected void InternalSetGroupUsage(bool usage) {
			EngineWindow_setGroupUsage(self, usage);
		}
		protected bool InternalIsGroupUsage() {
			return EngineWindow_isGroupUsage(self);
		}
		public bool GroupUsage {
			get { return InternalIsGroupUsage(); }
			set { InternalSetGroupUsage(value); }
		}
		
		
		/// <summary>
		/// Nested usage.
		/// </summary>
		/// <value>Flag indicating if window can be placed to nested group.</value>
		protected void InternalSetNestedUsage(bool usage) {
			EngineWindow_setNestedUsage(self, usage);
		}
		protected bool InternalIsNestedUsage() {
			return EngineWindow_isNestedUsage(self);
		}
		public bool NestedUsage {
			get { return InternalIsNestedUsage(); }
			set { InternalSetNestedUsage(value); }
		}
		
		
		/// <summary>
		/// Unstack.
		/// </summary>
		public void Unstack() {
			EngineWindow_unstack(self);
		}
		
		
		/// <summary>
		/// Number of nested windows.
		/// </summary>
		/// <value>Number of nested windows.</value>
		protected int InternalGetNumNestedWindows() {
			return EngineWindow_getNumNestedWindows(self);
		}
		public int NumNestedWindows {
			get { return InternalGetNumNestedWindows(); }
		}
		
		
		/// <summary>
		/// Index of nested window.
		/// </summary>
		/// <returns>Index of nested window.</returns>
		public int GetNestedWindowIndex(EngineWindow window) {
			// A null window is passed as the empty handle; the returned index comes directly from
			// native code.
			return EngineWindow_getNestedWindowIndex(self, GetSelf(window));
		}
		
		
		/// <summary>
		/// Flag indicating if a window belonging to this group contains a given window. This group must be the last in the parent group list.
		/// </summary>
		/// <param name="window">Pointer to a window.</param>
		/// <returns>True in case of success, otherwise false.</returns>
		public bool ContainsNestedWindow(EngineWindow window) {
			// Differs from ContainsNestedWindowGlobal only in which native function it calls; both
			// map null through GetSelf.
			return EngineWindow_containsNestedWindow(self, GetSelf(window));
		}
		
		
		/// <summary>
		/// Flag indicating if a window belonging to this group contains a given window.
		/// </summary>
		/// <param name="window">Pointer to a window.</param>
		/// <returns>True in case of success, otherwise false.</returns>
		public bool ContainsNestedWindowGlobal(EngineWindow window) {
			return EngineWindow_containsNestedWindowGlobal(self, GetSelf(window));
		}
		
		
		/// <summary>
		/// Parent group.
		/// </summary>
		/// <value>Parent group.</value>
		protected EngineWindow InternalGetParentGroup() {
			IntPtr ptr = EngineWindow_getParentGroup(self);
			return ptr == IntPtr.Zero ? null : new EngineWindow(ptr);
		}
		public EngineWindow ParentGroup {
			get { return InternalGetParentGroup(); }
		}
		
		
		/// <summary>
		/// Global parent group.
		/// </summary>
		/// <value>Global parent group.</value>
		protected EngineWindow InternalGetGlobalParentGroup() {
			IntPtr ptr = EngineWindow_getGlobalParentGroup(self);
			return ptr == IntPtr.Zero ? null : new EngineWindow(ptr);
		}
		public EngineWindow GlobalParentGroup {
			get { return InternalGetGlobalParentGroup(); }
		}
		
		
		/// <summary>
		/// Flag indicating if the window has a parent group.
		/// </summary>
		/// <returns>Flag indicating if the window has a global parent group.</returns>
		public bool IsGlobalChildOf(EngineWindow window) {
			// The argument is mapped through GetSelf, so null reaches native code as the empty
			// window.
			return EngineWindow_isGlobalChildOf(self, GetSelf(window));
		}
		
		
		/// <summary>
		/// Current tab.
		/// </summary>
		/// <value>Current tab.</value>
		protected int InternalGetCurrentTab() {
			return EngineWindow_getCurrentTab(self);
		}
		public int CurrentTab {
			get { return InternalGetCurrentTab(); }
		}
		
		
		/// <summary>
		/// Tab width.
		/// </summary>
		/// <params name="index">Tab index.</params>
		/// <returns>Tab width.</returns>
		public int GetTabWidth(int index) {
			return EngineWindow_getTabWidth(self, index);
		}
		
		
		/// <summary>
		/// Tab height.
		/// </summary>
		/// <params name="index">Tab index.</params>
		/// <returns>Tab height.</returns>
		public int GetTabHeight(int index) {
			return EngineWindow_getTabHeight(self, index);
		}
		
		
		/// <summary>
		/// Tab bar width.
		/// </summary>
		/// <params name="index">Tab index.</params>
		/// <returns>Tab bar width.</returns>
		public int GetTabBarWidth(int index) {
			return EngineWindow_getTabBarWidth(self, index);
		}
		
		
		/// <summary>
		/// Tab bar height.
		/// </summary>
		/// <params name="index">Tab index.</params>
		/// <returns>Tab bar height.</returns>
		public int GetTabBarHeight(int index) {
			return EngineWindow_getTabBarHeight(self, index);
		}
		
		
		/// <summary>
		/// Tab local position.
		/// </summary>
		/// <params name="index">Tab index.</params>
		/// <returns>Tab local position.</returns>
		public ivec2 GetTabLocalPosition(int index) {
			// The index is forwarded unchecked, and the position is filled by native code into the
			// out struct.
			EngineWindow_getTabLocalPosition(self, index, out var _out_result);
			return _out_result;
		}
		
		
		/// <summary>
		/// Tab bar local position.
		/// </summary>
		/// <params name="index">Tab index.</params>
		/// <returns>Tab bar local position.</returns>
		public ivec2 GetTabBarLocalPosition(int index) {
			EngineWindow_getTabBarLocalPosition(self, index, out var _out_result);
			return _out_result;
		}
		
		
		/// <summary>
		/// Set horizontal tab width.
		/// </summary>
		/// <params name="index">Tab index.</params>
		/// <params name="width">Tab width.</params>
		public void SetHorizontalTabWidth(int index,int width) {
			EngineWindow_setHorizontalTabWidth(self, index, width);
		}
		
		
		/// <summary>
		/// Set vertical tab height.
		/// </summary>
		/// <params name="index">Tab index.</params>
		/// <params name="height">Tab height.</params>
		public void SetVerticalTabHeight(int index,int height) {
			EngineWindow_setVerticalTabHeight(self, index, height);
		}
		
		
		/// <summary>
		/// Set separator position.
		/// </summary>
		/// <params name="index">Separator index.</params>
		/// <params name="pos">Separator position.</params>
		public void SetSeparatorPosition(int index,int pos) {
			EngineWindow_setSeparatorPosition(self, index, pos);
		}
		
		
		/// <summary>
		/// Separator position.
		/// </summary>
		/// <params name="index">Separator index.</params>
		/// <returns>Separator position.</returns>
		public int GetSeparatorPosition(int index) {
			return EngineWindow_getSeparatorPosition(self, index);
		}
		
		
		/// <summary>
		/// Set group separator value.
		/// </summary>
		/// <params name="index">Separator index.</params>
		/// <params name="val">Separator value.</params>
		public void SetSeparatorValue(int index,float val) {
			// The float value is forwarded unchanged, with no clamping on the managed side.
			EngineWindow_setSeparatorValue(self, index, val);
		}
		
		
		/// <summary>
		/// Separator value.
		/// </summary>
		/// <params name="index">Separator index.</params>
		/// <returns>Separator value.</returns>
		public float GetSeparatorValue(int index) {
			return EngineWindow_getSeparatorValue(self, index);
		}
		
		/// <summary>
		/// Swap tabs.
		/// </summary>
		public void SwapTabs(int first,int second) {
			// Both indices go to native code without any bounds check here.
			EngineWindow_swapTabs(self, first, second);
		}
		
		/// <summary>
		/// Flag indicating if the window is hovered.
		/// </summary>
		/// <returns>Flag indicating if the window is hovered.</returns>
		public bool IsHover(in ivec2 global_mouse_pos) {
			// The position is passed by read-only reference; it is a global mouse position, as the
			// parameter name states.
			return EngineWindow_isHover(self, in global_mouse_pos);
		}
		
		
		/// <summary>
		/// Flag indicating if the client area is hovered.
		/// </summary>
		/// <returns>Flag indicating if the client area is hovered.</returns>
		public bool IsClientHover(in ivec2 global_mouse_pos) {
			return EngineWindow_isClientHover(self, in global_mouse_pos);
		}
		
		/// <summary>
		/// Hover tab bar index.
		/// </summary>
		/// <returns>Tab bar index.</returns>
		public int GetHoverTabBar(in ivec2 global_mouse_pos,out ivec2 out_bar_pos,out ivec2 out_bar_size) {
			// The out parameters are filled by the native call, so they are always assigned when
			// this method returns.
			return EngineWindow_getHoverTabBar(self, in global_mouse_pos, out out_bar_pos, out out_bar_size);
		}
		
		/// <summary>
		/// Hover tab bar area index.
		/// </summary>
		/// <returns>Tab bar area index.</returns>
		public int GetHoverTabBarArea(in ivec2 global_mouse_pos,out ivec2 out_area_pos,out ivec2 out_area_size) {
			return EngineWindow_getHoverTabBarArea(self, in global_mouse_pos, out out_area_pos, out out_area_size);
		}
		
		/// <summary>
		/// Window callback.
		/// </summary>
		/// <param name="callback">Callback index provided from CALLBACK_INDEX enumeration.</param>
		/// <returns>Callback id.</returns>
		public IntPtr AddCallback(CALLBACK_INDEX callback,Callback0Delegate func) {
			// A null delegate registers nothing and returns IntPtr.Zero, the same value a failed
			// registration returns, so callers need only test for zero.
			if (func == null) return IntPtr.Zero;
			// GCHandle.Alloc keeps the delegate reachable, so the collector cannot reclaim it
			// while the native side still holds its function pointer. Without it, a later invoke
			// could jump into freed thunk memory.
			GCHandle gch = GCHandle.Alloc(func);
			// The function pointer and the handle go to native code together. The handle travels
			// as an IntPtr from GCHandle.ToIntPtr, so native code can hand it back to identify
			// this delegate.
			IntPtr ptr = EngineWindow_addCallback0(self, callback, Marshal.GetFunctionPointerForDelegate<Callback0Delegate>(func), GCHandle.ToIntPtr(gch));
			// A zero id means the native side did not register the callback, so nothing will ever
			// refer to the handle and it is freed here. On success the handle stays allocated.
			if (ptr == IntPtr.Zero) gch.Free();
			return ptr;
		}
		
		/// <summary>
		/// Window callback.
		/// </summary>
		/// <param name="callback">Callback index provided from CALLBACK_INDEX enumeration.</param>
		/// <returns>Callback id.</returns>
		public IntPtr AddCallback(CALLBACK_INDEX callback,Callback1Delegate func) {
			if (func == null) return IntPtr.Zero;
			// Pins the delegate's lifetime for as long as native code may call it. The call passes
			// the frame time as a float argument.
			GCHandle gch = GCHandle.Alloc(func);
			IntPtr ptr = EngineWindow_addCallback1(self, callback, Marshal.GetFunctionPointerForDelegate<Callback1Delegate>(func), GCHandle.ToIntPtr(gch));
			// The handle is released only when registration fails (zero id). A successful
			// registration keeps it allocated.
			if (ptr == IntPtr.Zero) gch.Free();
			return ptr;
		}
		
		/// <summary>
		/// Window callback.
		/// </summary>
		/// <param name="callback">Callback index provided from CALLBACK_INDEX enumeration.</param>
		/// <returns>Callback id.</returns>
		public IntPtr AddCallback(CALLBACK_INDEX callback,Callback2Delegate func) {
			if (func == null) return IntPtr.Zero;
			// Keeps the WindowEvent delegate alive while native code holds its pointer. The event
			// object is built per call by the WindowEventMarshaler named on the delegate type.
			GCHandle gch = GCHandle.Alloc(func);
			IntPtr ptr = EngineWindow_addCallback2(self, callback, Marshal.GetFunctionPointerForDelegate<Callback2Delegate>(func), GCHandle.ToIntPtr(gch));
			// Frees the handle only when the native side returned no id.
			if (ptr == IntPtr.Zero) gch.Free();
			return ptr;
		}
		
		/// <summary>
		/// Pass the same callback index used at registration, together with the id that AddCallback
		/// returned. The result reports whether the native side found and removed it.
		/// </summary>
		public bool RemoveCallback(CALLBACK_INDEX callback,IntPtr id) {
			return EngineWindow_removeCallback(self, callback, id);
		}
		
		/// <summary>
		/// Acts on every callback registered under the one given index; other indices are
		/// untouched.
		/// </summary>
		public void ClearCallbacks(CALLBACK_INDEX callback) {
			EngineWindow_clearCallbacks(self, callback);
		}
		
		
		/// <summary>
		/// Number of dropped items.
		/// </summary>
		/// <value>Number of dropped items.</value>
		protected int InternalGetNumDroppedItems() {
			return EngineWindow_getNumDroppedItems(self);
		}
		public int NumDroppedItems {
			get { return InternalGetNumDroppedItems(); }
		}
		
		
		/// <summary>
		/// Dropped item.
		/// </summary>
		/// <returns>Dropped item.</returns>
		public string GetDroppedItem(int index) {
			// Index bounds are not checked here; NumDroppedItems gives the count.
			return EngineWindow_getDroppedItem(self, index);
		}
		
		/// <summary>
		/// Window callback for custom render.
		/// </summary>
		public IntPtr AddCustomRenderCallback(CustomRenderDelegate func) {
			// Null input returns IntPtr.Zero without touching native code.
			if (func == null) return IntPtr.Zero;
			// Same lifetime rule as AddCallback: the GCHandle keeps the custom render delegate
			// reachable while its pointer is registered natively.
			GCHandle gch = GCHandle.Alloc(func);
			IntPtr ptr = EngineWindow_addCustomRenderCallback(self, Marshal.GetFunctionPointerForDelegate<CustomRenderDelegate>(func), GCHandle.ToIntPtr(gch));
			// A zero id means nothing was registered, so the handle is released at once.
			if (ptr == IntPtr.Zero) gch.Free();
			return ptr;
		}
		
		/// <summary>
		/// Takes the id returned by AddCustomRenderCallback.
		/// </summary>
		public bool RemoveCustomRenderCallback(IntPtr id) {
			return EngineWindow_removeCustomRenderCallback(self, id);
		}
		
		public void ClearCustomRenderCallbacks() {
			EngineWindow_clearCustomRenderCallbacks(self);
		}
		
	} // partial class EngineWindow
} // namespace Dravorix
