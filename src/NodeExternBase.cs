/*
 * Wraps a native object through P/Invoke calls into DravorixWrapper_double_x64d, forwarding the
 * handle in self to a matching exported function for each member. It has no public constructor and
 * no create import. A C# instance therefore only comes into being around a pointer that already
 * exists, through the internal constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public class NodeExternBase : Base
	{
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExternBase_ctor", CallingConvention = CallingConvention.Cdecl)] internal extern static IntPtr NodeExternBase_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExternBase_dtor", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeExternBase_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExternBase_getPtr", CallingConvention = CallingConvention.Cdecl)] internal extern static IntPtr NodeExternBase_getPtr(HandleRef self);
		/// <summary>
		/// U1 marks a one-byte native bool return, as with the other bool imports here.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExternBase_isValidPtr", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal extern static bool NodeExternBase_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExternBase_isNullPtr", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal extern static bool NodeExternBase_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExternBase_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeExternBase_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExternBase_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal extern static bool NodeExternBase_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeExternBase_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeExternBase_deleteForcePtr(HandleRef self);
		
		bool disposed = false;
		/// <summary>
		/// Takes an existing native pointer and passes it to the base constructor; the members here
		/// then read it back through self.
		/// </summary>
		internal NodeExternBase(IntPtr ptr) : base(ptr) {}
		
		public override IntPtr GetPtr()
		{
			return NodeExternBase_getPtr(self);
		}
		
		public override bool IsValidPtr
		{
			get
			{
				return NodeExternBase_isValidPtr(self);
			}
		}
		
		public override bool IsNullPtr
		{
			get
			{
				return NodeExternBase_isNullPtr(self);
			}
		}
		
		/// <summary>
		/// Both deletion calls forward straight to native code, and no C# state is changed here.
		/// </summary>
		public override void DeleteLater()
		{
			NodeExternBase_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted
		{
			get
			{
				return NodeExternBase_isDeletedPtr(self);
			}
		}
		
		public override void DeleteForce()
		{
			NodeExternBase_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Equality is by native pointer, fetched fresh for both sides; a null argument returns
		/// false before any native call is made.
		/// </summary>
		public bool Equals(NodeExternBase other)
		{
			if(other == null) return false;
			return NodeExternBase_getPtr(self) == NodeExternBase_getPtr(other.self);
		}
	}
}
