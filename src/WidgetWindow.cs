/*
 * Exposes a native GUI window to C# as a Widget subclass in which every operation is a P/Invoke
 * call into one native wrapper library. The extern declarations at the top bind Cdecl exports by
 * name. The instance members below pass the inherited self handle to those exports, so colors,
 * flags, padding and text live only on the native side and are read back on each access. A window
 * comes into being when a native create export returns a pointer, which flows through the internal
 * constructor into the base class. Most settings are properties built on protected Internal setter
 * and getter pairs, while padding and spacing are written as groups through methods and read back
 * one side at a time.
 */
namespace Dravorix
{
	/// <summary>
	/// Holds no window settings in managed fields. The handle every member passes to native code is
	/// the inherited self, which the base class builds from the pointer given to the internal
	/// constructor.
	/// </summary>
	public class WidgetWindow : Widget
	{
		/// <summary>
		/// No EntryPoint is given, so each declared method name is the exact symbol looked up in
		/// the native library. Renaming a declaration compiles fine but fails with an entry point
		/// error at its first call. Cdecl must match how the native exports were built, or the
		/// stack is cleaned up the wrong way.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetWindow_ctor(System.IntPtr self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_dtor(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Returns the address the native side reports for the wrapped object. Equals compares
		/// these results instead of managed references.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetWindow_getPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// UnmanagedType.U1 reads the result as a one-byte bool. Without it, the default marshaling
		/// expects a four-byte Win32 BOOL and would not match a one-byte native result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetWindow_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetWindow_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetWindow_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Two create exports exist. This one receives the Gui handle as a HandleRef, which keeps
		/// the Gui wrapper from being collected until the call returns. create_1 takes no Gui. Both
		/// return a raw pointer that the public constructors hand to the internal one.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetWindow_create(System.Runtime.InteropServices.HandleRef gui, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, int x, int y);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetWindow_create_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, int x, int y);

		/// <summary>
		/// Flag setters also marshal their bool as U1, so C# true arrives as a single byte rather
		/// than a four-byte value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setMoveable(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool moveable);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetWindow_isMoveable(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setSizeable(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sizeable);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetWindow_isSizeable(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setTitleable(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool titleable);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetWindow_isTitleable(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setBlendable(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool blendable);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetWindow_isBlendable(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setFloatable(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool floatable);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetWindow_isFloatable(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The distance is a plain int with no range check on either side of this declaration.
		/// Negative or very large values reach the native setter unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setSnapDistance(System.Runtime.InteropServices.HandleRef self, int distance);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getSnapDistance(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// in passes the vec4 by read-only reference, so the native side gets a pointer to the
		/// caller's value. The matching getters use out, and the native code fills the result in
		/// place.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setColor(System.Runtime.InteropServices.HandleRef self, in vec4 color);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_getColor(System.Runtime.InteropServices.HandleRef self, out vec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setBackgroundColor(System.Runtime.InteropServices.HandleRef self, in vec4 color);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_getBackgroundColor(System.Runtime.InteropServices.HandleRef self, out vec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setBorderColor(System.Runtime.InteropServices.HandleRef self, in vec4 color);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_getBorderColor(System.Runtime.InteropServices.HandleRef self, out vec4 ret);

