/*
 * Wraps a native dialog widget that can be given an image object or a texture string, forwarding
 * each call to the native wrapper library with the base-class handle. A public constructor creates
 * the native widget and hands its pointer to the base through the internal constructor. The
 * lifetime, validity and equality members each use this class's own exports. The texture is a
 * string property with one native call per access. The image is only set, through a method that
 * passes the Image's native handle.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public class WidgetDialogImage : WidgetDialog
	{
		/// <summary>
		/// As in the other wrappers, each import resolves by its C# name in the same library with
		/// cdecl.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogImage_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogImage_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogImage_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetDialogImage_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetDialogImage_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogImage_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal extern static bool WidgetDialogImage_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogImage_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogImage_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string str);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogImage_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string str);
		
		/// <summary>
		/// The image is passed as a HandleRef, which keeps the managed Image wrapper alive until
		/// the call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogImage_setImage(HandleRef self, HandleRef image);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr WidgetDialogImage_getImage(HandleRef self);
		
		/// <summary>
		/// The texture string is converted to UTF-8 on the way in and decoded from UTF-8 on the way
		/// out.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void WidgetDialogImage_setTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string texture);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal extern static string WidgetDialogImage_getTexture(HandleRef self);
		
		private bool disposed = false;
		
		internal WidgetDialogImage(IntPtr ptr) : base(ptr)
		{
		}
		
		public override IntPtr GetPtr()
		{
			return WidgetDialogImage_getPtr(self);
		}
		
		public override bool IsValidPtr
		{
			get {
				return WidgetDialogImage_isValidPtr(self);
			}
		}
		
		public override bool IsNullPtr
		{
			get {
				return WidgetDialogImage_isNullPtr(self);
			}
		}
		
		public override void DeleteLater()
		{
			WidgetDialogImage_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted
		{
			get {
				return WidgetDialogImage_isDeletedPtr(self);
			}
		}
		
		public override void DeleteForce()
		{
			WidgetDialogImage_deleteForcePtr(self);
		}

		/// <summary>
		/// Equality is by native pointer, so distinct wrappers of one native widget compare equal;
		/// null returns false.
		/// </summary>
		public bool Equals(WidgetDialogImage other) {
			if(other == null)
				return false;
			else
				return WidgetDialogImage_getPtr(self) == WidgetDialogImage_getPtr(other.self);
		}
		
		/// <summary>
		/// Gui.GetSelf supplies the Gui handle, and str is passed to the create export unchanged.
		/// </summary>
		public WidgetDialogImage(Gui gui, string str = null) : this(WidgetDialogImage_create(Gui.GetSelf(gui), str))
		{
		}
		
		public WidgetDialogImage(string str = null) : this(WidgetDialogImage_create_1(str))
		{
		}
		
		/// <summary>
		/// Only a setter is wrapped for the image. Image.GetSelf supplies the native handle of the
		/// given Image, and no reference to it is kept on the managed side.
		/// </summary>
		public void SetImage(Image image)
		{
			WidgetDialogImage_setImage(self, Image.GetSelf(image));
		}
		protected void InternalSetTexture(string texture)
		{
			WidgetDialogImage_setTexture(self, texture);
		}
		
		protected string InternalGetTexture()
		{
			return WidgetDialogImage_getTexture(self);
		}
		
		/// <summary>
		/// Each get and set is a separate native call with no managed copy, so reads always reflect
		/// the native widget's current texture string.
		/// </summary>
		public string Texture
		{
			set
			{
				InternalSetTexture(value);
			}
			get
			{
				return InternalGetTexture();
			}
		}
	}
}
