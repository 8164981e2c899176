/*
 * Wraps a native mouse wheel event, letting C# code create one and read or change its vertical and
 * horizontal wheel values. Each member forwards to an imported native function with the handle in
 * self, so the wheel values live only in the native object. Public constructors get a pointer from
 * a create function and pass it through the internal pointer constructor to the base constructor.
 * Lifetime, validity and ownership checks are likewise native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Class to control mouse wheel input event.
	/// </summary>
	public class InputEventMouseWheel : InputEvent
	{

		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseWheel_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseWheel_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseWheel_getPtr(HandleRef self);
		/// <summary>
		/// Both the validity and null checks return a byte-sized native bool, where zero is false
		/// and any other byte is true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		extern static internal bool InputEventMouseWheel_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		extern static internal bool InputEventMouseWheel_isNullPtr(HandleRef self);
		/// <summary>
		/// Neither deletion call clears self on the managed side, so later members still pass the
		/// same handle to native code.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseWheel_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		extern static internal bool InputEventMouseWheel_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseWheel_deleteForcePtr(HandleRef self);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseWheel_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int InputEventMouseWheel_isOwner(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Wraps a pointer that already exists; the public constructors reach this after their
		/// native create call.
		/// </summary>
		internal InputEventMouseWheel(IntPtr ptr) : base(ptr) {}

		public override IntPtr GetPtr() { return InputEventMouseWheel_getPtr(self); }

		#region User defined code // Do not change or remove this comment.

				/// <summary>
		/// Check if pointer is valid.
		/// </summary>
		/// <returns> Returns Boolean value returns true if pointer is valid and object is not deleted.</returns>
        public override bool IsValidPtr { get { return InputEventMouseWheel_isValidPtr(self); } }
		/// <summary>
		/// Checks if the pointer is NULL.
		/// </summary>
		/// <returns> Returns bool value returns true if the pointer is Null.</returns>
        public override bool IsNullPtr { get { return InputEventMouseWheel_isNullPtr(self); } }
		/// <summary>
		///  Marks the pointer to delete. Object will be destroyed later in the node delete queue.
		/// </summary>
        public override void DeleteLater() { InputEventMouseWheel_deleteLaterPtr(self); }
		/// <summary>
		/// Check if pointer is deleted.
		/// </summary>
		/// <returns> Returns bool value true if the pointer is Deleted.</returns>
        public override bool IsDeleted { get { return InputEventMouseWheel_isDeletedPtr(self); } }
		/// <summary>
		/// Delete pointer.
		/// </summary>
        public override void DeleteForce() { InputEventMouseWheel_deleteForcePtr(self); }

		/// <summary>
		/// Equal to operator.
		/// </summary>
		/// <param name="other">Other object.</param>
		/// <returns> Returns true if both objects are equal; otherwise, false.</returns>
		public bool Equals(InputEventMouseWheel other) {
			// A null argument yields false without a native call. Otherwise equality means both
			// wrappers report the same native pointer, so two events with equal wheel values in
			// separate native objects are not equal.
			if (other is null)
				return false;
			else
				return InputEventMouseWheel_getPtr(self) == InputEventMouseWheel_getPtr(other.self);
		}


		protected override void SetOwner(bool owner) { InputEventMouseWheel_setOwner(self, owner); }
		/// <summary>
		/// A positive result counts as owning: an isOwner result of 2 gives true, while 0 or -1
		/// gives false.
		/// </summary>
		protected override bool GetOwner() { return InputEventMouseWheel_isOwner(self) > 0; }

		public override bool Owner { get { return GetOwner(); } set { SetOwner(value); } }
		
		#endregion

		#region Constructors

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseWheel_create();

		/// <summary>
		/// Passes no arguments, so all initial values come from native code.
		/// </summary>
		public InputEventMouseWheel() : this(InputEventMouseWheel_create()) {}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseWheel_create_1(ulong timestamp, in ivec2 mouse_pos);

		/// <summary>
		/// Supplies only the timestamp and mouse position; the wheel values start as the native
		/// create call sets them.
		/// </summary>
		public InputEventMouseWheel(ulong timestamp, ivec2 mouse_pos) : this(InputEventMouseWheel_create_1(timestamp, in mouse_pos)) {}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseWheel_create_2(ulong timestamp, in ivec2 mouse_pos, int wheel, int wheel_h);

		/// <summary>
		/// wheel and wheel_h are passed as plain ints with no managed check. For example, a wheel
		/// of -3 with a wheel_h of 0 reaches the native create call unchanged.
		/// </summary>
		public InputEventMouseWheel(ulong timestamp, ivec2 mouse_pos, int wheel, int wheel_h) : this(InputEventMouseWheel_create_2(timestamp, in mouse_pos, wheel, wheel_h)) {}

		#endregion

		#region Member Variables & Properties

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseWheel_setWheel(HandleRef self, int wheel);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int InputEventMouseWheel_getWheel(HandleRef self);
		protected void InternalSetWheel(int wheel) { InputEventMouseWheel_setWheel(self, wheel); }
		protected int InternalGetWheel() { return InputEventMouseWheel_getWheel(self); }
		/// <summary>
		/// The vertical wheel value is kept only natively; every get and set is a separate native
		/// call, so nothing here caches it.
		/// </summary>
		public int Wheel { get => InternalGetWheel(); set => InternalSetWheel(value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseWheel_setWheelHorizontal(HandleRef self, int horizontal);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int InputEventMouseWheel_getWheelHorizontal(HandleRef self);
		protected void InternalSetWheelHorizontal(int horizontal) { InputEventMouseWheel_setWheelHorizontal(self, horizontal); }
		protected int InternalGetWheelHorizontal() { return InputEventMouseWheel_getWheelHorizontal(self); }
		/// <summary>
		/// Stored and read independently of Wheel. Setting WheelHorizontal to 2 calls only the
		/// horizontal native setter, and no managed code touches Wheel.
		/// </summary>
		public int WheelHorizontal { get => InternalGetWheelHorizontal(); set => InternalSetWheelHorizontal(value); }
		
		#endregion
	} // InputEventMouseWheel
}
