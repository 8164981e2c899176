/*
 * Wraps a native group box widget that has caption text, a border, padding, spacing, a stencil and
 * several colors. Every call is forwarded through P/Invoke to DravorixWrapper_double_x64d with the
 * native handle held in self. Construction goes through a create export, and its pointer reaches
 * the Widget base through the internal pointer constructor. Strings cross the boundary through the
 * UTF8Marshaler nested in Dravorix.Wrapper; vec4 colors go by reference on set and come back
 * through an out parameter on get. Spacing and padding can only be written through their grouped
 * setters.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;
namespace Dravorix {
	/// <summary>
	/// Derives directly from Widget and overrides its pointer and lifetime members with group-box
	/// exports.
	/// </summary>
	public class WidgetGroupBox : Widget {

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetGroupBox_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetGroupBox_getPtr(HandleRef self);
		/// <summary>
		/// As with the other bool-returning exports here, the U1 marshaling reads a one-byte native
		/// bool instead of the default four-byte form.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetGroupBox_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetGroupBox_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetGroupBox_isDeletedPtr(HandleRef self);	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_deleteForcePtr(HandleRef self);


		/// <summary>
		/// MarshalType names the custom marshaler by its CLR type name, in which the plus sign
		/// marks UTF8Marshaler as nested inside Dravorix.Wrapper. The string is converted through
		/// that marshaler rather than by default string marshaling.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetGroupBox_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetGroupBox_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_setSpace(HandleRef self, int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetGroupBox_getSpaceX(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetGroupBox_getSpaceY(HandleRef self);

		/// <summary>
		/// The in modifier passes the vec4 by readonly reference, so the caller's struct is not
		/// modified by the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_setBackgroundColor(HandleRef self, in vec4 color);

		/// <summary>
		/// Color getters return void and have the native side write into an out vec4 instead of
		/// returning the struct directly.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_getBackgroundColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_setBorderColor(HandleRef self, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_getBorderColor(HandleRef self, out vec4 ret);

		/// <summary>
		/// Padding arguments are ordered left, right, top, bottom. For example, SetPadding(4, 8, 2,
		/// 0) gives PaddingRight 8 and PaddingTop 2, so swapping r and t moves padding to the wrong
		/// side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_setPadding(HandleRef self, int l, int r, int t, int b);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetGroupBox_getPaddingLeft(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetGroupBox_getPaddingRight(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetGroupBox_getPaddingTop(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetGroupBox_getPaddingBottom(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_setBorder(HandleRef self, int border);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetGroupBox_getBorder(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_setStencil(HandleRef self, int stencil);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetGroupBox_getStencil(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_setColor(HandleRef self, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_getColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_setBackground(HandleRef self, int background);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetGroupBox_getBackground(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetGroupBox_setText(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);

		/// <summary>
		/// The returned native string also passes through the UTF8 custom marshaler on its way to a
		/// managed string.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetGroupBox_getText(HandleRef self);
		private bool disposed = false;
		/// <summary>
		/// Wraps an existing native pointer; both public constructors chain here with the pointer
		/// from WidgetGroupBox_create or create_1.
		/// </summary>
		internal WidgetGroupBox(IntPtr ptr) : base(ptr) { }


		public override IntPtr GetPtr() { return WidgetGroupBox_getPtr(self);}
		public override bool IsValidPtr {
			get {
				return WidgetGroupBox_isValidPtr(self);
			}
		}
		public override bool IsNullPtr {
			get {
				return WidgetGroupBox_isNullPtr(self);
			}
		}
		/// <summary>
		/// Overrides the base so that this type uses the group-box export; IsDeleted and
		/// DeleteForce below follow the same pattern.
		/// </summary>
		public override void DeleteLater() {
			WidgetGroupBox_deleteLaterPtr(self);
		}
		public override bool IsDeleted {
			get {
				return WidgetGroupBox_isDeletedPtr(self);
			}
		}
		public override void DeleteForce() {
			WidgetGroupBox_deleteForcePtr(self);
		}
		/// <summary>
		/// Compares native pointers fetched through getPtr, so two wrappers around the same native
		/// object are equal. A null argument returns false without any native call.
		/// </summary>
		public bool Equals(WidgetGroupBox other)
		{
			if (other == null)
				return false;
			
			return (WidgetGroupBox_getPtr(self) == WidgetGroupBox_getPtr(other.self));
		}
		/// <param name="gui"> gui.</param>
		/// <param name="str"> string.</param>
		public WidgetGroupBox(Gui gui,string str = null,int x = 0,int y = 0) : this(WidgetGroupBox_create(Gui.GetSelf(gui),str,x,y)) {
		}
		/// <summary>
		/// Overload without a Gui handle that calls create_1. When no string is given, str is null
		/// and is passed as is to the marshaler.
		/// </summary>
		public WidgetGroupBox(string str = null,int x = 0,int y = 0) : this(WidgetGroupBox_create_1(str,x,y)) {
		}
		/// <param name="x"> x.</param>
		/// <param name="y"> y.</param>
		public void SetSpace(int x,int y) {
			// Sets both spacing values in one native call; SpaceX and SpaceY have no setters of
			// their own.
			WidgetGroupBox_setSpace(self,x,y);
		}
		protected int InternalGetSpaceX()
		{
			return WidgetGroupBox_getSpaceX(self);
		}

		/// <summary>
		/// Read-only: each read asks the native object for its current horizontal spacing.
		/// </summary>
		public int SpaceX
		{
			get => InternalGetSpaceX();
		}
		protected int InternalGetSpaceY()
		{
			return WidgetGroupBox_getSpaceY(self);
		}

		public int SpaceY
		{
			get => InternalGetSpaceY();
		}
		/// <param name="color"> color.</param>
		protected void InternalSetBackgroundColor(in vec4 color)
		{
			WidgetGroupBox_setBackgroundColor(self, in color);
		}

		protected vec4 InternalGetBackgroundColor()
		{
			// tmp can stay unassigned here because the out parameter counts as writing it before
			// it is returned.
			vec4 tmp;
			WidgetGroupBox_getBackgroundColor(self, out tmp);
			return tmp;
		}

		/// <summary>
		/// background color.
		/// </summary>
		public vec4 BackgroundColor
		{
			get => InternalGetBackgroundColor();
			// The setter passes value with in, so the struct goes by reference to the native call.
			set => InternalSetBackgroundColor(in value);
		}
		/// <param name="color"> color.</param>
		protected void InternalSetBorderColor(in vec4 color)
		{
			WidgetGroupBox_setBorderColor(self, in color);
		}

		protected vec4 InternalGetBorderColor()
		{
			vec4 tmp;
			WidgetGroupBox_getBorderColor(self, out tmp);
			return tmp;
		}

		/// <summary>
		/// border color.
		/// </summary>
		public vec4 BorderColor
		{
			get => InternalGetBorderColor();
			set => InternalSetBorderColor(in value);
		}
		/// <param name="l"> l.</param>
		/// <param name="r"> r.</param>
		/// <param name="t"> t.</param>
		/// <param name="b"> b.</param>
		public void SetPadding(int l,int r,int t,int b) {
			WidgetGroupBox_setPadding(self,l,r,t,b);
		}
		protected int InternalGetPaddingLeft()
		{
			return WidgetGroupBox_getPaddingLeft(self);
		}

		/// <summary>
		/// Read-only view of one padding side. All four sides change together only through
		/// SetPadding.
		/// </summary>
		public int PaddingLeft
		{
			get => InternalGetPaddingLeft();
		}
		protected int InternalGetPaddingRight()
		{
			return WidgetGroupBox_getPaddingRight(self);
		}

		public int PaddingRight
		{
			get => InternalGetPaddingRight();
		}
		protected int InternalGetPaddingTop()
		{
			return WidgetGroupBox_getPaddingTop(self);
		}

		public int PaddingTop
		{
			get => InternalGetPaddingTop();
		}
		protected int InternalGetPaddingBottom()
		{
			return WidgetGroupBox_getPaddingBottom(self);
		}

		public int PaddingBottom
		{
			get => InternalGetPaddingBottom();
		}
		protected void InternalSetBorder(int border)
		{
			WidgetGroupBox_setBorder(self, border);
		}

		protected int InternalGetBorder()
		{
			return WidgetGroupBox_getBorder(self);
		}

		public int Border
		{
			get => InternalGetBorder();
			// The int is forwarded unchanged, with no managed check on its range.
			set => InternalSetBorder(value);
		}
		protected void InternalSetStencil(int stencil)
		{
			WidgetGroupBox_setStencil(self, stencil);
		}

		protected int InternalGetStencil()
		{
			return WidgetGroupBox_getStencil(self);
		}

		public int Stencil
		{
			get => InternalGetStencil();
			// Forwarded unchanged, like Border; reads return whatever the native object currently
			// holds.
			set => InternalSetStencil(value);
		}
		/// <param name="color"> color.</param>
		protected void InternalSetColor(in vec4 color)
		{
			WidgetGroupBox_setColor(self, in color);
		}

		protected vec4 InternalGetColor()
		{
			vec4 tmp;
			WidgetGroupBox_getColor(self, out tmp);
			return tmp;
		}

		/// <summary>
		/// foreground color.
		/// </summary>
		public vec4 Color
		{
			// Separate from BackgroundColor and BorderColor, since each color has its own pair of
			// native exports.
			get => InternalGetColor();
			set => InternalSetColor(in value);
		}
		protected void InternalSetBackground(int background)
		{
			WidgetGroupBox_setBackground(self, background);
		}

		protected int InternalGetBackground()
		{
			return WidgetGroupBox_getBackground(self);
		}

		public int Background
		{
			// An int setting distinct from the vec4 BackgroundColor, with its own set and get
			// exports.
			get => InternalGetBackground();
			set => InternalSetBackground(value);
		}
		protected void InternalSetText(string text)
		{
			WidgetGroupBox_setText(self, text);
		}

		protected string InternalGetText()
		{
			return WidgetGroupBox_getText(self);
		}

		/// <summary>
		/// current string.
		/// </summary>
		public string Text
		{
			// Both accessors go to the native caption on each access and convert through the UTF8
			// marshaler in each direction.
			get => InternalGetText();
			set => InternalSetText(value);
		}
	}
}
