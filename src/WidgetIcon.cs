using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	///<summary>
	/// Icon widget.<br>
	/// 
    /// An Icon widget is a button showing an Image.
	///</summary>
	/// 

	public class WidgetIcon : Widget
	{
		/// <summary>
		/// Every entry point binds by name to the same native wrapper library with the C calling
		/// convention; a renamed export or a changed parameter list fails only when that method is
		/// first called, not at load.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetIcon_ctor(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetIcon_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetIcon_getPtr(HandleRef self);
		/// <summary>
		/// Native bools are marshalled as a single byte (U1) here and in each bool parameter below;
		/// dropping the attribute makes the default four-byte marshalling read stray bytes from the
		/// native return.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetIcon_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetIcon_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetIcon_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetIcon_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetIcon_deleteForcePtr(HandleRef self);
		/// <summary>
		/// Strings go through the UTF-8 custom marshaler instead of the default ANSI conversion, so
		/// non-ASCII labels and texture paths reach the native side unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetIcon_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String str, int width, int height);
		/// <summary>
		/// Same as the create call above but without a Gui handle; which Gui the native side
		/// attaches the widget to is decided there.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetIcon_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String str, int width, int height);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetIcon_setToggleable(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool toggleable);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetIcon_isToggleable(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetIcon_setToggled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool toggled);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetIcon_isToggled(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetIcon_setImage(HandleRef self, HandleRef image);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetIcon_getImage(HandleRef self);
		/// <summary>
		/// The texture path crosses as UTF-8 like the label; the getter below decodes the native
		/// reply with the same marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetIcon_setTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String texture);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String WidgetIcon_getTexture(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetIcon_setTextAlign(HandleRef self, int align);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetIcon_getTextAlign(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetIcon_setText(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String text);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String WidgetIcon_getText(HandleRef self);

		/// <summary>
		/// Nothing in this class reads or sets this flag; the native object's lifetime goes through
		/// DeleteLater and DeleteForce instead.
		/// </summary>
		bool disposed = false;
		/// <summary>
		/// Wraps an existing native pointer; the public constructors pass whatever the native
		/// create call returns straight through here, so a failed create is not caught on the
		/// managed side.
		/// </summary>
		internal WidgetIcon(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Each override below sends the call through this class's own native entry point, not the
		/// base Widget one, so the native side sees the icon type.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return WidgetIcon_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get { return WidgetIcon_isValidPtr(self); }
		}

		public override bool IsNullPtr
		{
			get { return WidgetIcon_isNullPtr(self); }
		}

		public override void DeleteLater()
		{
			WidgetIcon_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return WidgetIcon_isDeletedPtr(self); }
		}

		public override void DeleteForce()
		{
			WidgetIcon_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Equality is identity of the native object: two wrappers are equal when they point to the
		/// same native widget. Each call asks the native side for both pointers, so a wrapper whose
		/// object was deleted is compared by whatever pointer the native side now reports.
		/// </summary>
		public bool Equals(WidgetIcon other)
		{
			if (other is null) return false;
			else return WidgetIcon_getPtr(self) == WidgetIcon_getPtr(other.self);
		}
		
		/// <summary>
		/// Constructs and returns a new widget Icon.
		/// </summary>
		/// <param name="gui">The gui object the created widget is to be assigned to.</param>
		/// <param name="str">String with button label, leave blank for text-less buttons.</param>
		/// <param name="width">Size of the image in pixels or 0 if you want button to determine it.</param>
		/// <param name="height">Size of the image in pixels or 0 if you want button to determine it.</param>

		public WidgetIcon(Gui gui, string str = null, int width = 0, int height = 0) : this(WidgetIcon_create(Dravorix.Gui.GetSelf(gui), str, width, height)) { }
		
		/// <summary>
		/// Constructs and returns a new widget Icon.
		/// </summary>
		/// <param name="str">String with button label, leave blank for text-less buttons.</param>
		/// <param name="width">Size of the image in pixels or 0 if you want button to determine it.</param>
		/// <param name="height">Size of the image in pixels or 0 if you want button to determine it.</param>

		public WidgetIcon(string str = null, int width = 0, int height = 0) : this(WidgetIcon_create_1(str, width, height)) { }
		
		protected void InternalSetToggleable(bool toggleable) {
			WidgetIcon_setToggleable(self, toggleable);
		}
		
		protected bool InternalIsToggleable() {
			return WidgetIcon_isToggleable(self);
		}
		
		/// <summary>
		/// Whether the button can be toggled.
		/// </summary>
		public bool Toggleable
		{
			get { return InternalIsToggleable(); }
			set { InternalSetToggleable(value); }
		}
		
		protected void InternalSetToggled(bool toggled) {
			WidgetIcon_setToggled(self, toggled);
		}
		
		protected bool InternalIsToggled() {
			return WidgetIcon_isToggled(self);
		}
		
		/// <summary>
		/// Switches the button to either toggled or untoggled state.
		/// </summary>
		public bool Toggled
		{
			get { return InternalIsToggled(); }
			set { InternalSetToggled(value); }
		}
		
		/// <summary>
		/// Sets an icon image for this button.
		/// </summary>
		/// <param name="image">Image of the button icon.</param>

		public void SetImage(Image image) {
			// Image.GetSelf turns the managed image into the HandleRef the native call expects;
			// the HandleRef also keeps the Image wrapper alive until the call returns.
			WidgetIcon_setImage(self, Image.GetSelf(image));
		}
		
		protected void InternalSetTexture(string texture) {
			WidgetIcon_setTexture(self, texture);
		}
		
		protected string InternalGetTexture() {
			return WidgetIcon_getTexture(self);
		}
		
		/// <summary>
		/// Path to the texture whose specific region is to be used as button icon.
		/// </summary>
		public string Texture
		{
			get { return InternalGetTexture(); }
			set { InternalSetTexture(value); }
		}
		
		protected void InternalSetTextAlign(int align) {
			WidgetIcon_setTextAlign(self, align);
		}
		
		protected int InternalGetTextAlign() {
			return WidgetIcon_getTextAlign(self);
		}
		
		/// <summary>
		/// Text align.
		/// </summary>
		public int TextAlign
		{
			get { return InternalGetTextAlign(); }
			set { InternalSetTextAlign(value); }
		}
		
		protected void InternalSetText(string text) {
			WidgetIcon_setText(self, text);
		}
		
		protected string InternalGetText() {
			return WidgetIcon_getText(self);
		}
		
		/// <summary>
		/// Text label of the button.
		/// </summary>
		public string Text
		{
			get { return InternalGetText(); }
			set { InternalSetText(value); }
		}
	}
}
