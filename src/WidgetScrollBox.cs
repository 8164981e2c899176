using System;
using System.Runtime.InteropServices;

namespace Dravorix {
public partial class WidgetScrollBox : Widget {
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WidgetScrollBox_ctor(IntPtr self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WidgetScrollBox_getPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool WidgetScrollBox_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool WidgetScrollBox_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool WidgetScrollBox_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_deleteForcePtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WidgetScrollBox_create(HandleRef gui, int x, int y);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WidgetScrollBox_create_1(int x, int y);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setSpace(HandleRef self, int x, int y);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getSpaceX(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getSpaceY(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setBorderColor(HandleRef self, in vec4 color);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_getBorderColor(HandleRef self, out vec4 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setBackgroundColor(HandleRef self, in vec4 color);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_getBackgroundColor(HandleRef self, out vec4 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setHscrollColor(HandleRef self, in vec4 color);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_getHscrollColor(HandleRef self, out vec4 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setVscrollColor(HandleRef self, in vec4 color);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_getVscrollColor(HandleRef self, out vec4 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setPadding(HandleRef self, int l, int r, int t, int b);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getPaddingLeft(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getPaddingRight(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getPaddingTop(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getPaddingBottom(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setBorder(HandleRef self, int border);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getBorder(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setBackground(HandleRef self, int background);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getBackground(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getScrollScale(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setVScrollEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool WidgetScrollBox_isVScrollEnabled(HandleRef self);
	/// <summary>
	/// SCROLL_RENDER_MODE is passed as its underlying int, so the enum values below must keep
	/// matching the engine's numbering.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setVScrollHidden(HandleRef self, SCROLL_RENDER_MODE hidden);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern SCROLL_RENDER_MODE WidgetScrollBox_getVScrollHidden(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getVScrollObjectSize(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getVScrollFrameSize(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getVScrollStepSize(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setVScrollValue(HandleRef self, int val);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getVScrollValue(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WidgetScrollBox_getVScroll(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setHScrollEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool WidgetScrollBox_isHScrollEnabled(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setHScrollHidden(HandleRef self, SCROLL_RENDER_MODE hidden);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern SCROLL_RENDER_MODE WidgetScrollBox_getHScrollHidden(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getHScrollObjectSize(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getHScrollFrameSize(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getHScrollStepSize(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetScrollBox_setHScrollValue(HandleRef self, int val);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WidgetScrollBox_getHScrollValue(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WidgetScrollBox_getHScroll(HandleRef self);
	/// <summary>
	/// The numeric values 0 to 3 are part of the native interface. Reordering or renumbering these
	/// members changes what the engine receives.
	/// </summary>
	public enum SCROLL_RENDER_MODE : int {
		ALWAYS_RENDER = 0,
		AUTO_HIDE = 1,
		ALWAYS_HIDE = 2,
		ALWAYS_HIDE_NO_BOUNDS = 3,
	}
	
	/// <summary>
	/// Declared here but neither read nor written anywhere in this part of the class.
	/// </summary>
	bool disposed = false;
	
	/// <summary>
	/// Every public constructor chains here with the pointer returned by a native create call, so
	/// the managed object only wraps the engine widget. Handle storage and the `self` reference
	/// used by every call are set up by the Widget base.
	/// </summary>
	internal WidgetScrollBox(IntPtr ptr) : base(ptr) {}
	
	public override IntPtr GetPtr() {
		// Asks the engine for the current pointer rather than returning the one captured at
		// construction, so the value reflects what the native side holds now.
		return WidgetScrollBox_getPtr(self);
	}
	
	public override bool IsValidPtr { get {
		return WidgetScrollBox_isValidPtr(self);
	} }
	
	public override bool IsNullPtr { get {
		return WidgetScrollBox_isNullPtr(self);
	} }
	
	public override void DeleteLater() {
		// Deferred deletion, as opposed to DeleteForce below. After either call the managed
		// wrapper still exists, so IsDeleted or IsValidPtr should be checked before further use.
		WidgetScrollBox_deleteLaterPtr(self);
	}
	
	public override bool IsDeleted { get {
		return WidgetScrollBox_isDeletedPtr(self);
	} }
	
	public override void DeleteForce() {
		// Immediate deletion on the native side. Any later call through this wrapper passes a
		// handle the engine has already released.
		WidgetScrollBox_deleteForcePtr(self);
	}
	/// <summary>
	/// This overload takes a WidgetScrollBox, so it is only chosen when the compile-time type
	/// matches; code holding the box as object or Widget goes through whatever Equals those types
	/// use instead.
	/// </summary>
	public bool Equals(WidgetScrollBox other) {
		// Two wrappers are equal when the engine reports the same native pointer for both, so
		// separate managed objects around one widget compare equal. A null argument gives false
		// without calling into the native library.
		if (object.ReferenceEquals(other, null)) return false;
		else return WidgetScrollBox_getPtr(self) == WidgetScrollBox_getPtr(other.self);
	}
	
	/// Constructs a new empty Widget Scroll Box component.
	/// Constructor.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// WidgetScrollBoxPtr ( Gui * gui, int x = 0, int y = 0 );
	/// ```
	public WidgetScrollBox(Gui gui, int x = 0, int y = 0) : this(WidgetScrollBox_create(Dravorix.Gui.GetSelf(gui), x, y)) {}
	
	/// Constructs a new empty Widget Scroll Box component.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// WidgetScrollBoxPtr ( int x = 0, int y = 0 );
	/// ```
	public WidgetScrollBox(int x = 0, int y = 0) : this(WidgetScrollBox_create_1(x, y)) {}
	
	/// Sets the size of the space available in the box.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setSpace(int x, int y);
	/// ```
	public void SetSpace(int x, int y) {
		// Width and height go to the engine as given; this wrapper checks no range and neither
		// rejects nor clamps negative or zero values.
		WidgetScrollBox_setSpace(self, x, y);
	}
	
	/// Returns the size of the space available in the X axis in the box.
	///  @return The size of the X axis available in box.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getSpaceX() const;
	/// ```
	protected int InternalGetSpaceX() {
		return WidgetScrollBox_getSpaceX(self);
	}
	
	public int SpaceX { 
		get => InternalGetSpaceX();
		
	}
	
	/// Returns the size of the space available in the Y axis in the widget.
	///  @return The size of the Y axis available in widget.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getSpaceY() const;
	/// ```
	protected int InternalGetSpaceY() {
		return WidgetScrollBox_getSpaceY(self);
	}
	
	public int SpaceY { 
		get => InternalGetSpaceY();
		
	}
	/// Sets the box border color.
	///  @param color Sets the box border color.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setBorderColor(const vec4 & color);
	/// ```
	protected void InternalSetBorderColor(in vec4 color) {
		// The colour is passed with `in`, so it goes to the engine by reference as the C++
		// signature's const vec4& expects.
		WidgetScrollBox_setBorderColor(self, in color);
	}
	
	/// Returns the box border color.
	///  @return The box border color.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// vec4 getBorderColor() const;
	/// ```
	protected vec4 InternalGetBorderColor() {
		vec4 result;
		// The native side fills an out vec4 instead of returning a struct by value, which keeps
		// the call within the Cdecl calling convention. The same pattern is used by every colour
		// getter.
		WidgetScrollBox_getBorderColor(self, out result);
		return result;
	}
	
	public vec4 BorderColor { 
		get => InternalGetBorderColor();
		
		// The setter hands the value to the engine straight away. Reading BorderColor back
		// therefore returns whatever the engine stored, which is not necessarily the same instance
		// that was assigned.
		set => InternalSetBorderColor(in value);
	}
	/// Sets the box background color.
	///  @param color Sets the box background color.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setBackgroundColor(const vec4 & color);
	/// ```
	protected void InternalSetBackgroundColor(in vec4 color) {
		WidgetScrollBox_setBackgroundColor(self, in color);
	}
	
	/// Returns the box background color.
	///  @return The box background color.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// vec4 getBackgroundColor() const;
	/// ```
	protected vec4 InternalGetBackgroundColor() {
		vec4 result;
		WidgetScrollBox_getBackgroundColor(self, out result);
		return result;
	}
	
	public vec4 BackgroundColor { 
		get => InternalGetBackgroundColor();
		
		set => InternalSetBackgroundColor(in value);
	}
	/// Sets the color of the horizontal scroll bar.
	///  @param color Sets the color of horizontal scroll.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setHscrollColor(const vec4 & color);
	/// ```
	protected void InternalSetHscrollColor(in vec4 color) {
		WidgetScrollBox_setHscrollColor(self, in color);
	}
	
	/// Returns the color of the horizontal scroll bar.
	///  @return The color of horizontal scroll.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// vec4 getHscrollColor() const;
	/// ```
	protected vec4 InternalGetHscrollColor() {
		vec4 result;
		WidgetScrollBox_getHscrollColor(self, out result);
		return result;
	}
	
	public vec4 HscrollColor { 
		get => InternalGetHscrollColor();
		
		set => InternalSetHscrollColor(in value);
	}
	/// Sets the color of the vertical scroll bar.
	///  @param color Sets the color of the vertical scroll.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setVscrollColor(const vec4 & color);
	/// ```
	protected void InternalSetVscrollColor(in vec4 color) {
		WidgetScrollBox_setVscrollColor(self, in color);
	}
	
	/// Returns the color of the vertical scroll bar.
	///  @return The color of the vertical scroll.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// vec4 getVscrollColor() const;
	/// ```
	protected vec4 InternalGetVscrollColor() {
		vec4 result;
		WidgetScrollBox_getVscrollColor(self, out result);
		return result;
	}
	
	public vec4 VscrollColor { 
		get => InternalGetVscrollColor();
		
		set => InternalSetVscrollColor(in value);
	}
	
	/// Sets the internal padding in the box (interior distance between border and space - pixels).
	///  @param l The distance between the left border and the left side of the space available.
	///  @param r The distance between the right border and the right side of the space available.
	///  @param t The distance between the top border and the top side of the space available.
	///  @param b The distance between the bottom border and the bottom side of the space available.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setPadding(int l, int r, int t, int b);
	/// ```
	public void SetPadding(int l, int r, int t, int b) {
		// Argument order is left, right, top, bottom, not the clockwise left, top, right, bottom
		// order used by many layout APIs. Passing values in the wrong order silently swaps sides.
		WidgetScrollBox_setPadding(self, l, r, t, b);
	}
	
	/// Returns the left distance between the border and the space available in pixels.
	///  @return  The distance between the left border and the left side of the space.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getPaddingLeft() const;
	/// ```
	protected int InternalGetPaddingLeft() {
		return WidgetScrollBox_getPaddingLeft(self);
	}
	
	public int PaddingLeft { 
		get => InternalGetPaddingLeft();
		
	}
	
	/// Returns the right distance between the border and space available in pixels.
	///  @return The distance between the right border and the right space.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getPaddingRight() const;
	/// ```
	protected int InternalGetPaddingRight() {
		return WidgetScrollBox_getPaddingRight(self);
	}
	
	public int PaddingRight { 
		get => InternalGetPaddingRight();
		
	}
	
	/// Returns the top distance between the top border and the space available in pixels.
	///  @return The distance between the top border and the top space.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getPaddingTop() const;
	/// ```
	protected int InternalGetPaddingTop() {
		return WidgetScrollBox_getPaddingTop(self);
	}
	
	public int PaddingTop { 
		get => InternalGetPaddingTop();
		
	}
	/// Returns the bottom distance between the bottom line of the border and space available in the box.
	///  @return The distance between the bottom line of the border and the bottom space.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getPaddingBottom() const;
	/// ```
	protected int InternalGetPaddingBottom() {
		return WidgetScrollBox_getPaddingBottom(self);
	}
	
	public int PaddingBottom { 
		get => InternalGetPaddingBottom();
		
	}
	/// Sets flag that indicates whether a border of the box is rendered (0 - no, 1 - yes).
	///  @param border Sets a flag that indicates whether the border is rendered.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setBorder(int border);
	/// ```
	protected void InternalSetBorder(int border) {
		WidgetScrollBox_setBorder(self, border);
	}
	
	/// Returns whether the box border is enabled (0 - no, 1 - yes).
	///  @return 1 is the box border is enabled; otherwise 0.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getBorder() const;
	/// ```
	protected int InternalGetBorder() {
		return WidgetScrollBox_getBorder(self);
	}
	
	public int Border { 
		get => InternalGetBorder();
		
		// Stored as an int flag on the native side, where 0 means no border and 1 means a border
		// is rendered. The setter passes any int through unchanged.
		set => InternalSetBorder(value);
	}
	/// Sets flag that indicates whether a background of the box is rendered (0 - no, 1 - yes).
	///  @param background Sets a flag that indicates whether the background is rendered.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setBackground(int background);
	/// ```
	protected void InternalSetBackground(int background) {
		WidgetScrollBox_setBackground(self, background);
	}
	
	/// Returns whether the box background enabled (0 - no, 1 - yes).
	///  @return 1 if the box background is enabled; otherwise 0.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getBackground() const;
	/// ```
	protected int InternalGetBackground() {
		return WidgetScrollBox_getBackground(self);
	}
	
	public int Background { 
		get => InternalGetBackground();
		
		// The same 0/1 int convention as Border. The colour set through BackgroundColor only shows
		// when this flag is on.
		set => InternalSetBackground(value);
	}
	
	/// Returns flag that indicates whether a value in scroll bars can change by using mouse wheel scroll and drag pointer on canvas (0 - no, 1 - yes).
	///  @return 1 if using the mouse scroll wheel is enabled; otherwise 0.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getScrollScale() const;
	/// ```
	protected int InternalGetScrollScale() {
		return WidgetScrollBox_getScrollScale(self);
	}
	
	public int ScrollScale { 
		// Despite the name, this is read back as a 0/1 flag for mouse-wheel and drag scrolling,
		// not a scale factor. Only a getter is exposed here.
		get => InternalGetScrollScale();
		
	}
	/// Sets flag that indicates whether a vertical scroll bar is allowed (0 - no, 1 - yes).
	///  @param enabled Sets flag that indicates whether a vertical scroll bar is allowed.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setVScrollEnabled(int enabled);
	/// ```
	protected void InternalSetVScrollEnabled(bool enabled) {
		// The managed side uses bool, marshalled as a single byte (U1), while the engine documents
		// an int 0/1 flag. Changing the marshalling attribute would break the call convention for
		// this argument.
		WidgetScrollBox_setVScrollEnabled(self, enabled);
	}
	
	/// Returns whether a vertical scroll bar is enabled (0 - no, 1 - yes).
	///  @return 1 if a vertical scroll bar is enabled; otherwise 0.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int isVScrollEnabled() const;
	/// ```
	protected bool InternalIsVScrollEnabled() {
		return WidgetScrollBox_isVScrollEnabled(self);
	}
	
	public bool VScrollEnabled { 
		get => InternalIsVScrollEnabled();
		
		set => InternalSetVScrollEnabled(value);
	}
	/// Sets the rendering condition for a vertical scroll bar.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setVScrollHidden(SCROLL_RENDER_MODE hidden);
	/// ```
	protected void InternalSetVScrollHidden(WidgetScrollBox.SCROLL_RENDER_MODE hidden) {
		// Values outside the four enum members can still be cast and passed; this wrapper does not
		// validate them.
		WidgetScrollBox_setVScrollHidden(self, hidden);
	}
	
	/// Returns the visibility state a vertical scroll bar (0 - always render, 1 - auto hide, 2 - always hide, 3 - always hide no bounds).
	///  @return The visibility of a vertical scroll bar.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// SCROLL_RENDER_MODE getVScrollHidden() const;
	/// ```
	protected WidgetScrollBox.SCROLL_RENDER_MODE InternalGetVScrollHidden() {
		return WidgetScrollBox_getVScrollHidden(self);
	}
	
	public WidgetScrollBox.SCROLL_RENDER_MODE VScrollHidden { 
		get => InternalGetVScrollHidden();
		
		set => InternalSetVScrollHidden(value);
	}
	
	/// Returns the virtual size of the vertical scroll bar in the box.
	///  @return The size of the vertical scroll bar in the box.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getVScrollObjectSize() const;
	/// ```
	protected int InternalGetVScrollObjectSize() {
		return WidgetScrollBox_getVScrollObjectSize(self);
	}
	
	public int VScrollObjectSize { 
		get => InternalGetVScrollObjectSize();
		
	}
	
	/// Returns the virtual size of the area in which the scroll bar can move.
	///  @return The virtual size of the area the vertical scroll bar can move in.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getVScrollFrameSize() const;
	/// ```
	protected int InternalGetVScrollFrameSize() {
		return WidgetScrollBox_getVScrollFrameSize(self);
	}
	
	public int VScrollFrameSize { 
		get => InternalGetVScrollFrameSize();
		
	}
	
	/// Returns the virtual size of one scroll step.
	///  @return The virtual size of the scroll step.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getVScrollStepSize() const;
	/// ```
	protected int InternalGetVScrollStepSize() {
		return WidgetScrollBox_getVScrollStepSize(self);
	}
	
	public int VScrollStepSize { 
		// The step size is the amount one scroll step moves. For example, a step of 20 across a
		// range of 300 gives 15 steps from top to bottom.
		get => InternalGetVScrollStepSize();
		
	}
	/// Sets a value that uniquely identifies the state of the scroll bar relative to the area.
	///  The newly assigned value cannot be less than 0 and cannot be more than getVScrollFrameSize() - getVScrollObjectSize() .
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setVScrollValue(int val);
	/// ```
	protected void InternalSetVScrollValue(int val) {
		// The valid range is 0 to VScrollFrameSize - VScrollObjectSize. For example, a frame of
		// 500 and an object of 200 allow values 0 to 300. This wrapper checks no bounds before
		// passing the value on.
		WidgetScrollBox_setVScrollValue(self, val);
	}
	
	/// Returns the value that uniquely identifies the state of the scroll bar relative to the area (from 0 to getVScrollFrameSize() - getVScrollObjectSize() ).
	///  @return The state of the vertical scroll bar.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getVScrollValue() const;
	/// ```
	protected int InternalGetVScrollValue() {
		// The returned position lies in the same 0 to (FrameSize - ObjectSize) range as the
		// setter, so it can be divided by that difference to get a 0 to 1 fraction when the
		// difference is non-zero.
		return WidgetScrollBox_getVScrollValue(self);
	}
	
	public int VScrollValue { 
		get => InternalGetVScrollValue();
		
		set => InternalSetVScrollValue(value);
	}
	
	/// Returns the vertical scroll.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// WidgetScrollPtr getVScroll() const;
	/// ```
	protected WidgetScroll InternalGetVScroll() {
		IntPtr ptr = WidgetScrollBox_getVScroll(self);
		return ptr == IntPtr.Zero ? null : new WidgetScroll(ptr);
	}
	
	public WidgetScroll VScroll { 
		// This returns a WidgetScroll wrapper for the engine's own scroll child. Changes made
		// through that wrapper act on the same bar this box controls.
		get => InternalGetVScroll();
		
	}
	
	/// Sets flag that indicates whether a horizontal scroll bar is allowed (0 - no, 1 - yes).
	///  @param enabled Sets a flag that indicates whether a horizontal scroll bar is allowed.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setHScrollEnabled(int enabled);
	/// ```
	protected void InternalSetHScrollEnabled(bool enabled) {
		WidgetScrollBox_setHScrollEnabled(self, enabled);
	}
	
	/// Returns whether a horizontal scroll bar is enabled (0 - no, 1 - yes).
	///  @return 1 if a horizontal scroll bar is enabled; otherwise, 0.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int isHScrollEnabled() const;
	/// ```
	protected bool InternalIsHScrollEnabled() {
		return WidgetScrollBox_isHScrollEnabled(self);
	}
	
	public bool HScrollEnabled { 
		get => InternalIsHScrollEnabled();
		
		set => InternalSetHScrollEnabled(value);
	}
	/// Sets the rendering condition for a horizontal scroll bar.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setHScrollHidden(SCROLL_RENDER_MODE hidden);
	/// ```
	protected void InternalSetHScrollHidden(WidgetScrollBox.SCROLL_RENDER_MODE hidden) {
		WidgetScrollBox_setHScrollHidden(self, hidden);
	}
	
	/// Returns the visibility state a horizontal scroll bar (0 - always render, 1 - auto hide, 2 - always hide, 3 - always hide no bounds).
	///  @return The visibility of a horizontal scroll bar.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// SCROLL_RENDER_MODE getHScrollHidden() const;
	/// ```
	protected WidgetScrollBox.SCROLL_RENDER_MODE InternalGetHScrollHidden() {
		return WidgetScrollBox_getHScrollHidden(self);
	}
	
	public WidgetScrollBox.SCROLL_RENDER_MODE HScrollHidden { 
		get => InternalGetHScrollHidden();
		
		set => InternalSetHScrollHidden(value);
	}
	
	/// Returns the virtual size of the horizontal scroll bar in the box.
	///  @return The virtual size of the horizontal scroll bar in the box.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getHScrollObjectSize() const;
	/// ```
	protected int InternalGetHScrollObjectSize() {
		return WidgetScrollBox_getHScrollObjectSize(self);
	}
	
	public int HScrollObjectSize { 
		get => InternalGetHScrollObjectSize();
		
	}
	
	/// Returns the virtual size of the area in which the scroll bar can move.
	///  @return The virtual size of the area in which the scroll bar can move.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getHScrollFrameSize() const;
	/// ```
	protected int InternalGetHScrollFrameSize() {
		return WidgetScrollBox_getHScrollFrameSize(self);
	}
	
	public int HScrollFrameSize { 
		get => InternalGetHScrollFrameSize();
		
	}
	
	/// Returns the virtual size of one scroll step.
	///  @return The virtual size of the scroll step.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getHScrollStepSize() const;
	/// ```
	protected int InternalGetHScrollStepSize() {
		return WidgetScrollBox_getHScrollStepSize(self);
	}
	
	public int HScrollStepSize { 
		get => InternalGetHScrollStepSize();
		
	}
	/// Sets a value that uniquely identifies the state of the scroll bar relative to the area.
	///  The newly assigned value cannot be less than 0 and cannot be more than getHScrollFrameSize() - getHScrollObjectSize() .
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// void setHScrollValue(int val);
	/// ```
	protected void InternalSetHScrollValue(int val) {
		// Same bounds as the vertical case: 0 to HScrollFrameSize - HScrollObjectSize. For
		// example, a frame of 800 and an object of 300 allow 0 to 500, with no check in this
		// wrapper.
		WidgetScrollBox_setHScrollValue(self, val);
	}
	
	/// Returns the value that uniquely identifies the state of the scroll bar relative to the area (from 0 to getHScrollFrameSize() - getHScrollObjectSize() ).
	///  @return The state of the horizontal scroll bar.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// int getHScrollValue() const;
	/// ```
	protected int InternalGetHScrollValue() {
		return WidgetScrollBox_getHScrollValue(self);
	}
	
	public int HScrollValue { 
		get => InternalGetHScrollValue();
		
		set => InternalSetHScrollValue(value);
	}
	
	/// Returns the horizontal scroll.
	/// 
	/// # C++
	/// 
	/// ``` cpp
	/// WidgetScrollPtr getHScroll() const;
	/// ```
	protected WidgetScroll InternalGetHScroll() {
		IntPtr ptr = WidgetScrollBox_getHScroll(self);
		return ptr == IntPtr.Zero ? null : new WidgetScroll(ptr);
	}
	
	public WidgetScroll HScroll { 
		// The horizontal counterpart of VScroll, returning a wrapper around the engine's
		// horizontal scroll child.
		get => InternalGetHScroll();
		
	}
}
}
