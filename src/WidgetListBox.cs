using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// This class implements the list box widget. This widget has a drop list where a user can select one or more values.
	/// </summary>
	public class WidgetListBox : Widget {

		#region Internal

		/// <summary>
		/// Every entry point binds to the same native library with the Cdecl convention; a
		/// mismatched convention would corrupt the stack on return, so any new import must copy
		/// both the library name and the convention.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetListBox_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetListBox_getPtr(HandleRef self);

		/// <summary>
		/// Native bool results are marshalled as one byte (U1); without this the default four-byte
		/// Win32 BOOL would read garbage from the upper bytes of the native return.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetListBox_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetListBox_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetListBox_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetListBox_create(HandleRef gui);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetListBox_create_1();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setMultiSelection(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool selection);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetListBox_isMultiSelection(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setImage(HandleRef self, HandleRef image);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetListBox_getImage(HandleRef self);

		/// <summary>
		/// Strings cross the boundary through the wrapper's UTF-8 custom marshaler in both
		/// directions, so non-ASCII item text, data and texture paths keep their encoding.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setTexture(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string texture);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string WidgetListBox_getTexture(HandleRef self);

		/// <summary>
		/// The colour goes by read-only reference (in), so the native side receives a pointer to
		/// the caller's vec4 rather than a copy on the stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setSelectionColor(HandleRef self, in vec4 color);

		/// <summary>
		/// The colour comes back through an out parameter instead of a return value, so the native
		/// function writes straight into managed storage and no struct is returned by value across
		/// the boundary.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_getSelectionColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setIconsEnabled(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetListBox_isIconsEnabled(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setIconsAlphaEnabled(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetListBox_isIconsAlphaEnabled(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setIconsResolution(HandleRef self, int resolution);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int WidgetListBox_getIconsResolution(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_clear(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int WidgetListBox_addItem(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, int texture);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_removeItem(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int WidgetListBox_getNumItems(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setItemText(HandleRef self, int item, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string WidgetListBox_getItemText(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setItemData(HandleRef self, int item, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string WidgetListBox_getItemData(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setItemColor(HandleRef self, int item, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_getItemColor(HandleRef self, int item, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setItemTexture(HandleRef self, int item, int texture);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int WidgetListBox_getItemTexture(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setItemIcon(HandleRef self, int item, HandleRef texture);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetListBox_getItemIcon(HandleRef self, int item);

		/// <summary>
		/// Selectable and selected flags travel as plain int, not marshalled bool, so callers pass
		/// and receive 1 or 0 as the doc comments describe.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setItemSelectable(HandleRef self, int item, int selectable);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int WidgetListBox_isItemSelectable(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setCurrentItem(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int WidgetListBox_getCurrentItem(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string WidgetListBox_getCurrentItemText(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string WidgetListBox_getCurrentItemData(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int WidgetListBox_getNumSelectedItems(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int WidgetListBox_getSelectedItem(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_setItemSelected(HandleRef self, int item, int selected);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int WidgetListBox_isItemSelected(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_clearSelection(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetListBox_showItem(HandleRef self, int item);

		/// <summary>
		/// Declared but never read or written in this class, so disposal state is not tracked here;
		/// release goes through DeleteLater or DeleteForce.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Wraps a native pointer already produced by the wrapper library; both public constructors
		/// funnel through here so the base class alone owns storing the handle.
		/// </summary>
		internal WidgetListBox(IntPtr ptr) : base (ptr) { }

		#endregion

		#region Instance
		/// <summary>
		/// Each instance member forwards to the ListBox-specific native export rather than the base
		/// widget export, so the native side handles the list box type.
		/// </summary>
		public override IntPtr GetPtr() {
			return WidgetListBox_getPtr(self);
		}
		
		public override bool IsValidPtr {
			get { return WidgetListBox_isValidPtr(self); }
		}
		public override bool IsNullPtr {
			get { return WidgetListBox_isNullPtr(self); }
		}
		/// <summary>
		/// Hands the deletion to the native side for a later point, while DeleteForce asks it to
		/// delete at once; after either, IsDeleted reports the state through the same handle.
		/// </summary>
		public override void DeleteLater() {
			WidgetListBox_deleteLaterPtr(self);
		}
		public override bool IsDeleted {
			get { return WidgetListBox_isDeletedPtr(self); }
		}
		public override void DeleteForce() {
			WidgetListBox_deleteForcePtr(self);
		}

		public bool Equals(WidgetListBox other)
		{
			// A null argument is never equal, and this check keeps other.self from being
			// dereferenced.
			if (other is null) return false;
			// Equality compares the native pointers fetched fresh through the wrapper, so two
			// managed wrappers around the same native list box compare equal even though they are
			// different objects.
			return WidgetListBox_getPtr(self) == WidgetListBox_getPtr(other.self);
		}
		#endregion



		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="gui">Gui class, where widget will be used.</param>
		public WidgetListBox(Gui gui) : this(WidgetListBox_create(Gui.GetSelf(gui))) {
		}

		/// <summary>
		/// Class constructor.
		/// </summary>
		public WidgetListBox() : this(WidgetListBox_create_1()) {
		}

		/// <summary>
		/// Enables selection for multiple widget list items. Not clicking on item while holding the Ctrl key will clear selection.
		/// </summary>
		/// <param name="selection">1 to select multiple items, 0 to deselect them.</param>
		protected void InternalSetMultiSelection(bool selection) {
			WidgetListBox_setMultiSelection(self, selection);
		}
		
		/// <summary>
		/// Returns status for multiple selection of the current widget list items. Not clicking on item while holding the Ctrl key will clear selection.
		/// </summary>
		/// <returns>1 if multiple selection is enabled; otherwise, 0.</returns>
		protected bool InternalIsMultiSelection() {
			return WidgetListBox_isMultiSelection(self);
		}

		/// <summary>
		/// Returns or sets whether the multiple selection of the current widget list items is enabled. If multiple selection is enabled, then holding down the Ctrl key while clicking on items will select or deselect corresponding item. Not clicking on item while holding the Ctrl key will clear selection.
		/// </summary>
		public bool MultiSelection {
			get => InternalIsMultiSelection();
			// Routes through the protected Internal methods, so a subclass overriding behaviour
			// must do it there; the property itself adds no logic.
			set => InternalSetMultiSelection(value);
		}
		
		/// <summary>
		/// Sets the widget list images with the specified image.
		/// </summary>
		/// <param name="image"> Image</param>
		public void SetImage(Dravorix.Image image) {
			// The managed Image is reduced to its native handle by Image.GetSelf before the call.
			WidgetListBox_setImage(self, Image.GetSelf(image));
		}
		
		/// <summary>
		/// Sets the current widget list image with the specified texture.
		/// </summary>
		/// <param name="texture">Texture path.</param>
		protected void InternalSetTexture(string texture) {
			WidgetListBox_setTexture(self, texture);
		}
		
		/// <summary>
		/// Returns the name of the texture set for the current widget list.
		/// </summary>
		/// <returns>The name of the texture.</returns>
		protected string InternalGetTexture() {
			return WidgetListBox_getTexture(self);
		}


		/// <summary>
		/// Returns or sets the texture set for the current widget list.
		/// </summary>
		public string Texture {
			get => InternalGetTexture();
			set => InternalSetTexture(value);
		}
		
		/// <summary>
		/// Sets background color of the selected item.
		/// </summary>
		/// <param name="color">Color.</param>
		protected void InternalSetSelectionColor(in vec4 color) {
			WidgetListBox_setSelectionColor(self, in color);
		}
		
		/// <summary>
		/// Returns the selected item background color.
		/// </summary>
		/// <returns>Color.</returns>
		protected vec4 InternalGetSelectionColor() {
			// The out local is filled by the native call and returned by value, so callers get a
			// copy that does not track later colour changes.
			WidgetListBox_getSelectionColor(self, out vec4 _color);
			return _color;
		}


		/// <summary>
		/// Background color of the selected item.
		/// </summary>
		public vec4 SelectionColor {
			get => InternalGetSelectionColor();
			// The setter passes value by in reference to avoid copying the vec4 again on the way
			// to the native call.
			set => InternalSetSelectionColor(in value);
		}
		
		/// <summary>
		/// Enables or disables item icons.
		/// </summary>
		/// <param name="enabled">1 to enable item icons; 0 to disable.</param>
		protected void InternalSetIconsEnabled(bool enabled) {
			WidgetListBox_setIconsEnabled(self, enabled);
		}
		
		/// <summary>
		/// Checks the item icon state.
		/// </summary>
		/// <returns>1 if the item icons are enabled; otherwise, 0.</returns>
		protected bool InternalIsIconsEnabled() {
			return WidgetListBox_isIconsEnabled(self);
		}


		/// <summary>
		/// Sets if item icons are enabled or returns the current item icon state.
		/// </summary>
		public bool IconsEnabled {
			get => InternalIsIconsEnabled();
			set => InternalSetIconsEnabled(value);
		}
		
		/// <summary>
		/// Enables or disables the alpha channel of an item icons in the widget list.
		/// </summary>
		/// <param name="enabled">1 to enable alpha of the item icons in the widget list; 0 to disable.</param>
		protected void InternalSetIconsAlphaEnabled(bool enabled) {
			WidgetListBox_setIconsAlphaEnabled(self, enabled);
		}
		
		/// <summary>
		/// Checks the item icon alpha channel state of the widget list.
		/// </summary>
		/// <returns>1 if the alpha channel of the item icons in the widget list is enabled; otherwise, 0.</returns>
		protected bool InternalIsIconsAlphaEnabled() {
			return WidgetListBox_isIconsAlphaEnabled(self);
		}


		/// <summary>
		/// Sets if the alpha channel of the item icons is enabled or returns the current item icon alpha state.
		/// </summary>
		/// <returns>1 if the alpha channel of the item icons in the widget list is enabled; otherwise, 0.</returns>
		public bool IconsAlphaEnabled {
			get => InternalIsIconsAlphaEnabled();
			set => InternalSetIconsAlphaEnabled(value);
		}
		
		/// <summary>
		/// Sets resolution for the icons of the items.
		/// </summary>
		/// <param name="resolution"> Icon resolution value.</param>
		protected void InternalSetIconsResolution(int resolution) {
			WidgetListBox_setIconsResolution(self, resolution);
		}
		
		/// <summary>
		/// Returns the icon resolution of the items.
		/// </summary>
		/// <returns>The icon resolution value.</returns>
		protected int InternalGetIconsResolution() {
			return WidgetListBox_getIconsResolution(self);
		}


		/// <summary>
		/// Icon resolution value or returns the icon resolution of the items.
		/// </summary>
		/// <returns>The icon resolution value.</returns>
		public int IconsResolution {
			get => InternalGetIconsResolution();
			set => InternalSetIconsResolution(value);
		}
		
		/// <summary>
		/// Clears the items.
		/// </summary>
		public void Clear() {
			WidgetListBox_clear(self);
		}
		
		/// <summary>
		/// Adds an item with specified text and texture identifier.
		/// </summary>
		/// <param name="str">Item string.</param>
		/// <param name="texture">Item texture identifier. The default value is -1.</param>
		/// <returns>An index of the added item.</returns>
		public int AddItem(string str,int texture = -1) {
			// Passing the default texture of -1 forwards -1 unchanged to the native side; the
			// returned int is the index to use in later per-item calls.
			return WidgetListBox_addItem(self, str, texture);
		}
		
		/// <summary>
		/// Removes an item with the specified number.
		/// </summary>
		/// <param name="item">Item index.</param>
		public void RemoveItem(int item) {
			// Indices are passed through unchecked, so range rules for item numbers are left
			// entirely to the native widget.
			WidgetListBox_removeItem(self, item);
		}
		
		/// <summary>
		/// Returns the number of the widget list items.
		/// </summary>
		/// <returns>The number of the widget list items.</returns>
		protected int InternalGetNumItems() {
			return WidgetListBox_getNumItems(self);
		}


		/// <summary>
		/// Read-only.
		/// Number of the widget list items.
		/// </summary>
		public int NumItems {
			// Each read crosses into native code, so loops that test NumItems on every pass make
			// one native call per test.
			get => InternalGetNumItems();
		}
		
		/// <summary>
		/// Sets text of an item with the specified number.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <param name="str">Item text.</param>
		public void SetItemText(int item,string str) {
			WidgetListBox_setItemText(self, item, str);
		}
		
		/// <summary>
		/// Returns text of an item with the specified index.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <returns>Item text string.</returns>
		public string GetItemText(int item) {
			return WidgetListBox_getItemText(self, item);
		}
		
		/// <summary>
		/// Sets additional data of an item with the specified number. An item with this number should be added using <see cref="Dravorix.WidgetListBox.AddItem(string,int)"/> before.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <param name="str">Additional data string.</param>
		public void SetItemData(int item,string str) {
			WidgetListBox_setItemData(self, item, str);
		}
		
		/// <summary>
		/// Returns additional data of an item with the specified number. An item with this number should be added using <see cref="Dravorix.WidgetListBox.AddItem"/>.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <returns>Additional data that can be stored within the widget.</returns>
		public string GetItemData(int item) {
			return WidgetListBox_getItemData(self, item);
		}
		
		/// <summary>
		/// Sets text color of an item with the specified number.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <param name="color">Color.</param>
		public void SetItemColor(int item,in vec4 color) {
			WidgetListBox_setItemColor(self, item, in color);
		}
		
		/// <summary>
		/// Returns color of the item text with the specified index.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <returns>Item color.</returns>
		public vec4 GetItemColor(int item) {
			WidgetListBox_getItemColor(self, item, out vec4 _color);
			return _color;
		}
		
		/// <summary>
		/// Sets background texture identifier of an item with the specified number.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <param name="texture">Item texture identifier.</param>
		public void SetItemTexture(int item,int texture) {
			WidgetListBox_setItemTexture(self, item, texture);
		}
		
		/// <summary>
		/// Returns background texture identifier of the item with the specified index.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <returns>Item texture identifier.</returns>
		public int GetItemTexture(int item) {
			return WidgetListBox_getItemTexture(self, item);
		}
		
		/// <summary>
		/// Sets background texture of an item with the specified number.
		/// </summary>
		/// <param name="item"> Item index.</param>
		/// <param name="texture"> Texture.</param>
		public void SetItemIcon(int item,Dravorix.Texture texture) {
			// The managed Texture is converted to its native handle by Texture.GetSelf before the
			// call.
			WidgetListBox_setItemIcon(self, item, Dravorix.Texture.GetSelf(texture));
		}
		
		/// <summary>
		/// Sets state of an item with the specified number.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <param name="selectable">1 to mark the item as selectable, 0 to not able to select the item.</param>
		public void SetItemSelectable(int item,int selectable) {
			WidgetListBox_setItemSelectable(self, item, selectable);
		}
		
		/// <summary>
		/// Returns the state of an item with the specified number.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <returns>Item state; 1 means item is marked as selectable, 0 means item is not selectable.</returns>
		public int IsItemSelectable(int item) {
			return WidgetListBox_isItemSelectable(self, item);
		}
		
		/// <summary>
		/// Selects an item with the specified number.
		/// </summary>
		/// <param name="item">Item index.</param>
		protected void InternalSetCurrentItem(int item) {
			WidgetListBox_setCurrentItem(self, item);
		}
		
		/// <summary>
		/// Returns a number of the widget list item that has focus.
		/// </summary>
		/// <returns>Item index.</returns>
		protected int InternalGetCurrentItem() {
			return WidgetListBox_getCurrentItem(self);
		}


		/// <summary>
		/// Item index or returns a number of the widget list item that has focus.
		/// </summary>
		public int CurrentItem {
			get => InternalGetCurrentItem();
			set => InternalSetCurrentItem(value);
		}
		
		/// <summary>
		/// Returns text of the item that has focus.
		/// </summary>
		/// <returns>Item text.</returns>
		public string GetCurrentItemText() {
			return WidgetListBox_getCurrentItemText(self);
		}
		
		/// <summary>
		/// Returns additional data of the item that has focus. This data was set using <see cref="Dravorix.WidgetListBox.AddItem"/> before.
		/// </summary>
		/// <returns>Additional data that can be stored within the widget.</returns>
		public string GetCurrentItemData() {
			return WidgetListBox_getCurrentItemData(self);
		}
		
		/// <summary>
		/// Returns the number of selected items.
		/// </summary>
		/// <returns>The number of selected items.</returns>
		protected int InternalGetNumSelectedItems() {
			return WidgetListBox_getNumSelectedItems(self);
		}


		/// <summary>
		/// Read-only.
		/// Number of selected items.
		/// </summary>
		public int NumSelectedItems {
			// Read on every access, like NumItems; read it once when iterating with
			// GetSelectedItem.
			get => InternalGetNumSelectedItems();
		}
		
		/// <summary>
		/// Returns an unique index of the item with the specified number.
		/// </summary>
		/// <param name="num">Item index.</param>
		/// <returns>Unique index of the item.</returns>
		public int GetSelectedItem(int num) {
			// num counts among the selected items, from 0 up to NumSelectedItems minus one, and
			// the result is an item index usable with the per-item calls.
			return WidgetListBox_getSelectedItem(self, num);
		}
		
		/// <summary>
		/// Selects an item with the specified number. Selecting/deselecting are accessed via bitflag mask.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <param name="selected">Selection flag; 1 - selecting, 0 - deselecting.</param>
		public void SetItemSelected(int item,int selected) {
			// The flag is passed as a raw int with no conversion, so any value the caller gives
			// reaches the native side unchanged.
			WidgetListBox_setItemSelected(self, item, selected);
		}
		
		/// <summary>
		/// Returns status for item with the specified index. Selecting/deselecting are accessed via bitflag mask.
		/// </summary>
		/// <param name="item">Item index.</param>
		/// <returns>Selection flag; 1 - selecting, 0 - deselecting.</returns>
		public int IsItemSelected(int item) {
			return WidgetListBox_isItemSelected(self, item);
		}
		
		/// <summary>
		/// Clears the selection.
		/// </summary>
		public void ClearSelection() {
			WidgetListBox_clearSelection(self);
		}
		
		/// <summary>
		/// Shows the item with the specified number.
		/// </summary>
		/// <param name="item">Item index.</param>
		public void ShowItem(int item) {
			// Forwards the index unchanged; the native widget decides how to bring the item into
			// view.
			WidgetListBox_showItem(self, item);
		}
	}
}