		/// <summary>
		/// Uses the same in/out pairing as the color exports, applied to a mat4.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setTransform(System.Runtime.InteropServices.HandleRef self, in mat4 transform);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_getTransform(System.Runtime.InteropServices.HandleRef self, out mat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setMaxWidth(System.Runtime.InteropServices.HandleRef self, int width);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getMaxWidth(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setMaxHeight(System.Runtime.InteropServices.HandleRef self, int height);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getMaxHeight(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Spacing is written as one x,y pair but read back through two separate exports, so no
		/// single call returns both values.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setSpace(System.Runtime.InteropServices.HandleRef self, int x, int y);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getSpaceX(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getSpaceY(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The argument order is left, right, top, bottom, not the top-right-bottom-left order used
		/// by CSS. Swapping two arguments still compiles and silently sets the wrong side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setPadding(System.Runtime.InteropServices.HandleRef self, int l, int r, int t, int b);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getPaddingLeft(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getPaddingRight(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getPaddingTop(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getPaddingBottom(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setDragAreaEnabled(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetWindow_isDragAreaEnabled(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The background is an int whose meaning the native side defines. No enum limits what can
		/// be passed here.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setDragAreaBackground(System.Runtime.InteropServices.HandleRef self, int background);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getDragAreaBackground(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setDragAreaBackgroundColor(System.Runtime.InteropServices.HandleRef self, in vec4 color);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_getDragAreaBackgroundColor(System.Runtime.InteropServices.HandleRef self, out vec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setDragAreaPadding(System.Runtime.InteropServices.HandleRef self, int l, int r, int t, int b);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getDragAreaPaddingLeft(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getDragAreaPaddingRight(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getDragAreaPaddingTop(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getDragAreaPaddingBottom(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Alignment is likewise a raw int code passed through unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setTextAlign(System.Runtime.InteropServices.HandleRef self, int align);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetWindow_getTextAlign(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Strings cross the boundary through the UTF8Marshaler nested in Dravorix.Wrapper, so text
		/// is encoded as UTF-8 rather than the platform default.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetWindow_setText(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);

		/// <summary>
		/// Returned text comes back through the same UTF-8 marshaler, which builds the managed
		/// string from the native result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetWindow_getText(System.Runtime.InteropServices.HandleRef self);

		bool disposed = false;

		/// <summary>
		/// Every constructor passes through here. Code in this assembly that already has a native
		/// window pointer can wrap it without creating a second window.
		/// </summary>
		internal WidgetWindow(System.IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Asks the native side for the pointer on every call instead of returning a stored copy.
		/// </summary>
		public override System.IntPtr GetPtr()
		{
			return WidgetWindow_getPtr(self);
		}

		/// <summary>
		/// Like the other lifetime members below, this override routes the base-class query to the
		/// window-specific export. A WidgetWindow held as a Widget therefore still reaches the
		/// WidgetWindow symbols.
		/// </summary>
		public override bool IsValidPtr
		{
			get { return WidgetWindow_isValidPtr(self); }
		}

		public override bool IsNullPtr
		{
			get { return WidgetWindow_isNullPtr(self); }
		}

		/// <summary>
		/// Passes straight through to the window export. Whatever deferral the name implies happens
		/// in native code, not here.
		/// </summary>
		public override void DeleteLater()
		{
			WidgetWindow_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return WidgetWindow_isDeletedPtr(self); }
		}

		public override void DeleteForce()
		{
			WidgetWindow_deleteForcePtr(self);
		}

		/// <summary>
		/// Equality depends on the values returned by the native getPtr for both handles, not on
		/// managed reference identity. Two distinct wrapper instances can therefore compare equal.
		/// </summary>
		public bool Equals(WidgetWindow other)
		{
			// The cast to object makes this a plain reference null check, so no == operator
			// defined on these types takes part. A null argument returns false before any native
			// call is made.
			if ((object)other == null)
				return false;
			else return ((WidgetWindow_getPtr(self) == WidgetWindow_getPtr(other.self)));
		}

		/// <summary>
		/// The native create runs before the base constructor, because its result is the argument
		/// to this(...). str defaults to null and x and y default to zero, and all three reach the
		/// native call unchanged. Gui.GetSelf supplies the Gui's handle for that call.
		/// </summary>
		public WidgetWindow(Gui gui, string str = null, int x = 0, int y = 0) : this(WidgetWindow_create(Dravorix.Gui.GetSelf(gui), str, x, y)) { }

		/// <summary>
		/// Builds a window without a Gui handle through the create_1 export. Otherwise it follows
		/// the same chain as the constructor above.
		/// </summary>
		public WidgetWindow(string str = null, int x = 0, int y = 0) : this(WidgetWindow_create_1(str, x, y)) { }

		/// <summary>
		/// Each protected Internal method lets a subclass reach the native call directly. The
		/// public property that follows is a thin wrapper over the pair.
		/// </summary>
		protected void InternalSetMoveable(bool moveable)
		{
			WidgetWindow_setMoveable(self, moveable);
		}

		protected bool InternalIsMoveable()
		{
			return WidgetWindow_isMoveable(self);
		}

