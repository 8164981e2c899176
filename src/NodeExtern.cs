/*
 * Wraps a native node through P/Invoke calls into the DravorixWrapper_double_x64d library, with
 * each member forwarding the handle held in self to a matching exported function. Nodes made with
 * the public constructor are created natively from a class ID. They are then recorded in a static
 * table keyed by native pointer, so the internal get lookup returns that same C# object instead of
 * a new plain wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public class NodeExtern : Node
	{
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExtern_ctor", CallingConvention = CallingConvention.Cdecl)] internal extern static IntPtr NodeExtern_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExtern_dtor", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeExtern_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExtern_getPtr", CallingConvention = CallingConvention.Cdecl)] internal extern static IntPtr NodeExtern_getPtr(HandleRef self);
		/// <summary>
		/// U1 reads the native return as a one-byte bool; without it the default marshaling would
		/// read a four-byte value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExtern_isValidPtr", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal extern static bool NodeExtern_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExtern_isNullPtr", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal extern static bool NodeExtern_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExtern_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeExtern_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExtern_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal extern static bool NodeExtern_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExtern_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeExtern_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExtern_create", CallingConvention = CallingConvention.Cdecl)] internal extern static IntPtr NodeExtern_create(int class_id);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExtern_getClassID", CallingConvention = CallingConvention.Cdecl)] internal extern static int NodeExtern_getClassID(HandleRef self);
		
		bool disposed = false;
		// The C# object made for each native node, so a user's subclass comes back as itself.
		static System.Collections.Generic.Dictionary<IntPtr, NodeExtern> instances = new System.Collections.Generic.Dictionary<IntPtr, NodeExtern>();
		internal NodeExtern(IntPtr ptr) : base(ptr) {}
		
		/// <summary>
		/// Returns the registered object when ptr matches a key stored by the public constructor.
		/// Otherwise it builds a new wrapper on each call and does not add it to the table, so two
		/// lookups of an unregistered pointer give two distinct objects.
		/// </summary>
		internal static NodeExtern get(IntPtr ptr)
		{
			NodeExtern res;
			if(instances.TryGetValue(ptr, out res) == false)
				res = new NodeExtern(ptr);
			return res;
		}
		
		/// <summary>
		/// Asks the native side for the pointer rather than returning the stored handle directly.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return NodeExtern_getPtr(self);
		}
		
		public override bool IsValidPtr
		{
			get
			{
				return NodeExtern_isValidPtr(self);
			}
		}
		
		public override bool IsNullPtr
		{
			get
			{
				return NodeExtern_isNullPtr(self);
			}
		}
		
		public override void DeleteLater()
		{
			NodeExtern_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted
		{
			get
			{
				return NodeExtern_isDeletedPtr(self);
			}
		}
		
		public override void DeleteForce()
		{
			NodeExtern_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Compares native pointers, so two distinct wrapper objects over the same node are equal;
		/// a null argument gives false before any native call.
		/// </summary>
		public bool Equals(NodeExtern other)
		{
			if(other == null) return false;
			return NodeExtern_getPtr(self) == NodeExtern_getPtr(other.self);
		}
		
		/// <summary>
		/// Chains to the internal constructor first so self is set, then stores this under
		/// self.Handle; get finds it only when called with that same pointer value.
		/// </summary>
		public NodeExtern(int class_id) : this(NodeExtern_create(class_id)) { instances[self.Handle] = this; }
		
		public int GetClassID()
		{
			return NodeExtern_getClassID(self);
		}
	}
}
