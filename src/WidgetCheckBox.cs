using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591


namespace Dravorix
{
	public class WidgetCheckBox : Widget
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetCheckBox_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCheckBox_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetCheckBox_getPtr(HandleRef self);

		/// <summary>
		/// Boolean results cross the boundary as a single byte (U1), so the native side must return
		/// a one-byte bool. The same rule applies to isNullPtr, isDeletedPtr, isChecked and the
		/// setChecked argument.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetCheckBox_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetCheckBox_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCheckBox_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetCheckBox_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCheckBox_deleteForcePtr(HandleRef self);

		/// <summary>
		/// Both create overloads pass the caption through the UTF-8 custom marshaler. A null
		/// caption is allowed, because the public constructors default it to null.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetCheckBox_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetCheckBox_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		/// <summary>
		/// Colours pass by readonly reference and come back through an out parameter. This avoids
		/// returning a struct by value across the native boundary.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCheckBox_setCheckedColor(HandleRef self, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCheckBox_getCheckedColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCheckBox_setUncheckedColor(HandleRef self, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCheckBox_getUncheckedColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCheckBox_setChecked(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool check);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetCheckBox_isChecked(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetCheckBox_setText(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetCheckBox_getText(HandleRef self);
		/// <summary>
		/// Tracks disposal state for this wrapper. Nothing shown here reads or writes it.
		/// </summary>
		private bool disposed = false;
		
		/// <summary>
		/// Every public constructor funnels through here, so the base class takes ownership of
		/// whatever pointer the native create call returned.
		/// </summary>
		internal WidgetCheckBox(IntPtr ptr) : base(ptr) {}

		// cast WidgetCheckBox class to the pointer
		public override IntPtr GetPtr() { return WidgetCheckBox_getPtr(self); }
		
		// pointer validation
		public override bool IsValidPtr { get { return WidgetCheckBox_isValidPtr(self); } }
		
		public override bool IsNullPtr { get { return WidgetCheckBox_isNullPtr(self); } }
		
		/// <summary>
		/// Defers destruction to the engine. Check IsDeleted before relying on the native object
		/// after this call.
		/// </summary>
		public override void DeleteLater() { WidgetCheckBox_deleteLaterPtr(self); }
		
		public override bool IsDeleted { get { return WidgetCheckBox_isDeletedPtr(self); } }
		
		/// <summary>
		/// Destroys the native object immediately. Any later call through this wrapper then reaches
		/// a deleted object.
		/// </summary>
		public override void DeleteForce() { WidgetCheckBox_deleteForcePtr(self); }
		
		/// <summary>
		/// Two wrappers are equal only when the engine reports the same native pointer for both, so
		/// distinct managed objects around one checkbox compare equal. A null argument returns
		/// false without a native call.
		/// </summary>
		public bool Equals(WidgetCheckBox other) { if ((object) other == null) return false; return WidgetCheckBox_getPtr(self) == WidgetCheckBox_getPtr(other.self); }

		// constructor
		public WidgetCheckBox(Gui gui, string str = null) : 
			this(WidgetCheckBox_create(Dravorix.Gui.GetSelf(gui), str))
		{
		}

		// constructor
		public WidgetCheckBox(string str = null) : 
			this(WidgetCheckBox_create_1(str))
		{
		}

		/// <summary>
		/// Sets the color of the widget if it is checked.
		/// </summary>
		/// <param name="color">New color in RGBA format.</param>
		protected void InternalSetCheckedColor(in vec4 color)
		{
			WidgetCheckBox_setCheckedColor(self, color);
		}

		/// <summary>
		/// Returns the color of the widget if it is checked.
		/// </summary>
		/// <returns>The color value in RGBA format.</returns>
		protected vec4 InternalGetCheckedColor()
		{
			// The native side fills the out parameter, and the value returned is a copy. Editing
			// it does not change the widget until it is assigned back through CheckedColor.
			WidgetCheckBox_getCheckedColor(self, out vec4 ret);
			return ret;
		}

		/// <summary>
		/// Checked color.
		/// </summary>
		public vec4 CheckedColor
		{
			get { return InternalGetCheckedColor(); }
			set { InternalSetCheckedColor(value); }
		}

		/// <summary>
		/// Sets the color of the widget if it is unchecked.
		/// </summary>
		/// <param name="color">New color in RGBA format.</param>
		protected void InternalSetUncheckedColor(in vec4 color)
		{
			WidgetCheckBox_setUncheckedColor(self, color);
		}

		/// <summary>
		/// Returns the color of the widget if it is unchecked.
		/// </summary>
		/// <returns>The color value in RGBA format.</returns>
		protected vec4 InternalGetUncheckedColor()
		{
			// Returns a copy, just as the checked colour getter does. Assign through
			// UncheckedColor for a change to take effect.
			WidgetCheckBox_getUncheckedColor(self, out vec4 ret);
			return ret;
		}

		/// <summary>
		/// Unchecked color.
		/// </summary>
		public vec4 UncheckedColor
		{
			get { return InternalGetUncheckedColor(); }
			set { InternalSetUncheckedColor(value); }
		}

		/// <summary>
		/// Sets the checkbox checked or unchecked.
		/// </summary>
		/// <param name="check"><b>true</b> to sets the checkbox checked, otherwise <b>false</b>.</param>
		protected void InternalSetChecked(bool check)
		{
			WidgetCheckBox_setChecked(self, check);
		}

		/// <summary>
		/// Checks if the checkbox is checked.
		/// </summary>
		/// <returns><b>true</b> if the checkbox is checked, otherwise <b>false</b>.</returns>
		protected bool InternalIsChecked()
		{
			return WidgetCheckBox_isChecked(self);
		}

		/// <summary>
		/// Checked indication.
		/// </summary>
		public bool Checked
		{
			// Each read and write is a native call with no caching in the wrapper, so changes made
			// by the engine show up on the next read.
			get { return InternalIsChecked(); }
			set { InternalSetChecked(value); }
		}

		/// <summary>
		/// Sets a text for this widget.
		/// </summary>
		/// <param name="text">New widget caption.</param>
		protected void InternalSetText(string text)
		{
			WidgetCheckBox_setText(self, text);
		}

		/// <summary>
		/// Returns a text of this widget.
		/// </summary>
		/// <returns>Widget caption.</returns>
		protected string InternalGetText()
		{
			// The caption comes back through the UTF-8 marshaler. Each read decodes a new managed
			// string.
			return WidgetCheckBox_getText(self);
		}

		/// <summary>
		/// Widget text.
		/// </summary>
		public string Text
		{
			get { return InternalGetText(); }
			set { InternalSetText(value); }
		}
	} // class WidgetCheckBox
} // namespace Dravorix
