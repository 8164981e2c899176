namespace Dravorix {

	/// <summary>
	/// Dialog widget that is meant to be subclassed by any class that wants to implement a GUI dialog.
	/// </summary>
	public class WidgetDialog : WidgetWindow {

		#region Methods

		/// <summary>
		/// Every entry point is resolved by name from the native wrapper library, so each C# name
		/// must match an exported symbol exactly and use the Cdecl convention, or the call fails at
		/// run time with an entry point error.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetDialog_ctor(System.IntPtr self);

		/// <summary>
		/// The HandleRef keeps this wrapper reachable until the native call returns, so the object
		/// cannot be collected while native code still uses its pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialog_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetDialog_getPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The native side returns a one-byte bool; U1 must stay, because the default four-byte
		/// marshaling would read bytes beyond the returned value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetDialog_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetDialog_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialog_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetDialog_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialog_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Both the title and the button captions pass through the UTF8Marshaler named by its
		/// nested type string, so renaming Wrapper or UTF8Marshaler breaks marshaling for every
		/// string here.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetDialog_create(System.Runtime.InteropServices.HandleRef gui, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, int x, int y);

		/// <summary>
		/// This overload takes no Gui handle, so the choice of interface is left to the native
		/// side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetDialog_create_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, int x, int y);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetDialog_isDone(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The result is a plain int code rather than an enum, so callers compare against the raw
		/// numbers listed on Result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetDialog_getResult(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetDialog_isOkClicked(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialog_setOkText(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetDialog_getOkText(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetDialog_getOkButton(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Unlike the Ok query, the Cancel and Close queries return an int and not a U1 bool, so
		/// their public methods expose 0 or 1 as an int.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetDialog_isCancelClicked(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialog_setCancelText(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetDialog_getCancelText(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetDialog_getCancelButton(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetDialog_isCloseClicked(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetDialog_setCloseText(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetDialog_getCloseText(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetDialog_getCloseButton(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// This field shadows any field of the same name in the base class and is never read here.
		/// </summary>
		bool disposed = false;

		/// <summary>
		/// Every public constructor funnels the native pointer returned by a create call through
		/// this one, and the base class stores it as self.
		/// </summary>
		internal WidgetDialog(System.IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// Each override calls the entry point with this class's prefix, so the wrapper answers for
		/// the dialog type rather than the plain window type.
		/// </summary>
		public override System.IntPtr GetPtr() { return WidgetDialog_getPtr(self); }
		public override bool IsValidPtr { get { return WidgetDialog_isValidPtr(self); } }
		public override bool IsNullPtr { get { return WidgetDialog_isNullPtr(self); } }
		public override void DeleteLater() { WidgetDialog_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return WidgetDialog_isDeletedPtr(self); } }
		public override void DeleteForce() { WidgetDialog_deleteForcePtr(self); }
		/// <summary>
		/// Identity is decided by the native pointer, not the managed reference. Two wrappers
		/// around the same widget compare equal, and a null argument gives false without any native
		/// call.
		/// </summary>
		public bool Equals(WidgetDialog other) { if ((object)other == null) return false; else return WidgetDialog_getPtr(self) == WidgetDialog_getPtr(other.self); }

		/// <summary>
		/// Constructor.
		/// </summary>
		public WidgetDialog(Gui gui, string str = null, int x = 0, int y = 0) : this(WidgetDialog_create(Dravorix.Gui.GetSelf(gui), str, x, y)) { }
		/// <summary>
		/// When str is null and x and y are 0, the UTF8 marshaler receives a null title.
		/// </summary>
		public WidgetDialog(string str = null, int x = 0, int y = 0) : this(WidgetDialog_create_1(str, x, y)) { }

		/// <summary>
		/// Checks if the dialog is done. If it is done, the logic behind it should finish.
		/// </summary>
		/// 
		/// <returns>1 if the dialog is done, otherwise 0.</returns>
		protected bool InternalIsDone()  {
			// Each read goes to the native widget. No state is cached, so the value can change
			// between frames while the dialog is open.
			return WidgetDialog_isDone(self);
		}

		/// <summary>
		/// A flag indicating if the dialog is done. If it is, the logic behind it should finish.
		/// </summary>
		public bool IsDone {
			get => InternalIsDone();
		}

		/// <summary>
		/// Returns a value according to the pressed button (for the custom dialog).
		/// </summary>
		/// 
		/// <returns>1 if the "Ok" button is pressed, 2 if the "Cancel" button is pressed, or -1 in any other cases.</returns>
		protected int InternalGetResult()  {
			// Per the documented codes, a dialog still open or closed by some other means reads as
			// -1, so check IsDone before treating -1 as a final answer.
			return WidgetDialog_getResult(self);
		}

		/// <summary>
		/// The value according to the pressed button (for the custom dialog). 1 if the "Ok" button is pressed, 2 if the "Cancel" button is pressed, or -1 in any other cases.
		/// </summary>
		public int Result {
			get => InternalGetResult();
		}

		/// <summary>
		/// Checks if the "Ok" button is pressed.
		/// </summary>
		/// 
		/// <returns>1 if the "Ok" button is pressed, otherwise 0.</returns>
		protected bool InternalIsOkClicked()  {
			// This is the only button query that returns a bool. Cancel and Close return int.
			return WidgetDialog_isOkClicked(self);
		}

		/// <summary>
		/// A flag indicating if the "Ok" button is pressed.
		/// </summary>
		public bool IsOkClicked {
			get => InternalIsOkClicked();
		}

		/// <summary>
		/// Sets a text for the "Ok" button.
		/// </summary>
		///
		/// <param name="text">Text for the button.</param>
		protected void InternalSetOkText(string text)  {
			WidgetDialog_setOkText(self, text);
		}

		/// <summary>
		/// Returns the text of the "Ok" button.
		/// </summary>
		/// 
		/// <returns>Text of the button.</returns>
		protected string InternalGetOkText()  {
			return WidgetDialog_getOkText(self);
		}

		/// <summary>
		/// Text of the "Ok" button.
		/// </summary>
		public string OkText {
			// The getter and setter both cross into native code on every access, so a value read
			// back may differ from the one set if the native side normalizes it.
			get => InternalGetOkText();
			set => InternalSetOkText(value);
		}
		/// <summary>
		/// Checks if the "Cancel" button is pressed.
		/// </summary>
		/// 
		/// <returns>1 if the "Cancel" button is pressed, otherwise 0.</returns>
		public int IsCancelClicked()  {
			// The value is 1 or 0 as an int, so use "!= 0" rather than comparing to 1, which keeps
			// working if any other nonzero value is returned.
			return WidgetDialog_isCancelClicked(self);
		}

		/// <summary>
		/// Sets a text for the "Cancel" button.
		/// </summary>
		///
		/// <param name="text">Text for the button.</param>
		protected void InternalSetCancelText(string text)  {
			WidgetDialog_setCancelText(self, text);
		}

		/// <summary>
		/// Returns the text of the "Cancel" button.
		/// </summary>
		/// 
		/// <returns>Text of the button.</returns>
		protected string InternalGetCancelText()  {
			return WidgetDialog_getCancelText(self);
		}

		/// <summary>
		/// Text of the "Cancel" button.
		/// </summary>
		public string CancelText {
			get => InternalGetCancelText();
			set => InternalSetCancelText(value);
		}
		/// <summary>
		/// Checks if the "Close" button is pressed.
		/// </summary>
		/// 
		/// <returns>1 if the "Close" button is pressed, otherwise 0.</returns>
		public int IsCloseClicked()  {
			// This follows the same int convention as IsCancelClicked, not the bool convention of
			// IsOkClicked.
			return WidgetDialog_isCloseClicked(self);
		}

		/// <summary>
		/// Sets a text for the "Close" button.
		/// </summary>
		///
		/// <param name="text">Text for the button.</param>
		protected void InternalSetCloseText(string text)  {
			WidgetDialog_setCloseText(self, text);
		}

		/// <summary>
		/// Returns the text of the "Close" button.
		/// </summary>
		/// 
		/// <returns>Text of the button.</returns>
		protected string InternalGetCloseText()  {
			return WidgetDialog_getCloseText(self);
		}

		/// <summary>
		/// Text of the "Close" button.
		/// </summary>
		public string CloseText {
			get => InternalGetCloseText();
			set => InternalSetCloseText(value);
		}
		#endregion

		#region Fields
		#endregion

		#region Property
		#endregion
	}
}
