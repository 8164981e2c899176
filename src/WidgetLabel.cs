/*
 * Wraps a native label widget for managed code by forwarding every member to an exported function
 * of the native wrapper library, passing the handle `self` inherited from Widget. A label is
 * either adopted from an existing native pointer or created on the native side, optionally for a
 * given Gui and with initial text. Strings cross the boundary in both directions through
 * Wrapper.UTF8Marshaler. Pointer checks, deletion state, equality, alignment and text are all read
 * from the native object each time rather than cached in managed fields.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace Dravorix
{
	public class WidgetLabel : Widget
	{
		private bool disposed = false;

		/// <summary>
		/// Adopts a native pointer that already exists; both public constructors end here once the
		/// native create call has returned the new label's pointer.
		/// </summary>
		internal WidgetLabel(IntPtr ptr) : base(ptr)
		{
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_ctor")]
		internal static extern IntPtr WidgetLabel_ctor(IntPtr _this);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_dtor")]
		internal static extern void WidgetLabel_dtor(HandleRef _this);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_getPtr")]
		internal static extern IntPtr WidgetLabel_getPtr(HandleRef _this);
		/// <summary>
		/// The return is marshaled as a single byte (U1) rather than the default four-byte Win32
		/// BOOL, so the native side must return a one-byte bool; the same holds for the other bool
		/// imports below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_isValidPtr")]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetLabel_isValidPtr(HandleRef _this);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_isNullPtr")]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetLabel_isNullPtr(HandleRef _this);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_deleteLaterPtr")]
		internal static extern void WidgetLabel_deleteLaterPtr(HandleRef _this);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_isDeletedPtr")]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetLabel_isDeletedPtr(HandleRef _this);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_deleteForcePtr")]
		internal static extern void WidgetLabel_deleteForcePtr(HandleRef _this);

		public override IntPtr GetPtr()
		{
			return WidgetLabel_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get { return WidgetLabel_isValidPtr(self); }
		}

		public override bool IsNullPtr
		{
			get { return WidgetLabel_isNullPtr(self); }
		}

		// explicit deletion
		public override void DeleteLater()
		{
			// Only forwards the request; IsDeleted reports the resulting native state.
			WidgetLabel_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return WidgetLabel_isDeletedPtr(self); }
		}

		public override void DeleteForce()
		{
			WidgetLabel_deleteForcePtr(self);
		}

		public bool Equals(WidgetLabel other)
		{
			// The cast to object makes the null test a plain reference comparison. Equality is
			// decided by native pointer, so two separate managed wrappers around the same native
			// label compare equal.
			if ((object)other == null) return false;
			else return WidgetLabel_getPtr(self) == WidgetLabel_getPtr(other.self);
		}


		#region Constructors
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_create")]
		internal static extern IntPtr WidgetLabel_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string str);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_create_1")]
		internal static extern IntPtr WidgetLabel_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string str);

		/// <summary>
		/// The Gui is turned into a HandleRef by Gui.GetSelf before the call, and a null str is
		/// handed to the UTF-8 marshaler as it is.
		/// </summary>
		public WidgetLabel(Gui gui, String str = null) : this(WidgetLabel_create(Dravorix.Gui.GetSelf(gui), str))
		{
		}

		/// <summary>
		/// Same as the constructor above but without a Gui, using the WidgetLabel_create_1 entry
		/// point.
		/// </summary>
		public WidgetLabel(String str = null) : this(WidgetLabel_create_1(str))
		{
		}

		#endregion

		#region Methods
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_setTextAlign")]
		internal static extern void WidgetLabel_setTextAlign(HandleRef _this, int align);

		protected void InternalSetTextAlign(int align)
		{
			WidgetLabel_setTextAlign(self, align);
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_getTextAlign")]
		internal static extern int WidgetLabel_getTextAlign(HandleRef _this);

		protected int InternalGetTextAlign()
		{
			return WidgetLabel_getTextAlign(self);
		}

		/// <summary>
		/// The int goes through unchanged in both directions; nothing here checks its range, so
		/// valid values are whatever the native side accepts.
		/// </summary>
		public  int TextAlign
		{
			get { return InternalGetTextAlign(); }
			set { InternalSetTextAlign(value); }
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_setText")]
		internal static extern void WidgetLabel_setText(HandleRef _this, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string text);

		protected void InternalSetText(string text)
		{
			WidgetLabel_setText(self, text);
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint="WidgetLabel_getText")]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string WidgetLabel_getText(HandleRef _this);

		protected string InternalGetText()
		{
			return WidgetLabel_getText(self);
		}

		/// <summary>
		/// Each read calls the native getter and builds a new managed string from the returned
		/// UTF-8, so it always reflects the current native text.
		/// </summary>
		public  string Text
		{
			get { return InternalGetText(); }
			set { InternalSetText(value); }
		}
	
		#endregion
	}
}
