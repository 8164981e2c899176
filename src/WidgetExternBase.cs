/*
 * Wraps a native object that derives directly from Base rather than Widget. It offers only the
 * common pointer checks, deferred and forced deletion, and pointer-based equality, and it adds no
 * properties. Each member forwards the inherited self handle to a native entry point specific to
 * this type.
 */
#pragma warning disable CS0108, CS1591

using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix
{
	public class WidgetExternBase : Base
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetExternBase_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetExternBase_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetExternBase_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetExternBase_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetExternBase_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetExternBase_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetExternBase_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetExternBase_deleteForcePtr(HandleRef self);

		private bool disposed = false;

		internal WidgetExternBase(IntPtr ptr) : base(ptr) {}

		public override IntPtr GetPtr() {
			return WidgetExternBase_getPtr(self);
		}

		public override bool IsValidPtr { get {
			return WidgetExternBase_isValidPtr(self);
		} }

		public override bool IsNullPtr { get {
			return WidgetExternBase_isNullPtr(self);
		} }

		/// <summary>
		/// Deletion requests go straight to native code with no managed bookkeeping. The managed
		/// wrapper stays alive, so IsDeleted has to be queried to learn the native state.
		/// </summary>
		public override void DeleteLater() {
			WidgetExternBase_deleteLaterPtr(self);
		}

		public override bool IsDeleted { get {
			return WidgetExternBase_isDeletedPtr(self);
		} }

		public override void DeleteForce() {
			WidgetExternBase_deleteForcePtr(self);
		}

		/// <summary>
		/// Two wrappers are equal when both wrap the same native pointer; null gives false, and
		/// both pointers are fetched afresh on every call.
		/// </summary>
		public bool Equals(WidgetExternBase other) {
			if (other == null) return false;
			return WidgetExternBase_getPtr(self) == WidgetExternBase_getPtr(other.self);
		}
	}
}