		/// <summary>
		/// Nothing is cached here. Every get is a native call and every set is sent at once, so a
		/// read right after a write returns whatever the native object now reports.
		/// </summary>
		public bool Moveable
		{
			get => InternalIsMoveable();
			set => InternalSetMoveable(value);
		}

		protected void InternalSetSizeable(bool sizeable)
		{
			WidgetWindow_setSizeable(self, sizeable);
		}

		protected bool InternalIsSizeable()
		{
			return WidgetWindow_isSizeable(self);
		}

		/// <summary>
		/// Behaves like Moveable: each access is one round trip to native code.
		/// </summary>
		public bool Sizeable
		{
			get => InternalIsSizeable();
			set => InternalSetSizeable(value);
		}

		protected void InternalSetTitleable(bool titleable)
		{
			WidgetWindow_setTitleable(self, titleable);
		}

		protected bool InternalIsTitleable()
		{
			return WidgetWindow_isTitleable(self);
		}

		public bool Titleable
		{
			get => InternalIsTitleable();
			set => InternalSetTitleable(value);
		}

		protected void InternalSetBlendable(bool blendable)
		{
			WidgetWindow_setBlendable(self, blendable);
		}

		protected bool InternalIsBlendable()
		{
			return WidgetWindow_isBlendable(self);
		}

		/// <summary>
		/// Each access to this flag also goes straight to native code.
		/// </summary>
		public bool Blendable
		{
			get => InternalIsBlendable();
			set => InternalSetBlendable(value);
		}

		protected void InternalSetFloatable(bool floatable)
		{
			WidgetWindow_setFloatable(self, floatable);
		}

		protected bool InternalIsFloatable()
		{
			return WidgetWindow_isFloatable(self);
		}

		public bool Floatable
		{
			get => InternalIsFloatable();
			set => InternalSetFloatable(value);
		}

		/// <summary>
		/// The distance goes to the native setter as given, with no clamping in this method.
		/// </summary>
		protected void InternalSetSnapDistance(int distance)
		{
			WidgetWindow_setSnapDistance(self, distance);
		}

		protected int InternalGetSnapDistance()
		{
			return WidgetWindow_getSnapDistance(self);
		}

		/// <summary>
		/// Reads and writes pass straight through, so assigning a negative distance is not rejected
		/// on the managed side.
		/// </summary>
		public int SnapDistance
		{
			get => InternalGetSnapDistance();
			set => InternalSetSnapDistance(value);
		}

		protected void InternalSetColor(in vec4 color)
		{
			WidgetWindow_setColor(self, in color);
		}

		/// <summary>
		/// The out local is filled entirely by the native call and then returned. The window's
		/// color changes only when a value is passed back through the setter.
		/// </summary>
		protected vec4 InternalGetColor()
		{
			WidgetWindow_getColor(self, out vec4 retval);
			return retval;
		}

		/// <summary>
		/// To change one channel, read Color, adjust that channel in a local, and assign the whole
		/// vec4 back. The setter always sends all four components in one call.
		/// </summary>
		public vec4 Color
		{
			get => InternalGetColor();
			set => InternalSetColor(in value);
		}

		/// <summary>
		/// Sends the caller's vec4 by reference. No conversion or range check is applied to the
		/// channel values.
		/// </summary>
		protected void InternalSetBackgroundColor(in vec4 color)
		{
			WidgetWindow_setBackgroundColor(self, in color);
		}

		protected vec4 InternalGetBackgroundColor()
		{
			WidgetWindow_getBackgroundColor(self, out vec4 retval);
			return retval;
		}

		/// <summary>
		/// Like Color, each get and set is one native round trip carrying a full vec4.
		/// </summary>
		public vec4 BackgroundColor
		{
			get => InternalGetBackgroundColor();
			set => InternalSetBackgroundColor(in value);
		}

		protected void InternalSetBorderColor(in vec4 color)
		{
			WidgetWindow_setBorderColor(self, in color);
		}

		protected vec4 InternalGetBorderColor()
		{
			WidgetWindow_getBorderColor(self, out vec4 retval);
			return retval;
		}

		/// <summary>
		/// Border color follows the same pattern. A value read from the getter becomes the window's
		/// color again only once it is assigned back.
		/// </summary>
		public vec4 BorderColor
		{
			get => InternalGetBorderColor();
			set => InternalSetBorderColor(in value);
		}

