/*
 * Managed wrapper around a native widget object. Every property and method forwards to an exported
 * function of the native library, always passing the wrapper's HandleRef as the first argument.
 * Native pointers that come back are turned into objects: widgets through
 * CreateUtils.GetWidgetFromPtr, and Gui objects directly, with a zero pointer becoming null. A
 * null Widget argument is sent as the handle of one shared empty native object, obtained through
 * GetSelf. Callback registration keeps each delegate alive with a GCHandle, and the finalizer
 * releases the native object once through Widget_dtor.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Dravorix;

namespace Dravorix {
	public partial class Widget {
		/// <summary>
		/// Values cross the native boundary as plain integers: Widget_getType returns this enum
		/// directly. Renumbering or reordering members would make Type report the wrong kind.
		/// NUM_WIDGETS is 43, which equals the count of the entries before it (0 through 42).
		/// </summary>
		public enum TYPE {
			WIDGET_VBOX = 0,
			WIDGET_HBOX = 1,
			WIDGET_GRID_BOX = 2,
			WIDGET_VPANED = 3,
			WIDGET_HPANED = 4,
			WIDGET_LABEL = 5,
			WIDGET_BUTTON = 6,
			WIDGET_EDIT_LINE = 7,
			WIDGET_EDIT_TEXT = 8,
			WIDGET_CHECK_BOX = 9,
			WIDGET_COMBO_BOX = 10,
			WIDGET_CANVAS = 11,
			WIDGET_GROUP_BOX = 12,
			WIDGET_LIST_BOX = 13,
			WIDGET_TREE_BOX = 14,
			WIDGET_TAB_BOX = 15,
			WIDGET_SCROLL = 16,
			WIDGET_SCROLL_BOX = 17,
			WIDGET_SPACER = 18,
			WIDGET_SLIDER = 19,
			WIDGET_SPIN_BOX = 20,
			WIDGET_SPIN_BOX_DOUBLE = 21,
			WIDGET_ICON = 22,
			WIDGET_SPRITE = 23,
			WIDGET_SPRITE_VIDEO = 24,
			WIDGET_SPRITE_SHADER = 25,
			WIDGET_SPRITE_VIEWPORT = 26,
			WIDGET_SPRITE_NODE = 27,
			WIDGET_MENU_BAR = 28,
			WIDGET_MENU_BOX = 29,
			WIDGET_WINDOW = 30,
			WIDGET_DIALOG = 31,
			WIDGET_DIALOG_MESSAGE = 32,
			WIDGET_DIALOG_FILE = 33,
			WIDGET_DIALOG_COLOR = 34,
			WIDGET_DIALOG_IMAGE = 35,
			WIDGET_MANIPULATOR = 36,
			WIDGET_MANIPULATOR_TRANSLATOR = 37,
			WIDGET_MANIPULATOR_ROTATOR = 38,
			WIDGET_MANIPULATOR_SCALER = 39,
			WIDGET_EXTERN = 40,
			WIDGET_ENGINE = 41,
			WIDGET_DRAG_AREA = 42,
			NUM_WIDGETS = 43,
		};

		// Callbacks
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback0Delegate();
		
		/// <summary>
		/// The sender arrives as a native pointer and is converted to a Widget by the custom
		/// marshaler named in the string. That type name is resolved at run time, so renaming the
		/// marshaler or its enclosing class breaks the callback on its first invocation, not at
		/// compile time. Cdecl must match the native side's calling convention.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback1Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+WidgetMarshaler")] Widget sender);
		
		/// <summary>
		/// Same marshaling as Callback1Delegate, applied to two widget arguments: the sender and a
		/// second widget.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback2Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+WidgetMarshaler")] Widget sender,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+WidgetMarshaler")] Widget pointer);
		
		/// <summary>
		/// Adds a plain int after the two marshaled widgets. The int is passed through unchanged.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback3Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+WidgetMarshaler")] Widget sender,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+WidgetMarshaler")] Widget pointer, int data);
		
		/// <summary>
		/// Passed to and returned from native code by integer value, like TYPE. The numeric values
		/// must stay fixed.
		/// </summary>
		public enum LIFETIME {
			WORLD = 0,
			WINDOW = 1,
			ENGINE= 2,
			MANUAL = 3,
		};

		/// <summary>
		/// All imports name the same native library, which must be loadable under this exact name
		/// at first call. This entry is used only by EmptyPtr, to create the single shared empty
		/// object.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_createEmptyPtr();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_getPtr(HandleRef self);

		/// <summary>
		/// MarshalAs I1 reads the native result as a one-byte bool. Default bool marshaling uses a
		/// four-byte value, so dropping this attribute can yield wrong truth values.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isNullPtr(HandleRef self);

		/// <summary>
		/// Used only by DeleteLater. It does not touch the disposed flag, so the finalizer still
		/// calls Widget_dtor for this wrapper later.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_deleteLaterPtr(HandleRef self);

		/// <summary>
		/// Queried by the IsDeleted property.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isDeletedPtr(HandleRef self);
		
		/// <summary>
		/// Used only by DeleteForce. Like the deferred variant, it leaves the disposed flag
		/// unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_deleteForcePtr(HandleRef self);

		/// <summary>
		/// Called only from DeleteNativeObject, which guards it so it runs at most once per
		/// wrapper.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_dtor(HandleRef self);

		/// <summary>
		/// The enum is marshaled by its integer value, so the native numbering must match TYPE.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern TYPE Widget_getType(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFlags(HandleRef self, int flags);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getFlags(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isExpanded(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isOverlapped(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isBackground(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isFixed(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isLayout(HandleRef self);

		/// <summary>
		/// The returned native string is decoded as UTF-8 by the named custom marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Widget_getTypeName(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setGui(HandleRef self, HandleRef gui);

		/// <summary>
		/// Returns a raw pointer. InternalGetGui maps zero to null and wraps anything else in a new
		/// Gui.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_getGui(HandleRef self);
		
		/// <summary>
		/// Same pointer-to-Gui handling as Widget_getGui, done in InternalGetParentGui.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_getParentGui(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setParent(HandleRef self, HandleRef parent);

		/// <summary>
		/// Raw pointer converted by CreateUtils.GetWidgetFromPtr in InternalGetParent.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_getParent(HandleRef self);

		/// <summary>
		/// The bool argument is marshaled as one byte to match the native signature.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isEnabled(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setHidden(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool hidden);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isHidden(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setOrder(HandleRef self, int order);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getOrder(HandleRef self);

		/// <summary>
		/// The string goes out UTF-8 encoded through the custom marshaler. The getter below decodes
		/// the same way.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setData(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string data);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Widget_getData(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern LIFETIME Widget_getLifetimeSelf(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setLifetime(HandleRef self, LIFETIME lifetime);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern LIFETIME Widget_getLifetime(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFocus(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setPermanentFocus(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_removeFocus(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setNextFocus(HandleRef self, HandleRef focus);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_getNextFocus(HandleRef self);

		/// <summary>
		/// Returns an int rather than a bool. IsFocused hands it on unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_isFocused(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setPosition(HandleRef self, int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getPositionX(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getPositionY(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getScreenPositionX(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getScreenPositionY(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setWidth(HandleRef self, int width);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getWidth(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setHeight(HandleRef self, int height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getHeight(HandleRef self);

		/// <summary>
		/// Takes coordinates local to this widget, while Widget_getHierarchyIntersection takes
		/// screen coordinates.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_getIntersection(HandleRef self, int local_pos_x, int local_pos_y);

		/// <summary>
		/// Returns a raw widget pointer, converted in GetHierarchyIntersection.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_getHierarchyIntersection(HandleRef self, int screen_pos_x, int screen_pos_y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setIntersectionEnabled(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isIntersectionEnabled(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getMouseX(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getMouseY(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setMouseCursor(HandleRef self, int cursor);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getMouseCursor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFont(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFontSize(HandleRef self, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getFontSize(HandleRef self);

		/// <summary>
		/// The in modifier passes the vec4 by read-only reference, so the struct is not copied for
		/// the call. The getter below fills an out vec4 instead of returning it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFontColor(HandleRef self, in vec4  color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_getFontColor(HandleRef self, out vec4 ret);

		/// <summary>
		/// Font options here and below travel as ints, not bools. Values pass through unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFontPermanent(HandleRef self, int permanent);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getFontPermanent(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFontHSpacing(HandleRef self, int hspacing);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getFontHSpacing(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFontVSpacing(HandleRef self, int vspacing);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getFontVSpacing(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFontHOffset(HandleRef self, int hoffset);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getFontHOffset(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFontVOffset(HandleRef self, int voffset);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getFontVOffset(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFontOutline(HandleRef self, int outline);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getFontOutline(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFontRich(HandleRef self, int rich);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getFontRich(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setFontWrap(HandleRef self, int wrap);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getFontWrap(HandleRef self);

		/// <summary>
		/// The reset argument is an int, defaulted to 0 by SetToolTip.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setToolTip(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, int reset);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Widget_getToolTip(HandleRef self);

		/// <summary>
		/// The four addCallback entries differ only in the delegate shape behind func. Each
		/// receives the delegate's function pointer plus its GCHandle as an IntPtr, and returns an
		/// id. AddCallback treats a zero id as failure.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_addCallback0(HandleRef self, Gui.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_addCallback1(HandleRef self, Gui.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_addCallback2(HandleRef self, Gui.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_addCallback3(HandleRef self, Gui.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		/// <summary>
		/// Takes the id returned by one of the addCallback entries.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_removeCallback(HandleRef self, Gui.CALLBACK_INDEX callback, IntPtr id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_clearCallbacks(HandleRef self, Gui.CALLBACK_INDEX callback);

		/// <summary>
		/// Unlike add/remove/clear, this and the following callback entries take the callback index
		/// as a plain int.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_isCallback(HandleRef self, int callback);

		/// <summary>
		/// Modifier flags are ints, and key is unsigned. GetCallbackAccel returns the same four
		/// values through out parameters.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setCallbackAccel(HandleRef self, int callback, uint key, int ctrl, int alt, int shift);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Widget_getCallbackAccel(HandleRef self, int callback, out uint key, out int ctrl, out int alt, out int shift);

		/// <summary>
		/// Returns an int, passed unchanged by IsCallbackAccel.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_isCallbackAccel(HandleRef self, uint key, int ctrl, int alt, int shift);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_setCallbackEnabled(HandleRef self, int callback, [MarshalAs(UnmanagedType.I1)] bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_isCallbackEnabled(HandleRef self, int callback);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_runCallback(HandleRef self, int callback);

		/// <summary>
		/// A null format string is allowed by AddAttach's default and is passed through the UTF-8
		/// marshaler as is.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_addAttach(HandleRef self, HandleRef w, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string format, int multiplier, int flags);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_removeAttach(HandleRef self, HandleRef w);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_addChild(HandleRef self, HandleRef w, int flags);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_removeChild(HandleRef self, HandleRef w);

		/// <summary>
		/// Argument order is new widget first, then the one being replaced.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_replaceChild(HandleRef self, HandleRef w, HandleRef old_w, int flags);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_isChild(HandleRef self, HandleRef w);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getNumChildren(HandleRef self);

		/// <summary>
		/// Returns a raw pointer for the given index, converted in GetChild.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Widget_getChild(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Widget_getKeyActivity(HandleRef self, uint key);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_raise(HandleRef self, HandleRef w);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_arrange(HandleRef self);

		/// <summary>
		/// HandleRef keeps this managed wrapper reachable for the duration of each native call, so
		/// the finalizer cannot release the native object in the middle of a call that uses it.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Ensures Widget_dtor runs at most once for this wrapper, even if DeleteNativeObject is
		/// called again.
		/// </summary>
		bool disposed = false;

		/// <summary>
		/// Virtual so derived wrappers can change how the native object is released. It is invoked
		/// from the finalizer.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				Widget_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps the given pointer without checking it. A zero pointer yields a wrapper whose
		/// native calls receive zero.
		/// </summary>
		internal Widget(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}
		/// <summary>
		/// Created on first use by EmptyPtr and reused for every later null argument.
		/// </summary>
		private static Widget empty_class;
		/// <summary>
		/// The cast to object forces a reference null check and bypasses the overloaded ==
		/// operator. A null widget becomes the shared empty handle, so native functions always
		/// receive a handle.
		/// </summary>
		internal static HandleRef GetSelf(Widget obj) { return (object)obj == null ? EmptyPtr : obj.self; }
		
		/// <summary>
		/// The first access creates the empty native object via Widget_createEmptyPtr. Later
		/// accesses return the same handle.
		/// </summary>
		private static HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					IntPtr ptr = Widget_createEmptyPtr();
					empty_class = new Widget(ptr);
				}
				return empty_class.self;
			}
		}
		
		/// <summary>
		/// Equality and hashing both rely on this native pointer, not on the managed reference.
		/// </summary>
		public virtual IntPtr GetPtr() {
			return Widget_getPtr(self);
		}
		
		public virtual bool IsValidPtr {
			get {
				return Widget_isValidPtr(self);
			}
		}
		
		public virtual bool IsNullPtr {
			get {
				return Widget_isNullPtr(self);
			}
		}
		
		/// <summary>
		/// Only requests deletion natively. The managed wrapper stays usable as an object, and
		/// IsDeleted reports the native state.
		/// </summary>
		public virtual void DeleteLater() {
			Widget_deleteLaterPtr(self);
		}
		
		/// <summary>
		/// Asks the native side each time, with no cached flag.
		/// </summary>
		public virtual bool IsDeleted {
			get {
				return Widget_isDeletedPtr(self);
			}
		}
		/// <summary>
		/// Forces native deletion but leaves the disposed flag unset, so the finalizer still
		/// reaches Widget_dtor.
		/// </summary>
		public virtual void DeleteForce() {
			Widget_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Runs on the garbage collector's finalizer thread and releases the native object through
		/// DeleteNativeObject.
		/// </summary>
		~Widget() {
			DeleteNativeObject();
		}
		
		/// <summary>
		/// Two null references are equal. A null left with a non-null right is unequal, and a
		/// non-null left defers to Equals, which returns false for a null right. Two different
		/// wrappers over the same native pointer compare equal.
		/// </summary>
		public static bool operator ==(Widget left, Widget right) {
			if ((object)left == null) {
				if ((object)right == null) return true;
				else return false;
			} else return left.Equals(right);
		}
		
		/// <summary>
		/// Defined as the exact negation of ==, so the two operators cannot disagree.
		/// </summary>
		public static bool operator !=(Widget left, Widget right) {
			return !(left == right);
		}
		
		/// <summary>
		/// Lets "if (w)" test two things at once: the reference is not null, and the native side
		/// reports a valid pointer. A non-null wrapper over an invalid pointer converts to false.
		/// </summary>
		public static implicit operator bool(Widget obj) {
			return (object)obj != null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Compares the native pointers of both wrappers, which costs two native calls. For
		/// example, two wrappers returned by separate GetChild(0) calls are equal when both calls
		/// yield the same native pointer.
		/// </summary>
		public bool Equals(Widget other) {
			if ((object)other == null) return false;
			else return Widget_getPtr(self) == Widget_getPtr(other.self);
		}
		
		/// <summary>
		/// Any object that is not a Widget becomes null under the as cast, so Equals returns false
		/// for it.
		/// </summary>
		public override bool Equals (object obj) {
			return Equals (obj as Widget);
		}
		
		/// <summary>
		/// Hashes the same native pointer that Equals compares, so equal wrappers produce equal
		/// hash codes.
		/// </summary>
		public override int GetHashCode() {
			return Widget_getPtr(self).GetHashCode();
		}

		/// <summary>
		/// Each Internal method makes one native call, with no caching. The public properties
		/// simply route through these protected methods, which derived classes can call directly.
		/// </summary>
		protected Widget.TYPE InternalGetType() {
			Widget.TYPE result = Widget_getType(self);
			return result;
		}

		/// <summary>
		/// Every read queries the native side again.
		/// </summary>
		public Widget.TYPE Type { get => InternalGetType(); }

		protected void InternalSetFlags(int flags) {
			Widget_setFlags(self, flags);
		}

		protected int InternalGetFlags() {
			int result = Widget_getFlags(self);
			return result;
		}

		/// <summary>
		/// The int is passed through unchanged in both directions. Bit meanings are defined
		/// natively.
		/// </summary>
		public int Flags { get => InternalGetFlags(); set => InternalSetFlags(value); }

		protected bool InternalIsExpanded() {
			bool result = Widget_isExpanded(self);
			return result;
		}

		public bool IsExpanded { get => InternalIsExpanded(); }

		protected bool InternalIsOverlapped() {
			bool result = Widget_isOverlapped(self);
			return result;
		}

		public bool IsOverlapped { get => InternalIsOverlapped(); }

		protected bool InternalIsBackground() {
			bool result = Widget_isBackground(self);
			return result;
		}

		public bool IsBackground { get => InternalIsBackground(); }

		protected bool InternalIsFixed() {
			bool result = Widget_isFixed(self);
			return result;
		}

		public bool IsFixed { get => InternalIsFixed(); }

		protected bool InternalIsLayout() {
			bool result = Widget_isLayout(self);
			return result;
		}

		public bool IsLayout { get => InternalIsLayout(); }

		protected string InternalGetTypeName() {
			string result = Widget_getTypeName(self);
			return result;
		}

		/// <summary>
		/// Decoded from UTF-8 on each read, so each read returns a new string.
		/// </summary>
		public string TypeName { get => InternalGetTypeName(); }

		protected void InternalSetGui(Gui gui) {
			// A null gui is converted by Gui.GetSelf, not by this class.
			Widget_setGui(self, Gui.GetSelf(gui));
		}

		/// <summary>
		/// A zero pointer becomes null. Otherwise a new Gui wrapper is built on every call.
		/// </summary>
		protected Gui InternalGetGui() {
			IntPtr ptr = Widget_getGui(self);
			return ptr == IntPtr.Zero ? null : new Gui(ptr);
		}

		public Gui Gui { get => InternalGetGui(); set => InternalSetGui(value); }

		protected Gui InternalGetParentGui() {
			IntPtr ptr = Widget_getParentGui(self);
			return ptr == IntPtr.Zero ? null : new Gui(ptr);
		}

		public Gui ParentGui { get => InternalGetParentGui(); }

		protected void InternalSetParent(Widget parent) {
			// A null parent is sent as the shared empty handle through GetSelf.
			Widget_setParent(self, GetSelf(parent));
		}

		protected Widget InternalGetParent() {
			// Conversion from the raw pointer is handled by CreateUtils.GetWidgetFromPtr.
			Widget result = CreateUtils.GetWidgetFromPtr(Widget_getParent(self));
			return result;
		}

		public Widget Parent { get => InternalGetParent(); set => InternalSetParent(value); }

		protected void InternalSetEnabled(bool enabled) {
			Widget_setEnabled(self, enabled);
		}

		protected bool InternalIsEnabled() {
			bool result = Widget_isEnabled(self);
			return result;
		}

		public bool Enabled { get => InternalIsEnabled(); set => InternalSetEnabled(value); }

		protected void InternalSetHidden(bool hidden) {
			Widget_setHidden(self, hidden);
		}

		protected bool InternalIsHidden() {
			bool result = Widget_isHidden(self);
			return result;
		}

		public bool Hidden { get => InternalIsHidden(); set => InternalSetHidden(value); }

		protected void InternalSetOrder(int order) {
			Widget_setOrder(self, order);
		}

		protected int InternalGetOrder() {
			int result = Widget_getOrder(self);
			return result;
		}

		public int Order { get => InternalGetOrder(); set => InternalSetOrder(value); }

		protected void InternalSetData(string data) {
			// A null string is handed to the UTF-8 marshaler unchanged.
			Widget_setData(self, data);
		}

		protected string InternalGetData() {
			string result = Widget_getData(self);
			return result;
		}

		public string Data { get => InternalGetData(); set => InternalSetData(value); }

		/// <summary>
		/// Public method reading through Widget_getLifetimeSelf, a different native entry from the
		/// one behind the Lifetime getter.
		/// </summary>
		public Widget.LIFETIME GetLifetimeSelf() {
			LIFETIME result = Widget_getLifetimeSelf(self);
			return result;
		}

		protected void InternalSetLifetime(Widget.LIFETIME lifetime) {
			Widget_setLifetime(self, lifetime);
		}

		protected Widget.LIFETIME InternalGetLifetime() {
			LIFETIME result = Widget_getLifetime(self);
			return result;
		}

		/// <summary>
		/// The getter calls Widget_getLifetime and the setter calls Widget_setLifetime, passing the
		/// enum by integer value.
		/// </summary>
		public Widget.LIFETIME Lifetime { get => InternalGetLifetime(); set => InternalSetLifetime(value); }

		public void SetFocus() {
			Widget_setFocus(self);
		}

		public void SetPermanentFocus() {
			Widget_setPermanentFocus(self);
		}

		public void RemoveFocus() {
			Widget_removeFocus(self);
		}

		protected void InternalSetNextFocus(Widget focus) {
			// A null focus target is sent as the shared empty handle.
			Widget_setNextFocus(self, GetSelf(focus));
		}

		protected Widget InternalGetNextFocus() {
			Widget result = CreateUtils.GetWidgetFromPtr(Widget_getNextFocus(self));
			return result;
		}

		public Widget NextFocus { get => InternalGetNextFocus(); set => InternalSetNextFocus(value); }

		/// <summary>
		/// Returns the native int as is, not a bool.
		/// </summary>
		public int IsFocused() {
			int result = Widget_isFocused(self);
			return result;
		}

		/// <summary>
		/// Sets both coordinates in one native call. PositionX and PositionY are read-only and read
		/// separately.
		/// </summary>
		public void SetPosition(int x, int y) {
			Widget_setPosition(self, x, y);
		}

		protected int InternalGetPositionX() {
			int result = Widget_getPositionX(self);
			return result;
		}

		public int PositionX { get => InternalGetPositionX(); }

		protected int InternalGetPositionY() {
			int result = Widget_getPositionY(self);
			return result;
		}

		public int PositionY { get => InternalGetPositionY(); }

		protected int InternalGetScreenPositionX() {
			int result = Widget_getScreenPositionX(self);
			return result;
		}

		/// <summary>
		/// Read through a different native entry from PositionX. ScreenPositionY below pairs with
		/// it.
		/// </summary>
		public int ScreenPositionX { get => InternalGetScreenPositionX(); }

		protected int InternalGetScreenPositionY() {
			int result = Widget_getScreenPositionY(self);
			return result;
		}

		public int ScreenPositionY { get => InternalGetScreenPositionY(); }

		protected void InternalSetWidth(int width) {
			Widget_setWidth(self, width);
		}

		protected int InternalGetWidth() {
			int result = Widget_getWidth(self);
			return result;
		}

		public int Width { get => InternalGetWidth(); set => InternalSetWidth(value); }

		protected void InternalSetHeight(int height) {
			Widget_setHeight(self, height);
		}

		protected int InternalGetHeight() {
			int result = Widget_getHeight(self);
			return result;
		}

		public int Height { get => InternalGetHeight(); set => InternalSetHeight(value); }

		/// <summary>
		/// Coordinates are local to this widget. The result comes straight from the native one-byte
		/// bool.
		/// </summary>
		public bool GetIntersection(int local_pos_x, int local_pos_y) {
			bool result = Widget_getIntersection(self, local_pos_x, local_pos_y);
			return result;
		}

		/// <summary>
		/// Coordinates are in screen space, and the raw pointer result is converted by
		/// CreateUtils.GetWidgetFromPtr.
		/// </summary>
		public Widget GetHierarchyIntersection(int screen_pos_x, int screen_pos_y) {
			Widget result = CreateUtils.GetWidgetFromPtr(Widget_getHierarchyIntersection(self, screen_pos_x, screen_pos_y));
			return result;
		}

		protected void InternalSetIntersectionEnabled(bool enabled) {
			Widget_setIntersectionEnabled(self, enabled);
		}

		protected bool InternalIsIntersectionEnabled() {
			bool result = Widget_isIntersectionEnabled(self);
			return result;
		}

		public bool IntersectionEnabled { get => InternalIsIntersectionEnabled(); set => InternalSetIntersectionEnabled(value); }

		protected int InternalGetMouseX() {
			int result = Widget_getMouseX(self);
			return result;
		}

		/// <summary>
		/// Each read is a fresh native query, so MouseX and MouseY can come from different moments
		/// if read separately.
		/// </summary>
		public int MouseX { get => InternalGetMouseX(); }

		protected int InternalGetMouseY() {
			int result = Widget_getMouseY(self);
			return result;
		}

		public int MouseY { get => InternalGetMouseY(); }

		protected void InternalSetMouseCursor(int cursor) {
			Widget_setMouseCursor(self, cursor);
		}

		protected int InternalGetMouseCursor() {
			int result = Widget_getMouseCursor(self);
			return result;
		}

		/// <summary>
		/// The cursor is an int passed through unchanged.
		/// </summary>
		public int MouseCursor { get => InternalGetMouseCursor(); set => InternalSetMouseCursor(value); }

		/// <summary>
		/// Write-only: there is no matching getter.
		/// </summary>
		public void SetFont(string name) {
			Widget_setFont(self, name);
		}

		protected void InternalSetFontSize(int size) {
			Widget_setFontSize(self, size);
		}

		protected int InternalGetFontSize() {
			int result = Widget_getFontSize(self);
			return result;
		}

		public int FontSize { get => InternalGetFontSize(); set => InternalSetFontSize(value); }

		/// <summary>
		/// The in parameter passes the color by read-only reference down to the native call without
		/// copying it.
		/// </summary>
		protected void InternalSetFontColor(in vec4 color) {
			Widget_setFontColor(self, in color);
		}

		/// <summary>
		/// The native function fills result through the out parameter, which the method then
		/// returns by value.
		/// </summary>
		protected vec4 InternalGetFontColor() {
			vec4 result;
			Widget_getFontColor(self, out result);
			return result;
		}

		/// <summary>
		/// The setter passes value by read-only reference through InternalSetFontColor.
		/// </summary>
		public vec4 FontColor { get => InternalGetFontColor(); set => InternalSetFontColor(in value); }

		protected void InternalSetFontPermanent(int permanent) {
			Widget_setFontPermanent(self, permanent);
		}

		protected int InternalGetFontPermanent() {
			int result = Widget_getFontPermanent(self);
			return result;
		}

		/// <summary>
		/// The font properties from here to FontWrap all pass ints unchanged, with no conversion to
		/// bool.
		/// </summary>
		public int FontPermanent { get => InternalGetFontPermanent(); set => InternalSetFontPermanent(value); }

		protected void InternalSetFontHSpacing(int hspacing) {
			Widget_setFontHSpacing(self, hspacing);
		}

		protected int InternalGetFontHSpacing() {
			int result = Widget_getFontHSpacing(self);
			return result;
		}

		public int FontHSpacing { get => InternalGetFontHSpacing(); set => InternalSetFontHSpacing(value); }

		protected void InternalSetFontVSpacing(int vspacing) {
			Widget_setFontVSpacing(self, vspacing);
		}

		protected int InternalGetFontVSpacing() {
			int result = Widget_getFontVSpacing(self);
			return result;
		}

		public int FontVSpacing { get => InternalGetFontVSpacing(); set => InternalSetFontVSpacing(value); }

		protected void InternalSetFontHOffset(int hoffset) {
			Widget_setFontHOffset(self, hoffset);
		}

		protected int InternalGetFontHOffset() {
			int result = Widget_getFontHOffset(self);
			return result;
		}

		public int FontHOffset { get => InternalGetFontHOffset(); set => InternalSetFontHOffset(value); }

		protected void InternalSetFontVOffset(int voffset) {
			Widget_setFontVOffset(self, voffset);
		}

		protected int InternalGetFontVOffset() {
			int result = Widget_getFontVOffset(self);
			return result;
		}

		public int FontVOffset { get => InternalGetFontVOffset(); set => InternalSetFontVOffset(value); }

		protected void InternalSetFontOutline(int outline) {
			Widget_setFontOutline(self, outline);
		}

		protected int InternalGetFontOutline() {
			int result = Widget_getFontOutline(self);
			return result;
		}

		public int FontOutline { get => InternalGetFontOutline(); set => InternalSetFontOutline(value); }

		protected void InternalSetFontRich(int rich) {
			Widget_setFontRich(self, rich);
		}

		protected int InternalGetFontRich() {
			int result = Widget_getFontRich(self);
			return result;
		}

		public int FontRich { get => InternalGetFontRich(); set => InternalSetFontRich(value); }

		protected void InternalSetFontWrap(int wrap) {
			Widget_setFontWrap(self, wrap);
		}

		protected int InternalGetFontWrap() {
			int result = Widget_getFontWrap(self);
			return result;
		}

		public int FontWrap { get => InternalGetFontWrap(); set => InternalSetFontWrap(value); }

		/// <summary>
		/// reset defaults to 0 and is passed through unchanged.
		/// </summary>
		public void SetToolTip(string str, int reset = 0) {
			Widget_setToolTip(self, str, reset);
		}

		public string GetToolTip() {
			string result = Widget_getToolTip(self);
			return result;
		}

		/// <summary>
		/// Adds callbacks to Callback Action Lists.
		/// <note>Catch the return value and use RemoveCallback method if you no longer need this callback or the reference to the calling object.</note>
		/// </summary>
		public IntPtr AddCallback(Gui.CALLBACK_INDEX callback, Callback0Delegate func) { 
			// A null delegate returns zero without calling native code, so a zero result can mean
			// either a null delegate or a native failure. GetFunctionPointerForDelegate does not
			// keep the delegate alive by itself, so the GCHandle below holds it while native code
			// may call the pointer.
			if (func == null) return IntPtr.Zero;
			// Force Garbage Collector to save the delegate for future calls in unmanaged code.
			GCHandle gch = GCHandle.Alloc(func);
			// The GCHandle is also passed as an IntPtr along with the function pointer. The
			// returned id is what RemoveCallback expects.
			IntPtr ret = Widget_addCallback0(self, callback, Marshal.GetFunctionPointerForDelegate<Callback0Delegate>(func), (IntPtr)gch);
			// Free callback pointer if there are some errors with CallbackAction.
			if(ret == IntPtr.Zero)
				gch.Free();
			// On success the handle is not freed here. Only a zero id frees it in this method.
			return ret; 
		}
		
		/// <summary>
		/// Same pattern as the Callback0Delegate overload. The compiler picks an overload by the
		/// delegate type, which for a lambda follows its parameter count.
		/// </summary>
		public IntPtr AddCallback(Gui.CALLBACK_INDEX callback, Callback1Delegate func) { 
			if (func == null) return IntPtr.Zero;
			// Force Garbage Collector to save the delegate for future calls in unmanaged code.
			GCHandle gch = GCHandle.Alloc(func);
			IntPtr ret = Widget_addCallback1(self, callback, Marshal.GetFunctionPointerForDelegate<Callback1Delegate>(func), (IntPtr)gch);
			// Free callback pointer if there are some errors with CallbackAction.
			if(ret == IntPtr.Zero)
				gch.Free();
			return ret; 
		}
		
		/// <summary>
		/// Same pattern for two-widget callbacks.
		/// </summary>
		public IntPtr AddCallback(Gui.CALLBACK_INDEX callback, Callback2Delegate func) { 
			if (func == null) return IntPtr.Zero;
			// Force Garbage Collector to save the delegate for future calls in unmanaged code.
			GCHandle gch = GCHandle.Alloc(func);
			IntPtr ret = Widget_addCallback2(self, callback, Marshal.GetFunctionPointerForDelegate<Callback2Delegate>(func), (IntPtr)gch);
			// Free callback pointer if there are some errors with CallbackAction.
			if(ret == IntPtr.Zero)
				gch.Free();
			return ret; 
		}
		
		/// <summary>
		/// Same pattern for callbacks that also receive an int.
		/// </summary>
		public IntPtr AddCallback(Gui.CALLBACK_INDEX callback, Callback3Delegate func) { 
			if (func == null) return IntPtr.Zero;
			// Force Garbage Collector to save the delegate for future calls in unmanaged code.
			GCHandle gch = GCHandle.Alloc(func);
			IntPtr ret = Widget_addCallback3(self, callback, Marshal.GetFunctionPointerForDelegate<Callback3Delegate>(func), (IntPtr)gch);
			// Free callback pointer if there are some errors with CallbackAction.
			if(ret == IntPtr.Zero)
				gch.Free();
			return ret; 
		}
		
		/// <summary>
		/// Pass the same callback index and the id returned by AddCallback. The bool result comes
		/// straight from the native side.
		/// </summary>
		public bool RemoveCallback(Gui.CALLBACK_INDEX callback, IntPtr id) {
			bool result = Widget_removeCallback(self, callback, id);
			return result;
		}

		/// <summary>
		/// Forwards the index to the native side. Nothing here frees GCHandles.
		/// </summary>
		public void ClearCallbacks(Gui.CALLBACK_INDEX callback) {
			Widget_clearCallbacks(self, callback);
		}

		/// <summary>
		/// Takes an int index, so a Gui.CALLBACK_INDEX value needs a cast here and in the other
		/// int-indexed callback methods.
		/// </summary>
		public bool IsCallback(int callback) {
			bool result = Widget_isCallback(self, callback);
			return result;
		}

		public void SetCallbackAccel(int callback, uint key, int ctrl, int alt, int shift) {
			Widget_setCallbackAccel(self, callback, key, ctrl, alt, shift);
		}

		/// <summary>
		/// All four out values are written by the native call. The bool result comes from the
		/// native side.
		/// </summary>
		public bool GetCallbackAccel(int callback, out uint key, out int ctrl, out int alt, out int shift) {
			bool result = Widget_getCallbackAccel(self, callback, out key, out ctrl, out alt, out shift);
			return result;
		}

		/// <summary>
		/// The key and modifier values are passed in the same form SetCallbackAccel takes.
		/// </summary>
		public int IsCallbackAccel(uint key, int ctrl, int alt, int shift) {
			int result = Widget_isCallbackAccel(self, key, ctrl, alt, shift);
			return result;
		}

		public void SetCallbackEnabled(int callback, bool enabled) {
			Widget_setCallbackEnabled(self, callback, enabled);
		}

		public int IsCallbackEnabled(int callback) {
			int result = Widget_isCallbackEnabled(self, callback);
			return result;
		}

		/// <summary>
		/// Asks the native side to run the callbacks for this index.
		/// </summary>
		public void RunCallback(int callback) {
			Widget_runCallback(self, callback);
		}

		/// <summary>
		/// Defaults are a null format, a multiplier of 1 and flags of 0. A null w is sent as the
		/// shared empty handle.
		/// </summary>
		public void AddAttach(Widget w, string format = null, int multiplier = 1, int flags = 0) {
			Widget_addAttach(self, GetSelf(w), format, multiplier, flags);
		}

		public void RemoveAttach(Widget w) {
			Widget_removeAttach(self, GetSelf(w));
		}

		/// <summary>
		/// flags defaults to -1 and is passed unchanged. A null w is sent as the shared empty
		/// handle.
		/// </summary>
		public void AddChild(Widget w, int flags = -1) {
			Widget_addChild(self, GetSelf(w), flags);
		}

		public void RemoveChild(Widget w) {
			Widget_removeChild(self, GetSelf(w));
		}

		/// <summary>
		/// w is the new child and old_w the one replaced, matching the native argument order.
		/// Swapping them reverses the operation.
		/// </summary>
		public void ReplaceChild(Widget w, Widget old_w, int flags = -1) {
			Widget_replaceChild(self, GetSelf(w), GetSelf(old_w), flags);
		}

		/// <summary>
		/// Returns the native int unchanged, not a bool.
		/// </summary>
		public int IsChild(Widget w) {
			int result = Widget_isChild(self, GetSelf(w));
			return result;
		}

		protected int InternalGetNumChildren() {
			int result = Widget_getNumChildren(self);
			return result;
		}

		/// <summary>
		/// Queried natively on each read, so a loop from 0 to NumChildren - 1 with GetChild makes
		/// one native call per iteration for the count and one per child.
		/// </summary>
		public int NumChildren { get => InternalGetNumChildren(); }

		/// <summary>
		/// num indexes the child list. The raw pointer is converted by
		/// CreateUtils.GetWidgetFromPtr.
		/// </summary>
		public Widget GetChild(int num) {
			Widget result = CreateUtils.GetWidgetFromPtr(Widget_getChild(self, num));
			return result;
		}

		/// <summary>
		/// Returns the native int for the given key unchanged.
		/// </summary>
		public int GetKeyActivity(uint key) {
			int result = Widget_getKeyActivity(self, key);
			return result;
		}

		/// <summary>
		/// Acts on the widget w passed in, not on this widget. A null w is sent as the shared empty
		/// handle.
		/// </summary>
		public void Raise(Widget w) {
			Widget_raise(self, GetSelf(w));
		}

		/// <summary>
		/// Single native call that takes no arguments beyond this widget's handle.
		/// </summary>
		public void Arrange() {
			Widget_arrange(self);
		}
	}
}
