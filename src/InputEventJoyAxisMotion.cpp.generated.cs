/*
 * Supplies the pointer-level plumbing for the axis-motion wrapper. The internal constructor passes
 * a native address on to InputEvent. The overrides route pointer queries, deletion requests and
 * ownership through this class's own native entry points, always on the handle in self. Equality
 * is by native address, so two managed wrappers around one native object compare equal.
 */
using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591

namespace Dravorix
{
	public partial class InputEventJoyAxisMotion : InputEvent {

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyAxisMotion_ctor(IntPtr self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyAxisMotion_dtor(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyAxisMotion_getPtr(HandleRef self);
		/// <summary>
		/// U1 makes the runtime read the native result as a one-byte bool. The default marshaling
		/// of bool would read a four-byte BOOL instead.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool InputEventJoyAxisMotion_isValidPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool InputEventJoyAxisMotion_isNullPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyAxisMotion_deleteLaterPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool InputEventJoyAxisMotion_isDeletedPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyAxisMotion_deleteForcePtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyAxisMotion_setOwner(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)]bool owner);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyAxisMotion_isOwner(HandleRef self);

		private bool disposed = false;

		internal InputEventJoyAxisMotion(IntPtr ptr): base(ptr) {
		}

		public override IntPtr GetPtr() {
			return InputEventJoyAxisMotion_getPtr(self);
		}
		public override bool IsValidPtr { get { return InputEventJoyAxisMotion_isValidPtr(self); } }
		public override bool IsNullPtr { get { return InputEventJoyAxisMotion_isNullPtr(self); } }
		/// <summary>
		/// DeleteLater and DeleteForce forward straight to native code and leave self untouched, so
		/// the wrapper still holds the same handle after either call.
		/// </summary>
		public override void DeleteLater() { InputEventJoyAxisMotion_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return InputEventJoyAxisMotion_isDeletedPtr(self); } }
		public override void DeleteForce() { InputEventJoyAxisMotion_deleteForcePtr(self); }

		/// <summary>
		/// Compares the addresses that each wrapper's native object reports, not the managed
		/// references. A null argument returns false before any native call is made. This is an
		/// overload for this type only; object.Equals and == are left as they are.
		/// </summary>
		public bool Equals(InputEventJoyAxisMotion other) {
			if ((object)other == null) return false;
			else return InputEventJoyAxisMotion_getPtr(self) == InputEventJoyAxisMotion_getPtr(other.self);
		}

		protected override void SetOwner(bool owner) { InputEventJoyAxisMotion_setOwner(self, owner); }
		/// <summary>
		/// Example: a native result of 1 gives true, while 0 or any negative number gives false.
		/// </summary>
		protected override bool GetOwner() { return InputEventJoyAxisMotion_isOwner(self) > 0; }
		public override bool Owner { get { return GetOwner(); } set { SetOwner(value); } }
	}
}