		/// <summary>
		/// The full mat4 crosses by reference in one call, with no validation in managed code.
		/// </summary>
		protected void InternalSetTransform(in mat4 transform)
		{
			WidgetWindow_setTransform(self, in transform);
		}

		protected mat4 InternalGetTransform()
		{
			WidgetWindow_getTransform(self, out mat4 retval);
			return retval;
		}

		/// <summary>
		/// There is no partial update. To move or scale the window, read Transform, build the new
		/// matrix, and assign the whole matrix back.
		/// </summary>
		public mat4 Transform
		{
			get => InternalGetTransform();
			set => InternalSetTransform(in value);
		}

		protected void InternalSetMaxWidth(int width)
		{
			WidgetWindow_setMaxWidth(self, width);
		}

		protected int InternalGetMaxWidth()
		{
			return WidgetWindow_getMaxWidth(self);
		}

		/// <summary>
		/// No clamping happens on the managed side. Zero or negative widths go to the native setter
		/// as given.
		/// </summary>
		public int MaxWidth
		{
			get => InternalGetMaxWidth();
			set => InternalSetMaxWidth(value);
		}

		protected void InternalSetMaxHeight(int height)
		{
			WidgetWindow_setMaxHeight(self, height);
		}

		protected int InternalGetMaxHeight()
		{
			return WidgetWindow_getMaxHeight(self);
		}

		/// <summary>
		/// Same pass-through as MaxWidth, for the vertical limit.
		/// </summary>
		public int MaxHeight
		{
			get => InternalGetMaxHeight();
			set => InternalSetMaxHeight(value);
		}

		/// <summary>
		/// Both axes are always written together. To change only the horizontal spacing, pass the
		/// current vertical value back, as in SetSpace(4, SpaceY), which sets x to 4 and leaves y
		/// as it was.
		/// </summary>
		public void SetSpace(int x, int y)
		{
			WidgetWindow_setSpace(self, x, y);
		}

		protected int InternalGetSpaceX()
		{
			return WidgetWindow_getSpaceX(self);
		}

		/// <summary>
		/// This is read-only, because the only way to write spacing is SetSpace.
		/// </summary>
		public int SpaceX
		{
			get => InternalGetSpaceX();
		}

		protected int InternalGetSpaceY()
		{
			return WidgetWindow_getSpaceY(self);
		}

		public int SpaceY
		{
			get => InternalGetSpaceY();
		}

		/// <summary>
		/// To set only the left padding to 8, call SetPadding(8, PaddingRight, PaddingTop,
		/// PaddingBottom). The three getters run first, then the single native set sends all four
		/// values.
		/// </summary>
		public void SetPadding(int l, int r, int t, int b)
		{
			WidgetWindow_setPadding(self, l, r, t, b);
		}

		protected int InternalGetPaddingLeft()
		{
			return WidgetWindow_getPaddingLeft(self);
		}

		/// <summary>
		/// Each side is a read-only property backed by its own export. Writes go through SetPadding
		/// only.
		/// </summary>
		public int PaddingLeft
		{
			get => InternalGetPaddingLeft();
		}

		protected int InternalGetPaddingRight()
		{
			return WidgetWindow_getPaddingRight(self);
		}

		public int PaddingRight
		{
			get => InternalGetPaddingRight();
		}

		protected int InternalGetPaddingTop()
		{
			return WidgetWindow_getPaddingTop(self);
		}

		/// <summary>
		/// This property and PaddingBottom each make their own native call, so reading all four
		/// sides costs four round trips.
		/// </summary>
		public int PaddingTop
		{
			get => InternalGetPaddingTop();
		}

		protected int InternalGetPaddingBottom()
		{
			return WidgetWindow_getPaddingBottom(self);
		}

		public int PaddingBottom
		{
			get => InternalGetPaddingBottom();
		}

		protected void InternalSetDragAreaEnabled(bool enabled)
		{
			WidgetWindow_setDragAreaEnabled(self, enabled);
		}

		protected bool InternalIsDragAreaEnabled()
		{
			return WidgetWindow_isDragAreaEnabled(self);
		}

