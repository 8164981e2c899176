using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// This widget is used to create text input fields.
	/// </summary>
	public class WidgetEditText : Widget
	{
		#region Native constructors/destructors

		/// <summary>
		/// Every entry point binds to one named native library and uses the Cdecl convention. A
		/// mismatched convention corrupts the stack at runtime and the compiler does not catch it,
		/// so new imports must copy this attribute exactly.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetEditText_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetEditText_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetEditText_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetEditText_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetEditText_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_deleteForcePtr(HandleRef self);

		#endregion

		#region Native methods

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetEditText_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetEditText_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_setEditable(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool editable);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetEditText_isEditable(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_setBackground(HandleRef self, int background);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditText_getBackground(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_setTokenColor(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string token, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_setTokensColor(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string tokens, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_getTokenColor(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string token, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_setBackgroundColor(HandleRef self, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_getBackgroundColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_setSelectionColor(HandleRef self, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_getSelectionColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_setNumberColor(HandleRef self, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_getNumberColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_setCursor(HandleRef self, int position, int line);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditText_getCursorPosition(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditText_getCursorLine(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_setSelection(HandleRef self, int position, int line);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditText_getSelectionPosition(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditText_getSelectionLine(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetEditText_getSelectionText(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_clearSelectionText(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditText_addLine(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_removeLine(HandleRef self, int line);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetEditText_getNumLines(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_setLineText(HandleRef self, int line, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetEditText_getLineText(HandleRef self, int line);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetEditText_setText(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetEditText_getText(HandleRef self);

		#endregion

		/// <summary>
		/// This field is never read or written in the code shown here.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// This constructor takes a pointer the engine has already created and hands it to the base
		/// class. The public constructors reach it through the create calls, so every instance
		/// wraps exactly one native widget from the moment it is built.
		/// </summary>
		internal WidgetEditText(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// The overrides below route lifetime and validity checks to this class's own native entry
		/// points instead of the base Widget's, so each query uses the entry point exported for
		/// this widget type.
		/// </summary>
		public override IntPtr GetPtr() { return WidgetEditText_getPtr(self); }

		public override bool IsValidPtr { get { return WidgetEditText_isValidPtr(self); } }

		public override bool IsNullPtr { get { return WidgetEditText_isNullPtr(self); } }

		/// <summary>
		/// DeleteLater only asks the engine to release the widget at a later point, while
		/// DeleteForce releases it at once. After either call, IsDeleted is the way to tell whether
		/// the wrapper still refers to a live widget.
		/// </summary>
		public override void DeleteLater() { WidgetEditText_deleteLaterPtr(self); }

		public override bool IsDeleted { get { return WidgetEditText_isDeletedPtr(self); } }

		public override void DeleteForce() { WidgetEditText_deleteForcePtr(self); }

		#region Type conversion, equality and inequality

		public bool Equals(WidgetEditText other)
		{
			// The "is null" pattern is used so that a user-defined equality operator can never
			// take part in the null test.
			if(other is null) return false;
			// Two wrappers are equal when the engine reports the same native widget address for
			// both, so separate managed instances over one widget compare equal. A null argument
			// gives false without calling into the engine, because other.self cannot be read from
			// a null reference.
			return WidgetEditText_getPtr(self) == WidgetEditText_getPtr(other.self);
		}

		#endregion // Type conversion, equality and inequality

		#region Constructors/Destructors

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gui"> GUI the widget belongs to.</param>
		/// <param name="str"> Text displayed in the input field.</param>
		public WidgetEditText(Gui gui, string str = null) : this(WidgetEditText_create(Dravorix.Gui.GetSelf(gui), str)) { }
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="str"> Text displayed in the input field.</param>
		public WidgetEditText(string str = null) : this(WidgetEditText_create_1(str)) { }

		#endregion

		#region Methods

		/// <summary>
		/// Enables or disables editing of the text.
		/// </summary>
		/// <param name="editable">
		/// <b>true</b>, to enable editing; <b>false</b>, to disable it.
		/// </param>
		protected void InternalSetEditable(bool editable) { WidgetEditText_setEditable(self, editable); }

		/// <summary>
		/// Gets the editing state of the text.
		/// </summary>
		/// <returns>The editing state of the text.</returns>
		protected bool InternalIsEditable() { return WidgetEditText_isEditable(self); }
		/// <summary>
		/// Set Editable.
		/// </summary>
		/// <value> Enables or disables editing of the text.</value>
		public bool Editable { get { return InternalIsEditable(); } set { InternalSetEditable(value); } }

		/// <summary>
		/// Sets one of the available widget backgrounds.
		/// </summary>
		/// <param name="background">
		/// Background.
		/// <ul>
		/// <li><b>BACKGROUND_NONE</b> - None.</li>
		/// <li><b>BACKGROUND_WINDOW</b> - Window background.</li>
		/// <li><b>BACKGROUND_PLANE</b> - Plane background.</li>
		/// <li><b>BACKGROUND_ITEM</b> - Item background.</li>
		/// <li><b>BACKGROUND_SUBITEM</b> - Subitem background.</li>
		/// <li><b>BACKGROUND_EDIT</b> - Edit background.</li>
		/// <li><b>BACKGROUND_BORDER</b> - Border background.</li>
		/// <li><b>BACKGROUND_GROUP</b> - Group background.</li>
		/// </ul>
		/// </param>
		protected void InternalSetBackground(int background) { WidgetEditText_setBackground(self, background); }

		/// <summary>
		/// Gets the current widget background state.
		/// </summary>
		/// <returns>
		/// Background.
		/// <ul>
		/// <li><b>BACKGROUND_NONE</b> - None.</li>
		/// <li><b>BACKGROUND_WINDOW</b> - Window background.</li>
		/// <li><b>BACKGROUND_PLANE</b> - Plane background.</li>
		/// <li><b>BACKGROUND_ITEM</b> - Item background.</li>
		/// <li><b>BACKGROUND_SUBITEM</b> - Subitem background.</li>
		/// <li><b>BACKGROUND_EDIT</b> - Edit background.</li>
		/// <li><b>BACKGROUND_BORDER</b> - Border background.</li>
		/// <li><b>BACKGROUND_GROUP</b> - Group background.</li>
		/// </ul>
		/// </returns>
		protected int InternalGetBackground() { return WidgetEditText_getBackground(self); }
		/// <summary>
		/// Set Background.
		/// <ul>
		/// <li><b>BACKGROUND_NONE</b> - None.</li>
		/// <li><b>BACKGROUND_WINDOW</b> - Window background.</li>
		/// <li><b>BACKGROUND_PLANE</b> - Plane background.</li>
		/// <li><b>BACKGROUND_ITEM</b> - Item background.</li>
		/// <li><b>BACKGROUND_SUBITEM</b> - Subitem background.</li>
		/// <li><b>BACKGROUND_EDIT</b> - Edit background.</li>
		/// <li><b>BACKGROUND_BORDER</b> - Border background.</li>
		/// <li><b>BACKGROUND_GROUP</b> - Group background.</li>
		/// </ul>
		/// </summary>
		/// <value> Background.</value>
		public int Background { get { return InternalGetBackground(); } set { InternalSetBackground(value); } }

		/// <summary>
		/// Sets the syntax highlighting color for the desired token.
		/// </summary>
		/// <param name="token">Any syntax highlighting token.</param>
		/// <param name="color">Color in the <b>RGBA</b> format.</param>
		public void SetTokenColor(string token, in vec4 color) { WidgetEditText_setTokenColor(self, token, in color); }

		/// <summary>
		/// Sets the syntax highlighting color for the specified tokens.
		/// </summary>
		/// <param name="tokens">tokens Any syntax highlighting token.</param>
		/// <param name="color">Color in the <b>RGBA</b> format.</param>
		public void SetTokensColor(string tokens, in vec4 color) { WidgetEditText_setTokensColor(self, tokens, in color); }

		/// <summary>
		/// Gets the syntax highlighting color for the selected token.
		/// </summary>
		/// <param name="token">Any syntax highlighting token.</param>
		/// <returns>Color in the <b>RGBA</b> format.</returns>
		public vec4 GetTokenColor(string token) { vec4 ret; WidgetEditText_getTokenColor(self, token, out ret); return ret; }

		/// <summary>
		/// Sets the text editor background color.
		/// </summary>
		/// <param name="color">Color in the <b>RGBA</b> format.</param>
		protected void InternalSetBackgroundColor(in vec4 color) { WidgetEditText_setBackgroundColor(self, in color); }

		/// <summary>
		/// Gets the color of the text editor background.
		/// </summary>
		/// <returns>Color in the <b>RGBA</b> format.</returns>
		protected vec4 InternalGetBackgroundColor() { WidgetEditText_getBackgroundColor(self, out vec4 ret); return ret; }
		/// <summary>
		/// Set BackgroundColor.
		/// </summary>
		/// <value> Color in the <b>RGBA</b> format.</value>
		public vec4 BackgroundColor { get { return InternalGetBackgroundColor(); } set { InternalSetBackgroundColor(in value); } }

		/// <summary>
		/// Sets the selection color for the text edit.
		/// </summary>
		/// <param name="color">Color in the <b>RGBA</b> format.</param>
		protected void InternalSetSelectionColor(in vec4 color) { WidgetEditText_setSelectionColor(self, in color); }

		/// <summary>
		/// Gets the selection color for the text edit.
		/// </summary>
		/// <returns>Color in the <b>RGBA</b> format.</returns>
		protected vec4 InternalGetSelectionColor() { WidgetEditText_getSelectionColor(self, out vec4 ret); return ret; }
		/// <summary>
		/// Set SelectionColor.
		/// </summary>
		/// <value> Color in the <b>RGBA</b> format.</value>
		public vec4 SelectionColor { get { return InternalGetSelectionColor(); } set { InternalSetSelectionColor(in value); } }

		/// <summary>
		/// Sets the color for the numeric fields in the text edit.
		/// </summary>
		/// <param name="color">Color in the <b>RGBA</b> format.</param>
		protected void InternalSetNumberColor(in vec4 color) { WidgetEditText_setNumberColor(self, in color); }

		/// <summary>
		/// Gets the color of the numeric fields in the text edit.
		/// </summary>
		/// <returns>Color in the <b>RGBA</b> format.</returns>
		protected vec4 InternalGetNumberColor() { WidgetEditText_getNumberColor(self, out vec4 ret); return ret; }
		/// <summary>
		/// Set NumberColor.
		/// </summary>
		/// <value> Color in the <b>RGBA</b> format.</value>
		public vec4 NumberColor { get { return InternalGetNumberColor(); } set { InternalSetNumberColor(in value); } }

		/// <summary>
		/// Sets the cursor position.
		/// </summary>
		/// <param name="position">Cursor position.</param>
		/// <param name="line">Number of the line in which the cursor should be placed.</param>
		public void SetCursor(int position, int line) { WidgetEditText_setCursor(self, position, line); }

		/// <summary>
		/// Gets the cursor position.
		/// </summary>
		/// <returns>Cursor position.</returns>
		protected int InternalGetCursorPosition() { return WidgetEditText_getCursorPosition(self); }
		/// <summary>
		/// Get CursorPosition.
		/// </summary>
		/// <value> Cursor position.</value>
		public int CursorPosition { get { return InternalGetCursorPosition(); } }

		/// <summary>
		/// Gets the number of the line, in which the cursor was placed.
		/// </summary>
		/// <returns>Number of the line in which the cursor was placed.</returns>
		protected int InternalGetCursorLine() { return WidgetEditText_getCursorLine(self); }
		/// <summary>
		/// Get CursorLine.
		/// </summary>
		/// <value> Number of the line in which the cursor was placed.</value>
		public int CursorLine { get { return InternalGetCursorLine(); } }

		/// <summary>
		/// Sets both the selection position and the line index. If both are -1, the last selection is just removed.
		/// </summary>
		/// <param name="position">The starting position of the selection.</param>
		/// <param name="line">The line index.</param>
		public void SetSelection(int position, int line) { WidgetEditText_setSelection(self, position, line); }

		/// <summary>
		/// Gets the starting position of the selection.
		/// </summary>
		/// <returns>Starting position of the selection in characters, counted from the beginning of the row.</returns>
		protected int InternalGetSelectionPosition() { return WidgetEditText_getSelectionPosition(self); }
		/// <summary>
		/// Get SelectionPosition.
		/// </summary>
		/// <value> Starting position of the selection in characters, counted from the beginning of the row.</value>
		public int SelectionPosition { get { return InternalGetSelectionPosition(); } }

		/// <summary>
		/// Gets selection line.
		/// </summary>
		/// <returns>Related line index. -1 if no selection was made.</returns>
		protected int InternalGetSelectionLine() { return WidgetEditText_getSelectionLine(self); }
		/// <summary>
		/// Get SelectionLine.
		/// </summary>
		/// <value> Related line index. -1 if no selection was made.</value>
		public int SelectionLine { get { return InternalGetSelectionLine(); } }

		/// <summary>
		/// Gets selection text.
		/// </summary>
		/// <returns>Selection text.</returns>
		public string GetSelectionText() { return WidgetEditText_getSelectionText(self); }

		/// <summary>
		/// Clears selection text.
		/// </summary>
		public void ClearSelectionText() { WidgetEditText_clearSelectionText(self); }

		/// <summary>
		/// Adds a new line and fills it with a string, if it is specified.
		/// </summary>
		/// <param name="str">A string for filling a new line.</param>
		/// <returns>Current number of the text editor lines.</returns>
		public int AddLine(string str = null) { return WidgetEditText_addLine(self, str); }

		/// <summary>
		/// Removes a line from the text editor.
		/// </summary>
		/// <param name="line">Number of the line to remove.</param>
		public void RemoveLine(int line) { WidgetEditText_removeLine(self, line); }

		/// <summary>
		/// Returns the total number of the text editor lines.
		/// </summary>
		/// <returns>Total number of the text editor lines.</returns>
		protected int InternalGetNumLines() { return WidgetEditText_getNumLines(self); }
		/// <summary>
		/// Get NumLines.
		/// </summary>
		/// <value> Total number of the text editor lines.</value>
		public int NumLines { get { return InternalGetNumLines(); } }

		/// <summary>
		/// Sets the text into the line.
		/// </summary>
		/// <param name="line">Line number.</param>
		/// <param name="str">Text.</param>
		public void SetLineText(int line, string str) { WidgetEditText_setLineText(self, line, str); }

		/// <summary>
		/// Returns the text contained by the specified text editor line
		/// </summary>
		/// <param name="line">Line number.</param>
		/// <returns>Text contained by the line.</returns>
		public string GetLineText(int line) { return WidgetEditText_getLineText(self, line); }

		/// <summary>
		/// Sets the text for the current line.
		/// </summary>
		/// <param name="text">Text.</param>
		protected void InternalSetText(string text) { WidgetEditText_setText(self, text); }

		/// <summary>
		/// Gets the text from the current line.
		/// </summary>
		/// <returns>Text.</returns>
		protected string InternalGetText() { return WidgetEditText_getText(self); }
		/// <summary>
		/// Set Text.
		/// </summary>
		/// <value> Text.</value>
		public string Text { get { return InternalGetText(); } set { InternalSetText(value); } }

		#endregion
	}
}
