using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI
{
	/// <summary><b>Please notice, send/recieve UDP ports of the host and the DravorixEditor (with plugin) should be different</b>.</summary>
	public class Connector
	{
		/// <summary>
		/// Delegates handed to native code must stay reachable for as long as they are registered.
		/// The Add methods below pin them with a GCHandle, and the handle is passed on as the user
		/// argument.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void OnConnectDelegate();
		/// <summary>
		/// The packet argument goes through CigiHostPacket.Marshaler, so the callback receives a
		/// managed wrapper and not a raw pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void OnReceivePacketDelegate(
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CigiHostPacket.Marshaler))] CigiHostPacket packet);

		/// <summary>
		/// Native connector instance shared by every static member. It is IntPtr.Zero until
		/// GetPlugin runs for the first time.
		/// </summary>
		internal static IntPtr self;
		/// <summary>
		/// Guards GetPlugin so the native getter is called only once per process.
		/// </summary>
		internal static bool loaded = false;

		/// <summary>
		/// Every import binds to the same native library name. Renaming the library means changing
		/// all of these attributes together.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr CIGIConnector_Connector_createIGPacket(IntPtr self, int ig_opcode);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Connector_addOnReceivePacketCallback(IntPtr self, int cigi_opcode, IntPtr func, IntPtr handle);
		
		/// <summary>
		/// U1 marshals the native one-byte bool. Without it the default four-byte Win32 BOOL would
		/// read stray bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Connector_removeOnReceivePacketCallback(IntPtr self, IntPtr id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Connector_clearOnReceivePacketCallbacks(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr CIGIConnector_Connector_get();

		/// <summary>
		/// The host string is converted to UTF-8 by Wrapper.UTF8Marshaler before the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool CIGIConnector_Connector_init(IntPtr self, int version, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string host, int send, int recv, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool CIGIConnector_Connector_shutdown(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool CIGIConnector_Connector_isInitialized(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void CIGIConnector_Connector_setIGStatus(IntPtr self, int status);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_Connector_getIGStatus(IntPtr self);

		/// <summary>
		/// The flag parameter is also marshalled as a single byte, matching the U1 return types.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void CIGIConnector_Connector_setSynchronous(IntPtr self,
			[MarshalAs(UnmanagedType.U1)] bool synchronous);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool CIGIConnector_Connector_isSynchronous(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool CIGIConnector_Connector_isInterpolation(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void CIGIConnector_Connector_setIGMode(IntPtr self, CIGI_MODE mode);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern CIGI_MODE CIGIConnector_Connector_getIGMode(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint CIGIConnector_Connector_getIGFrame(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint CIGIConnector_Connector_getHostFrame(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double CIGIConnector_Connector_getTime(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double CIGIConnector_Connector_getLastReceivedHostTime(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void CIGIConnector_Connector_setProcessPacket(IntPtr self,
			int op_code, [MarshalAs(UnmanagedType.U1)] bool enabled);

		/// <summary>
		/// HandleRef keeps the managed packet wrapper alive until the native call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void CIGIConnector_Connector_addIGPacket(IntPtr self, HandleRef packet);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void CIGIConnector_Connector_showDebug(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Connector_addOnConnectCallback(IntPtr self, IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Connector_removeOnConnectCallback(IntPtr self, IntPtr id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Connector_clearOnConnectCallbacks(IntPtr self);

		/// <summary>
		/// Lazily fetches the native singleton. Every entry point calls this first.
		/// </summary>
		internal static void GetPlugin()
		{
			// loaded is set even if the getter returned zero, so a failed lookup is never retried.
			if (!loaded)
				self = CIGIConnector_Connector_get();
			loaded = true;
		}

		/// <summary>Initialize IG-Connector:
		/// <para>- <b>version</b> - CIGI standart version (CIGI_Classes::CIGI4 and CIGI_Classes::CIGI3)</para>
		/// <para>- <b>host</b> - host IP address, example: 192.168.10.1</para>
		/// <para>- <b>send</b> - send (host) UDP port</para>
		/// <para>- <b>recv</b> - receive (editor) UDP port</para>
		/// <para>- <b>size </b>- buffer size</para>
		/// <note><b>Please notice, send/recv UDP ports of the host and the DravorixEditor (with plugin) should be different</b>.</note>
		/// <para>Please look into the <c>SimpleCIGI</c> sample to inspect this method.</para></summary>
		public static bool Init(int version, string host, int send, int recv, int size = 1432 /* CIGI_Classes::Const::DEFAULT_BUFFER_SIZE */)
		{
			// Ensure self is resolved before the native init uses it.
			GetPlugin();
			return CIGIConnector_Connector_init(self, version, host, send, recv, size);
		}

		/// <summary>Shutdown IGConnector.</summary>
		public static bool Shutdown()
		{
			GetPlugin();
			return CIGIConnector_Connector_shutdown(self);
		}

		protected static bool InternalIsInitialized()
		{
			GetPlugin();
			return CIGIConnector_Connector_isInitialized(self);
		}

		/// <summary>Check if IG-Connector is initialized.</summary>
		public static bool IsInitialized { get { return InternalIsInitialized(); } }

		protected static void InternalSetIGStatus(int status)
		{
			GetPlugin();
			CIGIConnector_Connector_setIGStatus(self, status);
		}

		protected static int InternalGetIGStatus()
		{
			GetPlugin();
			return CIGIConnector_Connector_getIGStatus(self);
		}

		public static int IGStatus
		{
			get { return InternalGetIGStatus(); }
			set { InternalSetIGStatus(value); }
		}

		protected static void InternalSetSynchronous(bool synchronous)
		{
			GetPlugin();
			CIGIConnector_Connector_setSynchronous(self, synchronous);
		}

		protected static bool InternalIsSynchronous()
		{
			GetPlugin();
			return CIGIConnector_Connector_isSynchronous(self);
		}

		/// <summary>Set synchronous mode.</summary>
		/// <note>CIGIConnector::Connector logic is synchronous: The host (over)writes IG output while the IG is calculating. (Means IG might receive
		/// corrupted input). To provide connection stability (prevent inputs overwriting), enable synchronous mode. If the mode is synchronous, the data sending
		/// from the host doesn't occur until the variable IGConnector::Connector::synchronous is false. In this mode it's the user's responsibility to enable
		/// this parameter and dump (read) host's data into its variables before the end of the frame. When data dump is end, IGConnector::Connector::synchronous
		/// = false, the host will be able to send new data to IG.</note>
		public static bool Synchronous
		{
			get { return InternalIsSynchronous(); }
			set { InternalSetSynchronous(value); }
		}

		protected static bool InternalIsInterpolation()
		{
			GetPlugin();
			return CIGIConnector_Connector_isInterpolation(self);
		}

		/// <summary>Interpolation mode is on/off. If it is on, interpolation always occurs between now state and previous state with hostFrame as a factor.
		/// If it is off, no interpolation as CIGIConnector has no work with data.</summary>
		public static bool IsInterpolation { get { return InternalIsInterpolation(); } }

		protected static void InternalSetIGMode(CIGI_MODE mode)
		{
			GetPlugin();
			CIGIConnector_Connector_setIGMode(self, mode);
		}

		protected static CIGI_MODE InternalGetIGMode()
		{
			GetPlugin();
			return CIGIConnector_Connector_getIGMode(self);
		}

		/// <summary>IG Mode is the current graphical subsystem's mode. Inner subsystems' modes are changed automatically.</summary>
		public static CIGI_MODE IGMode
		{
			get { return InternalGetIGMode(); }
			set { InternalSetIGMode(value); }
		}

		protected static uint InternalGetIGFrame()
		{
			GetPlugin();
			return CIGIConnector_Connector_getIGFrame(self);
		}

		/// <summary>IG frame: a counter, incremented on each frame the IG runs while the connector is initialized.</summary>
		public static uint IGFrame { get { return InternalGetIGFrame(); } }

		protected static uint InternalGetHostFrame()
		{
			GetPlugin();
			return CIGIConnector_Connector_getHostFrame(self);
		}

		/// <summary>Host frame is the frame number the host's latest IG Control packet carries.</summary>
		public static uint HostFrame { get { return InternalGetHostFrame(); } }

		protected static double InternalGetTime()
		{
			GetPlugin();
			return CIGIConnector_Connector_getTime(self);
		}

		/// <summary>Get IG time (GMT).</summary>
		/// <returns>GMT in aformat of: D3D9 and D3D11 - seconds, OpenGL4 - microseconds, 1.0 -> 1 second.</returns>
		public static double Time { get { return InternalGetTime(); } }

		protected static double InternalGetLastReceivedHostTime()
		{
			GetPlugin();
			return CIGIConnector_Connector_getLastReceivedHostTime(self);
		}

		/// <summary>Get the latest received host time.</summary>
		/// <returns>Host's GMT in format of: D3D9 and D3D11 - seconds, OpenGL4 - microseconds, 1.0 -> 1 second.</returns>
		public static double LastReceivedHostTime { get { return InternalGetLastReceivedHostTime(); } }

		/// <summary>Process or not packets with specified code in the loop.
		/// As example, you want to process only Environment and Entity control packets during initialization of your scene.
		/// The solution is setProcessPacket(ENVIRONMENT_CTL) and setProcessPacket(ENTITY_CTL), after what you must place a loop reacting on Environment and Entity
		/// control packets and calling method processPacket() for each of them. Remaining packets stay and wait in the queue until loop is done.</summary>
		/// <param name="op_code">code of interested packet type.</param>
		/// <param name="enabled">state of the connection for this type of packet.</param>
		/// <note>All packets are enabled to process by default. </note>
		/// <warning>Skipping some packets can break the logic.</warning>
		public static void SetProcessPacket(int op_code, bool enabled)
		{
			GetPlugin();
			CIGIConnector_Connector_setProcessPacket(self, op_code, enabled);
		}

		/// <summary>Create an IG packet of the given opcode, to fill and pass to AddIGPacket.</summary>
		public static CigiIGPacket CreateIGPacket(int ig_opcode)
		{
			GetPlugin();
			return CigiIGPacket.Marshaler.FromPtr(CIGIConnector_Connector_createIGPacket(self, ig_opcode));
		}

		/// <summary>Add a packet to the queue of packets to send.</summary>
		public static void AddIGPacket(CigiIGPacket packet)
		{
			GetPlugin();
			CIGIConnector_Connector_addIGPacket(self, CigiIGPacket.GetSelf(packet));
		}

		/// <summary>Print all added packets with details into the log.</summary>
		public static void ShowDebug()
		{
			GetPlugin();
			CIGIConnector_Connector_showDebug(self);
		}

		/// <summary>Add callback function on CIGIConnector::OnConnectDelegate callback.</summary>
		public static IntPtr AddOnConnectCallback(OnConnectDelegate func)
		{
			GetPlugin();
			// A null delegate is rejected before any handle is allocated, and the caller gets
			// IntPtr.Zero.
			if (func == null) { return IntPtr.Zero; }
			// Keeps the delegate from being collected while native code holds its function
			// pointer.
			var funcHandle = GCHandle.Alloc(func);
			var id = Connector_addOnConnectCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(funcHandle));
			// Zero means registration failed, so the handle is freed here. Otherwise it stays
			// allocated after registration.
			if (id == IntPtr.Zero) funcHandle.Free();
			return id;
		}

		/// <summary>Remove OnConnectCallback from callback list.</summary>
		public static bool RemoveOnConnectCallback(IntPtr id) { GetPlugin(); return Connector_removeOnConnectCallback(self, id); }

		/// <summary>Clear all OnConnectCallback's from callback list.</summary>
		public static void ClearOnConnectCallbacks() { GetPlugin(); Connector_clearOnConnectCallbacks(self); }

		/// <summary>Add callback function on CIGIConnector::OnReceivePacketDelegate Callback.</summary>
		/// <param name="func">
		/// <c>CIGIConnector_Connector_PUBLIC void onReceivePacketCallback(CigiHostPacket *packet)
		/// {
		///     (...)
		/// }</c>
		/// </param>
		/// <returns>pointer to callback.</returns>
		public static IntPtr AddOnReceivePacketCallback(int cigi_opcode, OnReceivePacketDelegate func)
		{
			GetPlugin();
			// Same null rule as AddOnConnectCallback: it returns IntPtr.Zero with nothing
			// allocated.
			if (func == null) { return IntPtr.Zero; }
			// Pins the delegate while native code holds the pointer. cigi_opcode selects which
			// packet type triggers it.
			var funcHandle = GCHandle.Alloc(func);
			var id = Connector_addOnReceivePacketCallback(self, cigi_opcode, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(funcHandle));
			// On a zero id the pinned handle is released immediately, so a failed add leaks
			// nothing.
			if (id == IntPtr.Zero) funcHandle.Free();
			return id;
		}

		/// <summary>Remove OnReceivePacketCallback from callback priority list.</summary>
		public static bool RemoveOnReceivePacketCallback(IntPtr id) { GetPlugin(); return Connector_removeOnReceivePacketCallback(self, id); }

		/// <summary>Clear all OnReceivePacketCallback's from callback priority list.</summary>
		public static void ClearOnReceivePacketCallbacks() { GetPlugin(); Connector_clearOnReceivePacketCallbacks(self); }
	}
}
