namespace Dravorix {

	/// <summary>
	/// Message dialog widget.
	/// </summary>
	public class WidgetDialogMessage : WidgetDialog {

		#region Methods

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetDialogMessage_ctor(System.IntPtr self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialogMessage_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetDialogMessage_getPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetDialogMessage_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetDialogMessage_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialogMessage_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetDialogMessage_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialogMessage_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetDialogMessage_create(System.Runtime.InteropServices.HandleRef gui, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetDialogMessage_create_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialogMessage_setMessageHidden(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool hidden);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetDialogMessage_isMessageHidden(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialogMessage_setMessageFont(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialogMessage_setMessageFontSize(System.Runtime.InteropServices.HandleRef self, int size);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialogMessage_setMessageFontColor(System.Runtime.InteropServices.HandleRef self, in vec4 color);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialogMessage_setMessageFontRich(System.Runtime.InteropServices.HandleRef self, int rich);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialogMessage_setMessageText(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetDialogMessage_getMessageText(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// This second field of the same name only hides the one in WidgetDialog and is never read.
		/// </summary>
		bool disposed = false;

		/// <summary>
		/// This constructor passes the pointer straight through to WidgetDialog, so the message
		/// dialog is also a full dialog with Ok, Cancel and Close access.
		/// </summary>
		internal WidgetDialogMessage(System.IntPtr ptr) : base(ptr) {}

		public override System.IntPtr GetPtr() { return WidgetDialogMessage_getPtr(self); }
		public override bool IsValidPtr { get { return WidgetDialogMessage_isValidPtr(self); } }
		public override bool IsNullPtr { get { return WidgetDialogMessage_isNullPtr(self); } }
		public override void DeleteLater() { WidgetDialogMessage_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return WidgetDialogMessage_isDeletedPtr(self); } }
		public override void DeleteForce() { WidgetDialogMessage_deleteForcePtr(self); }
		/// <summary>
		/// This compares using the message-dialog pointer entry point on both sides, so the
		/// argument must be a WidgetDialogMessage. Otherwise the inherited WidgetDialog overload is
		/// chosen instead.
		/// </summary>
		public bool Equals(WidgetDialogMessage other) { if ((object)other == null) return false; else return WidgetDialogMessage_getPtr(self) == WidgetDialogMessage_getPtr(other.self); }

		/// <summary>
		/// Constructor.
		/// </summary>
		public WidgetDialogMessage(Gui gui, string str = null) : this(WidgetDialogMessage_create(Dravorix.Gui.GetSelf(gui), str)) { }
		/// <summary>
		/// The message overloads take no position arguments, unlike the WidgetDialog constructors.
		/// </summary>
		public WidgetDialogMessage(string str = null) : this(WidgetDialogMessage_create_1(str)) { }

		/// <summary>
		/// Sets a flag for the text label of a dialog. If the setHidden flag is set to 1, the message is hidden; otherwise, it is shown.
		/// </summary>
		///
		/// <param name="hidden">1 to hide, 0 to show.</param>
		protected void InternalSetMessageHidden(bool hidden)  {
			// Hiding applies only to the text label. The buttons are unaffected.
			WidgetDialogMessage_setMessageHidden(self, hidden);
		}

		/// <summary>
		/// Checks if a text label of a dialog is hidden. If the message is hidden, 1 is returned; otherwise 0 is returned.
		/// </summary>
		/// 
		/// <returns>1 if hidden, 0 if shown.</returns>
		protected bool InternalIsMessageHidden()  {
			return WidgetDialogMessage_isMessageHidden(self);
		}

		/// <summary>
		/// A flag indicating if the text label of a dialog is hidden or shown.
		/// </summary>
		public bool MessageHidden {
			get => InternalIsMessageHidden();
			set => InternalSetMessageHidden(value);
		}
		/// <summary>
		/// Sets a font for the specified system font.
		/// </summary>
		/// <param name="name">Font name.</param>
		public void SetMessageFont(string name)  {
			// The font name is sent in UTF-8 as given, and no check is made here that the font
			// exists.
			WidgetDialogMessage_setMessageFont(self, name);
		}

		/// <summary>
		/// Sets a size for the font displayed in the text label of a dialog.
		/// </summary>
		/// <param name="size">Font size, in pixels.</param>
		public void SetMessageFontSize(int size)  {
			// Size is forwarded without range checks, so a value of zero or less reaches the
			// native side unchanged.
			WidgetDialogMessage_setMessageFontSize(self, size);
		}

		/// <summary>
		/// Sets a color for the font displayed in the text label of a dialog.
		/// </summary>
		/// <param name="color">Font color, in RGBA format.</param>
		public void SetMessageFontColor(in vec4 color)  {
			// The color is passed by readonly reference with "in", which avoids copying the vec4.
			// vec4 must keep the native layout of four components in RGBA order.
			WidgetDialogMessage_setMessageFontColor(self, in color);
		}

		/// <summary>
		/// Sets a mode for the text label of a dialog according to which text is displayed in it: plain text (0) or rich text (1).
		/// </summary>
		///
		/// <param name="rich">1 to use a rich text format, 0 to use a plain text one.</param>
		public void SetMessageFontRich(int rich)  {
			// Per the summary, 0 selects plain text and 1 selects rich text. This is an int, not a
			// bool, so the set it accepts is defined natively. Set it before MessageText so the
			// text is shown in the intended mode.
			WidgetDialogMessage_setMessageFontRich(self, rich);
		}

		/// <summary>
		/// Sets text for the message of a dialog.
		/// </summary>
		///
		/// <param name="text">String in the ASCII format with text that should be displayed (for the message dialog), or the text that should be assigned to the button (for the custom dialog).</param>
		protected void InternalSetMessageText(string text)  {
			// Despite the ASCII wording in the doc comment, the string is marshaled as UTF-8.
			WidgetDialogMessage_setMessageText(self, text);
		}

		/// <summary>
		/// Text of the message dialog.
		/// </summary>
		/// 
		/// <returns>String in the ASCII format.</returns>
		protected string InternalGetMessageText()  {
			return WidgetDialogMessage_getMessageText(self);
		}

		/// <summary>
		/// Text displayed in the message area of the dialog.
		/// </summary>
		public string MessageText {
			get => InternalGetMessageText();
			set => InternalSetMessageText(value);
		}
		#endregion

		#region Fields
		#endregion

		#region Property
		#endregion
	}
}
