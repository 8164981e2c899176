/*
 * Exposes a native dialog widget to C# by forwarding each member to an export of the native
 * wrapper library, always passing the handle held by the base class as the first argument. A
 * public constructor calls one of the two create exports, and the returned pointer is handed to
 * the base through the internal pointer constructor. After that, every property get or set is a
 * direct native call with no managed cache, so a read returns whatever the native side currently
 * stores. Strings cross the boundary as UTF-8 through the custom marshaler, and the color travels
 * as a vec4 passed by reference.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public class WidgetDialogColor : WidgetDialog
	{
		/// <summary>
		/// No EntryPoint is given, so each import binds to the export whose name matches the C#
		/// method name, using cdecl in the named library.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogColor_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogColor_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogColor_getPtr(HandleRef self);
		
		/// <summary>
		/// U1 reads the native return as a single byte; without it, the default bool marshaling
		/// would expect a four-byte value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetDialogColor_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetDialogColor_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogColor_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetDialogColor_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogColor_deleteForcePtr(HandleRef self);
		
		/// <summary>
		/// This create takes the Gui handle as well as the string, while create_1 takes only the
		/// string.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogColor_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string str);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogColor_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string str);
		
		/// <summary>
		/// With `in`, the vec4 is passed by read-only reference, so the native side receives the
		/// address of the caller's value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogColor_setColor(HandleRef self, in vec4 color);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogColor_getColor(HandleRef self, out vec4 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogColor_setWebColor(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string color);
		
		/// <summary>
		/// The custom marshaler converts the returned UTF-8 bytes into a managed string.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal extern static string WidgetDialogColor_getWebColor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogColor_setPaletteColors(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string colors);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal extern static string WidgetDialogColor_getPaletteColors(HandleRef self);
		
		private bool disposed = false;
		
		/// <summary>
		/// Wraps a pointer that already exists without creating anything natively; both public
		/// constructors reach the base through here after calling a create export.
		/// </summary>
		internal WidgetDialogColor(IntPtr ptr) : base(ptr)
		{
		}
		
		public override IntPtr GetPtr()
		{
			return WidgetDialogColor_getPtr(self);
		}
		
		public override bool IsValidPtr
		{
			get {
				return WidgetDialogColor_isValidPtr(self);
			}
		}
		
		public override bool IsNullPtr
		{
			get {
				return WidgetDialogColor_isNullPtr(self);
			}
		}
		
		public override void DeleteLater()
		{
			WidgetDialogColor_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted
		{
			get {
				return WidgetDialogColor_isDeletedPtr(self);
			}
		}
		
		public override void DeleteForce()
		{
			WidgetDialogColor_deleteForcePtr(self);
		}

		/// <summary>
		/// Equality compares native pointers, so two separate C# wrappers around one native widget
		/// are equal. A null argument returns false before any native call is made.
		/// </summary>
		public bool Equals(WidgetDialogColor other) {
			if(other == null)
				return false;
			else
				return WidgetDialogColor_getPtr(self) == WidgetDialogColor_getPtr(other.self);
		}
		
		/// <summary>
		/// Gui.GetSelf turns the Gui into the handle the create export expects. If str is omitted,
		/// null is passed on as is.
		/// </summary>
		public WidgetDialogColor(Gui gui, string str = null) : this(WidgetDialogColor_create(Gui.GetSelf(gui), str))
		{
		}
		
		/// <summary>
		/// Creates the widget through create_1, which takes no Gui handle.
		/// </summary>
		public WidgetDialogColor(string str = null) : this(WidgetDialogColor_create_1(str))
		{
		}
		
		protected void InternalSetColor(in vec4 color)
		{
			WidgetDialogColor_setColor(self, in color);
		}
		
		/// <summary>
		/// getColor fills ret through its out parameter, which is why ret needs no initial value.
		/// </summary>
		protected vec4 InternalGetColor()
		{
			vec4 ret;
			WidgetDialogColor_getColor(self, out ret);
			return ret; 
		}
		
		/// <summary>
		/// The getter makes a fresh native call each time, so reading Color in a loop crosses the
		/// interop boundary on every pass.
		/// </summary>
		public vec4 Color
		{
			set
			{
				InternalSetColor(in value);
			}
			get
			{
				return InternalGetColor();
			}
		}
		
		
		protected void InternalSetWebColor(string color)
		{
			WidgetDialogColor_setWebColor(self, color);
		}
		
		protected string InternalGetWebColor()
		{
			return WidgetDialogColor_getWebColor(self);
		}
		
		/// <summary>
		/// The value is sent as UTF-8 on set and decoded from UTF-8 on get, through the same native
		/// widget that Color uses.
		/// </summary>
		public string WebColor
		{
			set
			{
				InternalSetWebColor(value);
			}
			get
			{
				return InternalGetWebColor();
			}
		}
		
		
		protected void InternalSetPaletteColors(string colors)
		{
			WidgetDialogColor_setPaletteColors(self, colors);
		}
		
		protected string InternalGetPaletteColors()
		{
			return WidgetDialogColor_getPaletteColors(self);
		}
		
		/// <summary>
		/// The whole palette is passed as one string; the native side defines how it is split.
		/// </summary>
		public string PaletteColors
		{
			set
			{
				InternalSetPaletteColors(value);
			}
			get
			{
				return InternalGetPaletteColors();
			}
		}
	}
}
