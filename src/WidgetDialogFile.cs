/*
 * Wraps a native dialog widget that stores four string settings: path, file, tabs and filter. Each
 * setting has a public property backed by a protected get/set pair, and each of those calls one
 * export of the native wrapper library with the base-class handle. Nothing is cached on the
 * managed side, so a get always asks the native object. Construction runs a create export,
 * optionally with a Gui handle, and passes the resulting pointer to the base through the internal
 * constructor. The lifetime members forward to this class's own exports rather than the base ones.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public class WidgetDialogFile : WidgetDialog
	{
		/// <summary>
		/// Every import here uses the same library and cdecl convention. A change to the library
		/// name or calling convention must be made on each one, or calls will fail to bind or
		/// corrupt the stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogFile_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogFile_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogFile_getPtr(HandleRef self);
		
		/// <summary>
		/// These bool results are one byte natively, which U1 matches.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetDialogFile_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetDialogFile_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogFile_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetDialogFile_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogFile_deleteForcePtr(HandleRef self);
		
		/// <summary>
		/// Both create exports return a raw pointer, which the public constructors pass into the
		/// internal constructor.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogFile_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string str);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogFile_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string str);
		
		/// <summary>
		/// The path string is marshaled to UTF-8 by the custom marshaler before the native call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogFile_setPath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string path);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal extern static string WidgetDialogFile_getPath(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogFile_setFile(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string file);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal extern static string WidgetDialogFile_getFile(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogFile_setTabs(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string tabs);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal extern static string WidgetDialogFile_getTabs(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogFile_setFilter(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string filter);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal extern static string WidgetDialogFile_getFilter(HandleRef self);
		
		private bool disposed = false;
		
		/// <summary>
		/// Takes ownership semantics from the base; no native object is created here, only the
		/// existing pointer is wrapped.
		/// </summary>
		internal WidgetDialogFile(IntPtr ptr) : base(ptr)
		{
		}
		
		/// <summary>
		/// Asks the native side for the pointer instead of returning a managed field, so the result
		/// reflects the native object's current state.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return WidgetDialogFile_getPtr(self);
		}
		
		public override bool IsValidPtr
		{
			get {
				return WidgetDialogFile_isValidPtr(self);
			}
		}
		
		public override bool IsNullPtr
		{
			get {
				return WidgetDialogFile_isNullPtr(self);
			}
		}
		
		/// <summary>
		/// DeleteLater and DeleteForce call separate exports; which one runs decides how the native
		/// object is released, and both act only on the native side.
		/// </summary>
		public override void DeleteLater()
		{
			WidgetDialogFile_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted
		{
			get {
				return WidgetDialogFile_isDeletedPtr(self);
			}
		}
		
		public override void DeleteForce()
		{
			WidgetDialogFile_deleteForcePtr(self);
		}

		/// <summary>
		/// Identity is decided by native pointer, not by C# reference, so this also matches
		/// wrappers produced by different calls for the same widget; null gives false.
		/// </summary>
		public bool Equals(WidgetDialogFile other) {
			if(other == null)
				return false;
			else
				return WidgetDialogFile_getPtr(self) == WidgetDialogFile_getPtr(other.self);
		}
		
		/// <summary>
		/// The optional str is forwarded untouched to the create export together with the Gui
		/// handle from Gui.GetSelf.
		/// </summary>
		public WidgetDialogFile(Gui gui, string str = null) : this(WidgetDialogFile_create(Gui.GetSelf(gui), str))
		{
		}
		
		/// <summary>
		/// Same as above, but create_1 is used and no Gui is involved.
		/// </summary>
		public WidgetDialogFile(string str = null) : this(WidgetDialogFile_create_1(str))
		{
		}
		
		protected void InternalSetPath(string path)
		{
			WidgetDialogFile_setPath(self, path);
		}
		
		protected string InternalGetPath()
		{
			return WidgetDialogFile_getPath(self);
		}
		
		/// <summary>
		/// Each access is one native call. Setting Path and then reading it gives whatever the
		/// native widget kept, which may differ from the value passed in.
		/// </summary>
		public string Path
		{
			set
			{
				InternalSetPath(value);
			}
			get
			{
				return InternalGetPath();
			}
		}
		
		
		protected void InternalSetFile(string file)
		{
			WidgetDialogFile_setFile(self, file);
		}
		
		protected string InternalGetFile()
		{
			return WidgetDialogFile_getFile(self);
		}
		
		/// <summary>
		/// File is held separately from Path on the native side, through its own set and get
		/// exports.
		/// </summary>
		public string File
		{
			set
			{
				InternalSetFile(value);
			}
			get
			{
				return InternalGetFile();
			}
		}
		
		
		protected void InternalSetTabs(string tabs)
		{
			WidgetDialogFile_setTabs(self, tabs);
		}
		
		protected string InternalGetTabs()
		{
			return WidgetDialogFile_getTabs(self);
		}
		
		/// <summary>
		/// Tabs is exchanged as one UTF-8 string whose format is set by the native widget.
		/// </summary>
		public string Tabs
		{
			set
			{
				InternalSetTabs(value);
			}
			get
			{
				return InternalGetTabs();
			}
		}
		
		
		protected void InternalSetFilter(string filter)
		{
			WidgetDialogFile_setFilter(self, filter);
		}
		
		protected string InternalGetFilter()
		{
			return WidgetDialogFile_getFilter(self);
		}
		
		/// <summary>
		/// Filter follows the same one-call-per-access pattern; the meaning of its string is
		/// defined natively.
		/// </summary>
		public string Filter
		{
			set
			{
				InternalSetFilter(value);
			}
			get
			{
				return InternalGetFilter();
			}
		}
	}
}
