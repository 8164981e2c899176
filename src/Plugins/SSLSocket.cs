/*
 * Wraps a native SSL socket object, held as a raw pointer, behind managed methods that each
 * forward to one exported function of the native wrapper library, with the pointer as the first
 * argument. Instances are built only from a pointer by internal code. Identity, equality, hashing
 * and truthiness all follow that pointer rather than the managed object. Strings cross the
 * boundary through a UTF-8 custom marshaler, and status results come back as raw ints that are
 * passed through unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix.Plugins
{
	#pragma warning disable 1591

	public partial class SSLSocket
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper so the wrapper stays reachable by the garbage
		/// collector until each native call that receives it returns.
		/// </summary>
		internal HandleRef self;

		/// <summary>
		/// Every import uses the C calling convention and takes the socket handle first, so each
		/// declaration must match its native export by name and parameter order.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_open(HandleRef self, int port);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_open_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string host, int port);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_close(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_bind(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_listen(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_accept(HandleRef self, HandleRef socket);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_connect(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_nonblock(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_block(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_load(HandleRef self, LOADER_TYPE type, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string password);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_parse(HandleRef self, LOADER_TYPE type, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string source, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string password);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_getHandshake(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string SSLSocket_SSLSocket_getInfo(HandleRef self, X509_NAME_TYPE info);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string SSLSocket_SSLSocket_getHost(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_getPort(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_isOpened(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SSLSocket_SSLSocket_isAvailable(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr SSLSocket_SSLSocket_getStream(HandleRef self);

		/// <summary>
		/// Only code in this assembly creates wrappers, and it takes the pointer as given; a zero
		/// pointer yields a wrapper that is false under the implicit bool conversion.
		/// </summary>
		internal SSLSocket(IntPtr ptr) { self = new HandleRef(this, ptr); }

		/// <summary>
		/// A default HandleRef with a zero handle, sent in place of a null wrapper.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef();

		internal static HandleRef GetSelf(SSLSocket obj) { return obj == null ? empty_self : obj.self; }

		public virtual IntPtr GetPtr() { return self.Handle; }
		public virtual bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
		public virtual bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

		public static bool operator == (SSLSocket left, SSLSocket right) {
			// Casting to object avoids re-entering this overloaded operator. Two nulls are equal,
			// and a null never equals a non-null wrapper, even one holding a zero handle.
			if ((object)left == null)
			{
				if ((object)right == null)
					return true;
				else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator !=(SSLSocket left, SSLSocket right) {
			return !(left == right);
		}

		/// <summary>
		/// Lets code write if (socket) to check both that the reference exists and that it holds a
		/// non-zero pointer.
		/// </summary>
		public static implicit operator bool(SSLSocket obj) {
			return ((object)obj != null) && obj.IsValidPtr;
		}

		public bool Equals(SSLSocket other) {
			if ((object)other == null) return false;
			// Two distinct wrappers over the same pointer compare equal, and two wrappers over
			// zero pointers also compare equal.
			return (this.self.Handle == other.self.Handle);
		}

		public override bool Equals(object obj) {
			return Equals(obj as SSLSocket);
		}

		/// <summary>
		/// The hash comes from the native handle alone, so it agrees
		/// with Equals for two wrappers around one pointer.
		/// </summary>
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}

		public int Open(int port) {
			return SSLSocket_SSLSocket_open(self, port);
		}

		public int Open(string host, int port) {
			return SSLSocket_SSLSocket_open_1(self, host, port);
		}

		public int Close() {
			return SSLSocket_SSLSocket_close(self);
		}

		public int Bind() {
			return SSLSocket_SSLSocket_bind(self);
		}

		public int Listen(int num) {
			return SSLSocket_SSLSocket_listen(self, num);
		}

		public int Accept(SSLSocket socket) {
			// A null socket is passed as the empty handle, so the native side receives a zero
			// pointer instead of managed code dereferencing null.
			return SSLSocket_SSLSocket_accept(self, SSLSocket.GetSelf(socket));
		}

		public int Connect() {
			return SSLSocket_SSLSocket_connect(self);
		}

		public int Nonblock() {
			return SSLSocket_SSLSocket_nonblock(self);
		}

		public int Block() {
			return SSLSocket_SSLSocket_block(self);
		}

		/// <summary>
		/// Values are sent to the native side unchanged, so they must keep matching its numbering.
		/// Load and Parse both take one of these types together with a password.
		/// </summary>
		public enum LOADER_TYPE
		{
			X509_CERT = 1, // X509 certification
			X509_CACERT = 2, // X509 CA certificiation
			RSA_KEY = 3, // RSA keys
		};

		public int Load(LOADER_TYPE type, string name, string password) {
			return SSLSocket_SSLSocket_load(self, type, name, password);
		}

		public int Parse(LOADER_TYPE type, string source, string password) {
			return SSLSocket_SSLSocket_parse(self, type, source, password);
		}

		public int GetHandshake() {
			return SSLSocket_SSLSocket_getHandshake(self);
		}

		/// <summary>
		/// Numbers are passed through as they are, so they must match the native side's numbering,
		/// including the gap where no member uses 2.
		/// </summary>
		public enum X509_NAME_TYPE
		{
			CERT_COMMON_NAME = 0, // certificate common name
			CERT_ORGANIZATION = 1, // certificate organization name
			CA_CERT_COMMON_NAME = 3, // common name of the certificate's issuer
			CA_CERT_ORGANIZATION = 4, // organization name of the certificate's issuer
		};

		/// <summary>
		/// The UTF-8 marshaler converts the returned native string into a managed string.
		/// </summary>
		public string GetInfo(X509_NAME_TYPE info) {
			return SSLSocket_SSLSocket_getInfo(self, info);
		}

		public string GetHost() {
			return SSLSocket_SSLSocket_getHost(self);
		}

		public int GetPort() {
			return SSLSocket_SSLSocket_getPort(self);
		}

		public int IsOpened() {
			return SSLSocket_SSLSocket_isOpened(self);
		}

		public int IsAvailable() {
			return SSLSocket_SSLSocket_isAvailable(self);
		}

		/// <summary>
		/// The raw stream pointer is handed to CreateUtils.GetStreamFromPtr, which turns it into
		/// the returned Stream.
		/// </summary>
		public Stream GetStream() {
			return CreateUtils.GetStreamFromPtr(SSLSocket_SSLSocket_getStream(self));
		}
	}

	#pragma warning restore 1591
}
