using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	///<summary>
	/// Button widget.<br>
	/// 
    /// A Button widget.
	///</summary>
	/// 

	public class WidgetButton : Widget
	{
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetButton_ctor(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetButton_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetButton_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetButton_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetButton_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_deleteForcePtr(HandleRef self);
		/// <summary>
		/// Unlike the icon, the button create call takes no width or height; the button sizes
		/// itself from its label.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetButton_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String str);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetButton_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String str);
		/// <summary>
		/// Background, like TextAlign, crosses as a raw int with no range check on the managed
		/// side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_setBackground(HandleRef self, int background);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetButton_getBackground(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_setToggleable(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool toggleable);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetButton_isToggleable(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_setToggled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool toggled);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetButton_isToggled(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_setImage(HandleRef self, HandleRef image);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetButton_getImage(HandleRef self);
		/// <summary>
		/// The color goes by reference with `in`, so the native side reads the caller's vec4
		/// without a copy and must not write to it; vec4's layout has to match the native vector
		/// exactly.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_setButtonColor(HandleRef self, in vec4 color);
		/// <summary>
		/// The native side fills the caller's vec4 through an out pointer instead of returning it
		/// by value, which keeps the struct return independent of how each platform ABI returns
		/// structs.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_getButtonColor(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_setTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String texture);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String WidgetButton_getTexture(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_setTextAlign(HandleRef self, int align);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetButton_getTextAlign(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_setText(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String text);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String WidgetButton_getText(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_setStyleImage(HandleRef self, HandleRef image);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetButton_getStyleImage(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetButton_setStyleTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String texture);
		[DllImport("DravorixWrapper_double_x64d"/**/, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String WidgetButton_getStyleTexture(HandleRef self);

		/// <summary>
		/// Nothing in this class reads or sets this flag; lifetime is handled by DeleteLater and
		/// DeleteForce.
		/// </summary>
		bool disposed = false;
		/// <summary>
		/// Wraps a native pointer as returned by the create calls, with no null check here.
		/// </summary>
		internal WidgetButton(IntPtr ptr) : base(ptr) { }

		public override IntPtr GetPtr()
		{
			return WidgetButton_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get { return WidgetButton_isValidPtr(self); }
		}

		public override bool IsNullPtr
		{
			get { return WidgetButton_isNullPtr(self); }
		}

		public override void DeleteLater()
		{
			WidgetButton_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return WidgetButton_isDeletedPtr(self); }
		}

		public override void DeleteForce()
		{
			WidgetButton_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Two buttons are equal only when they wrap the same native widget, as both native
		/// pointers show at the time of the call.
		/// </summary>
		public bool Equals(WidgetButton other)
		{
			if (other is null) return false;
			else return WidgetButton_getPtr(self) == WidgetButton_getPtr(other.self);
		}
		
		/// <summary>
		/// Constructs and returns a new widget Button.
		/// </summary>
		/// <param name="gui">The gui object the created widget is to be assigned to.</param>
		/// <param name="str">String with button label, leave blank for text-less buttons.</param>

		public WidgetButton(Gui gui, string str = null) : this(WidgetButton_create(Dravorix.Gui.GetSelf(gui), str)) { }
		
		/// <summary>
		/// Constructs and returns a new widget Button.
		/// </summary>
		/// <param name="str">String with button label, leave blank for text-less buttons.</param>

		public WidgetButton(string str = null) : this(WidgetButton_create_1(str)) { }
		/// <summary>
		/// Allows handling of background display modes.<br>
		/// 
        /// Button style should have image name set at background tag for this mode to have an effect.
		/// </summary>
		/// <param name="background">The background mode.</param>

		protected void InternalSetBackground(int background) {
			// The background mode only shows when the button style has an image name set at its
			// background tag; otherwise the stored value has no visible effect.
			WidgetButton_setBackground(self, background);
		}
		
		protected int InternalGetBackground() {
			return WidgetButton_getBackground(self);
		}
		
		/// <summary>
		/// Background display mode. Button style should have image name set at background tag for this mode to have an effect.
		/// </summary>
		public int Background
		{
			get { return InternalGetBackground(); }
			set { InternalSetBackground(value); }
		}
		
		protected void InternalSetToggleable(bool toggleable) {
			WidgetButton_setToggleable(self, toggleable);
		}
		
		protected bool InternalIsToggleable() {
			return WidgetButton_isToggleable(self);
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
			WidgetButton_setToggled(self, toggled);
		}
		
		protected bool InternalIsToggled() {
			return WidgetButton_isToggled(self);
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
			WidgetButton_setImage(self, Image.GetSelf(image));
		}
		
		/// <summary>
		/// Passes the color on by reference, in step with the native signature, so the caller's
		/// vec4 is not copied on the way out.
		/// </summary>
		protected void InternalSetButtonColor(in vec4 color) {
			WidgetButton_setButtonColor(self, in color);
		}
		
		protected vec4 InternalGetButtonColor() {
			// Left unassigned on purpose: the out call is what fills it, and C# requires it to be
			// assigned before it is returned.
			vec4 retVal_;
			WidgetButton_getButtonColor(self, out retVal_);
			return retVal_;
		}
		
		/// <summary>
		/// Button color.<br>
		/// 
        /// The color is masked by the alpha channel of the button background (if it is set).
		/// </summary>
		public vec4 ButtonColor
		{
			get { return InternalGetButtonColor(); }
			set { InternalSetButtonColor(value); }
		}
		
		protected void InternalSetTexture(string texture) {
			WidgetButton_setTexture(self, texture);
		}
		
		protected string InternalGetTexture() {
			return WidgetButton_getTexture(self);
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
			WidgetButton_setTextAlign(self, align);
		}
		
		protected int InternalGetTextAlign() {
			return WidgetButton_getTextAlign(self);
		}
		
		/// <summary>
		/// Button text align.
		/// </summary>
		public int TextAlign
		{
			get { return InternalGetTextAlign(); }
			set { InternalSetTextAlign(value); }
		}
		
		protected void InternalSetText(string text) {
			WidgetButton_setText(self, text);
		}
		
		protected string InternalGetText() {
			return WidgetButton_getText(self);
		}
		
		/// <summary>
		/// Button text label.
		/// </summary>
		public string Text
		{
			get { return InternalGetText(); }
			set { InternalSetText(value); }
		}
		/// <summary>
		/// Sets an image from the current style to be used as background for this widget.
		/// </summary>
		/// <param name="image">Image style name.</param>

		public void SetStyleImage(Image image) {
			// This sets the style background image, separate from SetImage, which sets the icon;
			// both go through Image.GetSelf.
			WidgetButton_setStyleImage(self, Image.GetSelf(image));
		}
		
		protected void InternalSetStyleTexture(string texture) {
			WidgetButton_setStyleTexture(self, texture);
		}
		
		protected string InternalGetStyleTexture() {
			return WidgetButton_getStyleTexture(self);
		}
		
		/// <summary>
		/// Paths to textures whose specific regions are to be used as widget textures.
		/// </summary>
		public string StyleTexture
		{
			get { return InternalGetStyleTexture(); }
			set { InternalSetStyleTexture(value); }
		}
	}
}
