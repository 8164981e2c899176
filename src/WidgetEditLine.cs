/*
 * Wraps a native single-line text edit widget so managed code can create one, read and change its
 * colours, flags, integer settings, cursor, selection and text. Every member forwards to a Cdecl
 * entry point in the native wrapper library, passing the HandleRef `self` inherited from Widget,
 * so all state lives on the native side and nothing is cached here. Public properties call
 * protected Internal* methods, which make the extern call. Strings cross the boundary through a
 * UTF-8 custom marshaler in both directions.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using System.Reflection.Emit;

namespace Dravorix
{
	/// <summary>
	/// Both public constructors obtain a native pointer from a create entry point and hand it to
	/// the internal constructor, which passes it to the Widget base.
	/// </summary>
	public class WidgetEditLine : Widget
	{
		/// <summary>
		/// Every extern here binds to the same native library with the Cdecl convention; changing
		/// the library name or convention on one declaration but not the others would make that
		/// call fail or corrupt the stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetEditLine_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetEditLine_getPtr(HandleRef self);

		/// <summary>
		/// Marshalling the return as U1 reads a one-byte bool; without it the default four-byte
		/// Win32 BOOL marshalling would read the wrong width.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetEditLine_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetEditLine_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetEditLine_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_deleteForcePtr(HandleRef self);

		/// <summary>
		/// Creates the native widget attached to the given gui handle; the managed string is
		/// converted to UTF-8 by the custom marshaler before the call, and the returned pointer
		/// becomes this wrapper's handle.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetEditLine_create(System.Runtime.InteropServices.HandleRef gui,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		/// <summary>
		/// Same as the gui overload but with no gui argument.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetEditLine_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		/// <summary>
		/// The colour is passed as a read-only reference, so the native side receives a pointer to
		/// the caller's vec4.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_setBackgroundColor(HandleRef self,in vec4  color);

		/// <summary>
		/// The native side writes the colour into the caller's storage through the out parameter;
		/// the [Out] attribute marks it as flowing only from native to managed.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_getBackgroundColor(HandleRef self,[Out]  out vec4  ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_setSelectionColor(HandleRef self,in vec4  color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_getSelectionColor(HandleRef self,[Out]  out vec4  ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_setBorderColor(HandleRef self,in vec4  color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_getBorderColor(HandleRef self,[Out]  out vec4  ret);

		/// <summary>
		/// The bool argument is marshalled as one byte to match the native signature, the same as
		/// the U1 returns above.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_setEditable(HandleRef self,[MarshalAs(UnmanagedType.U1)]  bool editable);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetEditLine_isEditable(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_setPassword(HandleRef self,[MarshalAs(UnmanagedType.U1)]  bool password);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetEditLine_isPassword(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_setValidator(HandleRef self, int validator);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditLine_getValidator(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_setBackground(HandleRef self, int background);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditLine_getBackground(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_setCapacity(HandleRef self, int capacity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditLine_getCapacity(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_setCursor(HandleRef self, int cursor);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditLine_getCursor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_setSelection(HandleRef self, int selection);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditLine_getSelection(HandleRef self);

		/// <summary>
		/// The native UTF-8 result is turned into a managed string by the custom marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetEditLine_getSelectionText(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_clearSelectionText(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditLine_setText(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetEditLine_getText(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer without creating anything; both public constructors
		/// route through here.
		/// </summary>
		internal WidgetEditLine(System.IntPtr ptr) : base(ptr)
		{}

		/// <summary>
		/// Asks the native side for the pointer instead of reading a stored field, so the result
		/// reflects what the handle currently refers to.
		/// </summary>
		public override System.IntPtr GetPtr()
		{
			return WidgetEditLine_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get { return WidgetEditLine_isValidPtr(self); }
		}

		public override bool IsNullPtr
		{
			get { return WidgetEditLine_isNullPtr(self); }
		}

		public override void DeleteLater()
		{
			WidgetEditLine_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return WidgetEditLine_isDeletedPtr(self); }
		}

		public override void DeleteForce()
		{
			WidgetEditLine_deleteForcePtr(self);
		}

	

		/// <summary>
		/// Two different wrapper instances are equal when they refer to the same native widget.
		/// This overload takes WidgetEditLine, so a call made through an object-typed reference
		/// binds to a different Equals.
		/// </summary>
		public bool Equals(WidgetEditLine other)
		{
			if(other == null)
				return false;

			// Compares raw native pointer values fetched fresh for both sides, not the managed
			// wrapper objects.
			return WidgetEditLine_getPtr(self) == WidgetEditLine_getPtr(other.self); 
		}

		// constructors
		public WidgetEditLine(Dravorix.Gui gui,string str = null) : 
			this(WidgetEditLine_create(Dravorix.Gui.GetSelf(gui),str))
		{ 			
		}

		/// <summary>
		/// Used when no gui is given. A call written as new WidgetEditLine(null) binds here rather
		/// than to the gui overload, because C# prefers the candidate that needs no default
		/// argument filled in.
		/// </summary>
		public WidgetEditLine(string str = null) : 
			this(WidgetEditLine_create_1(str))
		{ 			
		}

		// embed methods
		protected void InternalSetBackgroundColor(in vec4 color)
		{
			// The value goes straight to the native widget; no range or format check is done in
			// managed code.
			WidgetEditLine_setBackgroundColor(self,in color);
		}
		/// <summary>
		/// The local needs no initial value because it is an out argument; its whole content comes
		/// from the native call.
		/// </summary>
		protected vec4 InternalGetBackgroundColor()
		{
			vec4 retval;
			WidgetEditLine_getBackgroundColor(self,out retval);
			return retval;
		}
		/// <summary>
		/// Each get or set is a separate native call, so reading the property twice costs two calls
		/// and returns whatever the native widget holds at that moment. The protected Internal*
		/// pair lets subclasses reach the native accessor even if they hide this property.
		/// </summary>
		public vec4 BackgroundColor
		{
			set { InternalSetBackgroundColor(in value); }
			get { return InternalGetBackgroundColor(); }
		}

		protected void InternalSetSelectionColor(in vec4 color)
		{
			WidgetEditLine_setSelectionColor(self,in color);
		}
		protected vec4 InternalGetSelectionColor()
		{
			vec4 retval;
			WidgetEditLine_getSelectionColor(self,out retval);
			return retval;
		}
		/// <summary>
		/// Same forwarding pattern as BackgroundColor, against the selection colour entry points.
		/// </summary>
		public vec4 SelectionColor
		{
			set { InternalSetSelectionColor(in value); }
			get { return InternalGetSelectionColor(); }
		}

		protected void InternalSetBorderColor(in vec4 color)
		{
			WidgetEditLine_setBorderColor(self,in color);
		}
		protected vec4 InternalGetBorderColor()
		{
			vec4 retval;
			WidgetEditLine_getBorderColor(self,out retval);
			return retval;
		}
		/// <summary>
		/// Same forwarding pattern as BackgroundColor, against the border colour entry points.
		/// </summary>
		public vec4 BorderColor
		{
			set { InternalSetBorderColor(in value); }
			get { return InternalGetBorderColor(); }
		}

		protected void InternalSetEditable(bool editable)
		{
			WidgetEditLine_setEditable(self,editable);
		}
		protected bool InternalIsEditable()
		{
			bool retval = WidgetEditLine_isEditable(self);
			return retval;
		}
		/// <summary>
		/// Setting and reading go through one-byte bool marshalling in each direction.
		/// </summary>
		public bool Editable
		{
			set { InternalSetEditable(value); }
			get { return InternalIsEditable(); }
		}

		protected void InternalSetPassword(bool password)
		{
			WidgetEditLine_setPassword(self,password);
		}
		protected bool InternalIsPassword()
		{
			bool retval = WidgetEditLine_isPassword(self);
			return retval;
		}
		/// <summary>
		/// Follows the same pattern as Editable; the flag is stored and read back on the native
		/// side only.
		/// </summary>
		public bool Password
		{
			set { InternalSetPassword(value); }
			get { return InternalIsPassword(); }
		}

		protected void InternalSetValidator(int validator)
		{
			WidgetEditLine_setValidator(self,validator);
		}
		protected int InternalGetValidator()
		{
			int retval = WidgetEditLine_getValidator(self);
			return retval;
		}
		/// <summary>
		/// The integer is passed through unchanged in both directions; what each value means is
		/// decided by the native widget.
		/// </summary>
		public int Validator
		{
			set { InternalSetValidator(value); }
			get { return InternalGetValidator(); }
		}

		protected void InternalSetBackground(int background)
		{
			WidgetEditLine_setBackground(self,background);
		}
		protected int InternalGetBackground()
		{
			int retval = WidgetEditLine_getBackground(self);
			return retval;
		}
		/// <summary>
		/// Passed through unchanged like Validator; the managed side does no mapping of the
		/// integer.
		/// </summary>
		public int Background
		{
			set { InternalSetBackground(value); }
			get { return InternalGetBackground(); }
		}

		protected void InternalSetCapacity(int capacity)
		{
			WidgetEditLine_setCapacity(self,capacity);
		}
		protected int InternalGetCapacity()
		{
			int retval = WidgetEditLine_getCapacity(self);
			return retval;
		}
		/// <summary>
		/// No bound is enforced here; a negative or oversized value reaches the native widget as
		/// given.
		/// </summary>
		public int Capacity
		{
			set { InternalSetCapacity(value); }
			get { return InternalGetCapacity(); }
		}

		protected void InternalSetCursor(int cursor)
		{
			WidgetEditLine_setCursor(self,cursor);
		}
		protected int InternalGetCursor()
		{
			int retval = WidgetEditLine_getCursor(self);
			return retval;
		}
		/// <summary>
		/// The position is forwarded without clamping, so any limit on valid cursor values is
		/// applied natively if at all.
		/// </summary>
		public int Cursor
		{
			set { InternalSetCursor(value); }
			get { return InternalGetCursor(); }
		}

		protected void InternalSetSelection(int selection)
		{
			WidgetEditLine_setSelection(self,selection);
		}
		protected int InternalGetSelection()
		{
			int retval = WidgetEditLine_getSelection(self);
			return retval;
		}
		/// <summary>
		/// Like Cursor, the integer is forwarded unchecked and read back from the native widget on
		/// each access.
		/// </summary>
		public int Selection
		{
			set { InternalSetSelection(value); }
			get { return InternalGetSelection(); }
		}

		/// <summary>
		/// Returns a new managed string converted from UTF-8 on every call, so repeated calls give
		/// separate string objects.
		/// </summary>
		public string GetSelectionText()
		{
			string retval = WidgetEditLine_getSelectionText(self);
			return retval;
		}

		/// <summary>
		/// A single native call with no managed-side state to update afterwards.
		/// </summary>
		public void ClearSelectionText()
		{
			WidgetEditLine_clearSelectionText(self);
		}

		protected void InternalSetText(string text)
		{
			WidgetEditLine_setText(self,text);
		}
		protected string InternalGetText()
		{
			string retval = WidgetEditLine_getText(self);
			return retval;
		}
		/// <summary>
		/// Text makes a UTF-8 round trip: set converts the managed string to UTF-8 for the native
		/// widget, and get converts the native UTF-8 back into a new managed string.
		/// </summary>
		public string Text
		{
			set { InternalSetText(value); }
			get { return InternalGetText(); }
		}

	}
}
