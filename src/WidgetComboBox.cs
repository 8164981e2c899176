/*
 * Wraps a native combo-box widget for managed callers. It declares entry points in the
 * DravorixWrapper_double_x64d library and forwards each public member to one of them. Every call
 * passes the handle held in self, so the managed object caches none of the widget's colors,
 * textures, items or selection; each access reads or writes the native side. Construction first
 * gets a native pointer from one of the two create entry points and hands it to the base class,
 * and every other member then relies on that handle. Items are addressed by integer index, and
 * strings cross the boundary through the custom marshaler named in each attribute.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;

#pragma warning disable 1591

namespace Dravorix {
/// <summary>
/// Derives from Widget and overrides its pointer lifecycle members so that checks and deletion go
/// through entry points specific to this widget. Every other member is a thin forwarder that adds
/// no validation or caching of its own.
/// </summary>
public class WidgetComboBox : Widget {
	/// <summary>
	/// Every import here uses the Cdecl calling convention and binds by an explicit EntryPoint. The
	/// managed declaration and the native symbol are linked only by that string, so renaming either
	/// side without the other fails when the method is first called.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_ctor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WidgetComboBox_ctor(IntPtr self);

	/// <summary>
	/// Takes a HandleRef, which keeps the managed wrapper reachable until the native call returns,
	/// so the garbage collector cannot reclaim it while native code is still using the handle.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_dtor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_dtor(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getPtr", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WidgetComboBox_getPtr(HandleRef self);

	/// <summary>
	/// U1 return marshaling reads a one-byte boolean. Without it the marshaler would assume the
	/// four-byte Win32 BOOL and could read stray bytes as part of the result.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool WidgetComboBox_isValidPtr(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool WidgetComboBox_isNullPtr(HandleRef self);

	/// <summary>
	/// DeleteLater and DeleteForce below map to this deferred entry point and to deleteForcePtr
	/// respectively. The managed side only forwards and does not choose between them.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_deleteLaterPtr(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool WidgetComboBox_isDeletedPtr(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_deleteForcePtr(HandleRef self);

	/// <summary>
	/// Receives the Gui's handle, which the public constructor gets through Gui.GetSelf, and
	/// returns the new widget's raw pointer for the internal constructor.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_create", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WidgetComboBox_create(
		HandleRef gui
	);

	/// <summary>
	/// Same result as create, but with no arguments. It backs the parameterless constructor.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_create_1", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WidgetComboBox_create_1(
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setImage", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setImage(
		HandleRef self,
		HandleRef image
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getImage", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WidgetComboBox_getImage(
		HandleRef self
	);

	/// <summary>
	/// Setter colors are passed by reference through in, so the native side reads the caller's vec4
	/// while the managed side treats it as read-only.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setMainBackgroundColor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setMainBackgroundColor(
		HandleRef self,
		in vec4 color
	);

	/// <summary>
	/// Getters use out, so the native side fills a vec4 owned by the caller instead of returning a
	/// struct by value across the boundary.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getMainBackgroundColor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_getMainBackgroundColor(
		HandleRef self,
		out vec4 ret
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setListBackgroundColor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setListBackgroundColor(
		HandleRef self,
		in vec4 color
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getListBackgroundColor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_getListBackgroundColor(
		HandleRef self,
		out vec4 ret
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setSelectionColor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setSelectionColor(
		HandleRef self,
		in vec4 color
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getSelectionColor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_getSelectionColor(
		HandleRef self,
		out vec4 ret
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setBorderColor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setBorderColor(
		HandleRef self,
		in vec4 color
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getBorderColor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_getBorderColor(
		HandleRef self,
		out vec4 ret
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setButtonColor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setButtonColor(
		HandleRef self,
		in vec4 color
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getButtonColor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_getButtonColor(
		HandleRef self,
		out vec4 ret
	);

	/// <summary>
	/// Strings in both directions go through the custom marshaler type named in MarshalType, which
	/// lives inside Dravorix.Wrapper. That type is resolved by name, so renaming it breaks every
	/// string import in this class at call time, not at compile time.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setTexture", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setTexture(
		HandleRef self,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string texture
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getTexture", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string WidgetComboBox_getTexture(
		HandleRef self
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_clear", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_clear(
		HandleRef self
	);

	/// <summary>
	/// The Int32 result is produced entirely by native code, and AddItem returns it to the caller
	/// unchanged.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_addItem", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Int32 WidgetComboBox_addItem(
		HandleRef self,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str,
		Int32 texture
	);

	/// <summary>
	/// num goes straight to native code. No range check against NumItems happens on the managed
	/// side.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_removeItem", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_removeItem(
		HandleRef self,
		Int32 num
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getNumItems", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Int32 WidgetComboBox_getNumItems(
		HandleRef self
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setItemText", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setItemText(
		HandleRef self,
		Int32 item,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getItemText", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string WidgetComboBox_getItemText(
		HandleRef self,
		Int32 item
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setItemData", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setItemData(
		HandleRef self,
		Int32 item,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getItemData", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string WidgetComboBox_getItemData(
		HandleRef self,
		Int32 item
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setItemTexture", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setItemTexture(
		HandleRef self,
		Int32 item,
		Int32 texture
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getItemTexture", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Int32 WidgetComboBox_getItemTexture(
		HandleRef self,
		Int32 item
	);

	/// <summary>
	/// The index is returned exactly as native code reports it. The wrapper does not turn a
	/// not-found result into an exception or a nullable value.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_findItemByText", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Int32 WidgetComboBox_findItemByText(
		HandleRef self,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str
	);

	/// <summary>
	/// This entry point and getCurrentItem back the CurrentItem property further down.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setCurrentItem", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setCurrentItem(
		HandleRef self,
		Int32 item
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getCurrentItem", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Int32 WidgetComboBox_getCurrentItem(
		HandleRef self
	);

	/// <summary>
	/// This entry point and getCurrentItemData take only the handle, so native code resolves the
	/// current index itself. The caller never passes CurrentItem in.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getCurrentItemText", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string WidgetComboBox_getCurrentItemText(
		HandleRef self
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getCurrentItemData", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string WidgetComboBox_getCurrentItemData(
		HandleRef self
	);

	/// <summary>
	/// Five style-texture pairs follow the same pattern: a setter taking one marshaled string and a
	/// getter returning one, each pair backing a public string property.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setStyleTextureIcon", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setStyleTextureIcon(
		HandleRef self,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string icon
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getStyleTextureIcon", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string WidgetComboBox_getStyleTextureIcon(
		HandleRef self
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setStyleTextureButton", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setStyleTextureButton(
		HandleRef self,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string button
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getStyleTextureButton", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string WidgetComboBox_getStyleTextureButton(
		HandleRef self
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setStyleTextureSelection", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setStyleTextureSelection(
		HandleRef self,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string selection
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getStyleTextureSelection", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string WidgetComboBox_getStyleTextureSelection(
		HandleRef self
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setStyleTextureBackground", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setStyleTextureBackground(
		HandleRef self,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string background
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getStyleTextureBackground", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string WidgetComboBox_getStyleTextureBackground(
		HandleRef self
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_setStyleTextureBorder", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WidgetComboBox_setStyleTextureBorder(
		HandleRef self,
		[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string border
	);

	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "WidgetComboBox_getStyleTextureBorder", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string WidgetComboBox_getStyleTextureBorder(
		HandleRef self
	);

	private bool disposed = false;

	// internal constructor
	internal WidgetComboBox(IntPtr ptr) : base(ptr) { }

	/// <summary>
	/// These overrides route the base lifecycle members to this widget's own entry points. Each one
	/// passes self, so they depend on a wrapper built through one of the constructors.
	/// </summary>
	public override IntPtr GetPtr() { return WidgetComboBox_getPtr(self); }
	public override bool IsValidPtr { get { return WidgetComboBox_isValidPtr(self); } }
	public override bool IsNullPtr { get { return WidgetComboBox_isNullPtr(self); } }
	/// <summary>
	/// DeleteLater and DeleteForce only forward the request, and the managed object stays alive
	/// afterwards. IsDeleted asks the native side each time instead of tracking a local flag.
	/// </summary>
	public override void DeleteLater() { WidgetComboBox_deleteLaterPtr(self); }
	public override bool IsDeleted { get { return WidgetComboBox_isDeletedPtr(self); } }
	public override void DeleteForce() { WidgetComboBox_deleteForcePtr(self); }

	/// <summary>
	/// Equality compares native pointers, so two distinct wrapper objects around the same native
	/// widget compare equal. Casting other to object makes the null test a plain reference
	/// comparison that skips any == overload. A null other returns false before other.self is
	/// touched.
	/// </summary>
	public bool Equals(WidgetComboBox other) { if ((object)other == null) return false; else return WidgetComboBox_getPtr(self) == WidgetComboBox_getPtr(other.self); }

	// constructors
	public WidgetComboBox(Gui gui) : this(WidgetComboBox_create(Dravorix.Gui.GetSelf(gui))) { }
	/// <summary>
	/// The parameterless constructor goes through create_1. Like the Gui overload above it, it
	/// chains into the internal constructor, which passes the pointer to the base class.
	/// </summary>
	public WidgetComboBox() : this(WidgetComboBox_create_1()) { }
	// methods
	public void SetImage(Image image) {
		// Image.GetSelf turns the managed Image into the HandleRef the import expects; the combo
		// box keeps no managed reference to the image.
		WidgetComboBox_setImage(self, Dravorix.Image.GetSelf(image));
	}
	/// <summary>
	/// The protected Internal methods expose the raw accessors to subclasses, and the public
	/// properties do nothing beyond calling them.
	/// </summary>
	protected void InternalSetMainBackgroundColor(in vec4 color) {
		WidgetComboBox_setMainBackgroundColor(self, in color);
	}
	/// <summary>
	/// ret is left unassigned here and is filled by the out parameter of the native call before it
	/// is returned.
	/// </summary>
	protected vec4 InternalGetMainBackgroundColor() {
		vec4 ret;
		WidgetComboBox_getMainBackgroundColor(self, out ret);
		return ret;
	}
	/// <summary>
	/// Each read calls the native getter, so two reads can differ if the native widget changed in
	/// between. Each write reaches native code immediately, with no managed-side caching.
	/// </summary>
	public vec4 MainBackgroundColor { get => InternalGetMainBackgroundColor(); set => InternalSetMainBackgroundColor(value); }
	protected void InternalSetListBackgroundColor(in vec4 color) {
		WidgetComboBox_setListBackgroundColor(self, in color);
	}
	protected vec4 InternalGetListBackgroundColor() {
		vec4 ret;
		WidgetComboBox_getListBackgroundColor(self, out ret);
		return ret;
	}
	/// <summary>
	/// Works the same way as MainBackgroundColor but goes through the list-background entry points,
	/// so the two colors are stored and read independently.
	/// </summary>
	public vec4 ListBackgroundColor { get => InternalGetListBackgroundColor(); set => InternalSetListBackgroundColor(value); }
	protected void InternalSetSelectionColor(in vec4 color) {
		WidgetComboBox_setSelectionColor(self, in color);
	}
	protected vec4 InternalGetSelectionColor() {
		vec4 ret;
		WidgetComboBox_getSelectionColor(self, out ret);
		return ret;
	}
	public vec4 SelectionColor { get => InternalGetSelectionColor(); set => InternalSetSelectionColor(value); }
	protected void InternalSetBorderColor(in vec4 color) {
		WidgetComboBox_setBorderColor(self, in color);
	}
	protected vec4 InternalGetBorderColor() {
		vec4 ret;
		WidgetComboBox_getBorderColor(self, out ret);
		return ret;
	}
	public vec4 BorderColor { get => InternalGetBorderColor(); set => InternalSetBorderColor(value); }
	protected void InternalSetButtonColor(in vec4 color) {
		WidgetComboBox_setButtonColor(self, in color);
	}
	protected vec4 InternalGetButtonColor() {
		vec4 ret;
		WidgetComboBox_getButtonColor(self, out ret);
		return ret;
	}
	/// <summary>
	/// Like the other color properties, setting this one with a vec4 sends that struct by reference
	/// to the setter, and reading it fills a fresh vec4 from the getter.
	/// </summary>
	public vec4 ButtonColor { get => InternalGetButtonColor(); set => InternalSetButtonColor(value); }
	protected void InternalSetTexture(string texture) {
		WidgetComboBox_setTexture(self, texture);
	}
	protected string InternalGetTexture() {
		return WidgetComboBox_getTexture(self);
	}
	/// <summary>
	/// The widget-wide Texture is a string, whereas the per-item textures used by AddItem and
	/// SetItemTexture are ints.
	/// </summary>
	public string Texture { get => InternalGetTexture(); set => InternalSetTexture(value); }
	/// <summary>
	/// Clear forwards only the handle; whatever it removes is decided natively. NumItems, read
	/// afterwards, reports the resulting count from the native side.
	/// </summary>
	public void Clear() {
		WidgetComboBox_clear(self);
	}
	/// <summary>
	/// When the caller omits texture, the default -1 is passed unchanged to native code. For
	/// example, AddItem("Red") calls addItem(self, "Red", -1) and returns whatever int the native
	/// function gives back.
	/// </summary>
	public int AddItem(string str, int texture = -1) {
		return WidgetComboBox_addItem(self, str, texture);
	}
	/// <summary>
	/// The index goes to native code unchecked. Whether later indexes shift after a removal is up
	/// to the native side, not this wrapper.
	/// </summary>
	public void RemoveItem(int num) {
		WidgetComboBox_removeItem(self, num);
	}
	protected int InternalGetNumItems() {
		return WidgetComboBox_getNumItems(self);
	}
	/// <summary>
	/// NumItems has only a getter, and each read asks native code for the count.
	/// </summary>
	public int NumItems { get => InternalGetNumItems(); }
	/// <summary>
	/// The item index and the string are forwarded as given, and the string is converted by the
	/// same custom marshaler used by the other string imports.
	/// </summary>
	public void SetItemText(int item, string str) {
		WidgetComboBox_setItemText(self, item, str);
	}
	public string GetItemText(int item) {
		return WidgetComboBox_getItemText(self, item);
	}
	/// <summary>
	/// Item data is a second string stored per item, separate from its display text. SetItemData
	/// and GetItemData address it by the same index as the text methods.
	/// </summary>
	public void SetItemData(int item, string str) {
		WidgetComboBox_setItemData(self, item, str);
	}
	public string GetItemData(int item) {
		return WidgetComboBox_getItemData(self, item);
	}
	public void SetItemTexture(int item, int texture) {
		WidgetComboBox_setItemTexture(self, item, texture);
	}
	/// <summary>
	/// Returns the int texture value for an item, matching the type of the texture argument that
	/// AddItem and SetItemTexture take.
	/// </summary>
	public int GetItemTexture(int item) {
		return WidgetComboBox_getItemTexture(self, item);
	}
	/// <summary>
	/// The search text is marshaled like the other strings, and the matching rule and the result
	/// for no match come entirely from native code.
	/// </summary>
	public int FindItemByText(string str) {
		return WidgetComboBox_findItemByText(self, str);
	}
	protected void InternalSetCurrentItem(int item) {
		WidgetComboBox_setCurrentItem(self, item);
	}
	protected int InternalGetCurrentItem() {
		return WidgetComboBox_getCurrentItem(self);
	}
	/// <summary>
	/// CurrentItem reads and writes the selected index through native calls on every access.
	/// Assigning to it passes the int through unchanged, whether or not it lies within NumItems.
	/// </summary>
	public int CurrentItem { get => InternalGetCurrentItem(); set => InternalSetCurrentItem(value); }
	/// <summary>
	/// Asks native code for the current item's text in one call. Calling GetItemText(CurrentItem)
	/// would give the same information but cross the boundary twice.
	/// </summary>
	public string GetCurrentItemText() {
		return WidgetComboBox_getCurrentItemText(self);
	}
	/// <summary>
	/// The data counterpart of GetCurrentItemText. It returns the data string stored through
	/// SetItemData for whichever item native code considers current.
	/// </summary>
	public string GetCurrentItemData() {
		return WidgetComboBox_getCurrentItemData(self);
	}
	protected void InternalSetStyleTextureIcon(string icon) {
		WidgetComboBox_setStyleTextureIcon(self, icon);
	}
	protected string InternalGetStyleTextureIcon() {
		return WidgetComboBox_getStyleTextureIcon(self);
	}
	/// <summary>
	/// Reading or writing this property crosses into native code each time. The string written is
	/// marshaled on the way in, and the string read comes back through the same marshaler.
	/// </summary>
	public string StyleTextureIcon { get => InternalGetStyleTextureIcon(); set => InternalSetStyleTextureIcon(value); }
	protected void InternalSetStyleTextureButton(string button) {
		WidgetComboBox_setStyleTextureButton(self, button);
	}
	protected string InternalGetStyleTextureButton() {
		return WidgetComboBox_getStyleTextureButton(self);
	}
	public string StyleTextureButton { get => InternalGetStyleTextureButton(); set => InternalSetStyleTextureButton(value); }
	protected void InternalSetStyleTextureSelection(string selection) {
		WidgetComboBox_setStyleTextureSelection(self, selection);
	}
	protected string InternalGetStyleTextureSelection() {
		return WidgetComboBox_getStyleTextureSelection(self);
	}
	public string StyleTextureSelection { get => InternalGetStyleTextureSelection(); set => InternalSetStyleTextureSelection(value); }
	protected void InternalSetStyleTextureBackground(string background) {
		WidgetComboBox_setStyleTextureBackground(self, background);
	}
	protected string InternalGetStyleTextureBackground() {
		return WidgetComboBox_getStyleTextureBackground(self);
	}
	public string StyleTextureBackground { get => InternalGetStyleTextureBackground(); set => InternalSetStyleTextureBackground(value); }
	protected void InternalSetStyleTextureBorder(string border) {
		WidgetComboBox_setStyleTextureBorder(self, border);
	}
	protected string InternalGetStyleTextureBorder() {
		return WidgetComboBox_getStyleTextureBorder(self);
	}
	/// <summary>
	/// StyleTextureBorder completes the five style-texture properties. Like the others, it is a
	/// pass-through with no managed-side default.
	/// </summary>
	public string StyleTextureBorder { get => InternalGetStyleTextureBorder(); set => InternalSetStyleTextureBorder(value); }
}
}
