using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Class for output to the console or log.
	/// </summary>
	public static class Log
	{
		// message
		/// <summary>
		/// Console message output.
		/// </summary>
		/// <param name="str"> Output Text.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Log_message_0([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]string str);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Log_message_1(ref vec4 color, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Log_warning([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Log_error([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]string str);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Log_fatal([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]string str);
		
		/// <summary>
		/// The text is built with String.Format before crossing to native code. Literal braces in
		/// format must therefore be written as {{ and }}, and a malformed format throws
		/// FormatException before anything is logged.
		/// </summary>
		public static void Message(string format, params object[] args)
		{
			Log_message_0(String.Format(format, args));
		}
		/// <summary>
		/// color is passed by reference only because the native signature takes it that way; the
		/// caller's variable is a copy, so the native side cannot change it.
		/// </summary>
		public static void Message(vec4 color, string format, params object[] args)
		{
			Log_message_1(ref color, String.Format(format, args));
		}
		/// <summary>
		/// Console warning output.
		/// </summary>
		/// <param name="format"> Output Text.</param>
		public static void Warning(string format, params object[] args)
		{
			Log_warning(String.Format(format, args));
		}

		// error
		/// <summary>
		/// Console error output.
		/// </summary>
		/// <param name="format"> Output Text.</param>
		public static void Error(string format, params object[] args)
		{
			Log_error(String.Format(format, args));
		}

		// fatal
		/// <summary>
		/// Console error output. Closes the currently running application.
		/// </summary>
		/// <param name="format"> Output Text.</param>
		public static void Fatal(string format, params object[] args)
		{
			Log_fatal(String.Format(format, args));
		}

		public static void MessageLine(string format, params object[] args)
		{
			// The Line variants append a single "\n", while the plain variants add nothing, so
			// consecutive Message calls run together on one line.
			Log_message_0(String.Format(format, args) + "\n");
		}
		public static void MessageLine(vec4 color, string format, params object[] args)
		{
			Log_message_1(ref color, String.Format(format, args) + "\n");
		}
		
		/// <summary>
		/// Console warning output.
		/// </summary>
		/// <param name="format"> Output Text.</param>
		public static void WarningLine(string format, params object[] args)
		{
			Log_warning(String.Format(format, args) + "\n");
		}

		// error
		/// <summary>
		/// Console error output.
		/// </summary>
		/// <param name="format"> Output Text.</param>
		public static void ErrorLine(string format, params object[] args)
		{
			Log_error(String.Format(format, args) + "\n");
		}

		// fatal
		/// <summary>
		/// Console error output. Closes the currently running application.
		/// </summary>
		/// <param name="format"> Output Text.</param>
		public static void FatalLine(string format, params object[] args)
		{
			Log_fatal(String.Format(format, args) + "\n");
		}
		
		/// <summary>
		/// obj.ToString() is called directly, so a null obj throws NullReferenceException instead
		/// of logging.
		/// </summary>
		public static void Message(object obj)
		{
			Log_message_0(obj.ToString());
		}
		public static void Message(vec4 color, object obj)
		{
			Log_message_1(ref color, obj.ToString());
		}
		/// <summary>
		/// Console warning output.
		/// </summary>
		/// <param name="obj"> Output Text.</param>
		public static void Warning(object obj)
		{
			Log_warning(obj.ToString());
		}

		// error
		/// <summary>
		/// Console error output.
		/// </summary>
		/// <param name="obj"> Output Text.</param>
		public static void Error(object obj)
		{
			Log_error(obj.ToString());
		}

		public static void MessageLine(object obj)
		{
			Log_message_0(obj.ToString() + "\n");
		}
		public static void MessageLine(vec4 color, object obj)
		{
			Log_message_1(ref color, obj.ToString() + "\n");
		}
		
		/// <summary>
		/// Console warning output.
		/// </summary>
		/// <param name="obj"> Output Text.</param>
		public static void WarningLine(object obj)
		{
			Log_warning(obj.ToString() + "\n");
		}

		// error
		/// <summary>
		/// Console error output.
		/// </summary>
		/// <param name="obj"> Output Text.</param>
		public static void ErrorLine(object obj)
		{
			Log_error(obj.ToString() + "\n");
		}
		internal static void Exception(string exception_message)
		{
			// Carriage returns (char 13) become spaces so that CRLF text in an exception message
			// does not reach the log as stray CR characters. One trailing newline is then added.
			Log_error(exception_message.Replace(Convert.ToChar(13), ' ') + "\n");
		}
		
		/// Callback index.
		public enum CALLBACK_INDEX
		{
			MESSAGE = 0,// Message log callback index. 
			WARNING,// Warning log calback index. 
			ERROR,// Error log callback index. 
			FATAL,// Fatal log callback index. 
			/// <summary>
			/// COUNT is the number of callback kinds, not a kind of its own.
			/// </summary>
			COUNT,
		};
		/// <summary>
		/// Callback for calling when triggered Log event.
		/// </summary>
		/// <param name="str"> sent line information.</param>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void CallbackDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string str);
		/// <summary>
		/// Set a callback to be called when triggered Log event.
		/// </summary>
		/// <param name="callback"> Callback index.</param>
		/// <param name="func"> Callback function initialized via C # delegate.</param>

		/// <returns> Callback identifier number.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Log_addCallback(Dravorix.Log.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		public static IntPtr addCallback(Dravorix.Log.CALLBACK_INDEX index, Dravorix.Log.CallbackDelegate func)
		{
			// A null delegate registers nothing and returns IntPtr.Zero, the same value a refused
			// registration returns.
			if (func == null) return IntPtr.Zero;
			// The GCHandle keeps the delegate reachable, so the garbage collector cannot reclaim
			// it while native code holds its function pointer. The handle's pointer is also passed
			// to the native side.
			GCHandle gch = GCHandle.Alloc(func);
			IntPtr id = Log_addCallback(index, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
			// A zero id means the engine did not register the callback, so the handle is released
			// here because nothing else will ever receive it.
			if (id == IntPtr.Zero) gch.Free();
			// The returned id is what removeCallback expects for this same index. A zero id means
			// nothing was registered.
			return id;
		}

		/// <summary>
		/// Remove a callback launched when triggered LOG event.
		/// </summary>
		/// <param name="callback"> Callback index.</param>
		/// <param name="id"> Callback identifier number.</param>

		/// <returns> True if cappback was removed; otherwise, false.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Log_removeCallback(Dravorix.Log.CALLBACK_INDEX callback, IntPtr id);
		public static bool removeCallback(Dravorix.Log.CALLBACK_INDEX index, IntPtr id)
		{
			return Log_removeCallback(index, id);
		}

		/// <summary>
		/// Remove all callbacks of the specified log message type.
		/// </summary>
		/// <param name="callback"> Callback index.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Log_clearCallbacks(Dravorix.Log.CALLBACK_INDEX callback);
		public static void clearCallbacks(Dravorix.Log.CALLBACK_INDEX callback)
		{
			Log_clearCallbacks(callback);
		}

		/// <summary>
		/// Check if there are registered callbacks of a named message type.
		/// </summary>
		/// <param name="callback"> Callback index.</param>

		/// <returns> True if there some callbacks of the specified log message type; otherwise, false.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Log_hasCallbacks(Dravorix.Log.CALLBACK_INDEX callback);
		public static bool hasCallbacks(Dravorix.Log.CALLBACK_INDEX callback)
		{
			return Log_hasCallbacks(callback);
		}
	}
}
