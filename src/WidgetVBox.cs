using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Layout widget for placing child widgets in a column. In this class, you can:
	/// <ul>
	/// <li>Set spacing between child widgets. </li>
	/// <li>Set special outer space (padding) around the box. Keep in mind that if you have set a spacing between widgets, it will be added up to the padding.</li>
	/// </ul>
	/// </summary>
	public class WidgetVBox : Widget
	{
		/// <summary>
		/// All imports bind to one native library by name and use the Cdecl convention, so the
		/// entry-point names and signatures here must match the exported wrapper functions exactly,
		/// or the call fails when it is first made.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetVBox_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetVBox_getPtr(HandleRef self);

		/// <summary>
		/// Native bool results are marshalled as one byte (I1) rather than the default four-byte
		/// BOOL, so this attribute must stay in step with the native return type.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetVBox_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetVBox_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetVBox_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetVBox_create(HandleRef gui, int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetVBox_create_1(int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_setSpace(HandleRef self, int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVBox_getSpaceX(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVBox_getSpaceY(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_setPadding(HandleRef self, int l, int r, int t, int b);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVBox_getPaddingLeft(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVBox_getPaddingRight(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVBox_getPaddingTop(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVBox_getPaddingBottom(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_setStencil(HandleRef self, int stencil);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVBox_getStencil(HandleRef self);

		/// <summary>
		/// The color is passed by readonly reference with "in", so the native side receives a
		/// pointer to the caller's vec4 rather than a copy on the stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_setColor(HandleRef self, in vec4 color);

		/// <summary>
		/// The native side fills the caller's vec4 through this out parameter instead of returning
		/// a struct by value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_getColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_setBackgroundColor(HandleRef self, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_getBackgroundColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_setBackground(HandleRef self, int background);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVBox_getBackground(HandleRef self);

		/// <summary>
		/// The border flag is marshalled as one byte (I1) in this direction too, matching the other
		/// bool imports.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVBox_setBorder(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool border);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetVBox_isBorder(HandleRef self);

		/// <summary>
		/// The field is declared and initialised here but is never read or written again in this
		/// class.
		/// </summary>
		bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer without creating a new native object; the public
		/// constructors below route their native create results through this constructor.
		/// </summary>
		internal WidgetVBox(IntPtr ptr) : base(ptr)
		{
		}

		/// <summary>
		/// The getter and lifetime overrides call the VBox entry points, so each subclass overrides
		/// them again with its own exports.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return WidgetVBox_getPtr(self);
		}

		public override bool IsValidPtr => WidgetVBox_isValidPtr(self);

		public override bool IsNullPtr => WidgetVBox_isNullPtr(self);

		/// <summary>
		/// DeleteLater asks the native side to delete the widget later, while DeleteForce asks for
		/// deletion at once; IsDeleted reports on this object through the same handle.
		/// </summary>
		public override void DeleteLater()
		{
			WidgetVBox_deleteLaterPtr(self);
		}

		public override bool IsDeleted => WidgetVBox_isDeletedPtr(self);

		public override void DeleteForce()
		{
			WidgetVBox_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Compare instances to check if Native Objects are equal.
		/// </summary>
		/// <param name="other"> Object for comparison </param>
		/// <returns>Returns true if Native Objects are equal and false otherwise</returns>
		public bool Equals(WidgetVBox other)
		{
			// A null argument gives false before any native call, so other.self is never
			// dereferenced on null.
			if(other == null)
				return false;
			
			// Equality compares native pointers, so two managed wrappers around the same native
			// widget are equal even though they are distinct references.
			return WidgetVBox_getPtr(self) == WidgetVBox_getPtr(other.self);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gui"> GUI, to which this widget should be added.</param>
		/// <param name="x"> Horizontal spacing in pixels between child widgets inside the box.</param>
		/// <param name="y"> Vertical spacing in pixels between child widgets inside the box.</param>
		public WidgetVBox(Gui gui, int x = 0, int y = 0) : this(WidgetVBox_create(Gui.GetSelf(gui), x, y)) { }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="x"> Horizontal spacing in pixels between child widgets inside the box.</param>
		/// <param name="y"> Vertical spacing in pixels between child widgets inside the box.</param>
		public WidgetVBox(int x = 0, int y = 0) : this(WidgetVBox_create_1(x, y)) { }

		/// <summary>
		/// Sets a vertical and horizontal spacing between child widgets inside the box (in pixels).
		/// </summary>
		/// <param name="x"> Horizontal spacing in pixels between child widgets inside the box.</param>
		/// <param name="y"> Vertical spacing in pixels between child widgets inside the box.</param>
		public void SetSpace(int x, int y)
		{
			// Both spacings are set in one call; to change only one axis, pass the current value
			// of the other, for example SetSpace(SpaceX, 8).
			WidgetVBox_setSpace(self, x, y);
		}

		/// <summary>
		/// Returns the horizontal spacing between child widgets inside the box (in pixels).
		/// </summary>
		/// <returns> Horizontal spacing in pixels between child widgets inside the box.</returns>
		protected int InternalGetSpaceX()
		{
			return WidgetVBox_getSpaceX(self);
		}
		/// <summary>
		/// Returns the horizontal spacing between child widgets inside the box (in pixels).
		/// </summary>
		/// <return> Horizontal spacing in pixels between child widgets inside the box.</return>
		public int SpaceX => InternalGetSpaceX();

		/// <summary>
		/// Returns the vertical spacing between child widgets inside the box (in pixels).
		/// </summary>
		/// <returns> Vertical spacing in pixels between child widgets inside the box.</returns>
		protected int InternalGetSpaceY()
		{
			return WidgetVBox_getSpaceY(self);
		}
		/// <summary>
		/// Returns the vertical spacing between child widgets inside the box (in pixels).
		/// </summary>
		/// <return> Vertical spacing in pixels between child widgets inside the box.</return>
		public int SpaceY => InternalGetSpaceY();

		/// <summary>
		/// Sets the padding in pixels between edges of the lay-out box and its child widgets.
		/// </summary>
		/// <param name="l"> Left.</param>
		/// <param name="r"> Right.</param>
		/// <param name="t"> Top.</param>
		/// <param name="b"> Bottom.</param>
		public void SetPadding(int l, int r, int t, int b)
		{
			// Argument order is left, right, top, bottom, which differs from the common top,
			// right, bottom, left order.
			WidgetVBox_setPadding(self, l, r, t, b);
		}

		/// <summary>
		/// Returns the padding in pixels between edges of the lay-out box and its child widgets.
		/// </summary>
		/// <returns> Left padding.</returns>
		protected int InternalGetPaddingLeft()
		{
			return WidgetVBox_getPaddingLeft(self);
		}
		/// <summary>
		/// Returns the padding in pixels between edges of the lay-out box and its child widgets.
		/// </summary>
		/// <return> Left padding.</return>
		public int PaddingLeft => InternalGetPaddingLeft();

		/// <summary>
		/// Returns the padding in pixels between edges of the lay-out box and its child widgets.
		/// </summary>
		/// <returns> Right padding.</returns>
		protected int InternalGetPaddingRight()
		{
			return WidgetVBox_getPaddingRight(self);
		}
		/// <summary>
		/// Returns the padding in pixels between edges of the lay-out box and its child widgets.
		/// </summary>
		/// <return> Right padding.</return>
		public int PaddingRight => InternalGetPaddingRight();

		/// <summary>
		/// Returns the padding in pixels between edges of the lay-out box and its child widgets.
		/// </summary>
		/// <returns> Top padding.</returns>
		protected int InternalGetPaddingTop()
		{
			return WidgetVBox_getPaddingTop(self);
		}
		/// <summary>
		/// Returns the padding in pixels between edges of the lay-out box and its child widgets.
		/// </summary>
		/// <return> Top padding.</return>
		public int PaddingTop => InternalGetPaddingTop();

		/// <summary>
		/// Returns the padding in pixels between edges of the lay-out box and its child widgets.
		/// </summary>
		/// <returns> Bottom padding.</returns>
		protected int InternalGetPaddingBottom()
		{
			return WidgetVBox_getPaddingBottom(self);
		}
		/// <summary>
		/// Returns the padding in pixels between edges of the lay-out box and its child widgets.
		/// </summary>
		/// <return> Bottom padding.</return>
		public int PaddingBottom => InternalGetPaddingBottom();

		/// <summary>
		/// Sets a stencil, the numbers of which can be 1, 2, 4, 8.
		/// </summary>
		/// <param name="stencil"> Stencil.</param>
		protected void InternalSetStencil(int stencil)
		{
			WidgetVBox_setStencil(self, stencil);
		}
		/// <summary>
		/// Returns a stencil, the numbers of which can be 1, 2, 4, 8.
		/// </summary>
		/// <returns> Stencil.</returns>
		protected int InternalGetStencil()
		{
			return WidgetVBox_getStencil(self);
		}
		/// <summary>
		/// Stencil that determines in which cases the widget can be used for drawing. The value of  must be one of the bit flags: 1, 2, 4 or 8. In every particular case, it can be used for drawing once: <ul><li>Widget with a stencil of 1 can be drawn in the bounds of a widget with a similar stencil, if it has been placed after (to the right of/below) that widget.</li><li>Widget with a stencil of 2 can be drawn in the bounds of a widget with a similar stencil, if it has been placed after (to the right of/below) that widget.</li><li>Widget with a stencil of 4 can be drawn in the bounds of a widget with a similar stencil, if it has been placed after (to the right of/below) that widget.</li><li>Widget with a stencil of 8 can be drawn in the bounds of a widget with a similar stencil, if it has been placed after (to the right of/below) that widget.</li><ul>
		/// </summary>
		/// <value> Stencil.</value>
		public int Stencil
		{
			get => InternalGetStencil();
			// The value goes to the native side unchanged, so no check against the flags 1, 2, 4
			// and 8 happens here.
			set => InternalSetStencil(value);
		}

		/// <summary>
		/// Sets a widget color.
		/// </summary>
		/// <param name="color"> Color.</param>
		protected void InternalSetColor(in vec4 color)
		{
			WidgetVBox_setColor(self, in color);
		}
		/// <summary>
		/// Returns a widget color.
		/// </summary>
		/// <returns> Color vector.</returns>
		protected vec4 InternalGetColor()
		{
			WidgetVBox_getColor(self, out vec4 color);
			return color;
		}
		/// <summary>
		/// Widget color.
		/// </summary>
		/// <value> Color vector.</value>
		public vec4 Color
		{
			get => InternalGetColor();
			// Because vec4 is returned by value, changing a component of Color does not update the
			// widget; assign a whole vec4 back to this property.
			set => InternalSetColor(in value);
		}

		/// <summary>
		/// Sets a background color. To enable the background, the Background property must be set to BACKGROUND_WIDGET or BACKGROUND_PARENT.
		/// </summary>
		/// <param name="color"> RGBA color.</param>
		protected void InternalSetBackgroundColor(in vec4 color)
		{
			WidgetVBox_setBackgroundColor(self, in color);
		}
		/// <summary>
		/// Returns a background color.
		/// </summary>
		/// <returns> RGBA color.</returns>
		protected vec4 InternalGetBackgroundColor()
		{
			WidgetVBox_getBackgroundColor(self, out vec4 color);
			return color;
		}
		/// <summary>
		/// Background color.
		/// </summary>
		/// <value> RGBA color.</value>
		public vec4 BackgroundColor
		{
			get => InternalGetBackgroundColor();
			set => InternalSetBackgroundColor(in value);
		}

		/// <summary>
		/// Sets a background type. Widget can be drawn in background, default, or with a color. To set a background color, call setBackgroundColor() method.
		/// </summary>
		/// <param name="background">One of the BACKGROUND_* background type values.</param>
		protected void InternalSetBackground(int background)
		{
			WidgetVBox_setBackground(self, background);
		}
		/// <summary>
		/// Returns a background type. Widget can be drawn in background, default, or with a color.
		/// </summary>
		/// <returns> One of the BACKGROUND_* background type values.</returns>
		protected int InternalGetBackground()
		{
			return WidgetVBox_getBackground(self);
		}
		/// <summary>
		/// Background type.
		/// </summary>
		/// <value> One of the BACKGROUND_* background type values.</value>
		public int Background
		{
			get => InternalGetBackground();
			// The background type is a plain int that goes to the native side without a range
			// check.
			set => InternalSetBackground(value);
		}

		/// <summary>
		/// Sets a flag indicating that a border around the widget will be drawn. The border appears right after the background is drawn.
		/// </summary>
		/// <param name="border"> 1 if the widget is to have a border; 0 if not.</param>
		protected void InternalSetBorder(bool border)
		{
			WidgetVBox_setBorder(self, border);
		}
		/// <summary>
		/// Returns a flag indicating that a border around the widget will be drawn. The border appears right after the background is drawn.
		/// </summary>
		/// <returns> 1 if the widget has a border; 0 if not.</returns>
		protected bool InternalIsBorder()
		{
			return WidgetVBox_isBorder(self);
		}
		/// <summary>
		/// A flag indicating that a border around the widget will be drawn.
		/// </summary>
		/// <value> 1 if the widget has a border; 0 if not.</value>
		public bool Border
		{
			get => InternalIsBorder();
			set => InternalSetBorder(value);
		}
	}
}
