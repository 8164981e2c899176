using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using System.Security;

namespace Dravorix.Plugins.Syncker;

/// <summary>
/// Managed view of a native Syncker slave; the base class is built from the Syncker pointer the
/// wrapper returns for this slave pointer, while self keeps the slave pointer itself.
/// </summary>
public class Slave : Syncker
{
	internal HandleRef self;

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Syncker_Slave_getSyncker(IntPtr ptr);

	/// <summary>
	/// The base constructor runs first, so the native lookup happens before self is set; a zero ptr
	/// is passed straight to the native side.
	/// </summary>
	internal Slave(IntPtr ptr) : base(Syncker_Slave_getSyncker(ptr))
	{
		self = new HandleRef(this, ptr);
	}

	internal static HandleRef GetSelf(Slave obj)
	{
		// A null slave maps to the shared empty handle so native calls receive a zero pointer
		// instead of throwing here.
		return (obj == null) ? Syncker.empty_self : obj.self;
	}

	public override IntPtr GetPtr()
	{
		return self.Handle;
	}

	public override bool IsNullPtr
	{
		get { return self.Handle == IntPtr.Zero; }
	}

	/// <summary>
	/// Two nulls are equal; otherwise equality compares native pointers, so two wrappers around the
	/// same slave compare equal.
	/// </summary>
	public static bool operator ==(Slave left, Slave right)
	{
		if (ReferenceEquals(left, null))
		{
			if (ReferenceEquals(right, null))
				return true;
			else
				return false;
		}
		else
			return left.Equals(right);
	}

	public static bool operator !=(Slave left, Slave right)
	{
		return !(left == right);
	}

	public static implicit operator bool(Slave obj)
	{
		// Lets a slave be tested in an if; false for null or for a wrapper holding a zero pointer.
		return obj != null && obj.IsValidPtr;
	}

	public bool Equals(Slave other)
	{
		if (ReferenceEquals(other, null))
			return false;

		return self.Handle == other.self.Handle;
	}

	public override bool Equals(object obj)
	{
		return Equals(obj as Slave);
	}

	public override int GetHashCode()
	{
		// Hashes the native pointer, matching Equals, so equal wrappers get equal hash codes.
		return self.Handle.GetHashCode();
	}

	#region ID
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static Int64 Syncker_Slave_getID(HandleRef self);
	protected Int64 InternalGetID()
	{
		return Syncker_Slave_getID(self);
	}
	/// <summary>
	/// Syncker Slave ID.
	/// </summary>
	public Int64 ID
	{
		get { return InternalGetID(); }
	}
	#endregion

	/// <summary>
	/// Bit flags meant to be OR-ed together and passed to SkipFlags, for example NODES | MATERIALS
	/// gives 48.
	/// </summary>
	public enum SKIP_FLAGS
	{
		/// <summary>
		/// World callbacks will be skipped.
		/// </summary>
		WORLD_LOAD = 1 << 0,
		/// <summary>
		/// Game callbacks will be skipped.
		/// </summary>
		GAME = 1 << 1,
		/// <summary>
		/// Player callbacks will be skipped.
		/// </summary>
		PLAYER = 1 << 2,
		/// <summary>
		/// Render callbacks will be skipped.
		/// </summary>
		RENDER = 1 << 3,
		/// <summary>
		/// Nodes will be skipped.
		/// </summary>
		NODES = 1 << 4,
		/// <summary>
		/// Materials will be skipped.
		/// </summary>
		MATERIALS = 1 << 5,
		/// <summary>
		/// Set player will be skipped.
		/// </summary>
		SET_PLAYER = 1 << 6,
		/// <summary>
		/// View offset will be skipped.
		/// </summary>
		VIEW_OFFSET = 1 << 7,
		/// <summary>
		/// UserData will be skipped.
		/// </summary>
		USER_DATA = 1 << 8,
		/// <summary>
		/// Node load callback will be skipped.
		/// </summary>
		NODE_LOAD = 1 << 9,
		/// <summary>
		/// Noderef load callback will be skipped.
		/// </summary>
		NODEREF_LOAD = 1 << 10,
		/// <summary>
		/// Node create callback will be skipped.
		/// </summary>
		NODE_CREATE = 1 << 11,
		/// <summary>
		/// Node ID register callback will be skipped.
		/// </summary>
		NODE_ID_REGISTER = 1 << 12,
		/// <summary>
		/// Node delete callback will be skipped.
		/// </summary>
		NODE_DELETE = 1 << 13,
		/// <summary>
		/// Command to run will be skipped.
		/// </summary>
		RUN_CONSOLE = 1 << 14,
		/// <summary>
		/// Objects projections will be skipped.
		/// </summary>
		PROJECTIONS = 1 << 15,
	}

