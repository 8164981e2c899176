/*
 * Gives the button-event wrapper its pointer and lifetime operations. The internal constructor
 * forwards a native address to InputEvent. Every override calls this class's own native function
 * on self, so queries such as IsValidPtr and IsDeleted always reflect native state. Equality
 * compares native addresses rather than managed references.
 */
using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591

namespace Dravorix
{
	public partial class InputEventJoyButton : InputEvent {

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyButton_ctor(IntPtr self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyButton_dtor(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyButton_getPtr(HandleRef self);
		/// <summary>
		/// Without U1, the runtime would treat the returned bool as a four-byte BOOL and read more
		/// than the single byte native code returns.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool InputEventJoyButton_isValidPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool InputEventJoyButton_isNullPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyButton_deleteLaterPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool InputEventJoyButton_isDeletedPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyButton_deleteForcePtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyButton_setOwner(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)]bool owner);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyButton_isOwner(HandleRef self);

		private bool disposed = false;

		internal InputEventJoyButton(IntPtr ptr): base(ptr) {
		}

		public override IntPtr GetPtr() {
			return InputEventJoyButton_getPtr(self);
		}
		public override bool IsValidPtr { get { return InputEventJoyButton_isValidPtr(self); } }
		public override bool IsNullPtr { get { return InputEventJoyButton_isNullPtr(self); } }
		/// <summary>
		/// These deletion calls only forward to native code. The managed wrapper keeps its handle,
		/// and IsDeleted is read from native state each time.
		/// </summary>
		public override void DeleteLater() { InputEventJoyButton_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return InputEventJoyButton_isDeletedPtr(self); } }
		public override void DeleteForce() { InputEventJoyButton_deleteForcePtr(self); }

		/// <summary>
		/// A null argument gives false without touching native code. Otherwise, two wrappers are
		/// equal exactly when getPtr reports the same native address for both.
		/// </summary>
		public bool Equals(InputEventJoyButton other) {
			if ((object)other == null) return false;
			else return InputEventJoyButton_getPtr(self) == InputEventJoyButton_getPtr(other.self);
		}

		protected override void SetOwner(bool owner) { InputEventJoyButton_setOwner(self, owner); }
		/// <summary>
		/// The int from isOwner counts as true only when it is above zero: 1 yields true, and 0
		/// yields false.
		/// </summary>
		protected override bool GetOwner() { return InputEventJoyButton_isOwner(self) > 0; }
		public override bool Owner { get { return GetOwner(); } set { SetOwner(value); } }
	}
}
