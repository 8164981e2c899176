/*
 * Fetches the native SSL socket plugin pointer once, on first use, and then creates and deletes
 * SSLSocket objects through it.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix.Plugins
{
	#pragma warning disable 1591

	public class SSLSocketPlugin
	{

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr SSLSocket_SSLSocketPlugin_get();
		internal static IntPtr self = new IntPtr();
		internal static bool loaded = false;

		/// <summary>
		/// The loaded flag is set even when the fetched pointer is zero, so the fetch is never
		/// retried.
		/// </summary>
		internal static void GetPlugin() {
			if (!loaded) self = SSLSocket_SSLSocketPlugin_get();
			loaded = true;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr SSLSocket_SSLSocketPlugin_createSSLSocket(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SSLSocket_SSLSocketPlugin_deleteSSLSocket(IntPtr self, HandleRef socket);

		public static SSLSocket CreateSSLSocket() {
			GetPlugin();
			IntPtr ptr = SSLSocket_SSLSocketPlugin_createSSLSocket(self);
			// A zero pointer from the native side becomes null, so callers should check the result
			// before using it.
			return ptr == IntPtr.Zero ? null : new SSLSocket(ptr);
		}

		public static void DeleteSSLSocket(SSLSocket socket) {
			GetPlugin();
			// This call leaves the wrapper's own handle unchanged.
			SSLSocket_SSLSocketPlugin_deleteSSLSocket(self, SSLSocket.GetSelf(socket));
		}
	}

	#pragma warning restore 1591
}
