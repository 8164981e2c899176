/*
 * Provides the pointer and lifetime layer for the device-event wrapper. The internal constructor
 * hands a native address to InputEvent. Each override calls this class's own native entry point on
 * self, covering pointer checks, deletion and ownership. Equals treats two wrappers as the same
 * when they point at one native object.
 */
using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591

namespace Dravorix
{
	public partial class InputEventJoyDevice : InputEvent {

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyDevice_ctor(IntPtr self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyDevice_dtor(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyDevice_getPtr(HandleRef self);
		/// <summary>
		/// U1 matches a one-byte native bool. Left out, the runtime would assume the four-byte BOOL
		/// layout.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool InputEventJoyDevice_isValidPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool InputEventJoyDevice_isNullPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyDevice_deleteLaterPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool InputEventJoyDevice_isDeletedPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyDevice_deleteForcePtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyDevice_setOwner(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)]bool owner);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyDevice_isOwner(HandleRef self);

		private bool disposed = false;

		internal InputEventJoyDevice(IntPtr ptr): base(ptr) {
		}

		public override IntPtr GetPtr() {
			return InputEventJoyDevice_getPtr(self);
		}
		public override bool IsValidPtr { get { return InputEventJoyDevice_isValidPtr(self); } }
		public override bool IsNullPtr { get { return InputEventJoyDevice_isNullPtr(self); } }
		/// <summary>
		/// DeleteLater and DeleteForce do nothing on the managed side beyond the native call; self
		/// keeps the same handle afterwards.
		/// </summary>
		public override void DeleteLater() { InputEventJoyDevice_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return InputEventJoyDevice_isDeletedPtr(self); } }
		public override void DeleteForce() { InputEventJoyDevice_deleteForcePtr(self); }

		/// <summary>
		/// Returns false for null before any native call. Otherwise, the result rests only on
		/// whether getPtr yields the same address for both wrappers.
		/// </summary>
		public bool Equals(InputEventJoyDevice other) {
			if ((object)other == null) return false;
			else return InputEventJoyDevice_getPtr(self) == InputEventJoyDevice_getPtr(other.self);
		}

		protected override void SetOwner(bool owner) { InputEventJoyDevice_setOwner(self, owner); }
		/// <summary>
		/// isOwner is an int, and any value greater than zero means true; for example, 0 gives
		/// false and 2 gives true.
		/// </summary>
		protected override bool GetOwner() { return InputEventJoyDevice_isOwner(self) > 0; }
		public override bool Owner { get { return GetOwner(); } set { SetOwner(value); } }
	}
}
