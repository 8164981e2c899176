using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/**
	* This class is used to create a menu bar. It contain items as simple text or with bitmaps to use that widget for create drop-down menus, as an alternative choice to Widget Combobox.
	* 
	* ![MenuBox](menubox.png)
	*
	 * <b>Example</b>:
	 * \htmlinclude Widget_MenuBox.txt
	*
	*/
	public class WidgetMenuBox : Widget
	{
		/// <summary>
		/// Every entry point binds to the same double-precision x64 wrapper library with the Cdecl
		/// convention; a mismatch in either the library name or the calling convention would
		/// corrupt the stack or fail to resolve at the first call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetMenuBox_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetMenuBox_getPtr(HandleRef self);

		/// <summary>
		/// Native bool results are marshalled as a single byte (U1); without this attribute the
		/// default four-byte Win32 BOOL marshalling would read bytes the native function never
		/// wrote.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetMenuBox_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetMenuBox_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetMenuBox_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetMenuBox_create(HandleRef gui, System.Int32 x, System.Int32 y);

		/// <summary>
		/// This overload takes no Gui handle, unlike WidgetMenuBox_create, so the public
		/// constructor without a Gui argument reaches the native side through it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetMenuBox_create_1(System.Int32 x, System.Int32 y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setSpace(HandleRef self, System.Int32 x, System.Int32 y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.Int32 WidgetMenuBox_getSpaceX(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.Int32 WidgetMenuBox_getSpaceY(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setImage(HandleRef self, HandleRef image);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetMenuBox_getImage(HandleRef self);

		/// <summary>
		/// Colors are passed by reference with in and read back through out, so the native side
		/// fills a caller-owned vec4 rather than returning a struct by value across the boundary.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setBackgroundColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_getBackgroundColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setSelectionColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_getSelectionColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setCurrentItemColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_getCurrentItemColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setBorderColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_getBorderColor(HandleRef self, out vec4 ret);

		/// <summary>
		/// Strings go through the UTF8 custom marshaler so non-ASCII texture paths, item text, data
		/// and tooltips survive the trip; the default ANSI marshalling would not keep them intact.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] System.String texture);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern System.String WidgetMenuBox_getTexture(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_clear(HandleRef self);

		/// <summary>
		/// Returns the index of the new item; that index is what every per-item call below expects.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.Int32 WidgetMenuBox_addItem(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] System.String str, System.Int32 texture);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_removeItem(HandleRef self, System.Int32 item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.Int32 WidgetMenuBox_getNumItems(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setItemText(HandleRef self, System.Int32 item, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] System.String str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern System.String WidgetMenuBox_getItemText(HandleRef self, System.Int32 item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setItemData(HandleRef self, System.Int32 item, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] System.String str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern System.String WidgetMenuBox_getItemData(HandleRef self, System.Int32 item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setItemToolTip(HandleRef self, System.Int32 item, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] System.String str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern System.String WidgetMenuBox_getItemToolTip(HandleRef self, System.Int32 item);

		/// <summary>
		/// The enabled flag is marshalled as one byte to match the native bool parameter; the same
		/// applies to the highlight setter below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setItemEnabled(HandleRef self, System.Int32 item, [MarshalAs(UnmanagedType.U1)] bool enabled);
		/// <summary>
		/// The native side returns the enabled state as a 32-bit integer, not as a one-byte bool
		/// like the setter takes, so IsItemEnabled hands back an int and callers must test it
		/// against zero rather than compare it to true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.Int32 WidgetMenuBox_isItemEnabled(HandleRef self, System.Int32 item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setItemTexture(HandleRef self, System.Int32 item, System.Int32 texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.Int32 WidgetMenuBox_getItemTexture(HandleRef self, System.Int32 item);

		/// <summary>
		/// Separator and selectable flags cross the boundary as 32-bit integers in both directions;
		/// the setters document 0 or 1, and nothing on the managed side clamps other values before
		/// they reach the native call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setItemSeparator(HandleRef self, System.Int32 item, System.Int32 separator);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.Int32 WidgetMenuBox_isItemSeparator(HandleRef self, System.Int32 item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setItemSelectable(HandleRef self, System.Int32 item, System.Int32 selectable);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.Int32 WidgetMenuBox_isItemSelectable(HandleRef self, System.Int32 item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setItemSpace(HandleRef self, System.Int32 item, System.Int32 space);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.Int32 WidgetMenuBox_getItemSpace(HandleRef self, System.Int32 item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setItemWidget(HandleRef self, System.Int32 item, HandleRef w);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetMenuBox_getItemWidget(HandleRef self, System.Int32 item);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setCurrentItem(HandleRef self, System.Int32 item);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.Int32 WidgetMenuBox_getCurrentItem(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_setCurrentItemHighlight(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool highlight);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetMenuBox_isCurrentItemHighlight(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetMenuBox_resetCurrentItem(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern System.String WidgetMenuBox_getCurrentItemText(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern System.String WidgetMenuBox_getCurrentItemData(HandleRef self);

		/// <summary>
		/// This field is not read or written anywhere in the methods of this class.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Wraps a native pointer without creating a new native object; the public constructors
		/// below route here with the handle returned by WidgetMenuBox_create or
		/// WidgetMenuBox_create_1, so the managed object and the native widget come into being
		/// together.
		/// </summary>
		internal WidgetMenuBox(IntPtr ptr) : base(ptr)
		{
		}

		/// <summary>
		/// Overrides return this class's own native entry points so the lifetime and pointer checks
		/// go through the menu-box side of the wrapper.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return WidgetMenuBox_getPtr(self);
		}

		public override bool IsValidPtr { get { return WidgetMenuBox_isValidPtr(self); } }

		public override bool IsNullPtr { get { return WidgetMenuBox_isNullPtr(self); } }

		/// <summary>
		/// DeleteLater and DeleteForce both act on the native widget through the wrapper; the
		/// managed object stays in place after either call.
		/// </summary>
		public override void DeleteLater()
		{
			WidgetMenuBox_deleteLaterPtr(self);
		}

		/// <summary>
		/// Reflects the native deletion state, so it can change after DeleteLater without any
		/// managed call.
		/// </summary>
		public override bool IsDeleted { get { return WidgetMenuBox_isDeletedPtr(self); } }

		public override void DeleteForce()
		{
			WidgetMenuBox_deleteForcePtr(self);
		}

		//! <summary> Comparison operator for <see cref="WidgetMenuBox"/>. </summary>
		//! <param name="other"> <see cref="WidgetMenuBox"/> to compare. </param>
		//! <returns> Is true if this instance and Dravorix WidgetMenuBox have the same references. </returns>
		public bool Equals(WidgetMenuBox other)
		{
			// This null test runs before other.self is read; removing it would turn a null
			// argument into a NullReferenceException instead of a false result.
			if(other == null)
				return false;
			// Equality is decided by the native pointers, not by the managed references, so two
			// separate WidgetMenuBox wrappers around the same native widget compare equal. A null
			// argument returns false before any native call is made on it.
			return WidgetMenuBox_getPtr(self) == WidgetMenuBox_getPtr(other.self);
		}

		/// \cond HIDDEN
		/// <summary>
		/// Constructor.
		/// </summary>
		/// \n
		/// <param name="gui"> Pointer to the gui object. </param>
		/// <param name="x"> The width of the rectangle in pixels. </param>
		/// <param name="y"> The height of the rectangle in pixels. </param>
		public WidgetMenuBox(Gui gui, int x = 0, int y = 0) : this(WidgetMenuBox_create(Gui.GetSelf(gui), x, y)) { }
		/// \endcond

		/// <summary>
		/// Constructor.
		/// </summary>
		/// \n
		/// <param name="x"> The width of the rectangle in pixels. </param>
		/// <param name="y"> The height of the rectangle in pixels. </param>
		public WidgetMenuBox(int x = 0, int y = 0) : this(WidgetMenuBox_create_1(x, y)) { }

		/// <summary>
		/// Sets both spacings in one call; there is no setter for SpaceX or SpaceY alone, so
		/// changing one means passing the current value of the other, for example SetSpace(8,
		/// SpaceY).
		/// </summary>
		public void SetSpace(int x, int y)
		{
			WidgetMenuBox_setSpace(self, x, y);
		}

		/// <summary>
		/// A horizontal space between items in pixels.
		/// </summary>
		/// \n
		/// <value> The horizontal space in pixels. </value>
		protected int InternalGetSpaceX()
		{
			return WidgetMenuBox_getSpaceX(self);
		}

		/// <summary>
		/// A horizontal space between items in pixels.
		/// </summary>
		/// \n
		/// <value> The horizontal space in pixels. </value>
		public int SpaceX { get => InternalGetSpaceX(); }

		/// <summary>
		/// A vertical space between items in pixels.
		/// </summary>
		/// \n
		/// <value> The vertical space in pixels. </value>
		protected int InternalGetSpaceY()
		{
			return WidgetMenuBox_getSpaceY(self);
		}

		/// <summary>
		/// A vertical space between items in pixels.
		/// </summary>
		/// \n
		/// <value> The vertical space in pixels. </value>
		public int SpaceY { get => InternalGetSpaceY(); }

		/// <summary>
		/// Attaches the image to be used for widget background rendering.
		/// </summary>
		/// \n
		/// <param name="image"> Pointer to the attaching image. </param>
		public void SetImage(Image image)
		{
			// Image.GetSelf converts the managed image to its handle before the call; only the
			// handle crosses the boundary.
			WidgetMenuBox_setImage(self, Image.GetSelf(image));
		}

		/// <summary>
		/// Sets a background color.
		/// </summary>
		/// \n
		/// <value> Background color. </value>
		protected void InternalSetBackgroundColor(in vec4 color)
		{
			WidgetMenuBox_setBackgroundColor(self, in color);
		}

		/// <summary>
		/// Gets the background color.
		/// </summary>
		/// \n
		/// <returns> Background color. </returns>
		protected vec4 InternalGetBackgroundColor()
		{
			// The out parameter is always assigned by the native call before it is returned; the
			// same pattern is used by every color getter in this class.
			WidgetMenuBox_getBackgroundColor(self, out vec4 ret);
			return ret;
		}

		/// <summary>
		/// Sets a background color.
		/// </summary>
		/// \n
		/// <value> Background color. </value>
		public vec4 BackgroundColor { get => InternalGetBackgroundColor(); set => InternalSetBackgroundColor(value); }

		/// <summary>
		/// Sets a selection color.
		/// </summary>
		/// \n
		/// <value> Selection color. </value>
		protected void InternalSetSelectionColor(in vec4 color)
		{
			WidgetMenuBox_setSelectionColor(self, in color);
		}

		/// <summary>
		/// Gets the selection color.
		/// </summary>
		/// \n
		/// <returns> Selection color. </returns>
		protected vec4 InternalGetSelectionColor()
		{
			WidgetMenuBox_getSelectionColor(self, out vec4 ret);
			return ret;
		}

		/// <summary>
		/// Sets a selection color.
		/// </summary>
		/// \n
		/// <value> Selection color. </value>
		public vec4 SelectionColor { get => InternalGetSelectionColor(); set => InternalSetSelectionColor(value); }

		/// <summary>
		/// Sets a color of the current item (which is under the cursor).
		/// </summary>
		/// \n
		/// <value> Color of the current selected item. </value>
		protected void InternalSetCurrentItemColor(in vec4 color)
		{
			WidgetMenuBox_setCurrentItemColor(self, in color);
		}

		/// <summary>
		/// Gets a color of the current item (which is under the cursor).
		/// </summary>
		/// \n
		/// <returns> Color of the current selected item. </returns>
		protected vec4 InternalGetCurrentItemColor()
		{
			WidgetMenuBox_getCurrentItemColor(self, out vec4 ret);
			return ret;
		}

		/// <summary>
		/// Sets a color of the current item (which is under the cursor).
		/// </summary>
		/// \n
		/// <value> Color of the current selected item. </value>
		public vec4 CurrentItemColor { get => InternalGetCurrentItemColor(); set => InternalSetCurrentItemColor(value); }

		/// <summary>
		/// Sets a border color.
		/// </summary>
		/// \n
		/// <value> Border color. </value>
		protected void InternalSetBorderColor(in vec4 color)
		{
			WidgetMenuBox_setBorderColor(self, in color);
		}

		/// <summary>
		/// Gets the border color.
		/// </summary>
		/// \n
		/// <returns> Border color. </returns>
		protected vec4 InternalGetBorderColor()
		{
			WidgetMenuBox_getBorderColor(self, out vec4 ret);
			return ret;
		}

		/// <summary>
		/// Sets a border color.
		/// </summary>
		/// \n
		/// <value> Border color. </value>
		public vec4 BorderColor { get => InternalGetBorderColor(); set => InternalSetBorderColor(value); }

		/// <summary>
		/// Sets the texture to be used to render widget background.
		/// </summary>
		/// \n
		/// <value> Path to texture. </value>
		protected void InternalSetTexture(string texture)
		{
			WidgetMenuBox_setTexture(self, texture);
		}

		/// <summary>
		/// Gets the path to the texture to be used to render widget background.
		/// </summary>
		/// \n
		/// <returns> Path to texture. </returns>
		protected string InternalGetTexture()
		{
			return WidgetMenuBox_getTexture(self);
		}

		/// <summary>
		/// Sets the texture to be used to render widget background.
		/// </summary>
		/// \n
		/// <value> Path to texture. </value>
		public string Texture { get => InternalGetTexture(); set => InternalSetTexture(value); }

		/// <summary>
		/// Removes all items.
		/// </summary>
		public void Clear()
		{
			WidgetMenuBox_clear(self);
		}
		
		/// <summary>
		/// Adds a menu item.
		/// </summary>
		/// \n
		/// <param name="str"> Menu item name. </param>
		/// <param name="texture"> Texture index. </param>
		/// <returns> Item index. </returns>
		public int AddItem(string str, int texture = -1)
		{
			return WidgetMenuBox_addItem(self, str, texture);
		}
		
		/// <summary>
		/// Removes the specified item.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		public void RemoveItem(int item)
		{
			// No range check is done here; the item index is forwarded as given, and the same
			// holds for every per-item method below.
			WidgetMenuBox_removeItem(self, item);
		}

		/// <summary>
		/// The number of items.
		/// </summary>
		/// \n
		/// <value> Number of items. </value>
		protected int InternalGetNumItems()
		{
			return WidgetMenuBox_getNumItems(self);
		}

		/// <summary>
		/// The number of items.
		/// </summary>
		/// \n
		/// <value> Number of items. </value>
		public int NumItems { get => InternalGetNumItems(); }

		/// <summary>
		/// Specifies the text of the item.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <param name="str"> Item text. </param>
		public void SetItemText(int item, string str)
		{
			WidgetMenuBox_setItemText(self, item, str);
		}
		
		/// <summary>
		/// Gets the text of the specified item.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <returns> Item text. </returns>
		public string GetItemText(int item)
		{
			return WidgetMenuBox_getItemText(self, item);
		}
		
		/// <summary>
		/// Sets specified data for the item.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <param name="str"> Item data. </param>
		public void SetItemData(int item, string str)
		{
			WidgetMenuBox_setItemData(self, item, str);
		}
		
		/// <summary>
		/// Gets the data that has been set for the specified item.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <returns> Item data. </returns>
		public string GetItemData(int item)
		{
			return WidgetMenuBox_getItemData(self, item);
		}
		
		/// <summary>
		/// Sets the specified tool tip for the item.
		/// </summary>
		/// <param name="item"> Item index. </param>
		/// <param name="str"> Item tool tip. </param>
		public void SetItemToolTip(int item, string str)
		{
			WidgetMenuBox_setItemToolTip(self, item, str);
		}
		
		/// <summary>
		/// Gets a tool tip of the specified item.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <returns> Item tool tip. </returns>
		public string GetItemToolTip(int item)
		{
			return WidgetMenuBox_getItemToolTip(self, item);
		}
		
		/// <summary>
		/// Sets the item flag indicating whether the specified item is enabled or not.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <param name="enabled"> Item enabled flag. </param>
		public void SetItemEnabled(int item, bool enabled)
		{
			WidgetMenuBox_setItemEnabled(self, item, enabled);
		}
		
		/// <summary>
		/// Gets the item flag indicating whether the specified item is enabled or not.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <returns> Item enabled flag. </returns>
		public int IsItemEnabled(int item)
		{
			return WidgetMenuBox_isItemEnabled(self, item);
		}
		
		/// <summary>
		/// Attaches the texture to the specified item.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <param name="texture"> Item texture index. </param>
		public void SetItemTexture(int item, int texture)
		{
			WidgetMenuBox_setItemTexture(self, item, texture);
		}
		
		/// <summary>
		/// Gets a texture that has been attached to the specified item.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <returns> Item texture index. </returns>
		public int GetItemTexture(int item)
		{
			return WidgetMenuBox_getItemTexture(self, item);
		}
		
		/// <summary>
		/// Sets the item flag that specifies whether the specified item is a separator or not.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <param name="separator"> Separator flag, 0 or 1. </param>
		public void SetItemSeparator(int item, int separator)
		{
			WidgetMenuBox_setItemSeparator(self, item, separator);
		}
		
		/// <summary>
		/// Gets the item flag that indicates whether the specified item is a separator or not.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <returns> Separator flag. </returns>
		public int IsItemSeparator(int item)
		{
			return WidgetMenuBox_isItemSeparator(self, item);
		}
		
		/// <summary>
		/// Sets the item flag that specifies whether the specified item can be selected or not.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <param name="selectable"> Selectable item flag, 0 or 1. </param>
		public void SetItemSelectable(int item, int selectable)
		{
			WidgetMenuBox_setItemSelectable(self, item, selectable);
		}
		
		/// <summary>
		/// Gets the item flag that indicates whether the specified item can be selected or not.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <returns> Selectable item flag. </returns>
		public int IsItemSelectable(int item)
		{
			return WidgetMenuBox_isItemSelectable(self, item);
		}

		/// <summary>
		/// Define a padding around the specified item, in pixels.
		/// </summary>
		/// \n
		/// <param name="item"> Item to set padding. </param>
		/// <param name="space"> Widget padding in pixels. </param>
		public void SetItemSpace(int item, int space)
		{
			WidgetMenuBox_setItemSpace(self, item, space);
		}

		/// <summary>
		/// Gets a padding around specified item, in pixels.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <returns> Widget padding in pixels. </returns>
		public int GetItemSpace(int item)
		{
			return WidgetMenuBox_getItemSpace(self, item);
		}
		
		/// <summary>
		/// Attaches the widget to the specified item.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <param name="w"> Pointer to the attaching widget. </param>
		public void SetItemWidget(int item, Widget w)
		{
			// Widget.GetSelf turns the managed widget into the handle the native call expects; the
			// attached widget is identified by that handle, not by the managed object.
			WidgetMenuBox_setItemWidget(self, item, Widget.GetSelf(w));
		}
		
		/// <summary>
		/// Gets the widget that has been attached to the specified item.
		/// </summary>
		/// \n
		/// <param name="item"> Item index. </param>
		/// <returns> Pointer to the attached widget. </returns>
		public Widget GetItemWidget(int item)
		{
			// The native call hands back a raw pointer, and CreateUtils.GetWidgetFromPtr wraps it
			// in a managed Widget, so the returned object is not necessarily the same instance
			// passed to SetItemWidget.
			return CreateUtils.GetWidgetFromPtr(WidgetMenuBox_getItemWidget(self, item));
		}

		/// <summary>
		/// A current item to be selected.
		/// </summary>
		/// \n
		/// <value> Item index. </value>
		protected void InternalSetCurrentItem(int item)
		{
			// The index is forwarded as given; whatever the native side does with an index outside
			// the item range is not handled here.
			WidgetMenuBox_setCurrentItem(self, item);
		}

		/// <summary>
		/// A current item to be selected.
		/// </summary>
		/// \n
		/// <value> Item index. </value>
		protected int InternalGetCurrentItem()
		{
			return WidgetMenuBox_getCurrentItem(self);
		}

		/// <summary>
		/// A current item to be selected.
		/// </summary>
		/// \n
		/// <value> Item index. </value>
		public int CurrentItem { get => InternalGetCurrentItem(); set => InternalSetCurrentItem(value); }

		/// <summary>
		/// Selects the item to be highlighted or hides the highlighting.
		/// </summary>
		/// \n
		/// <value> true to highlight the selected item; otherwise, false. </value>
		protected void InternalSetCurrentItemHighlight(bool highlight)
		{
			WidgetMenuBox_setCurrentItemHighlight(self, highlight);
		}

		/// <summary>
		/// Indicates whether the selected item is highlighted or not.
		/// </summary>
		/// \n
		/// <value> true if the selected item is highlighted; otherwise, false. </value>
		protected bool InternalIsCurrentItemHighlight()
		{
			return WidgetMenuBox_isCurrentItemHighlight(self);
		}

		/// <summary>
		/// Selects the item to be highlighted or hides the highlighting.
		/// </summary>
		/// \n
		/// <value> true to highlight the selected item; otherwise, false. </value>
		public bool CurrentItemHighlight { get => InternalIsCurrentItemHighlight(); set => InternalSetCurrentItemHighlight(value); }

		/// <summary>
		/// Resets a current item to be selected flag.
		/// </summary>
		public void ResetCurrentItem()
		{
			// Acts only on the native current-item state; CurrentItem, CurrentItemText and
			// CurrentItemData all read that state afresh on each access.
			WidgetMenuBox_resetCurrentItem(self);
		}

		/// <summary>
		/// Gets a text of the current item.
		/// </summary>
		/// \n
		/// <value> Item text. </value>
		protected string InternalGetCurrentItemText()
		{
			// Each read of CurrentItemText or CurrentItemData makes a fresh native call, so the
			// result follows any change to the current item made since the last read.
			return WidgetMenuBox_getCurrentItemText(self);
		}

		/// <summary>
		/// Gets a text of the current item.
		/// </summary>
		/// \n
		/// <value> Item text. </value>
		public string CurrentItemText { get => InternalGetCurrentItemText(); }

		/// <summary>
		/// Gets a data of the current item.
		/// </summary>
		/// \n
		/// <value> Item data. </value>
		protected string InternalGetCurrentItemData()
		{
			return WidgetMenuBox_getCurrentItemData(self);
		}

		/// <summary>
		/// Gets a data of the current item.
		/// </summary>
		/// \n
		/// <value> Item data. </value>
		public string CurrentItemData { get => InternalGetCurrentItemData(); }


	}
}
