/*
 * Exposes a native tree-box widget to managed code. Each native entry point is declared as a cdecl
 * import, and the public members forward to those imports through the handle that the base class
 * holds, so no item state is kept on the managed side. Items live inside the native widget and are
 * named by integer ids. AddItem, GetItem, GetItemChild and the selection queries return these ids,
 * and the per-item getters and setters take them back. A wrapper is built either from an existing
 * raw pointer or by one of the two native factories. GetItems is the only member that copies
 * native memory, and it frees that buffer afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Several wrapper objects can point at the same native widget, so identity is decided by the
	/// native address rather than by the managed reference.
	/// </summary>
	public class WidgetTreeBox : Widget {
		/// <summary>
		/// Every import names the same native library and uses cdecl. Imports bind on first call,
		/// so a declaration whose name or signature has no matching native export fails only when
		/// that member is first used.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetTreeBox_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_dtor(HandleRef self);

		/// <summary>
		/// Returns the raw native address. GetPtr and Equals both call this to identify the widget.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetTreeBox_getPtr(HandleRef self);

		/// <summary>
		/// The result is marshaled as a single byte (U1), so the native side must return a one-byte
		/// bool. Default bool marshaling would read a four-byte value instead.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool WidgetTreeBox_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool WidgetTreeBox_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool WidgetTreeBox_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_deleteForcePtr(HandleRef self);

		/// <summary>
		/// The two factories differ only in whether a GUI handle is passed. Both return a raw
		/// pointer, which the public constructors hand to the IntPtr constructor.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetTreeBox_create(HandleRef gui);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetTreeBox_create_1();

		/// <summary>
		/// The bool argument is also marshaled as one byte, to match the one-byte result of the
		/// paired getter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setEditable(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool editable);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool WidgetTreeBox_isEditable(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setMultiSelection(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool selection);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool WidgetTreeBox_isMultiSelection(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setImage(HandleRef self, HandleRef image);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetTreeBox_getImage(HandleRef self);

		/// <summary>
		/// The color goes in by readonly reference and comes back through an out parameter that the
		/// native side fills, rather than as a return value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setSelectionColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_getSelectionColor(HandleRef self, out vec4 ret);

		/// <summary>
		/// Strings cross the boundary in both directions through the UTF-8 custom marshaler, so
		/// non-ASCII text keeps its encoding instead of using the default string conversion.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string WidgetTreeBox_getTexture(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_clear(HandleRef self);

		/// <summary>
		/// Returns the id of the new item. Texture is passed as a plain int.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_addItem(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string str, int texture);

		/// <summary>
		/// The native side returns a pointer to an int array and its length through out parameters.
		/// The caller must release that array, which GetItems does in its finally block.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_getItems(HandleRef self, out IntPtr items, out int items_size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_removeItem(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_getNumItems(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_getItem(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setItemText(HandleRef self, int item, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string str);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string WidgetTreeBox_getItemText(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setItemData(HandleRef self, int item, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string str);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string WidgetTreeBox_getItemData(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setItemColor(HandleRef self, int item, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_getItemColor(HandleRef self, int item, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setItemTexture(HandleRef self, int item, int texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_getItemTexture(HandleRef self, int item);

		/// <summary>
		/// Per-item flags (selectable, hidden, folded, selected) travel as int rather than bool in
		/// both directions. The managed wrappers keep that int type unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setItemSelectable(HandleRef self, int item, int selectable);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_isItemSelectable(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setItemHidden(HandleRef self, int item, int hidden);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_isItemHidden(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setItemFolded(HandleRef self, int item, int folded);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_isItemFolded(HandleRef self, int item);

		/// <summary>
		/// Parent and child links exist only on the native side and are set and read by item id.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setItemParent(HandleRef self, int item, int parent);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_getItemParent(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_addItemChild(HandleRef self, int item, int child);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_removeItemChild(HandleRef self, int item, int child);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_getNumItemChildren(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_getItemChild(HandleRef self, int item, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_isItemChild(HandleRef self, int item, int child);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setCurrentItem(HandleRef self, int item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_getCurrentItem(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string WidgetTreeBox_getCurrentItemText(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string WidgetTreeBox_getCurrentItemData(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_getNumSelectedItems(HandleRef self);

		/// <summary>
		/// Returns an item id, taken at the moment of the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_getItemUnderCursor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_getSelectedItem(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setItemSelected(HandleRef self, int item, int selected);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetTreeBox_isItemSelected(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_clearSelection(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_showItem(HandleRef self, int item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetTreeBox_setNeedSortChildren(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool children);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool WidgetTreeBox_isNeedSortChildren(HandleRef self);


		private bool disposed = false;

		/// <summary>
		/// Hands the pointer to the base constructor. The self handle that every import below
		/// receives comes from the base class.
		/// </summary>
		internal WidgetTreeBox(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Queries the native side for the address on every call instead of storing it.
		/// </summary>
		public override IntPtr GetPtr() {
			return WidgetTreeBox_getPtr(self);
		}

		/// <summary>
		/// This status property and the ones after it are fresh native queries on every read, so
		/// two reads can differ if the native object changes in between.
		/// </summary>
		public override bool IsValidPtr {
			get { return WidgetTreeBox_isValidPtr(self); }
		}

		public override bool IsNullPtr {
			get { return WidgetTreeBox_isNullPtr(self); }
		}

		/// <summary>
		/// Both delete requests are forwarded unchanged, and neither call alters the managed
		/// wrapper itself. Callers can check IsDeleted to learn the native state afterwards.
		/// </summary>
		public override void DeleteLater() {
			WidgetTreeBox_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get { return WidgetTreeBox_isDeletedPtr(self); }
		}

		public override void DeleteForce() {
			WidgetTreeBox_deleteForcePtr(self);
		}

		/// <summary>
		/// Two distinct wrappers over one native widget compare equal here. A null argument returns
		/// false without any native call; otherwise both addresses are fetched through getPtr.
		/// </summary>
		public bool Equals(WidgetTreeBox other) {
			if (other is null) return false; else return WidgetTreeBox_getPtr(self) == WidgetTreeBox_getPtr(other.self);
		}

		/// <summary>
		/// Converts the Gui to its handle, creates the widget through the GUI-taking factory, then
		/// chains to the pointer constructor.
		/// </summary>
		public WidgetTreeBox(Gui gui) : this(WidgetTreeBox_create(Gui.GetSelf(gui))) { }

		/// <summary>
		/// Uses the factory that takes no GUI argument, then chains to the same pointer
		/// constructor.
		/// </summary>
		public WidgetTreeBox() : this(WidgetTreeBox_create_1()) { }

		/// <summary>
		/// The public Editable property goes through this protected pair, so every get or set
		/// crosses into native code.
		/// </summary>
		protected void InternalSetEditable(bool editable) {
			WidgetTreeBox_setEditable(self, editable);
		}
		protected bool InternalIsEditable() {
			return WidgetTreeBox_isEditable(self);
		}

		public bool Editable {
			get { return InternalIsEditable(); }
			set { InternalSetEditable(value); }
		}

		/// <summary>
		/// Same pattern as Editable: MultiSelection reads and writes the native flag on each
		/// access.
		/// </summary>
		protected void InternalSetMultiSelection(bool selection) {
			WidgetTreeBox_setMultiSelection(self, selection);
		}
		protected bool InternalIsMultiSelection() {
			return WidgetTreeBox_isMultiSelection(self);
		}

		public bool MultiSelection {
			get { return InternalIsMultiSelection(); }
			set { InternalSetMultiSelection(value); }
		}

		/// <summary>
		/// Passes only the image's handle. This class keeps no reference to the Image wrapper, so
		/// keeping that wrapper alive is up to the caller.
		/// </summary>
		public void SetImage(Image image) {
			WidgetTreeBox_setImage(self, Image.GetSelf(image));
		}

		protected void InternalSetSelectionColor(in vec4 color) {
			WidgetTreeBox_setSelectionColor(self, in color);
		}
		/// <summary>
		/// The native call fills ret through its out parameter, and that value is what gets
		/// returned.
		/// </summary>
		protected vec4 InternalGetSelectionColor() {
			WidgetTreeBox_getSelectionColor(self, out var ret);
			return ret;
		}

		/// <summary>
		/// Each read calls the native getter. Each assignment sends the value by readonly reference
		/// through the protected setter.
		/// </summary>
		public vec4 SelectionColor {
			get { return InternalGetSelectionColor(); }
			set { InternalSetSelectionColor(in value); }
		}

		/// <summary>
		/// The texture string is converted to UTF-8 on the way in and back from UTF-8 on the way
		/// out. It is never cached on the managed side.
		/// </summary>
		protected void InternalSetTexture(string texture) {
			WidgetTreeBox_setTexture(self, texture);
		}
		protected string InternalGetTexture() {
			return WidgetTreeBox_getTexture(self);
		}

		public string Texture {
			get { return InternalGetTexture(); }
			set { InternalSetTexture(value); }
		}

		/// <summary>
		/// Empties the item list on the native side. Any ids held by callers are not cleared by
		/// this wrapper.
		/// </summary>
		public void Clear() {
			WidgetTreeBox_clear(self);
		}

		/// <summary>
		/// When texture is omitted, -1 is sent unchanged; for example, AddItem("Root") passes
		/// "Root" and -1. The returned id is what every other item method expects.
		/// </summary>
		public int AddItem(string str, int texture = -1) {
			return WidgetTreeBox_addItem(self, str, texture);
		}

		public void GetItems(System.Collections.Generic.ICollection<int> items) {
			// Existing contents are discarded first, so the collection ends up holding only the
			// native ids. A null collection throws here, before any native call is made.
			items.Clear();
			// Starts at zero so the finally block has a defined value to pass even if the native
			// call throws before writing it.
			IntPtr items_ptr = IntPtr.Zero;
			int items_size = 0;
			try {
				WidgetTreeBox_getItems(self, out items_ptr, out items_size);
				// Reads each int at its byte offset from the start of the array. With items_size 3
				// and 4-byte ints, the offsets are 0, 4 and 8.
				for (int i0 = 0; i0 < items_size; i0++) {
					IntPtr items_ptr_p = IntPtr.Add(items_ptr, i0 * Marshal.SizeOf(typeof(int)));
					items.Add((int)Marshal.PtrToStructure(items_ptr_p, typeof(int)));
				}
			}
			finally {
				// Runs even when copying throws, so the native array is released on every path.
				// The pointer must not be read after this point.
				DeleteUtils.delete_int_array(items_ptr);
			}
		}

		/// <summary>
		/// Removes the item by id. Ids already copied into managed collections are not updated.
		/// </summary>
		public void RemoveItem(int item) {
			WidgetTreeBox_removeItem(self, item);
		}

		protected int InternalGetNumItems() {
			return WidgetTreeBox_getNumItems(self);
		}

		/// <summary>
		/// Total item count, read from the native side on each access.
		/// </summary>
		public int NumItems {
			get { return InternalGetNumItems(); }
		}

		/// <summary>
		/// Takes a position num and returns an item id. Looping num from 0 to NumItems - 1 through
		/// this method reads the ids one call at a time without copying a buffer.
		/// </summary>
		public int GetItem(int num) {
			return WidgetTreeBox_getItem(self, num);
		}

		public void SetItemText(int item, string str) {
			WidgetTreeBox_setItemText(self, item, str);
		}

		public string GetItemText(int item) {
			return WidgetTreeBox_getItemText(self, item);
		}

		/// <summary>
		/// Data is a second string per item, separate from the display text. It is marshaled as
		/// UTF-8 in both directions like the text.
		/// </summary>
		public void SetItemData(int item, string str) {
			WidgetTreeBox_setItemData(self, item, str);
		}

		public string GetItemData(int item) {
			return WidgetTreeBox_getItemData(self, item);
		}

		/// <summary>
		/// The color is passed by readonly reference. The getter below fills an out value and
		/// returns it.
		/// </summary>
		public void SetItemColor(int item, in vec4 color) {
			WidgetTreeBox_setItemColor(self, item, in color);
		}
		public vec4 GetItemColor(int item) {
			WidgetTreeBox_getItemColor(self, item, out var ret);
			return ret;
		}

		public void SetItemTexture(int item, int texture) {
			WidgetTreeBox_setItemTexture(self, item, texture);
		}
		public int GetItemTexture(int item) {
			return WidgetTreeBox_getItemTexture(self, item);
		}

		/// <summary>
		/// The selectable flag is an int, passed to native code exactly as given.
		/// </summary>
		public void SetItemSelectable(int item, int selectable) {
			WidgetTreeBox_setItemSelectable(self, item, selectable);
		}
		public int IsItemSelectable(int item) {
			return WidgetTreeBox_isItemSelectable(self, item);
		}

		/// <summary>
		/// The hidden flag uses the same int convention as selectable, for both the setter and the
		/// getter.
		/// </summary>
		public void SetItemHidden(int item, int hidden) {
			WidgetTreeBox_setItemHidden(self, item, hidden);
		}
		public int IsItemHidden(int item) {
			return WidgetTreeBox_isItemHidden(self, item);
		}

		/// <summary>
		/// The folded flag uses the same int convention, both when setting it and when querying it.
		/// </summary>
		public void SetItemFolded(int item, int folded) {
			WidgetTreeBox_setItemFolded(self, item, folded);
		}
		public int IsItemFolded(int item) {
			return WidgetTreeBox_isItemFolded(self, item);
		}

		/// <summary>
		/// Changes the item's parent link by id on the native side. GetItemParent reads that link
		/// back.
		/// </summary>
		public void SetItemParent(int item, int parent) {
			WidgetTreeBox_setItemParent(self, item, parent);
		}
		public int GetItemParent(int item) {
			return WidgetTreeBox_getItemParent(self, item);
		}

		/// <summary>
		/// Adds or removes a child link directly by the two ids. RemoveItemChild takes the same
		/// pair of arguments.
		/// </summary>
		public void AddItemChild(int item, int child) {
			WidgetTreeBox_addItemChild(self, item, child);
		}

		public void RemoveItemChild(int item, int child) {
			WidgetTreeBox_removeItemChild(self, item, child);
		}

		/// <summary>
		/// Used together with GetItemChild(item, num) to walk one item's direct children by
		/// position, from 0 to the count minus 1.
		/// </summary>
		public int GetNumItemChildren(int item) {
			return WidgetTreeBox_getNumItemChildren(self, item);
		}

		public int GetItemChild(int item, int num) {
			return WidgetTreeBox_getItemChild(self, item, num);
		}

		/// <summary>
		/// The answer comes back as an int, not a bool.
		/// </summary>
		public int IsItemChild(int item, int child) {
			return WidgetTreeBox_isItemChild(self, item, child);
		}

		protected void InternalSetCurrentItem(int item) {
			WidgetTreeBox_setCurrentItem(self, item);
		}
		protected int InternalGetCurrentItem() {
			return WidgetTreeBox_getCurrentItem(self);
		}

		/// <summary>
		/// Reads or sets the native current item by id, with no managed copy kept between accesses.
		/// </summary>
		public int CurrentItem {
			get { return InternalGetCurrentItem(); }
			set { InternalSetCurrentItem(value); }
		}

		protected string InternalGetCurrentItemText() {
			return WidgetTreeBox_getCurrentItemText(self);
		}

		/// <summary>
		/// Read-only: the current item's text is fetched from native code on each read.
		/// </summary>
		public string CurrentItemText {
			get { return InternalGetCurrentItemText(); }
		}

		protected string InternalGetCurrentItemData() {
			return WidgetTreeBox_getCurrentItemData(self);
		}

		/// <summary>
		/// Read-only counterpart for the current item's data string, also fetched on each read.
		/// </summary>
		public string CurrentItemData {
			get { return InternalGetCurrentItemData(); }
		}

		protected int InternalGetNumSelectedItems() {
			return WidgetTreeBox_getNumSelectedItems(self);
		}

		/// <summary>
		/// Used together with GetSelectedItem(num) to walk the selection by position, from 0 to
		/// this count minus 1.
		/// </summary>
		public int NumSelectedItems {
			get { return InternalGetNumSelectedItems(); }
		}

		protected int InternalGetItemUnderCursor() {
			return WidgetTreeBox_getItemUnderCursor(self);
		}

		/// <summary>
		/// Each read returns the item under the cursor at that moment.
		/// </summary>
		public int ItemUnderCursor {
			get { return InternalGetItemUnderCursor(); }
		}

		public int GetSelectedItem(int num) {
			return WidgetTreeBox_getSelectedItem(self, num);
		}

		/// <summary>
		/// The selected flag is an int in both directions, like the other per-item flags.
		/// </summary>
		public void SetItemSelected(int item, int selected) {
			WidgetTreeBox_setItemSelected(self, item, selected);
		}
		public int IsItemSelected(int item) {
			return WidgetTreeBox_isItemSelected(self, item);
		}

		/// <summary>
		/// Clears the selection on the native side. After this, NumSelectedItems reflects whatever
		/// the native widget reports.
		/// </summary>
		public void ClearSelection() {
			WidgetTreeBox_clearSelection(self);
		}

		/// <summary>
		/// Forwards the item id to native code unchanged.
		/// </summary>
		public void ShowItem(int item) {
			WidgetTreeBox_showItem(self, item);
		}

		protected void InternalSetNeedSortChildren(bool children) {
			WidgetTreeBox_setNeedSortChildren(self, children);
		}
		protected bool InternalIsNeedSortChildren() {
			return WidgetTreeBox_isNeedSortChildren(self);
		}

		/// <summary>
		/// This flag is marshaled as a one-byte bool in both directions, and every access goes to
		/// the native side.
		/// </summary>
		public bool NeedSortChildren {
			get { return InternalIsNeedSortChildren(); }
			set { InternalSetNeedSortChildren(value); }
		}
	}
}