	#region SkipFlags
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static void Syncker_Slave_setSkipFlags(HandleRef self, Int32 flags);
	protected void InternalSetSkipFlags(Int32 flags)
	{
		Syncker_Slave_setSkipFlags(self, flags);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static Int32 Syncker_Slave_getSkipFlags(HandleRef self);
	protected Int32 InternalGetSkipFlags()
	{
		return Syncker_Slave_getSkipFlags(self);
	}
	/// <summary>
	///  Synckers skip flags. It disables execute of callbacks of synced nodes when its true.
	/// </summary>
	public Int32 SkipFlags
	{
		// Flags travel as a raw Int32, so no check is made that only SKIP_FLAGS bits are set.
		get { return InternalGetSkipFlags(); }
		set { InternalSetSkipFlags(value); }
	}
	#endregion

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static void Syncker_Slave_addSyncNode(HandleRef self, HandleRef node, Int32 master_node_id);
	/// <summary>
	/// Method to add Syncker Node with another id.
	/// </summary>
	public void AddSyncNode(Node node, Int32 master_node_id)
	{
		// A null node is sent as a zero handle via Node.GetSelf.
		Syncker_Slave_addSyncNode(self, Dravorix.Node.GetSelf(node), master_node_id);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static void Syncker_Slave_addSyncNodeID(HandleRef self, Int32 slave_node_id, Int32 master_node_id);
	/// <summary>
	/// Method to add Syncker Node ID with another id.
	/// </summary>
	public void AddSyncNodeID(Int32 slave_node_id, Int32 master_node_id)
	{
		Syncker_Slave_addSyncNodeID(self, slave_node_id, master_node_id);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	unsafe extern static bool Syncker_Slave_removeSyncNode(HandleRef self, HandleRef node);
	/// <summary>
	/// Method to remove Syncker Node.
	/// </summary>
	/// <returns>True if node was removed, false otherwise</returns>
	public bool RemoveSyncNode(Node node)
	{
		// Returns false when the native side had no matching node.
		return Syncker_Slave_removeSyncNode(self, Dravorix.Node.GetSelf(node));
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	unsafe extern static bool Syncker_Slave_removeSyncNodeID(HandleRef self, Int32 slave_node_id);
	/// <summary>
	/// Method to remove Syncker Node ID.
	/// </summary>
	/// <returns>True if node was removed, false otherwise</returns>
	public bool RemoveSyncNodeID(Int32 slave_node_id)
	{
		return Syncker_Slave_removeSyncNodeID(self, slave_node_id);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static Int32 Syncker_Slave_getSlaveNodeID(HandleRef self, Int32 master_node_id);
	/// <summary>
	/// Method to get Slave ID for Syncker Node with given Master ID.
	/// </summary>
	public Int32 GetSlaveNodeID(Int32 master_node_id)
	{
		return Syncker_Slave_getSlaveNodeID(self, master_node_id);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static Int32 Syncker_Slave_getMasterNodeID(HandleRef self, Int32 slave_node_id);
	/// <summary>
	/// Method to get Master ID for Syncker Node with given Slave ID.
	/// </summary>
	public Int32 GetMasterNodeID(Int32 slave_node_id)
	{
		return Syncker_Slave_getMasterNodeID(self, slave_node_id);
	}

	public enum CALLBACK_INDEX
	{
		/// <summary>
		/// Values are passed to native code by position, so members must not be reordered or
		/// renumbered.
		/// </summary>
		SESSION_STARTED = 0,
		SESSION_FINISHED,
		MASTER_CONNECTED,
		MASTER_DISCONNECTED,
		NODE_LOADED,
	}

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void Callback0Delegate();
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Slave_addCallback0(HandleRef self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
	/// <summary>
	/// Registers a callback with no arguments; returns the native id, or zero if func is null or
	/// registration failed.
	/// </summary>
	public IntPtr AddCallback(CALLBACK_INDEX callback, Callback0Delegate func)
	{
		if(func == null)
			return IntPtr.Zero;
		// The GCHandle keeps the delegate alive while native code holds its function pointer; this
		// method frees it only on failure.
		GCHandle GC_handle = GCHandle.Alloc(func);
		IntPtr func_ptr = Marshal.GetFunctionPointerForDelegate(func);
		IntPtr id = Slave_addCallback0(self, callback, func_ptr, GCHandle.ToIntPtr(GC_handle));
		// A zero id means native code kept nothing, so the handle is released to avoid leaking the
		// delegate.
		if(id == IntPtr.Zero) GC_handle.Free();
		return id;
	}

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void Callback1Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string arg1);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Slave_addCallback1(HandleRef self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
	/// <summary>
	/// Same pattern as the no-argument overload, for callbacks that receive one string.
	/// </summary>
	public IntPtr AddCallback(CALLBACK_INDEX callback, Callback1Delegate func)
	{
		if(func == null)
			return IntPtr.Zero;
		GCHandle GC_handle = GCHandle.Alloc(func);
		IntPtr func_ptr = Marshal.GetFunctionPointerForDelegate(func);
		IntPtr id = Slave_addCallback1(self, callback, func_ptr, GCHandle.ToIntPtr(GC_handle));
		if(id == IntPtr.Zero) GC_handle.Free();
		return id;
	}

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void Callback2Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+NodeMarshaler")] Node node);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static IntPtr Slave_addCallback2(HandleRef self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
	/// <summary>
	/// Same pattern, for callbacks whose argument is marshaled to a Node by the custom marshaler.
	/// </summary>
	public IntPtr AddCallback(CALLBACK_INDEX callback, Callback2Delegate func)
	{
		if(func == null)
			return IntPtr.Zero;
		GCHandle GC_handle = GCHandle.Alloc(func);
		IntPtr func_ptr = Marshal.GetFunctionPointerForDelegate(func);
		IntPtr id = Slave_addCallback2(self, callback, func_ptr, GCHandle.ToIntPtr(GC_handle));
		if(id == IntPtr.Zero) GC_handle.Free();
		return id;
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	unsafe extern static bool Slave_removeCallback(HandleRef self, CALLBACK_INDEX callback, IntPtr id);
	/// <summary>
	/// Takes the id returned by AddCallback; the result reports whether the native side removed it.
	/// </summary>
	public bool RemoveCallback(CALLBACK_INDEX callback, IntPtr id)
	{
		return Slave_removeCallback(self, callback, id);
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	unsafe extern static void Slave_clearCallbacks(HandleRef self, CALLBACK_INDEX callback);
	public void ClearCallbacks(CALLBACK_INDEX callback)
	{
		Slave_clearCallbacks(self, callback);
	}
}
