/*
 * Exposes the master side of a native Syncker session to C# as a thin wrapper. Each public method
 * or property forwards straight to a P/Invoke entry point in one native library, passing the
 * stored master handle. Nothing is cached on the managed side, so every property read and write is
 * a fresh native call. Node, player, material and blob arguments are reduced to native handles
 * through their own GetSelf helpers, and native node pointers coming back are wrapped again
 * through CreateUtils.GetNodeFromPtr. Callbacks are registered by holding the managed delegate in
 * a GCHandle and handing native code both its function pointer and that handle.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
namespace Dravorix
{
	namespace Plugins
	{
		namespace Syncker
		{
			#region Master
			/// <summary>
			/// Wraps one native master object. Identity, equality and hashing follow the native
			/// pointer held in self, not the managed reference, so two wrapper instances around the
			/// same pointer compare equal and hash alike.
			/// </summary>
			public class Master : Syncker
			{
				/// <summary>
				/// Native master pointer paired with this wrapper. HandleRef keeps the wrapper
				/// reachable until each P/Invoke call that receives it has returned. It is kept
				/// apart from the pointer given to the base class in the constructor.
				/// </summary>
				internal System.Runtime.InteropServices.HandleRef self;
				
				/// <summary>
				/// Takes a raw IntPtr rather than a HandleRef because it is called from the
				/// constructor's base initializer, before self has been assigned. Its result, not
				/// ptr, is what the base Syncker wrapper receives.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern IntPtr Syncker_Master_getSyncker(IntPtr ptr);
				/// <summary>
				/// All imports bind to the same native library with the Cdecl convention. Bool
				/// parameters and returns are marshaled as one byte (UnmanagedType.I1) instead of
				/// the default four-byte Win32 BOOL, and string parameters and returns go through
				/// the UTF8Marshaler custom marshaler.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_setSendRate(System.Runtime.InteropServices.HandleRef self, float rate);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern float Syncker_Master_getSendRate(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_setAllowExtraSlaves(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.I1)] bool slaves);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_isAllowExtraSlaves(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern int Syncker_Master_getNumSlaves(System.Runtime.InteropServices.HandleRef self);
				/// <summary>
				/// The slave getters below take a position num. NumSlaves gives the count to
				/// compare such a position against.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern long Syncker_Master_getSlaveID(System.Runtime.InteropServices.HandleRef self, int num);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
				internal static extern string Syncker_Master_getSlaveAddress(System.Runtime.InteropServices.HandleRef self, int num);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern int Syncker_Master_getSlavePort(System.Runtime.InteropServices.HandleRef self, int num);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
				internal static extern string Syncker_Master_getSlaveWorldName(System.Runtime.InteropServices.HandleRef self, int num);
				/// <summary>
				/// Takes two integers: the slave position num and a second index, display_num, both
				/// passed through unchanged.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
				internal static extern string Syncker_Master_getSlaveView(System.Runtime.InteropServices.HandleRef self, int num, int display_num);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_setSlavePlayer(System.Runtime.InteropServices.HandleRef self, int num, System.Runtime.InteropServices.HandleRef player);
				/// <summary>
				/// Overload of setSlavePlayer that names the slave by a UTF-8 view string instead
				/// of by position.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_setSlavePlayer_1(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string view, System.Runtime.InteropServices.HandleRef player);
				/// <summary>
				/// The vector is passed by readonly reference (in), matching the managed
				/// SetViewOffset signature.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_setViewOffset(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 offset);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_setSyncPlayer(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.I1)] bool player);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_isSyncPlayer(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_setSyncViewOffset(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.I1)] bool offset);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_isSyncViewOffset(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_setSyncRender(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.I1)] bool render);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_isSyncRender(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_setSyncWorldLoad(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.I1)] bool load);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_isSyncWorldLoad(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_setDefaultSyncNodes(System.Runtime.InteropServices.HandleRef self, byte nodes);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern byte Syncker_Master_getDefaultSyncNodes(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_addSyncNode(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node, byte sync_mask);
				/// <summary>
				/// The array imports receive a plain IntPtr array plus an explicit length, because
				/// a marshaled array reaches native code as a bare pointer with no size attached.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_addSyncNodes(System.Runtime.InteropServices.HandleRef self, IntPtr[] nodes, int nodes_length, byte sync_mask);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_isSyncNode(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_setSyncNodeMask(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node, byte sync_mask);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern byte Syncker_Master_getSyncNodeMask(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern int Syncker_Master_getNumSyncNodes(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern IntPtr Syncker_Master_getSyncNode(System.Runtime.InteropServices.HandleRef self, int num);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_removeSyncNode(System.Runtime.InteropServices.HandleRef self, int num);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_removeSyncNode_1(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node);
				/// <summary>
				/// Removal by node id takes an int, as does removal by position, so the two native
				/// entry points have distinct names.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_removeSyncNodeID(System.Runtime.InteropServices.HandleRef self, int node_id);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_removeSyncNodes(System.Runtime.InteropServices.HandleRef self, IntPtr[] nodes, int nodes_length);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_clearSyncNodes(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_addSyncMaterial(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef material);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_addSyncMaterials(System.Runtime.InteropServices.HandleRef self, IntPtr[] materials, int materials_length);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_isSyncMaterial(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mat);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern int Syncker_Master_getNumSyncMaterials(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern IntPtr Syncker_Master_getSyncMaterial(System.Runtime.InteropServices.HandleRef self, int num);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_removeSyncMaterial(System.Runtime.InteropServices.HandleRef self, int num);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_removeSyncMaterial_1(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef material);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_removeSyncMaterials(System.Runtime.InteropServices.HandleRef self, IntPtr[] materials, int materials_length);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_clearSyncMaterials(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_loadWorld(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
				/// <summary>
				/// Both loadNode forms return a raw native pointer, which the managed wrappers turn
				/// into a Node object.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern IntPtr Syncker_Master_loadNode(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, byte sync_mask);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern IntPtr Syncker_Master_loadNode_1(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, byte sync_mask, in Dravorix.dmat4 init_transform);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern IntPtr Syncker_Master_loadNodeReference(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, byte sync_mask);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern IntPtr Syncker_Master_loadNodeReference_1(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, byte sync_mask, in Dravorix.dmat4 init_transform);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_isNodeLoadedBySyncker(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_createNode(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node, byte sync_mask);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Syncker_Master_isNodeCreatedBySyncker(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_deleteNode(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node);
				/// <summary>
				/// Message calls are keyed by a UTF-8 channel string. The message itself is passed
				/// as a HandleRef.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern int Syncker_Master_addMessageToBuffer(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string channel, System.Runtime.InteropServices.HandleRef message);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern int Syncker_Master_getNumBufferedMessages(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string channel);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern int Syncker_Master_getBufferedMessageID(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string channel, int index);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern IntPtr Syncker_Master_getBufferedMessage(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string channel, int id);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_removeBufferedMessage(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string channel, int id);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Syncker_Master_clearBufferedMessages(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string channel);
				
				/// <summary>
				/// Three registration entry points, one per delegate shape: no arguments, one int,
				/// or an int plus a string. Each receives the function pointer and a GCHandle
				/// value. A zero return is treated by AddCallback as failure, and any other return
				/// is handed back to the caller as the id.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern IntPtr Master_addCallback0(System.Runtime.InteropServices.HandleRef self, Dravorix.Plugins.Syncker.Master.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern IntPtr Master_addCallback1(System.Runtime.InteropServices.HandleRef self, Dravorix.Plugins.Syncker.Master.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern IntPtr Master_addCallback2(System.Runtime.InteropServices.HandleRef self, Dravorix.Plugins.Syncker.Master.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
				/// <summary>
				/// Takes the same CALLBACK_INDEX together with the id returned at registration.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				[return : MarshalAs(UnmanagedType.I1)]
				internal static extern bool Master_removeCallback(System.Runtime.InteropServices.HandleRef self, Dravorix.Plugins.Syncker.Master.CALLBACK_INDEX callback, IntPtr id);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
				internal static extern void Master_clearCallbacks(System.Runtime.InteropServices.HandleRef self, Dravorix.Plugins.Syncker.Master.CALLBACK_INDEX callback);
				/// <summary>
				/// Internal constructor: instances are built from native pointers inside the
				/// wrapper layer. The base class is initialised with the pointer returned by
				/// Syncker_Master_getSyncker, while self keeps ptr itself. Base-class members
				/// therefore operate on whatever pointer that call returned.
				/// </summary>
				internal Master(IntPtr ptr) : base(Syncker_Master_getSyncker(ptr))
				{
					self = new HandleRef(this, ptr);
				}
				/// <summary>
				/// Converts a possibly null wrapper into the HandleRef that a native call expects.
				/// A null wrapper yields the base class's empty_self instead of throwing on
				/// obj.self.
				/// </summary>
				internal static HandleRef GetSelf(Master obj)
				{
					return (obj == null) ? Dravorix.Plugins.Syncker.Syncker.empty_self : obj.self;
				}
				/// <summary>
				/// Returns the master pointer, overriding the base. Callers see this object's
				/// native handle rather than the one passed to the base constructor.
				/// </summary>
				public override System.IntPtr GetPtr() { return self.Handle; }
				/// <summary>
				/// True when the stored pointer is zero. A non-null wrapper can still hold a zero
				/// pointer, so checking for a null reference alone is not enough.
				/// </summary>
				public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
				/// <summary>
				/// Null-aware equality. Two null references are equal, and a null with a non-null
				/// is not. Otherwise the comparison falls to Equals(Master), which compares native
				/// handles. ReferenceEquals is used so the test does not recurse into this
				/// operator.
				/// </summary>
				public static bool operator ==(Master left, Master right)
				{
					if (ReferenceEquals(left, null)) if (ReferenceEquals(right, null)) return true;
						else return false;
					return left.Equals(right);
				}
				public static bool operator !=(Master left, Master right)
				{
					// Defined as the exact negation of ==, so both operators always agree,
					// including on null operands.
					return !(left == right);
				}
				/// <summary>
				/// Lets a Master be used directly in an if test. It is false for a null reference;
				/// otherwise the result comes from the base IsValidPtr.
				/// </summary>
				public static implicit operator bool(Master obj)
				{
					return (!ReferenceEquals(obj, null) && obj.IsValidPtr);
				}
				/// <summary>
				/// Equal when both wrappers hold the same native handle. For example, two Master
				/// objects built from the same pointer are equal even though they are different
				/// managed objects.
				/// </summary>
				public bool Equals(Master other)
				{
					// A null argument is never equal, which also keeps the handle access on the
					// next line from throwing.
					if (ReferenceEquals(other, null)) return false;
					return self.Handle == other.self.Handle;
				}
				/// <summary>
				/// The as cast yields null for any non-Master object, so Equals(object) returns
				/// false for other types.
				/// </summary>
				public override bool Equals(object obj)
				{
					return Equals(obj as Master);
				}
				/// <summary>
				/// Hashes the handle so that objects equal under Equals share a hash code, which
				/// keeps the type usable as a dictionary key.
				/// </summary>
				public override int GetHashCode()
				{
					return self.Handle.GetHashCode();
				}
				
				/// <summary>
				/// The protected Internal* members give subclasses direct access to the native
				/// getters and setters. The public properties only forward to them.
				/// </summary>
				protected void InternalSetSendRate(float rate) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_setSendRate(self, rate);
				}
				protected float InternalGetSendRate() {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_getSendRate(self);
				}
				/// <summary>
				/// No range check is made here; rate reaches native code exactly as given, and each
				/// read asks native code again.
				/// </summary>
				public float SendRate {
					get { return InternalGetSendRate(); }
					set { InternalSetSendRate(value); }
				}
				protected void InternalSetAllowExtraSlaves(bool slaves) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_setAllowExtraSlaves(self, slaves);
				}
				protected bool InternalIsAllowExtraSlaves() {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_isAllowExtraSlaves(self);
				}
				/// <summary>
				/// Boolean switch stored natively. The setter and getter are separate native calls
				/// with no managed copy in between.
				/// </summary>
				public bool AllowExtraSlaves {
					get { return InternalIsAllowExtraSlaves(); }
					set { InternalSetAllowExtraSlaves(value); }
				}
				protected int InternalGetNumSlaves() {
					 return Dravorix.Plugins.Syncker.Master.Syncker_Master_getNumSlaves(self);
				}
				/// <summary>
				/// Read-only count queried from native code on every access; nothing is stored on
				/// the managed side.
				/// </summary>
				public int NumSlaves {
					get { return InternalGetNumSlaves(); }
				}
				
				/// <summary>
				/// num is passed through without a bounds check on the managed side. NumSlaves
				/// gives the count to compare it against.
				/// </summary>
				public long GetSlaveID(int num) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_getSlaveID(self, num);
				}
				/// <summary>
				/// The returned native string is converted from UTF-8 by the custom marshaler.
				/// </summary>
				public string GetSlaveAddress(int num) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_getSlaveAddress(self, num);
				}
				public int GetSlavePort(int num) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_getSlavePort(self, num);
				}
				public string GetSlaveWorldName(int num) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_getSlaveWorldName(self, num);
				}
				public string GetSlaveView(int num, int display_num) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_getSlaveView(self, num, display_num);
				}
				/// <summary>
				/// Returns the native result unchanged. The player is reduced to its handle through
				/// Node.GetSelf, so a Player is handled as a Node here.
				/// </summary>
				public bool SetSlavePlayer(int num, Dravorix.Player player) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_setSlavePlayer(self, num, Dravorix.Node.GetSelf(player));
				}
				/// <summary>
				/// Same as the index overload, but selects the slave by a view string marshaled as
				/// UTF-8.
				/// </summary>
				public bool SetSlavePlayer(string view, Dravorix.Player player) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_setSlavePlayer_1(self, view, Dravorix.Node.GetSelf(player));
				}
				/// <summary>
				/// The offset is forwarded by readonly reference.
				/// </summary>
				public void SetViewOffset(in Dravorix.vec3 offset) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_setViewOffset(self, in offset);
				}
				protected void InternalSetSyncPlayer(bool player) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_setSyncPlayer(self, player);
				}
				protected bool InternalIsSyncPlayer() {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_isSyncPlayer(self);
				}
				/// <summary>
				/// SyncPlayer, SyncViewOffset, SyncRender and SyncWorldLoad follow one pattern: a
				/// boolean property whose getter and setter each make one native call.
				/// </summary>
				public bool SyncPlayer {
					get { return InternalIsSyncPlayer(); }
					set { InternalSetSyncPlayer(value); }
				}
				protected void InternalSetSyncViewOffset(bool offset) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_setSyncViewOffset(self, offset);
				}
				protected bool InternalIsSyncViewOffset() {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_isSyncViewOffset(self);
				}
				public bool SyncViewOffset {
					get { return InternalIsSyncViewOffset(); }
					set { InternalSetSyncViewOffset(value); }
				}
				protected void InternalSetSyncRender(bool render) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_setSyncRender(self, render);
				}
				protected bool InternalIsSyncRender() {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_isSyncRender(self);
				}
				public bool SyncRender {
					get { return InternalIsSyncRender(); }
					set { InternalSetSyncRender(value); }
				}
				protected void InternalSetSyncWorldLoad(bool load) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_setSyncWorldLoad(self, load);
				}
				protected bool InternalIsSyncWorldLoad() {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_isSyncWorldLoad(self);
				}
				public bool SyncWorldLoad {
					get { return InternalIsSyncWorldLoad(); }
					set { InternalSetSyncWorldLoad(value); }
				}
				protected void InternalSetDefaultSyncNodes(byte nodes) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_setDefaultSyncNodes(self, nodes);
				}
				protected byte InternalGetDefaultSyncNodes() {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_getDefaultSyncNodes(self);
				}
				/// <summary>
				/// Byte-sized bit field. The single-bit values of DEFAULT_SYNC_NODES fit into it,
				/// for example LIGHT_WORLD | CLOUD_LAYER = 1 | 4 = 5.
				/// </summary>
				public byte DefaultSyncNodes {
					get { return InternalGetDefaultSyncNodes(); }
					set { InternalSetDefaultSyncNodes(value); }
				}
				/// <summary>
				/// The default sync_mask is TRANSFORM | NODE_FLAGS, that is 2 | 1 = 3. Because the
				/// enum is cast to byte, only the low eight bits of a mask reach native code.
				/// </summary>
				public void AddSyncNode(Dravorix.Node node, byte sync_mask = (byte) (Dravorix.Plugins.Syncker.Master.SYNC_MASK.TRANSFORM | Dravorix.Plugins.Syncker.Master.SYNC_MASK.NODE_FLAGS)) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_addSyncNode(self, Dravorix.Node.GetSelf(node), sync_mask);
				}
				/// <summary>
				/// Each element is turned into its raw native handle, and the array length is sent
				/// alongside. A null nodes array throws from Select before any native call is made.
				/// It uses the same default mask of 3 as AddSyncNode.
				/// </summary>
				public void AddSyncNodes(Dravorix.Node[] nodes, byte sync_mask = (byte) (Dravorix.Plugins.Syncker.Master.SYNC_MASK.TRANSFORM | Dravorix.Plugins.Syncker.Master.SYNC_MASK.NODE_FLAGS)) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_addSyncNodes(self, nodes.Select(x => Dravorix.Node.GetSelf(x).Handle).ToArray(), nodes.Length, sync_mask);
				}
				public bool IsSyncNode(Dravorix.Node node) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_isSyncNode(self, Dravorix.Node.GetSelf(node));
				}
				/// <summary>
				/// Replaces the mask for a node. GetSyncNodeMask reads it back as a byte to be
				/// tested against SYNC_MASK bits.
				/// </summary>
				public void SetSyncNodeMask(Dravorix.Node node, byte sync_mask) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_setSyncNodeMask(self, Dravorix.Node.GetSelf(node), sync_mask);
				}
				public byte GetSyncNodeMask(Dravorix.Node node) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_getSyncNodeMask(self, Dravorix.Node.GetSelf(node));
				}
				protected int InternalGetNumSyncNodes() {
					 return Dravorix.Plugins.Syncker.Master.Syncker_Master_getNumSyncNodes(self);
				}
				/// <summary>
				/// Count of synchronised nodes, read from native code on each access. It is the
				/// range to compare GetSyncNode and RemoveSyncNode positions against.
				/// </summary>
				public int NumSyncNodes {
					get { return InternalGetNumSyncNodes(); }
				}
				/// <summary>
				/// Wraps the returned native pointer into a managed Node through
				/// CreateUtils.GetNodeFromPtr. num is forwarded unchecked.
				/// </summary>
				public Dravorix.Node GetSyncNode(int num) {
					return Dravorix.CreateUtils.GetNodeFromPtr(Dravorix.Plugins.Syncker.Master.Syncker_Master_getSyncNode(self, num));
				}
				/// <summary>
				/// Nodes can be removed by position, by node object, or by integer node id. The id
				/// form has its own name because a second RemoveSyncNode(int) overload would clash
				/// with this one.
				/// </summary>
				public void RemoveSyncNode(int num) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_removeSyncNode(self, num);
				}
				public void RemoveSyncNode(Dravorix.Node node) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_removeSyncNode_1(self, Dravorix.Node.GetSelf(node));
				}
				public void RemoveSyncNodeID(int node_id) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_removeSyncNodeID(self, node_id);
				}
				/// <summary>
				/// Converts the array to raw handles in the same way as AddSyncNodes, and sends the
				/// length separately.
				/// </summary>
				public void RemoveSyncNodes(Dravorix.Node[] nodes) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_removeSyncNodes(self, nodes.Select(x => Dravorix.Node.GetSelf(x).Handle).ToArray(), nodes.Length);
				}
				public void ClearSyncNodes() {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_clearSyncNodes(self);
				}
				/// <summary>
				/// Material calls mirror the node list calls, using Material.GetSelf for handles.
				/// Unlike nodes, materials carry no sync mask.
				/// </summary>
				public void AddSyncMaterial(Dravorix.Material material) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_addSyncMaterial(self, Dravorix.Material.GetSelf(material));
				}
				/// <summary>
				/// Each material becomes its raw handle; a null array throws from Select before the
				/// native call.
				/// </summary>
				public void AddSyncMaterials(Dravorix.Material[] materials) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_addSyncMaterials(self, materials.Select(x => Dravorix.Material.GetSelf(x).Handle).ToArray(), materials.Length);
				}
				public bool IsSyncMaterial(Dravorix.Material mat) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_isSyncMaterial(self, Dravorix.Material.GetSelf(mat));
				}
				protected int InternalGetNumSyncMaterials() {
					 return Dravorix.Plugins.Syncker.Master.Syncker_Master_getNumSyncMaterials(self);
				}
				/// <summary>
				/// Count of synchronised materials, read from native code each time.
				/// </summary>
				public int NumSyncMaterials {
					get { return InternalGetNumSyncMaterials(); }
				}
				/// <summary>
				/// Removal by position or by material object, told apart by parameter type.
				/// </summary>
				public void RemoveSyncMaterial(int num) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_removeSyncMaterial(self, num);
				}
				public void RemoveSyncMaterial(Dravorix.Material material) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_removeSyncMaterial_1(self, Dravorix.Material.GetSelf(material));
				}
				public void RemoveSyncMaterials(Dravorix.Material[] materials) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_removeSyncMaterials(self, materials.Select(x => Dravorix.Material.GetSelf(x).Handle).ToArray(), materials.Length);
				}
				public void ClearSyncMaterials() {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_clearSyncMaterials(self);
				}
				
				/// <summary>
				/// Forwards the world name as UTF-8 to native code; nothing is returned.
				/// </summary>
				public void LoadWorld(string name) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_loadWorld(self, name);
				}
				/// <summary>
				/// Unlike AddSyncNode, the default mask here is 0, so a call without a mask passes
				/// no sync bits. The returned pointer is wrapped through GetNodeFromPtr.
				/// </summary>
				public Dravorix.Node LoadNode(string name, byte sync_mask = (byte) 0) {
					return Dravorix.CreateUtils.GetNodeFromPtr(Dravorix.Plugins.Syncker.Master.Syncker_Master_loadNode(self, name, sync_mask));
				}
				/// <summary>
				/// sync_mask has no default in this overload because C# does not allow an optional
				/// parameter before the required init_transform. The transform is passed by
				/// readonly reference.
				/// </summary>
				public Dravorix.Node LoadNode(string name, byte sync_mask, in Dravorix.dmat4 init_transform) {
					return Dravorix.CreateUtils.GetNodeFromPtr(Dravorix.Plugins.Syncker.Master.Syncker_Master_loadNode_1(self, name, sync_mask, in init_transform));
				}
				/// <summary>
				/// The as cast returns null when the wrapped node is not a NodeReference, so
				/// callers should test the result before using it.
				/// </summary>
				public Dravorix.NodeReference LoadNodeReference(string name, byte sync_mask = 0) {
					return Dravorix.CreateUtils.GetNodeFromPtr(Dravorix.Plugins.Syncker.Master.Syncker_Master_loadNodeReference(self, name, sync_mask)) as Dravorix.NodeReference;
				}
				/// <summary>
				/// Same as above with an initial transform. The result is again null when the node
				/// is not a NodeReference.
				/// </summary>
				public Dravorix.NodeReference LoadNodeReference(string name, byte sync_mask, in Dravorix.dmat4 init_transform) {
					return Dravorix.CreateUtils.GetNodeFromPtr(Dravorix.Plugins.Syncker.Master.Syncker_Master_loadNodeReference_1(self, name, sync_mask, in init_transform)) as Dravorix.NodeReference;
				}
				/// <summary>
				/// Asks native code whether the node came from one of the LoadNode calls, passing
				/// the node's handle.
				/// </summary>
				public bool IsNodeLoadedBySyncker(Dravorix.Node node) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_isNodeLoadedBySyncker(self, Dravorix.Node.GetSelf(node));
				}
				/// <summary>
				/// Returns the native success flag. The default mask is 0, as with LoadNode.
				/// </summary>
				public bool CreateNode(Dravorix.Node node, byte sync_mask = 0) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_createNode(self, Dravorix.Node.GetSelf(node), sync_mask);
				}
				/// <summary>
				/// Paired query for nodes passed to CreateNode.
				/// </summary>
				public bool IsNodeCreatedBySyncker(Dravorix.Node node) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_isNodeCreatedBySyncker(self, Dravorix.Node.GetSelf(node));
				}
				/// <summary>
				/// Forwards the node handle to native code; nothing is returned to report the
				/// outcome.
				/// </summary>
				public void DeleteNode(Dravorix.Node node) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_deleteNode(self, Dravorix.Node.GetSelf(node));
				}
				/// <summary>
				/// The Blob is passed through Stream.GetSelf, so its handle is taken in its Stream
				/// form. The int result is returned unchanged.
				/// </summary>
				public int AddMessageToBuffer(string channel, Dravorix.Blob message) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_addMessageToBuffer(self, channel, Dravorix.Stream.GetSelf(message));
				}
				/// <summary>
				/// Count of buffered messages for one channel.
				/// </summary>
				public int GetNumBufferedMessages(string channel) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_getNumBufferedMessages(self, channel);
				}
				/// <summary>
				/// Maps an index to an id. RemoveBufferedMessage takes that id, not the index, so
				/// the two must not be mixed up.
				/// </summary>
				public int GetBufferedMessageID(string channel, int index) {
					return Dravorix.Plugins.Syncker.Master.Syncker_Master_getBufferedMessageID(self, channel, index);
				}
				public void RemoveBufferedMessage(string channel, int id) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_removeBufferedMessage(self, channel, id);
				}
				/// <summary>
				/// Clears every buffered message for the given channel in one native call.
				/// </summary>
				public void ClearBufferedMessages(string channel) {
					Dravorix.Plugins.Syncker.Master.Syncker_Master_clearBufferedMessages(self, channel);
				}
				
				/// <summary>
				/// Bit flags for the sync_mask bytes: NODE_FLAGS = 1, TRANSFORM = 2, OBJECT = 8 and
				/// OBJECT_SURFACE = 16, with no member using 4. DERIVED is 248 = 8 + 16 + 32 + 64 +
				/// 128, so it shares bits with OBJECT and OBJECT_SURFACE: mask &amp; DERIVED is
				/// non-zero whenever either of them is set.
				/// </summary>
				public enum SYNC_MASK {
					NODE_FLAGS = 1 << 0,
					TRANSFORM = 1 << 1,
					DERIVED = 248,
					OBJECT = 1 << 3,
					OBJECT_SURFACE = 1 << 4,
				}
				/// <summary>
				/// Single-bit values 1, 2, 4 and 8, so any combination fits in one byte.
				/// </summary>
				public enum DEFAULT_SYNC_NODES {
					LIGHT_WORLD = 1 << 0,
					WATER_GLOBAL = 1 << 1,
					CLOUD_LAYER = 1 << 2,
					OBJECT_PARTICLES = 1 << 3,
				}
				/// <summary>
				/// Numbered in sequence from 0, so SESSION_STARTED is 0 and SLAVE_SETUP_CHANGED is
				/// 6. The value is sent as-is to the native add, remove and clear calls, so
				/// reordering the members changes which native slot is addressed.
				/// </summary>
				public enum CALLBACK_INDEX {
					SESSION_STARTED = 0,
					SESSION_CONTINUED,
					SESSION_FINISHED,
					SLAVE_CONNECTED,
					SLAVE_DISCONNECTED,
					MASTER_SETUP_CHANGED,
					SLAVE_SETUP_CHANGED,
				}
				
				/// <summary>
				/// The Cdecl attribute makes the pointer from GetFunctionPointerForDelegate match
				/// the calling convention used by the imports.
				/// </summary>
				[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
				public delegate void Callback0Delegate();
				[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
				public delegate void Callback1Delegate(int arg1);
				/// <summary>
				/// arg2 is converted from native UTF-8 into a managed string by the custom
				/// marshaler before the delegate body runs.
				/// </summary>
				[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
				public delegate void Callback2Delegate(int arg1, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string arg2);
				/// <summary>
				/// A null func returns IntPtr.Zero without any native call. Otherwise a GCHandle
				/// holds the delegate so the collector cannot reclaim it while native code keeps
				/// its function pointer, and the handle value is passed as well. If native
				/// registration returns zero, the handle is freed at once. On success it stays
				/// allocated, and the returned id is what RemoveCallback takes.
				/// </summary>
				public IntPtr AddCallback(Dravorix.Plugins.Syncker.Master.CALLBACK_INDEX callback, Dravorix.Plugins.Syncker.Master.Callback0Delegate func) {
					if (func == null) return IntPtr.Zero;
					var func_handle = GCHandle.Alloc(func);
					var ret = Dravorix.Plugins.Syncker.Master.Master_addCallback0(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(func_handle));
					if (ret == IntPtr.Zero) func_handle.Free();
					return ret;
				}
				/// <summary>
				/// Same steps as the no-argument overload, for delegates that receive one int.
				/// </summary>
				public IntPtr AddCallback(Dravorix.Plugins.Syncker.Master.CALLBACK_INDEX callback, Dravorix.Plugins.Syncker.Master.Callback1Delegate func) {
					if (func == null) return IntPtr.Zero;
					var func_handle = GCHandle.Alloc(func);
					var ret = Dravorix.Plugins.Syncker.Master.Master_addCallback1(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(func_handle));
					if (ret == IntPtr.Zero) func_handle.Free();
					return ret;
				}
				/// <summary>
				/// Same steps again, for delegates that receive an int and a UTF-8 string.
				/// </summary>
				public IntPtr AddCallback(Dravorix.Plugins.Syncker.Master.CALLBACK_INDEX callback, Dravorix.Plugins.Syncker.Master.Callback2Delegate func) {
					if (func == null) return IntPtr.Zero;
					var func_handle = GCHandle.Alloc(func);
					var ret = Dravorix.Plugins.Syncker.Master.Master_addCallback2(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(func_handle));
					if (ret == IntPtr.Zero) func_handle.Free();
					return ret;
				}
				/// <summary>
				/// Passes both the index and the id to native code and returns its boolean result
				/// unchanged.
				/// </summary>
				public bool RemoveCallback(Dravorix.Plugins.Syncker.Master.CALLBACK_INDEX callback, IntPtr id) {
					return Dravorix.Plugins.Syncker.Master.Master_removeCallback(self, callback, id);
				}
				/// <summary>
				/// Clears every callback registered under one index in a single native call.
				/// </summary>
				public void ClearCallbacks(Dravorix.Plugins.Syncker.Master.CALLBACK_INDEX callback) {
					Dravorix.Plugins.Syncker.Master.Master_clearCallbacks(self, callback);
				}
			}
			#endregion
		}
	}
}
