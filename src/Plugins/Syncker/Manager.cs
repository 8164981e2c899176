/*
 * Exposes the native Syncker manager as static members, each a thin Cdecl P/Invoke forward into
 * the wrapper library. Every member first calls GetPlugin, which fetches the native manager
 * pointer and keeps it in the shared static self field, so callers need no separate setup step.
 * The Arg properties and the Is...Initialized checks ask the native side on every access and cache
 * nothing. The Init methods and the Master and Slave getters wrap the returned native pointer in a
 * new managed object each time. DestroySyncker and the DebugWindow setter change native state in
 * place.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Reflection.Emit;
using System.Security;

namespace Dravorix.Plugins.Syncker;

/// <summary>
/// Every member is static and the class declares no instance fields, so an instance of it carries
/// no state.
/// </summary>
public class Manager
{
	/// <summary>
	/// Native manager pointer shared by every member; it is set by the first GetPlugin call and
	/// passed as the first argument of each native call below.
	/// </summary>
	internal static IntPtr self;
	/// <summary>
	/// Becomes true after the first fetch and is never reset here, so the pointer is not fetched
	/// again, even when the first fetch returned IntPtr.Zero.
	/// </summary>
	internal static bool loaded;

	/// <summary>
	/// Every import in this class names the same wrapper library and declares Cdecl, which has to
	/// match the calling convention of the native export.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_get();

	/// <summary>
	/// Runs at the start of every member, so any member can be the first one called.
	/// </summary>
	internal static void GetPlugin()
	{
		// The assignment comes before the flag is set, so an exception from the native call (for
		// example, a DllNotFoundException) leaves loaded false and the next call tries again.
		if(!loaded) self = Syncker_Manager_get();
		loaded = true;
	}

	#region ArgIsMaster
	/// <summary>
	/// [return: MarshalAs(U1)] reads the native bool as a single byte; default bool marshaling
	/// would read four bytes as a Win32 BOOL. The other bool imports below use the same attribute
	/// for the same reason.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	unsafe extern static bool Syncker_Manager_getArgIsMaster(IntPtr self);
	/// <summary>
	/// Protected, so a subclass can make the raw call itself; the public property below only
	/// forwards to it.
	/// </summary>
	protected static bool InternalGetArgIsMaster()
	{
		GetPlugin();
		return Syncker_Manager_getArgIsMaster(self);
	}
	public static bool ArgIsMaster
	{
		get { return InternalGetArgIsMaster(); }
	}
	#endregion

	#region ArgAddressingMethod
	/// <summary>
	/// The native side returns the enum's underlying integer, so a value that matches no declared
	/// member still arrives as an unnamed ADDRESSING_METHOD value rather than causing an error.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static Syncker.ADDRESSING_METHOD Syncker_Manager_getArgAddressingMethod(IntPtr self);
	protected static Syncker.ADDRESSING_METHOD InternalGetArgAddressingMethod()
	{
		GetPlugin();
		return Syncker_Manager_getArgAddressingMethod(self);
	}
	public static Syncker.ADDRESSING_METHOD ArgAddressingMethod
	{
		get { return InternalGetArgAddressingMethod(); }
	}
	#endregion

	#region ArgSwapSyncMode
	/// <summary>
	/// Returns the same SWAP_SYNC_MODE type that the Init methods take as swap_mode, so the value
	/// can be passed straight through to InitMasterBroadcast and the others.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static Syncker.SWAP_SYNC_MODE Syncker_Manager_getArgSwapSyncMode(IntPtr self);
	protected static Syncker.SWAP_SYNC_MODE InternalGetArgSwapSyncMode()
	{
		GetPlugin();
		return Syncker_Manager_getArgSwapSyncMode(self);
	}
	public static Syncker.SWAP_SYNC_MODE ArgSwapSyncMode
	{
		get { return InternalGetArgSwapSyncMode(); }
	}
	#endregion

	#region ArgPeersCount
	/// <summary>
	/// Returned as Int32, the same type as the peers_count parameter of the InitMaster overloads,
	/// so it can be passed to them without a conversion.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static int Syncker_Manager_getArgPeersCount(IntPtr self);
	protected static int InternalGetArgPeersCount()
	{
		GetPlugin();
		return Syncker_Manager_getArgPeersCount(self);
	}
	public static int ArgPeersCount
	{
		get { return InternalGetArgPeersCount(); }
	}
	#endregion

	#region ArgBroadcastAddress
	/// <summary>
	/// The returned string is built by the custom marshaler named here, Wrapper.UTF8Marshaler; the
	/// '+' marks a nested type. That marshaler, and not this class, decides how the native buffer
	/// is read and whether it is released.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	unsafe extern static string Syncker_Manager_getArgBroadcastAddress(IntPtr self);
	protected static string InternalGetArgBroadcastAddress()
	{
		GetPlugin();
		return Syncker_Manager_getArgBroadcastAddress(self);
	}
	public static string ArgBroadcastAddress
	{
		get { return InternalGetArgBroadcastAddress(); }
	}
	#endregion

	#region ArgMulticastAddress
	/// <summary>
	/// Converted through the same custom marshaler as ArgBroadcastAddress; the result fits the
	/// multicast_address parameter of InitMasterMulticast and InitSlaveMulticast.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	unsafe extern static string Syncker_Manager_getArgMulticastAddress(IntPtr self);
	protected static string InternalGetArgMulticastAddress()
	{
		GetPlugin();
		return Syncker_Manager_getArgMulticastAddress(self);
	}
	public static string ArgMulticastAddress
	{
		get { return InternalGetArgMulticastAddress(); }
	}
	#endregion

	#region ArgMasterAddress
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	unsafe extern static string Syncker_Manager_getArgMasterAddress(IntPtr self);
	protected static string InternalGetArgMasterAddress()
	{
		GetPlugin();
		return Syncker_Manager_getArgMasterAddress(self);
	}
	public static string ArgMasterAddress
	{
		get { return InternalGetArgMasterAddress(); }
	}
	#endregion

	#region ArgUdpPort
	/// <summary>
	/// Returned as int, but the Init methods take UInt16 ports, so passing this value on needs a
	/// cast. An unchecked cast wraps anything outside 0–65535: for example, 70000 becomes 70000 −
	/// 65536 = 4464.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static int Syncker_Manager_getArgUdpPort(IntPtr self);
	protected static int InternalGetArgUdpPort()
	{
		GetPlugin();
		return Syncker_Manager_getArgUdpPort(self);
	}
	public static int ArgUdpPort
	{
		get { return InternalGetArgUdpPort(); }
	}
	#endregion

	#region ArgUdpSlavePort
	/// <summary>
	/// Also an int, so the same UInt16 cast rule applies before it is used as a slave_udp_port
	/// argument.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static int Syncker_Manager_getArgUdpSlavePort(IntPtr self);
	protected static int InternalGetArgUdpSlavePort()
	{
		GetPlugin();
		return Syncker_Manager_getArgUdpSlavePort(self);
	}
	public static int ArgUdpSlavePort
	{
		get { return InternalGetArgUdpSlavePort(); }
	}
	#endregion

	#region ArgAllowExtraSlaves
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	unsafe extern static bool Syncker_Manager_getArgAllowExtraSlaves(IntPtr self);
	protected static bool InternalGetArgAllowExtraSlaves()
	{
		GetPlugin();
		return Syncker_Manager_getArgAllowExtraSlaves(self);
	}
	public static bool ArgAllowExtraSlaves
	{
		get { return InternalGetArgAllowExtraSlaves(); }
	}
	#endregion

	/// <summary>
	/// Unlike the other InitMaster overloads, this import passes only the manager pointer; every
	/// other setting is left to the native side.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_initMaster(IntPtr self);
	/// <summary>
	/// Method to init Master, with parameters used in the command line.
	/// </summary>
	/// <returns>Pointer to the Syncker</returns>
	static public Master InitMaster()
	{
		GetPlugin();
		// Builds a new Master around whatever pointer comes back, so each call gives a distinct
		// managed object.
		return new Master(Syncker_Manager_initMaster(self));
	}

	/// <summary>
	/// Method to init Master over broadcast address.
	/// </summary>
	/// <returns>Pointer to the Syncker</returns>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_initMasterBroadcast(IntPtr self, Int32 peers_count, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string broadcast_address, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode);
	/// <summary>
	/// broadcast_address goes through the UTF8Marshaler. udp_port is UInt16, so the port range
	/// 0–65535 is enforced by its type before the call.
	/// </summary>
	static public Master InitMasterBroadcast(Int32 peers_count, string broadcast_address, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode)
	{
		GetPlugin();
		return new Master(Syncker_Manager_initMasterBroadcast(self, peers_count, broadcast_address, udp_port, swap_mode));
	}
	/// <summary>
	/// Method to init Master over multicast address.
	/// </summary>
	/// <returns>Pointer to the Syncker</returns>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_initMasterMulticast(IntPtr self, Int32 peers_count, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string multicast_address, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode);
	/// <summary>
	/// Same argument flow as InitMasterBroadcast; only the native export and the meaning of the
	/// address string differ.
	/// </summary>
	static public Master InitMasterMulticast(Int32 peers_count, string multicast_address, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode)
	{
		GetPlugin();
		return new Master(Syncker_Manager_initMasterMulticast(self, peers_count, multicast_address, udp_port, swap_mode));
	}

	/// <summary>
	/// Method to init Master over unicast address.
	/// </summary>
	/// <returns>Pointer to the Syncker</returns>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_initMasterUnicast(IntPtr self, Int32 peers_count, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode);
	/// <summary>
	/// Calls to this method still compile but produce obsolete warning CS0618. Unlike the broadcast
	/// and multicast forms, it takes no address string.
	/// </summary>
	[Obsolete("Unicast mode is obsolete. Use broadcast mode instead.")]
	static public Master InitMasterUnicast(Int32 peers_count, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode)
	{
		GetPlugin();
		return new Master(Syncker_Manager_initMasterUnicast(self, peers_count, udp_port, swap_mode));
	}

	#region IsMasterInitialized
	/// <summary>
	/// Unlike the Master getter, this reports native state without creating a wrapper object.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	unsafe extern static bool Syncker_Manager_isMasterInitialized(IntPtr self);
	protected static bool InternalIsMasterInitialized()
	{
		GetPlugin();
		return Syncker_Manager_isMasterInitialized(self);
	}
	/// <summary>
	/// Returns true if Syncker Master is initialized.
	/// </summary>
	public static bool IsMasterInitialized
	{
		get { return InternalIsMasterInitialized(); }
	}
	#endregion

	#region Master
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_getMaster(IntPtr self);
	protected static Master InternalGetMaster()
	{
		GetPlugin();
		// A new Master is allocated on every read of the property, so code that reads it
		// repeatedly, for example inside a per-frame loop, should keep the result in a local.
		return new Master(Syncker_Manager_getMaster(self));
	}
	/// <summary>
	/// Property for the Syncker Master.
	/// </summary>
	public static Master Master
	{
		get { return InternalGetMaster(); }
	}
	#endregion

	/// <summary>
	/// Passes only the manager pointer, like InitMaster; the other InitSlave overloads pass
	/// explicit ports and modes.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_initSlave(IntPtr self);
	/// <summary>
	/// Method that inits Slave.
	/// </summary>
	/// <returns>Pointer to the Syncker</returns>
	static public Slave InitSlave()
	{
		GetPlugin();
		// Constructing a Slave makes one more native call, Syncker_Slave_getSyncker, to get the
		// pointer for the Syncker base class, besides the init call itself.
		return new Slave(Syncker_Manager_initSlave(self));
	}

	/// <summary>
	/// Method to init Slave over broadcast address.
	/// </summary>
	/// <returns>Pointer to the Syncker</returns>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_initSlaveBroadcast(IntPtr self, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode);
	/// <summary>
	/// DllImport binds to an export by method name. So this overload calls
	/// Syncker_Manager_initSlaveBroadcast, and the overload that takes a master address binds to
	/// the separate export with the _1 suffix.
	/// </summary>
	static public Slave InitSlaveBroadcast(UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode)
	{
		GetPlugin();
		return new Slave(Syncker_Manager_initSlaveBroadcast(self, udp_port, swap_mode));
	}
	/// <summary>
	/// Method to init Slave over broadcast address with given Master address.
	/// </summary>
	/// <returns>Pointer to the Syncker</returns>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_initSlaveBroadcast_1(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string master_address, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode);
	/// <summary>
	/// master_address is marshaled to native code like the other address strings; udp_port and
	/// swap_mode are passed unchanged.
	/// </summary>
	static public Slave InitSlaveBroadcast(string master_address, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode)
	{
		GetPlugin();
		return new Slave(Syncker_Manager_initSlaveBroadcast_1(self, master_address, udp_port, swap_mode));
	}

	/// <summary>
	/// Method to init Slave over multicast address.
	/// </summary>
	/// <returns>Pointer to the Syncker</returns>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_initSlaveMulticast(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string multicast_address, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode);
	/// <summary>
	/// The multicast slave takes an address string where the broadcast slave does not.
	/// </summary>
	public static Slave InitSlaveMulticast(string multicast_address, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode)
	{
		GetPlugin();
		return new Slave(Syncker_Manager_initSlaveMulticast(self, multicast_address, udp_port, swap_mode));
	}
	/// <summary>
	/// Method to init Slave over multicast address with given Master address.
	/// </summary>
	/// <returns>Pointer to the Syncker</returns>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_initSlaveMulticast_1(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string master_address, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string multicast_address, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode);
	/// <summary>
	/// Both master_address and multicast_address are marshaled separately through the UTF8Marshaler
	/// before the _1 export is called.
	/// </summary>
	public static Slave InitSlaveMulticast(string master_address, string multicast_address, UInt16 udp_port, Syncker.SWAP_SYNC_MODE swap_mode)
	{
		GetPlugin();
		return new Slave(Syncker_Manager_initSlaveMulticast_1(self, master_address, multicast_address, udp_port, swap_mode));
	}

	/// <summary>
	/// Method to init Slave over unicast address.
	/// </summary>
	/// <returns>Pointer to the Syncker</returns>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_initSlaveUnicast(IntPtr self, UInt16 master_udp_port, UInt16 slave_udp_port, Syncker.SWAP_SYNC_MODE swap_mode);
	/// <summary>
	/// The unicast slave takes two ports, master_udp_port and slave_udp_port, where the broadcast
	/// slave takes one.
	/// </summary>
	[Obsolete("Unicast mode is obsolete. Use trictly broadcast mode instead.")]
	public static Slave InitSlaveUnicast(UInt16 master_udp_port, UInt16 slave_udp_port, Syncker.SWAP_SYNC_MODE swap_mode)
	{
		GetPlugin();
		return new Slave(Syncker_Manager_initSlaveUnicast(self, master_udp_port, slave_udp_port, swap_mode));
	}
	/// <summary>
	/// Method to init Slave over unicast address with given Master address.
	/// </summary>
	/// <returns>Pointer to the Syncker</returns>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_initSlaveUnicast_1(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string master_address, UInt16 master_udp_port, UInt16 slave_udp_port, Syncker.SWAP_SYNC_MODE swap_mode);
	/// <summary>
	/// Adds master_address to the unicast form and binds to the _1 export, as the broadcast and
	/// multicast overloads with a master address do.
	/// </summary>
	[Obsolete("Unicast mode is obsolete. Use trictly broadcast mode instead.")]
	public static Slave InitSlaveUnicast(string master_address, UInt16 master_udp_port, UInt16 slave_udp_port, Syncker.SWAP_SYNC_MODE swap_mode)
	{
		GetPlugin();
		return new Slave(Syncker_Manager_initSlaveUnicast_1(self, master_address, master_udp_port, slave_udp_port, swap_mode));
	}

	#region IsSlaveInitialized
	/// <summary>
	/// Checks native state only; it creates no Slave object and has no side effects beyond the
	/// GetPlugin fetch.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	unsafe extern static bool Syncker_Manager_isSlaveInitialized(IntPtr self);
	protected static bool InternalIsSlaveInitialized()
	{
		GetPlugin();
		return Syncker_Manager_isSlaveInitialized(self);
	}
	/// <summary>
	/// Returns true if Syncker Slave is initialized.
	/// </summary>
	public static bool IsSlaveInitialized
	{
		get { return InternalIsSlaveInitialized(); }
	}
	#endregion

	#region Slave
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Manager_getSlave(IntPtr self);
	protected static Slave InternalGetSlave()
	{
		GetPlugin();
		// Each read wraps the pointer in a new Slave. Slave equality compares native handles, so
		// two reads of the same slave compare equal with == although they are different objects. A
		// zero pointer still gives a non-null Slave whose IsNullPtr is true.
		return new Slave(Syncker_Manager_getSlave(self));
	}
	/// <summary>
	/// Property for the Syncker Slave.
	/// </summary>
	public static Slave Slave
	{
		get { return InternalGetSlave(); }
	}
	#endregion

	#region IsSynckerInitialized
	/// <summary>
	/// Native check covering both roles; IsMasterInitialized and IsSlaveInitialized report each
	/// role separately.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	unsafe extern static bool Syncker_Manager_isSynckerInitialized(IntPtr self);
	protected static bool InternalIsSynckerInitialized()
	{
		GetPlugin();
		return Syncker_Manager_isSynckerInitialized(self);
	}
	/// <summary>
	/// Returns true if any of Synckers is initialized.
	/// </summary>
	public static bool IsSynckerInitialized
	{
		get { return InternalIsSynckerInitialized(); }
	}
	#endregion

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static void Syncker_Manager_destroySyncker(IntPtr self);
	/// <summary>
	/// Master and Slave objects obtained earlier keep their stored native pointers; nothing in this
	/// class clears or tracks them after the call.
	/// </summary>
	public static void DestroySyncker()
	{
		GetPlugin();
		Syncker_Manager_destroySyncker(self);
	}

	#region DebugWindow
	/// <summary>
	/// The bool parameter is also marked U1, so it is passed to native code as a single byte and
	/// matches the getter's return marshaling.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static void Syncker_Manager_setDebugWindow(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool window);
	protected static void InternalSetDebugWindow(bool window)
	{
		GetPlugin();
		Syncker_Manager_setDebugWindow(self, window);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	unsafe extern static bool Syncker_Manager_isDebugWindow(IntPtr self);
	protected static bool InternalIsDebugWindow()
	{
		GetPlugin();
		return Syncker_Manager_isDebugWindow(self);
	}
	/// <summary>
	/// Property that toggle on and off debug window for Syncker.
	/// </summary>
	public static bool DebugWindow
	{
		// Reads the native flag on every access; nothing caches it, so a change made on the native
		// side shows up on the next get.
		get { return InternalIsDebugWindow(); }
		// Writes straight to native state; a get immediately afterwards reads back whatever the
		// native side stored.
		set { InternalSetDebugWindow(value); }
	}
	#endregion
}
