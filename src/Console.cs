/*
 * Exposes a native console as a static C# facade. Each feature pairs an internal P/Invoke
 * declaration into the native wrapper library with a public property or method that forwards to
 * it. No state is held on the managed side except a dictionary of command delegate handles.
 * Strings go through the Wrapper+UTF8Marshaler custom marshaler, vectors and colours go by
 * reference with in/out, and booleans go as single bytes. The GetMessages, GetWarnings and
 * GetErrors methods copy native arrays into caller collections and hand the arrays back for
 * freeing, while the formatting helpers build text with string.Format and funnel it into the
 * Write, WriteLine and onscreen entry points.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
#pragma warning disable 1591
#pragma warning disable 649

namespace Dravorix
{
	/// <summary>
	/// All members are static and the class holds no instance data, so every call goes straight to
	/// the native side. Inside namespace Dravorix the name Console binds to this class, so
	/// System.Console must be written out in full wherever it is meant here.
	/// </summary>
	public class Console
	{
 
		/// <summary>
		/// LEVEL crosses into native calls as its underlying int, so NORMAL, WARNING and ERROR
		/// reach native code as 0, 1 and 2. The int levels that GetMessages fills in can be
		/// compared against the same numbers; for example, a level of 2 read back equals
		/// (int)LEVEL.ERROR.
		/// </summary>
		public enum LEVEL
		{
			/// <summary>
			/// Renumbering these members changes the values that native code receives from every
			/// Write, WriteLine and onscreen overload that takes a level.
			/// </summary>
			NORMAL = 0,
			WARNING = 1,
			ERROR = 2,
		};

		/// <summary>
		/// Marshalling the bool as U1 makes it a single byte on both sides, rather than the default
		/// four-byte Win32 BOOL. Every bool parameter and return in this class uses the same
		/// setting, so a new binding should match it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setActive", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setActive([MarshalAs(UnmanagedType.U1)] bool active);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isActive", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isActive();
		/// <summary>
		/// Both accessors call native code each time. Reading Active right after setting it returns
		/// whatever the native side now reports, not a managed copy.
		/// </summary>
		public static bool Active {
			get { return InternalIsActive(); }
			set { InternalSetActive(value); }
		}

		internal static void InternalSetActive(bool active) {
			Console_setActive(active);
		}
		/// <summary>
		/// The helper is internal, so other code in the assembly can reach the native value
		/// directly as well as through the property; the result comes back unchanged.
		/// </summary>
		internal static bool InternalIsActive() {
			bool ret_ = Console_isActive();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setLock", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setLock(int loc);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getLock", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Console_getLock();
		/// <summary>
		/// Lock is an int forwarded unchanged in both directions. No range is checked here, so any
		/// value, negatives included, reaches native code as given.
		/// </summary>
		public static int Lock {
			get { return InternalGetLock(); }
			set { InternalSetLock(value); }
		}

		internal static void InternalSetLock(int loc) {
			Console_setLock(loc);
		}
		internal static int InternalGetLock() {
			int ret_ = Console_getLock();
			return ret_;
		}

		/// <summary>
		/// With `in`, the marshaller passes a reference to the caller's vec4 rather than a copy of
		/// its fields, so the layout of vec4 is what the native function reads.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setBackgroundColor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setBackgroundColor(in vec4 color);
		/// <summary>
		/// With `out`, native code writes the colour into the caller's storage. The getter declares
		/// a local with no initial value and returns it after the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getBackgroundColor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getBackgroundColor(out vec4 ret);
		/// <summary>
		/// Reading goes through InternalGetBackgroundColor, which fills a local through the out
		/// parameter; writing passes the value by reference through InternalSetBackgroundColor.
		/// MessageColor, WarningColor, ErrorColor and TextColor below repeat this pattern with
		/// their own entry points.
		/// </summary>
		public static vec4 BackgroundColor {
			get { return InternalGetBackgroundColor(); }
			set { InternalSetBackgroundColor(value); }
		}

		internal static void InternalSetBackgroundColor(in vec4 color) {
			Console_setBackgroundColor(in color);
		}
		/// <summary>
		/// C# accepts ret_ without an initial value because of the out parameter; the bytes
		/// themselves are filled by the native call.
		/// </summary>
		internal static vec4 InternalGetBackgroundColor() {
			vec4 ret_; Console_getBackgroundColor(out ret_);
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setMessageColor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setMessageColor(in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getMessageColor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getMessageColor(out vec4 ret);
		public static vec4 MessageColor {
			get { return InternalGetMessageColor(); }
			set { InternalSetMessageColor(value); }
		}

		internal static void InternalSetMessageColor(in vec4 color) {
			Console_setMessageColor(in color);
		}
		internal static vec4 InternalGetMessageColor() {
			vec4 ret_; Console_getMessageColor(out ret_);
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setWarningColor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setWarningColor(in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getWarningColor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getWarningColor(out vec4 ret);
		public static vec4 WarningColor {
			get { return InternalGetWarningColor(); }
			set { InternalSetWarningColor(value); }
		}

		internal static void InternalSetWarningColor(in vec4 color) {
			Console_setWarningColor(in color);
		}
		internal static vec4 InternalGetWarningColor() {
			vec4 ret_; Console_getWarningColor(out ret_);
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setErrorColor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setErrorColor(in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getErrorColor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getErrorColor(out vec4 ret);
		public static vec4 ErrorColor {
			get { return InternalGetErrorColor(); }
			set { InternalSetErrorColor(value); }
		}

		internal static void InternalSetErrorColor(in vec4 color) {
			Console_setErrorColor(in color);
		}
		internal static vec4 InternalGetErrorColor() {
			vec4 ret_; Console_getErrorColor(out ret_);
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setTextColor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setTextColor(in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getTextColor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getTextColor(out vec4 ret);
		public static vec4 TextColor {
			get { return InternalGetTextColor(); }
			set { InternalSetTextColor(value); }
		}

		internal static void InternalSetTextColor(in vec4 color) {
			Console_setTextColor(in color);
		}
		internal static vec4 InternalGetTextColor() {
			vec4 ret_; Console_getTextColor(out ret_);
			return ret_;
		}

		/// <summary>
		/// The prompt crosses through the custom marshaler named in MarshalType both as the setter
		/// argument and as the getter return, so string conversion is handled by that marshaler and
		/// not in this class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setPrompt", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setPrompt([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string prompt);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getPrompt", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Console_getPrompt();
		/// <summary>
		/// Each get returns a new managed string from native code. Nothing here checks the assigned
		/// value for null before the call.
		/// </summary>
		public static string Prompt {
			get { return InternalGetPrompt(); }
			set { InternalSetPrompt(value); }
		}

		internal static void InternalSetPrompt(string prompt) {
			Console_setPrompt(prompt);
		}
		internal static string InternalGetPrompt() {
			string ret_ = Console_getPrompt();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setLimit", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setLimit(int limit);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getLimit", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Console_getLimit();
		/// <summary>
		/// Limit is a plain int forwarded without validation, so a zero or negative value is passed
		/// through exactly as given.
		/// </summary>
		public static int Limit {
			get { return InternalGetLimit(); }
			set { InternalSetLimit(value); }
		}

		internal static void InternalSetLimit(int limit) {
			Console_setLimit(limit);
		}
		internal static int InternalGetLimit() {
			int ret_ = Console_getLimit();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setHeight", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setHeight(int height);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getHeight", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Console_getHeight();
		/// <summary>
		/// Height follows the same unchecked int pattern as Limit, with its own pair of entry
		/// points.
		/// </summary>
		public static int Height {
			get { return InternalGetHeight(); }
			set { InternalSetHeight(value); }
		}

		internal static void InternalSetHeight(int height) {
			Console_setHeight(height);
		}
		internal static int InternalGetHeight() {
			int ret_ = Console_getHeight();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setWrapping", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setWrapping([MarshalAs(UnmanagedType.U1)] bool wrapping);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isWrapping", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isWrapping();
		public static bool Wrapping {
			get { return InternalIsWrapping(); }
			set { InternalSetWrapping(value); }
		}

		internal static void InternalSetWrapping(bool wrapping) {
			Console_setWrapping(wrapping);
		}
		internal static bool InternalIsWrapping() {
			bool ret_ = Console_isWrapping();
			return ret_;
		}

		/// <summary>
		/// FontSize and OnscreenFontSize go to separate native entry points, so setting one of them
		/// here never calls the other's setter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setFontSize", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setFontSize(int size);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getFontSize", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Console_getFontSize();
		public static int FontSize {
			get { return InternalGetFontSize(); }
			set { InternalSetFontSize(value); }
		}

		internal static void InternalSetFontSize(int size) {
			Console_setFontSize(size);
		}
		internal static int InternalGetFontSize() {
			int ret_ = Console_getFontSize();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setOnscreen", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setOnscreen([MarshalAs(UnmanagedType.U1)] bool onscreen);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isOnscreen", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isOnscreen();
		/// <summary>
		/// Onscreen sets a native flag. OnscreenWrite and OnscreenWriteLine below call their own
		/// entry points whatever this property holds, because nothing here reads it first.
		/// </summary>
		public static bool Onscreen {
			get { return InternalIsOnscreen(); }
			set { InternalSetOnscreen(value); }
		}

		internal static void InternalSetOnscreen(bool onscreen) {
			Console_setOnscreen(onscreen);
		}
		internal static bool InternalIsOnscreen() {
			bool ret_ = Console_isOnscreen();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setOnscreenFontSize", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setOnscreenFontSize(int size);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getOnscreenFontSize", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Console_getOnscreenFontSize();
		public static int OnscreenFontSize {
			get { return InternalGetOnscreenFontSize(); }
			set { InternalSetOnscreenFontSize(value); }
		}

		internal static void InternalSetOnscreenFontSize(int size) {
			Console_setOnscreenFontSize(size);
		}
		internal static int InternalGetOnscreenFontSize() {
			int ret_ = Console_getOnscreenFontSize();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setOnscreenHeight", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setOnscreenHeight(int height);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getOnscreenHeight", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Console_getOnscreenHeight();
		public static int OnscreenHeight {
			get { return InternalGetOnscreenHeight(); }
			set { InternalSetOnscreenHeight(value); }
		}

		internal static void InternalSetOnscreenHeight(int height) {
			Console_setOnscreenHeight(height);
		}
		internal static int InternalGetOnscreenHeight() {
			int ret_ = Console_getOnscreenHeight();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setOnscreenTime", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setOnscreenTime(float time);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getOnscreenTime", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Console_getOnscreenTime();
		/// <summary>
		/// OnscreenTime is the only float property. It is passed as a four-byte float both ways
		/// with no range check, so a zero or negative time is forwarded unchanged.
		/// </summary>
		public static float OnscreenTime {
			get { return InternalGetOnscreenTime(); }
			set { InternalSetOnscreenTime(value); }
		}

		internal static void InternalSetOnscreenTime(float time) {
			Console_setOnscreenTime(time);
		}
		internal static float InternalGetOnscreenTime() {
			float ret_ = Console_getOnscreenTime();
			return ret_;
		}

		/// <summary>
		/// The native call returns its text through the custom marshaler, which yields a managed
		/// string.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getLastMessage", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Console_getLastMessage();
		/// <summary>
		/// LastMessage, LastWarning and LastError are read-only. Each get asks native code for the
		/// current text, so two reads can differ if output was written between them.
		/// </summary>
		public static string LastMessage {
			get { return InternalGetLastMessage(); }
		}

		internal static string InternalGetLastMessage() {
			string ret_ = Console_getLastMessage();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getLastWarning", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Console_getLastWarning();
		public static string LastWarning {
			get { return InternalGetLastWarning(); }
		}

		internal static string InternalGetLastWarning() {
			string ret_ = Console_getLastWarning();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getLastError", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Console_getLastError();
		public static string LastError {
			get { return InternalGetLastError(); }
		}

		internal static string InternalGetLastError() {
			string ret_ = Console_getLastError();
			return ret_;
		}

		/// <summary>
		/// The native call hands back two arrays with their lengths: one of pointers to text and
		/// one of ints. The limit is forwarded unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getMessages", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getMessages(out IntPtr messages, out int messages_size, out IntPtr levels, out int levels_size, int limit);
		/// <summary>
		/// Both collections are cleared before the native call. If the call or the decoding throws,
		/// the caller is left with empty or partly filled collections and never with earlier
		/// entries.
		/// </summary>
		public static void GetMessages(ICollection<string> messages, ICollection<int> levels, int limit) {
			messages.Clear();
			// These start as IntPtr.Zero and 0, so the finally block sees those values if
			// Console_getMessages throws before filling its out parameters.
			IntPtr messages_native = IntPtr.Zero;
			int messages_size = 0;
			levels.Clear();
			IntPtr levels_native = IntPtr.Zero;
			int levels_size = 0;
			try {
				Console_getMessages(out messages_native, out messages_size, out levels_native, out levels_size, limit);
				// The loop trusts messages_size as the pointer count. Each text is copied into a
				// managed string before the native array is freed below, so the added strings stay
				// valid afterwards.
				for (int i = 0; i < messages_size; i++) {
					// Entry i sits at i times the pointer size; on a 64-bit process, entry 3 is
					// read 24 bytes past messages_native.
					IntPtr element_p = IntPtr.Add(messages_native, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr native = Marshal.ReadIntPtr(element_p);
					// The native text is decoded as UTF-8.
					messages.Add(Marshal.PtrToStringUTF8(native));
				}
				// Levels are four-byte ints, so entry 3 sits 12 bytes past levels_native. This
				// loop runs on levels_size alone, so messages and levels line up by index only as
				// far as the two native counts agree.
				for (int i = 0; i < levels_size; i++) {
					IntPtr element_p = IntPtr.Add(levels_native, i * Marshal.SizeOf(typeof(int)));
					// PtrToStructure boxes the int and the cast unboxes it. The raw value is added
					// without conversion to LEVEL, so callers compare it against (int)LEVEL
					// values.
					levels.Add((int)Marshal.PtrToStructure(element_p, typeof(int)));
				}
			}
			finally {
				// Freeing sits in finally, so the native arrays are handed back even when decoding
				// throws. delete_string_array receives the count as well as the base pointer,
				// while delete_int_array receives only the pointer.
				DeleteUtils.delete_string_array(messages_native, messages_size);
				DeleteUtils.delete_int_array(levels_native);
			}
		}

		/// <summary>
		/// Console_getMessages_1 is the same request without the levels array.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getMessages_1", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getMessages_1(out IntPtr messages, out int messages_size, int limit);
		/// <summary>
		/// Follows the same steps as the two-collection overload: clear, fetch, copy each UTF-8
		/// string, then free the pointer array in finally. When the native size comes back 0, the
		/// loop body never runs and messages stays empty.
		/// </summary>
		public static void GetMessages(ICollection<string> messages, int limit) {
			messages.Clear();
			IntPtr messages_native = IntPtr.Zero;
			int messages_size = 0;
			try {
				Console_getMessages_1(out messages_native, out messages_size, limit);
				for (int i = 0; i < messages_size; i++) {
					IntPtr element_p = IntPtr.Add(messages_native, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr native = Marshal.ReadIntPtr(element_p);
					messages.Add(Marshal.PtrToStringUTF8(native));
				}
			}
			finally {
				DeleteUtils.delete_string_array(messages_native, messages_size);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getWarnings", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getWarnings(out IntPtr messages, out int messages_size, int limit);
		/// <summary>
		/// Same shape as the single-collection GetMessages, but fed by Console_getWarnings. The
		/// parameter keeps the name messages and receives whatever that call returns.
		/// </summary>
		public static void GetWarnings(ICollection<string> messages, int limit) {
			messages.Clear();
			IntPtr messages_native = IntPtr.Zero;
			int messages_size = 0;
			try {
				Console_getWarnings(out messages_native, out messages_size, limit);
				for (int i = 0; i < messages_size; i++) {
					IntPtr element_p = IntPtr.Add(messages_native, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr native = Marshal.ReadIntPtr(element_p);
					messages.Add(Marshal.PtrToStringUTF8(native));
				}
			}
			finally {
				DeleteUtils.delete_string_array(messages_native, messages_size);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getErrors", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getErrors(out IntPtr messages, out int messages_size, int limit);
		/// <summary>
		/// Same shape again, fed by Console_getErrors, with the native array freed in finally even
		/// if copying fails.
		/// </summary>
		public static void GetErrors(ICollection<string> messages, int limit) {
			messages.Clear();
			IntPtr messages_native = IntPtr.Zero;
			int messages_size = 0;
			try {
				Console_getErrors(out messages_native, out messages_size, limit);
				for (int i = 0; i < messages_size; i++) {
					IntPtr element_p = IntPtr.Add(messages_native, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr native = Marshal.ReadIntPtr(element_p);
					messages.Add(Marshal.PtrToStringUTF8(native));
				}
			}
			finally {
				DeleteUtils.delete_string_array(messages_native, messages_size);
			}
		}

		/// <summary>
		/// Native code calls this delegate with cdecl. argv is marshalled as an array of LPStr
		/// strings whose length comes from argc through SizeParamIndex = 0, so an argc of 3 yields
		/// a three-element argv. These arguments use LPStr, not the custom marshaler used
		/// elsewhere.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void CommandCallback(int argc, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr, SizeParamIndex = 0)] string[] argv);

		/// <summary>
		/// The three Write overloads end in separate native entry points (Console_write, _1 and
		/// _2). C# overload resolution picks one from the first argument: no colour, a vec4 colour,
		/// or a LEVEL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_write", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_write([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		public static void Write(string text) {
			Console_write(text);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_write_1", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_write_1(in vec4 color, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		/// <summary>
		/// The colour is passed by reference into native code, the same way the colour property
		/// setters pass theirs.
		/// </summary>
		public static void Write(in vec4 color, string text) {
			Console_write_1(in color, text);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_write_2", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_write_2(Console.LEVEL level, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		/// <summary>
		/// The enum value goes through as its int, so an out-of-range cast such as (Console.LEVEL)7
		/// still reaches native code as 7.
		/// </summary>
		public static void Write(Console.LEVEL level, string text) {
			Console_write_2(level, text);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_writeLine", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_writeLine([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		/// <summary>
		/// WriteLine forwards the text unchanged to the Console_writeLine entry points and adds no
		/// line ending itself.
		/// </summary>
		public static void WriteLine(string text) {
			Console_writeLine(text);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_writeLine_1", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_writeLine_1(in vec4 color, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		public static void WriteLine(in vec4 color, string text) {
			Console_writeLine_1(in color, text);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_writeLine_2", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_writeLine_2(Console.LEVEL level, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		public static void WriteLine(Console.LEVEL level, string text) {
			Console_writeLine_2(level, text);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_onscreenWrite", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_onscreenWrite([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		/// <summary>
		/// The onscreen overloads have the same three shapes as Write (plain, coloured, levelled)
		/// but go to the Console_onscreenWrite entry points.
		/// </summary>
		public static void OnscreenWrite(string text) {
			Console_onscreenWrite(text);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_onscreenWrite_1", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_onscreenWrite_1(in vec4 color, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		public static void OnscreenWrite(in vec4 color, string text) {
			Console_onscreenWrite_1(in color, text);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_onscreenWrite_2", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_onscreenWrite_2(Console.LEVEL level, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		public static void OnscreenWrite(Console.LEVEL level, string text) {
			Console_onscreenWrite_2(level, text);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_onscreenWriteLine", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_onscreenWriteLine([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		/// <summary>
		/// The onscreen line variants likewise forward the text unchanged to the
		/// Console_onscreenWriteLine entry points.
		/// </summary>
		public static void OnscreenWriteLine(string text) {
			Console_onscreenWriteLine(text);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_onscreenWriteLine_1", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_onscreenWriteLine_1(in vec4 color, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		public static void OnscreenWriteLine(in vec4 color, string text) {
			Console_onscreenWriteLine_1(in color, text);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_onscreenWriteLine_2", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_onscreenWriteLine_2(Console.LEVEL level, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text);
		public static void OnscreenWriteLine(Console.LEVEL level, string text) {
			Console_onscreenWriteLine_2(level, text);
		}
		/// <summary>
		/// obj.ToString() runs first, so a null obj throws NullReferenceException before native
		/// code is reached. A string argument binds to Write(string) instead, because the exact
		/// type is the better match.
		/// </summary>
		public static void Write(object obj) {
			Write(obj.ToString());
		}
		/// <summary>
		/// The colour is taken by value here, unlike the 'in' overload it calls. This keeps the
		/// object overload apart from Write(in vec4, string).
		/// </summary>
		public static void Write(vec4 color, object obj) {
			// This call binds to Write(in vec4, string), because string is the better match for
			// the second argument, so it does not call itself again.
			Write(color, obj.ToString());
		}
		/// <summary>
		/// Like the other object overloads, this one throws on a null obj before any native call
		/// and otherwise forwards the text with the level unchanged.
		/// </summary>
		public static void Write(Console.LEVEL level, object obj) {
			Write(level, obj.ToString());
		}
		/// <summary>
		/// The object text comes from its own ToString. For example, a double 1.5 can come out as
		/// "1,5" under a culture whose decimal separator is a comma.
		/// </summary>
		public static void WriteLine(object obj) {
			WriteLine(obj.ToString());
		}
		public static void WriteLine(vec4 color, object obj) {
			WriteLine(color, obj.ToString());
		}
		public static void WriteLine(Console.LEVEL level, object obj) {
			WriteLine(level, obj.ToString());
		}
		/// <summary>
		/// string.Format fills the placeholders first; Message(colour, "{0} of {1}", 3, 5) sends "3
		/// of 5". A null format throws ArgumentNullException, and a placeholder beyond args, such
		/// as {2} here, throws FormatException, both before any native call.
		/// </summary>
		public static void Message(vec4 color, string format, params object[] args) {
			Write(color, string.Format(format, args));
		}
		/// <summary>
		/// Without a colour, the text goes through the LEVEL.NORMAL overload rather than the plain
		/// Write(string), so it reaches Console_write_2 with level 0.
		/// </summary>
		public static void Message(string format, params object[] args) {
			Write(Console.LEVEL.NORMAL, string.Format(format, args));
		}
		/// <summary>
		/// Warning and Error differ from Message only in the level passed, 1 and 2 respectively,
		/// and both reach Console_write_2.
		/// </summary>
		public static void Warning(string format, params object[] args) {
			Write(Console.LEVEL.WARNING, string.Format(format, args));
		}
		public static void Error(string format, params object[] args) {
			Write(Console.LEVEL.ERROR, string.Format(format, args));
		}
		/// <summary>
		/// The line variants format the same way but forward to WriteLine, so they reach
		/// Console_writeLine_1 with a colour or Console_writeLine_2 with a level.
		/// </summary>
		public static void MessageLine(vec4 color, string format, params object[] args) {
			WriteLine(color, string.Format(format, args));
		}
		public static void MessageLine(string format, params object[] args) {
			WriteLine(Console.LEVEL.NORMAL, string.Format(format, args));
		}
		public static void WarningLine(string format, params object[] args) {
			WriteLine(Console.LEVEL.WARNING, string.Format(format, args));
		}
		public static void ErrorLine(string format, params object[] args) {
			WriteLine(Console.LEVEL.ERROR, string.Format(format, args));
		}
		/// <summary>
		/// These object overloads follow the console ones: ToString first, with the same null
		/// behaviour, then forward to the matching string overload.
		/// </summary>
		public static void OnscreenWrite(object obj) {
			OnscreenWrite(obj.ToString());
		}
		public static void OnscreenWrite(vec4 color, object obj) {
			OnscreenWrite(color, obj.ToString());
		}
		public static void OnscreenWrite(Console.LEVEL level, object obj) {
			OnscreenWrite(level, obj.ToString());
		}
		public static void OnscreenWriteLine(object obj) {
			OnscreenWriteLine(obj.ToString());
		}
		public static void OnscreenWriteLine(vec4 color, object obj) {
			OnscreenWriteLine(color, obj.ToString());
		}
		public static void OnscreenWriteLine(Console.LEVEL level, object obj) {
			OnscreenWriteLine(level, obj.ToString());
		}
		/// <summary>
		/// The onscreen formatting helpers use string.Format and then forward. The colourless ones
		/// pass NORMAL, WARNING or ERROR, which arrive as 0, 1 or 2 at Console_onscreenWrite_2.
		/// </summary>
		public static void OnscreenMessage(vec4 color, string format, params object[] args) {
			OnscreenWrite(color, string.Format(format, args));
		}
		public static void OnscreenMessage(string format, params object[] args) {
			OnscreenWrite(Console.LEVEL.NORMAL, string.Format(format, args));
		}
		public static void OnscreenWarning(string format, params object[] args) {
			OnscreenWrite(Console.LEVEL.WARNING, string.Format(format, args));
		}
		public static void OnscreenError(string format, params object[] args) {
			OnscreenWrite(Console.LEVEL.ERROR, string.Format(format, args));
		}
		/// <summary>
		/// The line versions format identically and reach Console_onscreenWriteLine_1 or
		/// Console_onscreenWriteLine_2.
		/// </summary>
		public static void OnscreenMessageLine(vec4 color, string format, params object[] args) {
			OnscreenWriteLine(color, string.Format(format, args));
		}
		public static void OnscreenMessageLine(string format, params object[] args) {
			OnscreenWriteLine(Console.LEVEL.NORMAL, string.Format(format, args));
		}
		public static void OnscreenWarningLine(string format, params object[] args) {
			OnscreenWriteLine(Console.LEVEL.WARNING, string.Format(format, args));
		}
		public static void OnscreenErrorLine(string format, params object[] args) {
			OnscreenWriteLine(Console.LEVEL.ERROR, string.Format(format, args));
		}

		/// <summary>
		/// Native code calls this delegate with cdecl. It passes the text through the custom
		/// marshaler and the level as the enum's int.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void OutputDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string text, Console.LEVEL level);
		/// <summary>
		/// A null delegate returns IntPtr.Zero at once, with no native call. Otherwise a GCHandle
		/// keeps the delegate reachable, so the pointer from GetFunctionPointerForDelegate stays
		/// valid while native code may call it, and the handle's pointer goes along as the second
		/// argument.
		/// </summary>
		public static IntPtr AddOutputCallback(OutputDelegate func) {
			if (func == null) return IntPtr.Zero;
			GCHandle gch = GCHandle.Alloc(func);
			IntPtr ret = Console_addOutputCallback(Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
			// A zero id is treated as no registration, so the handle is freed at once. Any other
			// id is returned for later use with RemoveOutputCallback.
			if (ret == IntPtr.Zero) gch.Free();
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_addOutputCallback", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Console_addOutputCallback(IntPtr func, IntPtr handle);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_removeOutputCallback", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_removeOutputCallback(IntPtr id);
		/// <summary>
		/// The id returned by AddOutputCallback is passed straight through, and the native one-byte
		/// bool comes back unchanged.
		/// </summary>
		public static bool RemoveOutputCallback(IntPtr id) {
			return Console_removeOutputCallback(id);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_clearOutputCallbacks", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_clearOutputCallbacks();
		/// <summary>
		/// The method name keeps its lower-case form. It forwards with no arguments and returns
		/// nothing.
		/// </summary>
		public static void clearOutputCallbacks() {
			Console_clearOutputCallbacks();
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getNumVariables", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Console_getNumVariables();
		/// <summary>
		/// The count is read fresh from native code on every get.
		/// </summary>
		public static int NumVariables {
			get { return InternalGetNumVariables(); }
		}

		internal static int InternalGetNumVariables() {
			int ret_ = Console_getNumVariables();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getVariableName", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Console_getVariableName(int num);
		/// <summary>
		/// num is forwarded with no bounds check here. The matching description is looked up by
		/// name through GetVariableDescription, not by index.
		/// </summary>
		public static string GetVariableName(int num) {
			return Console_getVariableName(num);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getVariableDescription", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Console_getVariableDescription([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static string GetVariableDescription(string name) {
			return Console_getVariableDescription(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getNumCommands", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Console_getNumCommands();
		public static int NumCommands {
			get { return InternalGetNumCommands(); }
		}

		internal static int InternalGetNumCommands() {
			int ret_ = Console_getNumCommands();
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getCommandName", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Console_getCommandName(int num);
		/// <summary>
		/// Command lookup mirrors the variable lookup: a name by unchecked index, then a
		/// description by name.
		/// </summary>
		public static string GetCommandName(int num) {
			return Console_getCommandName(num);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getCommandDescription", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Console_getCommandDescription([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static string GetCommandDescription(string name) {
			return Console_getCommandDescription(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isCommand", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isCommand([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// IsCommand and IsVariable take a name and return the native bool, marshalled as one byte.
		/// </summary>
		public static bool IsCommand(string name) {
			return Console_isCommand(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isVariable", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isVariable([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static bool IsVariable(string name) {
			return Console_isVariable(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isInt", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isInt([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// Typed access comes in Is, Set and Get groups keyed by name. Nothing here checks the type
		/// first, so GetInt on a name that is not an int still goes to native code as given.
		/// </summary>
		public static bool IsInt(string name) {
			return Console_isInt(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setInt", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setInt([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val);
		public static void SetInt(string name, int val) {
			Console_setInt(name, val);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getInt", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Console_getInt([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static int GetInt(string name) {
			return Console_getInt(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getIntMin", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Console_getIntMin([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// Any clamping is left to native code: SetInt(name, 500) passes 500 even if
		/// GetIntMax(name) returns 100.
		/// </summary>
		public static int GetIntMin(string name) {
			return Console_getIntMin(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getIntMax", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Console_getIntMax([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static int GetIntMax(string name) {
			return Console_getIntMax(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isFloat", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isFloat([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// The float group repeats the int pattern, including the separate min and max queries and
		/// the lack of any check here.
		/// </summary>
		public static bool IsFloat(string name) {
			return Console_isFloat(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setFloat", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setFloat([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float val);
		public static void SetFloat(string name, float val) {
			Console_setFloat(name, val);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getFloat", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Console_getFloat([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static float GetFloat(string name) {
			return Console_getFloat(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getFloatMin", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Console_getFloatMin([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static float GetFloatMin(string name) {
			return Console_getFloatMin(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getFloatMax", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Console_getFloatMax([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static float GetFloatMax(string name) {
			return Console_getFloatMax(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isVec4", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isVec4([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static bool IsVec4(string name) {
			return Console_isVec4(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setVec4", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setVec4([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec4 val);
		/// <summary>
		/// The vector is passed by reference with `in`, and GetVec4 fills a local through out, the
		/// same way the colour properties work.
		/// </summary>
		public static void SetVec4(string name, in vec4 val) {
			Console_setVec4(name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getVec4", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getVec4([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec4 ret);
		public static vec4 GetVec4(string name) {
			vec4 ret_; Console_getVec4(name, out ret_);
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isVec3", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isVec3([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// The vec3 and vec2 groups below repeat the vec4 pattern with their own types and entry
		/// points.
		/// </summary>
		public static bool IsVec3(string name) {
			return Console_isVec3(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setVec3", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setVec3([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec3 val);
		public static void SetVec3(string name, in vec3 val) {
			Console_setVec3(name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getVec3", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getVec3([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec3 ret);
		public static vec3 GetVec3(string name) {
			vec3 ret_; Console_getVec3(name, out ret_);
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isVec2", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isVec2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static bool IsVec2(string name) {
			return Console_isVec2(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setVec2", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setVec2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec2 val);
		public static void SetVec2(string name, in vec2 val) {
			Console_setVec2(name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getVec2", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getVec2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec2 ret);
		public static vec2 GetVec2(string name) {
			vec2 ret_; Console_getVec2(name, out ret_);
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isString", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isString([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static bool IsString(string name) {
			return Console_isString(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setString", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setString([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string val);
		/// <summary>
		/// Both the name and the value cross through the custom marshaler.
		/// </summary>
		public static void SetString(string name, string val) {
			Console_setString(name, val);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getString", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Console_getString([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static string GetString(string name) {
			return Console_getString(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_isPalette", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_isPalette([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public static bool IsPalette(string name) {
			return Console_isPalette(name);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setPalette", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setPalette([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Palette val);
		/// <summary>
		/// A palette can be set in three ways, each with its own entry point: as a whole Palette
		/// passed by reference, one entry by int index, or one entry by a colour name string.
		/// </summary>
		public static void SetPalette(string name, in Palette val) {
			Console_setPalette(name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setPalette_1", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setPalette_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int index, float val);
		public static void SetPalette(string name, int index, float val) {
			// The index and the value are forwarded unchanged, with no range check on the index in
			// this method.
			Console_setPalette_1(name, index, val);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_setPalette_2", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_setPalette_2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string color, float val);
		public static void SetPalette(string name, string color, float val) {
			Console_setPalette_2(name, color, val);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_getPalette", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_getPalette([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out Palette ret);
		/// <summary>
		/// GetPalette fills a local through out, in the same way as GetVec4.
		/// </summary>
		public static Palette GetPalette(string name) {
			Palette ret_; Console_getPalette(name, out ret_);
			return ret_;
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_run", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_run([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string command);
		/// <summary>
		/// The whole command text goes to native code in one call, and nothing is parsed on the
		/// managed side.
		/// </summary>
		public static void Run(string command) {
			Console_run(command);
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_flush", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_flush();
		/// <summary>
		/// Forwards with no arguments and returns nothing.
		/// </summary>
		public static void Flush() {
			Console_flush();
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_addCommand", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Console_addCommand([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string desc, IntPtr func);
		/// <summary>
		/// Maps each command name added through AddCommand to the GCHandle that keeps its delegate
		/// reachable. The default string comparer is ordinal and case-sensitive, so "Foo" and "foo"
		/// hold separate handles.
		/// </summary>
		private static Dictionary<string, GCHandle> commandCallbackHandles = new Dictionary<string, GCHandle>();
		/// <summary>
		/// Re-adding a name frees its old handle before storing the new one, so each name holds at
		/// most one handle. A null name makes ContainsKey throw ArgumentNullException before
		/// anything else runs.
		/// </summary>
		public static void AddCommand(string name, string desc, CommandCallback func) {
			if (commandCallbackHandles.ContainsKey(name))
				commandCallbackHandles[name].Free();
			// The handle is stored before the native call, so the delegate cannot be collected
			// between taking its function pointer and its registration.
			commandCallbackHandles[name] = GCHandle.Alloc(func);
			Console_addCommand(name, desc, Marshal.GetFunctionPointerForDelegate(func));
		}

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Console_removeCommand", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Console_removeCommand([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// A known name has its handle freed and dropped from the dictionary. The native removal
		/// runs in every case, so a name never added here still reaches Console_removeCommand and
		/// returns its bool.
		/// </summary>
		public static bool RemoveCommand(string name) {
			if (commandCallbackHandles.ContainsKey(name)) {
				commandCallbackHandles[name].Free();
				commandCallbackHandles.Remove(name);
			}
			return Console_removeCommand(name);
		}
	}
}
