/*
 * Wraps a native socket object as a subclass of Stream, handing the base class the native pointer
 * and overriding its pointer, validity, deletion and ownership members so they call the socket's
 * own native entry points. Constructors take a socket type and optionally a port, or a host and
 * port; Open can supply them on an existing socket. Every operation, from Bind, Listen, Accept and
 * Connect to Send and Recv, forwards to native code and returns its int result unchanged, leaving
 * the meaning of those results to the caller.
 */
using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591
#pragma warning disable IDE0059

namespace Dravorix
{
	public class Socket : Stream
	{
		/// <summary>
		/// Values for the type argument of the constructors, which pass it unchanged to native
		/// creation.
		/// </summary>
		public const int SOCKET_STREAM = 0;
		public const int SOCKET_DGRAM = 1;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Socket_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Socket_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Socket_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Socket_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Socket_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Socket_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Socket_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Socket_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Socket_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_isOwner(HandleRef self);
		/// <summary>
		/// Three native creation overloads back the three public constructors: type alone, type
		/// with port, and type with host and port.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Socket_create(int type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Socket_create_1(int type, int port);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Socket_create_2(int type, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string host, int port);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_open(HandleRef self, int port);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_open_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string host, int port);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_close(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_send(HandleRef self, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_recv(HandleRef self, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_bind(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_listen(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_listenMulticastGroup(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_accept(HandleRef self, HandleRef socket);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_connect(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_broadcast(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_block(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_nonblock(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_nodelay(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Socket_getHost(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_getPort(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_getFD(HandleRef self);
		/// <summary>
		/// The timeout is an int named in microseconds; the public wrappers default it to 0.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_isReadyToRead(HandleRef self, int timeout_usec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Socket_isReadyToWrite(HandleRef self, int timeout_usec);

		private bool disposed = false;

		/// <summary>
		/// Hands the native pointer to the Stream base constructor, which is where the inherited
		/// self handle used by every call below comes from.
		/// </summary>
		internal Socket(IntPtr ptr) : base(ptr)
		{
		}
		/// <summary>
		/// These overrides route the base class's pointer-management members to Socket entry
		/// points, so a Socket held as a Stream still reaches the socket-specific native functions
		/// through virtual dispatch.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return Socket_getPtr(self);
		}
		public override bool IsValidPtr
		{
			get { return Socket_isValidPtr(self); }
		}
		public override bool IsNullPtr
		{
			get { return Socket_isNullPtr(self);}
		}
		public override void DeleteLater()
		{
			Socket_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted
		{
			get { return Socket_isDeletedPtr(self); }
		}
		
		public override void DeleteForce()
		{
			Socket_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Compares native pointers reported by the socket entry point, so two wrappers of one
		/// native socket are equal; this overload is picked only when the argument is typed as
		/// Socket.
		/// </summary>
		public bool Equals(Socket other)
		{
			if(other == null) return false;
			return Socket_getPtr(self) == Socket_getPtr(other.self);
		}
		protected override void SetOwner(bool owner)
		{
			Socket_setOwner(self, owner);
		}
		
		protected override bool GetOwner()
		{
			return Socket_isOwner(self) > 0;
		}
		
		/// <summary>
		/// Keeps the getter and setter on the socket's GetOwner and SetOwner, which count any
		/// native result above zero as owned.
		/// </summary>
		public override bool Owner
		{
			get { return GetOwner();}
			set { SetOwner(value); }
		}
		
		/// <summary>
		/// Each constructor creates a native socket and wraps it through the internal pointer
		/// constructor.
		/// </summary>
		public Socket(int type) : this(Socket_create(type)) { }
		public Socket(int type, int port) : this(Socket_create_1(type, port)) { }
		public Socket(int type, string host, int port) : this(Socket_create_2(type, host, port)) { }
		/// <summary>
		/// Passes a port, or a host and port, to native open on an existing socket; the int result
		/// is returned as is.
		/// </summary>
		public int Open(int port)
		{
			return Socket_open(self, port);
		}
		public int Open(string host, int port)
		{
			return Socket_open_1(self, host, port);
		}
		public int Close()
		{
			return Socket_close(self);
		}
		/// <summary>
		/// Only a size crosses the boundary; no managed buffer is passed to or from Send or Recv.
		/// </summary>
		public int Send(int size)
		{
			return Socket_send(self, size);
		}
		public int Recv(int size)
		{
			return Socket_recv(self, size);
		}
		public int Bind()
		{
			return Socket_bind(self);
		}
		public int Listen(int num)
		{
			return Socket_listen(self, num);
		}
		public int ListenMulticastGroup()
		{
			return Socket_listenMulticastGroup(self);
		}
		/// <summary>
		/// The other socket is turned into a handle through the Stream base class's GetSelf, since
		/// Socket declares none of its own.
		/// </summary>
		public int Accept(Socket socket)
		{
			return Socket_accept(self, Stream.GetSelf(socket));
		}
		public int Connect()
		{
			return Socket_connect(self);
		}
		public int Broadcast()
		{
			return Socket_broadcast(self);
		}
		/// <summary>
		/// Block, Nonblock and Nodelay each make one native call and return its int result; no mode
		/// is stored on the managed side.
		/// </summary>
		public int Block()
		{
			return Socket_block(self);
		}
		public int Nonblock()
		{
			return Socket_nonblock(self);
		}
		public int Nodelay()
		{
			return Socket_nodelay(self);
		}
		public string GetHost()
		{
			return Socket_getHost(self);
		}
		public int GetPort()
		{
			return Socket_getPort(self);
		}
		public int GetFD()
		{
			return Socket_getFD(self);
		}
		/// <summary>
		/// The timeout defaults to 0 and is passed through unchanged; the int result comes straight
		/// from native code, as for IsReadyToWrite.
		/// </summary>
		public int IsReadyToRead(int timeout_usec = 0)
		{
			return Socket_isReadyToRead(self, timeout_usec);
		}
		public int IsReadyToWrite(int timeout_usec = 0)
		{
			return Socket_isReadyToWrite(self, timeout_usec);
		}
		
	} // Socket
}
