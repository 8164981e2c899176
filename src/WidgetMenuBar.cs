using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Menu bar widget class. <b>Menu Bar</b> widget is used for creating title menus. An example of a title menu is shown below.
	/// <br>
	/// <img src="guide/integration/gui_pages/gui_menu_example.png" alt="" />
	/// <br>
	/// <img src="guide/integration/gui_pages/gui_menu_widget_bar.png" alt="" />
	/// <br>
	/// The position of a title within the menu bar can be set using the setSpace() function.
	/// <br>
	/// The setItemMenu() function allows you to define a menu displayed after selecting a menu bar item.
	/// </summary>
	public class WidgetMenuBar : Widget
	{
		/// <summary>
		/// Every import binds to the same double-precision x64 wrapper library with the Cdecl
		/// convention; changing either on one entry alone would mismatch the stack or symbol
		/// lookup.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetMenuBar_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetMenuBar_getPtr(HandleRef self);
		
		/// <summary>
		/// Native bools are marshalled as one byte (U1), and the native side must return exactly
		/// one byte; the default four-byte Win32 BOOL would read the wrong width.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetMenuBar_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetMenuBar_isNullPtr(HandleRef self);
		
		/// <summary>
		/// Deferred deletion: the native widget is released later, so IsDeleted may still report
		/// false right after this call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetMenuBar_isDeletedPtr(HandleRef self);
		
		/// <summary>
		/// Forced deletion, as opposed to the deferred deletion in deleteLaterPtr; any managed
		/// wrapper left over the same widget still holds the handle afterwards.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetMenuBar_create(HandleRef gui, int x, int y);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetMenuBar_create_1(int x, int y);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_setSpace(HandleRef self, int x, int y);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetMenuBar_getSpaceX(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetMenuBar_getSpaceY(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_clear(HandleRef self);
		
		/// <summary>
		/// The colour is passed by reference with in, so the native side reads the caller's vec4
		/// without it being changed.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_setSelectionColor(HandleRef self, in vec4 color);
		
		/// <summary>
		/// The native side fills ret; the managed side only reads it after the call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_getSelectionColor(HandleRef self, out vec4 ret);
		
		/// <summary>
		/// Item text crosses the boundary as UTF-8 through the wrapper's custom marshaler, so
		/// non-ASCII titles keep their characters.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetMenuBar_addItem(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetMenuBar_addItem_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, HandleRef menu);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_removeItem(HandleRef self, int item);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetMenuBar_getNumItems(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_setItemText(HandleRef self, int item, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);
		
		/// <summary>
		/// The returned native string is converted back through the same UTF-8 marshaler into a
		/// managed string.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetMenuBar_getItemText(HandleRef self, int item);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_setItemData(HandleRef self, int item, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetMenuBar_getItemData(HandleRef self, int item);
		
		/// <summary>
		/// The enabled flag is passed as a single byte to match the native bool width.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_setItemEnabled(HandleRef self, int item, [MarshalAs(UnmanagedType.U1)] bool enabled);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetMenuBar_isItemEnabled(HandleRef self, int item);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_setItemSpace(HandleRef self, int item, int space);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetMenuBar_getItemSpace(HandleRef self, int item);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBar_setItemMenu(HandleRef self, int item, HandleRef menu);
		
		/// <summary>
		/// Declared but not wrapped in this class, so no managed GetItemMenu is exposed here.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetMenuBar_getItemMenu(HandleRef self, int item);
		
		/// <summary>
		/// Not read or written by any member shown in this class.
		/// </summary>
		private bool disposed = false;
		
		
		/// <summary>
		/// Takes ownership of a pointer already returned by a native create call; the public
		/// constructors chain here so the base class stores the handle that every later call passes
		/// as self.
		/// </summary>
		internal WidgetMenuBar(IntPtr ptr) : base(ptr)
		{
		}
		
		public override IntPtr GetPtr() {
			// Asks the native side for the pointer each time instead of caching it, so the value
			// follows the native object.
			return WidgetMenuBar_getPtr(self);
		}
		public override bool IsValidPtr {
			get { return WidgetMenuBar_isValidPtr(self); }
		}
		public override bool IsNullPtr {
			get { return WidgetMenuBar_isNullPtr(self); }
		}
		public override void DeleteLater() {
			WidgetMenuBar_deleteLaterPtr(self);
		}
		public override bool IsDeleted {
			get { return WidgetMenuBar_isDeletedPtr(self); }
		}
		public override void DeleteForce() {
			WidgetMenuBar_deleteForcePtr(self);
		}
		/// <summary>
		/// Compares whether the specified instance of the Dravorix.WidgetMenuBar class is equal to this instance.
		/// </summary>
		/// <param name="other">Other instance of the Dravorix.WidgetMenuBar class.</param>
		/// <returns>True if the specified instance of this class is equal to this instance; otherwise, false.</returns>
		public bool Equals(WidgetMenuBar other) {
			// Two wrappers are equal when they resolve to the same native pointer, so separate
			// managed objects over one widget compare equal; a null argument is never equal.
			if (other == null) return false;
			else return WidgetMenuBar_getPtr(self) == WidgetMenuBar_getPtr(other.self);
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gui"> GUI interface.</param>
		/// <param name="x">X coordinate of the widget.</param>
		/// <param name="y">Y coordinate of the widget.</param>
		public WidgetMenuBar(Gui gui, int x = 0, int y = 0) : this (WidgetMenuBar_create(Gui.GetSelf(gui), x, y)) {}
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="x">X coordinate of the widget.</param>
		/// <param name="y">Y coordinate of the widget.</param>
		public WidgetMenuBar(int x = 0, int y = 0) : this (WidgetMenuBar_create_1(x, y)) {}
		/// <summary>
		/// Sets a position of the widget on screen.
		/// </summary>
		/// <param name="x">X space value in pixels.</param>
		/// <param name="y">Y space value in pixels.</param>
		public void SetSpace(int x,int y) {
			// Both values go to the native side in one call, so X and Y are always set together.
			WidgetMenuBar_setSpace(self, x, y);
		}
		/// <summary>
		/// Return a current space along the X axis.
		/// </summary>
		protected int InternalGetSpaceX() {
			return WidgetMenuBar_getSpaceX(self);
		}
		/// <summary>
		/// A current space along the X axis.
		/// </summary>
		public int SpaceX => InternalGetSpaceX();
		/// <summary>
		/// Return a current space along the Y axis.
		/// </summary>
		protected int InternalGetSpaceY() {
			return WidgetMenuBar_getSpaceY(self);
		}
		/// <summary>
		/// A current space along the Y axis.
		/// </summary>
		public int SpaceY => InternalGetSpaceY();
		/// <summary>
		/// Clears all the items contained in widget.
		/// </summary>
		public void Clear() {
			// Removes every item at once; NumItems is 0 afterwards and earlier item indices no
			// longer refer to anything.
			WidgetMenuBar_clear(self);
		}
		/// <summary>
		/// Sets a selected item on color.
		/// </summary>
		/// <param name="color">Color vector.</param>
		protected void InternalSetSelectionColor(in vec4 color) {
			WidgetMenuBar_setSelectionColor(self, in color);
		}
		/// <summary>
		/// Returns a selected item on color.
		/// </summary>
		protected vec4 InternalGetSelectionColor() {
			// Left unassigned on purpose: the out parameter of the native call is what initialises
			// it.
			vec4 result;
			WidgetMenuBar_getSelectionColor(self, out result);
			return result;
		}
		/// <summary>
		/// Selected item on color.
		/// </summary>
		public vec4 SelectionColor { get => InternalGetSelectionColor(); set => InternalSetSelectionColor(in value); }
		/// <summary>
		/// Adds a new item to a bar. It is placed after the item added last.
		/// </summary>
		/// <param name="str">Text for a new item.</param>
		/// <returns>Index of a newly added item.</returns>
		public int AddItem(string str) {
			// The returned index is the one to pass to the item methods below; items are appended,
			// so with three items already present the new index is 3.
			return WidgetMenuBar_addItem(self, str);
		}
		/// <summary>
		/// Adds a new item to a bar. This item is associated with menu and can open it. It is placed after the item added last.
		/// </summary>
		/// <param name="str">Text for a new item.</param>
		/// <param name="menu">Menu assigned to this item.</param>
		/// <returns>Index of a newly added item.</returns>
		public int AddItem(string str,WidgetMenuBox menu) {
			// Widget.GetSelf passes the menu box's native handle, so the menu must be a live
			// widget when the item is created.
			return WidgetMenuBar_addItem_1(self, str, Widget.GetSelf(menu));
		}
		/// <summary>
		/// Removes a certain item from a menu bar.
		/// </summary>
		/// <param name="item">Index of an item to remove.</param>
		public void RemoveItem(int item) {
			// Removing an item may shift the indices of the items after it, so indices stored
			// earlier should be read again.
			WidgetMenuBar_removeItem(self, item);
		}
		/// <summary>
		/// Return a total number of items.
		/// </summary>
		protected int InternalGetNumItems() {
			return WidgetMenuBar_getNumItems(self);
		}
		/// <summary>
		/// A total number of items.
		/// </summary>
		public int NumItems => InternalGetNumItems();
		/// <summary>
		/// Sets a text name of a specified item.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <param name="str">Text name.</param>
		public void SetItemText(int item,string str) {
			// Only the displayed title changes; the item's index and attached data stay the same.
			WidgetMenuBar_setItemText(self, item, str);
		}
		/// <summary>
		/// Returns a text name of a specified item.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <returns>Item text name.</returns>
		public string GetItemText(int item) {
			return WidgetMenuBar_getItemText(self, item);
		}
		/// <summary>
		/// Sets data associated with a specified item as a string.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <param name="str">Data string.</param>
		public void SetItemData(int item,string str) {
			// Data is a free string stored per item next to its text, so callers can tell items
			// apart without parsing the displayed title.
			WidgetMenuBar_setItemData(self, item, str);
		}
		/// <summary>
		/// Returns data associated with a specified item as a string.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <returns>Data string.</returns>
		public string GetItemData(int item) {
			return WidgetMenuBar_getItemData(self, item);
		}
		/// <summary>
		/// Sets a flag determining if a specified item is available for selection.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <param name="enabled">Flag value: true means that item can be selected.</param>
		public void SetItemEnabled(int item,bool enabled) {
			// A disabled item stays in the bar and keeps its index; only whether it can be
			// selected changes.
			WidgetMenuBar_setItemEnabled(self, item, enabled);
		}
		/// <summary>
		/// Returns a flag determining if a specified item is available for selection.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <returns>Flag value. True means that item can be selected.</returns>
		public bool IsItemEnabled(int item) {
			return WidgetMenuBar_isItemEnabled(self, item);
		}
		/// <summary>
		/// Sets a space between a specified item an its neighbor.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <param name="space">Space value (in pixels).</param>
		public void SetItemSpace(int item,int space) {
			// Space is given in pixels between this item and its neighbour; it can differ per
			// item, unlike SetSpace, which covers the whole bar.
			WidgetMenuBar_setItemSpace(self, item, space);
		}
		/// <summary>
		/// Returns a space between a specified item an its neighbor.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <returns>Space value (in pixels).</returns>
		public int GetItemSpace(int item) {
			return WidgetMenuBar_getItemSpace(self, item);
		}
		/// <summary>
		/// Assigns a menu to a certain menu bar item. The menu will be opened when the specified item is selected.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <param name="menu">Assigned menu.</param>
		public void SetItemMenu(int item,WidgetMenuBox menu) {
			// Replaces whatever menu the item had; the menu is passed as a native handle through
			// Widget.GetSelf.
			WidgetMenuBar_setItemMenu(self, item, Widget.GetSelf(menu));
		}
	}
}
