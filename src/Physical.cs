/*
 * Wraps a native physical node for C#: P/Invoke declarations into DravorixWrapper_double_x64d back
 * overrides of Node's pointer and deletion members and a PhysicalMask property. There is no public
 * constructor; an instance comes from an IntPtr passed to the internal constructor, either
 * directly or from a derived class such as PhysicalForce, and is handed on to Node. Every member
 * reads or writes through the native handle in self, so no state is kept in C#.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
#region Forward declarations
#endregion
	public class Physical : Node
	{
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Physical_ctor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Physical_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Physical_dtor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Physical_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Physical_getPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Physical_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Physical_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Physical_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Physical_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Physical_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Physical_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Physical_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Physical_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Physical_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Physical_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Physical_deleteForcePtr(HandleRef self);

		/// <summary>
		/// The mask is a plain int passed through unchanged; the managed side neither checks nor
		/// combines its bits.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Physical_setPhysicalMask", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Physical_setPhysicalMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "Physical_getPhysicalMask", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Physical_getPhysicalMask(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Only code in this assembly or a derived class can build a Physical, and it must already
		/// hold the native pointer.
		/// </summary>
		internal Physical(IntPtr ptr) : base(ptr) { }

		public override IntPtr GetPtr()
		{
			return Physical_getPtr(self);
		}

		public override bool IsValidPtr { get { return Physical_isValidPtr(self); } }

		public override bool IsNullPtr { get { return Physical_isNullPtr(self); } }


		public override void DeleteLater()
		{
			Physical_deleteLaterPtr(self);
		}

		public override bool IsDeleted { get { return Physical_isDeletedPtr(self); } }

		public override void DeleteForce()
		{
			Physical_deleteForcePtr(self);
		}

		/// <summary>
		/// Compares the native pointers returned by Physical_getPtr, so wrappers around the same
		/// native object are equal; a null argument gives false.
		/// </summary>
		public bool Equals(Physical other)
		{
			if ((object)other == null) return false;
			return Physical_getPtr(self) == Physical_getPtr(other.self);
		}

		protected void InternalSetPhysicalMask(int mask)
		{
			Physical_setPhysicalMask(self, mask);
		}

		protected int InternalGetPhysicalMask()
		{
			return Physical_getPhysicalMask(self);
		}

		/// <summary>
		/// The getter and setter each make a native call, so reading right after writing returns
		/// whatever the native side stored.
		/// </summary>
		public int PhysicalMask
		{
			get { return InternalGetPhysicalMask(); }
			set { InternalSetPhysicalMask(value); }
		}
	}
} // namespace Dravorix