		/// <summary>
		/// Toggles the drag area as a whole. Its background, color and padding below are set
		/// independently of this flag.
		/// </summary>
		public bool DragAreaEnabled
		{
			get => InternalIsDragAreaEnabled();
			set => InternalSetDragAreaEnabled(value);
		}

		protected void InternalSetDragAreaBackground(int background)
		{
			WidgetWindow_setDragAreaBackground(self, background);
		}

		protected int InternalGetDragAreaBackground()
		{
			return WidgetWindow_getDragAreaBackground(self);
		}

		/// <summary>
		/// Exposes the raw int background code with no translation. Values are only meaningful to
		/// the native side.
		/// </summary>
		public int DragAreaBackground
		{
			get => InternalGetDragAreaBackground();
			set => InternalSetDragAreaBackground(value);
		}

		protected void InternalSetDragAreaBackgroundColor(in vec4 color)
		{
			WidgetWindow_setDragAreaBackgroundColor(self, in color);
		}

		protected vec4 InternalGetDragAreaBackgroundColor()
		{
			WidgetWindow_getDragAreaBackgroundColor(self, out vec4 retval);
			return retval;
		}

		/// <summary>
		/// The color is a full vec4 sent in one call, following the same read, modify and
		/// assign-back pattern as Color.
		/// </summary>
		public vec4 DragAreaBackgroundColor
		{
			get => InternalGetDragAreaBackgroundColor();
			set => InternalSetDragAreaBackgroundColor(in value);
		}

		/// <summary>
		/// Uses the same left, right, top, bottom order as SetPadding. For example,
		/// SetDragAreaPadding(DragAreaPaddingLeft, DragAreaPaddingRight, 6, DragAreaPaddingBottom)
		/// changes only the top padding.
		/// </summary>
		public void SetDragAreaPadding(int l, int r, int t, int b)
		{
			WidgetWindow_setDragAreaPadding(self, l, r, t, b);
		}

		protected int InternalGetDragAreaPaddingLeft()
		{
			return WidgetWindow_getDragAreaPaddingLeft(self);
		}

		/// <summary>
		/// This one and the three properties that follow are read-only views over separate exports.
		/// Writes go through SetDragAreaPadding.
		/// </summary>
		public int DragAreaPaddingLeft
		{
			get => InternalGetDragAreaPaddingLeft();
		}

		protected int InternalGetDragAreaPaddingRight()
		{
			return WidgetWindow_getDragAreaPaddingRight(self);
		}

		public int DragAreaPaddingRight
		{
			get => InternalGetDragAreaPaddingRight();
		}

		protected int InternalGetDragAreaPaddingTop()
		{
			return WidgetWindow_getDragAreaPaddingTop(self);
		}

		public int DragAreaPaddingTop
		{
			get => InternalGetDragAreaPaddingTop();
		}

		protected int InternalGetDragAreaPaddingBottom()
		{
			return WidgetWindow_getDragAreaPaddingBottom(self);
		}

		public int DragAreaPaddingBottom
		{
			get => InternalGetDragAreaPaddingBottom();
		}

		protected void InternalSetTextAlign(int align)
		{
			WidgetWindow_setTextAlign(self, align);
		}

		protected int InternalGetTextAlign()
		{
			return WidgetWindow_getTextAlign(self);
		}

		/// <summary>
		/// Alignment passes through as a raw int in both directions.
		/// </summary>
		public int TextAlign
		{
			get => InternalGetTextAlign();
			set => InternalSetTextAlign(value);
		}

		/// <summary>
		/// A null text is handed to the UTF-8 marshaler as is. The string is converted on every
		/// call, so assigning the same text again still crosses the boundary.
		/// </summary>
		protected void InternalSetText(string text)
		{
			WidgetWindow_setText(self, text);
		}

		/// <summary>
		/// Builds a managed string from the native text on each call, through the marshaler on the
		/// extern's return value.
		/// </summary>
		protected string InternalGetText()
		{
			return WidgetWindow_getText(self);
		}

		/// <summary>
		/// Get and set each convert between managed and UTF-8 text. Keeping the current value in a
		/// local variable avoids a conversion on every read.
		/// </summary>
		public string Text
		{
			get => InternalGetText();
			set => InternalSetText(value);
		}
	}
}
