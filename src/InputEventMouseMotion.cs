using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Class to control mouse motion input event.
	/// </summary>
	public class InputEventMouseMotion : InputEvent
	{

		
		/// <summary>
		/// The motion imports use the same library name and Cdecl convention as the other mouse
		/// events.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseMotion_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseMotion_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseMotion_getPtr(HandleRef self);
		/// <summary>
		/// I1 marshalling matches the one-byte native bool return.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		extern static internal bool InputEventMouseMotion_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		extern static internal bool InputEventMouseMotion_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseMotion_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		extern static internal bool InputEventMouseMotion_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseMotion_deleteForcePtr(HandleRef self);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseMotion_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		/// <summary>
		/// Ownership is an int; see GetOwner, which treats values above zero as owned.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int InputEventMouseMotion_isOwner(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Takes an existing native pointer; the public constructors route through this one.
		/// </summary>
		internal InputEventMouseMotion(IntPtr ptr) : base(ptr) {}

		public override IntPtr GetPtr() { return InputEventMouseMotion_getPtr(self); }

		#region User defined code // Do not change or remove this comment.

				/// <summary>
		/// Check if pointer is valid.
		/// </summary>
		/// <returns> Returns Boolean value returns true if pointer is valid and object is not deleted.</returns>
        public override bool IsValidPtr { get { return InputEventMouseMotion_isValidPtr(self); } }
		/// <summary>
		/// Checks if the pointer is NULL.
		/// </summary>
		/// <returns> Returns bool value returns true if the pointer is Null.</returns>
        public override bool IsNullPtr { get { return InputEventMouseMotion_isNullPtr(self); } }
		/// <summary>
		///  Marks the pointer to delete. Object will be destroyed later in the node delete queue.
		/// </summary>
        public override void DeleteLater() { InputEventMouseMotion_deleteLaterPtr(self); }
		/// <summary>
		/// Check if pointer is deleted.
		/// </summary>
		/// <returns> Returns bool value true if the pointer is Deleted.</returns>
        public override bool IsDeleted { get { return InputEventMouseMotion_isDeletedPtr(self); } }
		/// <summary>
		/// Delete pointer.
		/// </summary>
        public override void DeleteForce() { InputEventMouseMotion_deleteForcePtr(self); }

		/// <summary>
		/// Equal to operator.
		/// </summary>
		/// <param name="other">Other object.</param>
		/// <returns> Returns true if both objects are equal; otherwise, false.</returns>
		public bool Equals(InputEventMouseMotion other) {
			// Null gives false; non-null wrappers compare by native pointer identity.
			if (other is null)
				return false;
			else
				return InputEventMouseMotion_getPtr(self) == InputEventMouseMotion_getPtr(other.self);
		}


		protected override void SetOwner(bool owner) { InputEventMouseMotion_setOwner(self, owner); }
		/// <summary>
		/// Owned only when the native call returns a positive value.
		/// </summary>
		protected override bool GetOwner() { return InputEventMouseMotion_isOwner(self) > 0; }

		public override bool Owner { get { return GetOwner(); } set { SetOwner(value); } }
		
		#endregion

		#region Constructors

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseMotion_create();

		/// <summary>
		/// Creates a native motion event with native defaults.
		/// </summary>
		public InputEventMouseMotion() : this(InputEventMouseMotion_create()) {}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseMotion_create_1(ulong timestamp, in ivec2 mouse_pos);

		public InputEventMouseMotion(ulong timestamp, ivec2 mouse_pos) : this(InputEventMouseMotion_create_1(timestamp, in mouse_pos)) {}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseMotion_create_2(ulong timestamp, in ivec2 mouse_pos, in ivec2 delta);

		/// <summary>
		/// Both mouse_pos and delta are passed by reference with in, so their layout must match the
		/// native vector type.
		/// </summary>
		public InputEventMouseMotion(ulong timestamp, ivec2 mouse_pos, ivec2 delta) : this(InputEventMouseMotion_create_2(timestamp, in mouse_pos, in delta)) {}

		#endregion

		#region Member Variables & Properties

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseMotion_setDelta(HandleRef self, in ivec2 delta);
		/// <summary>
		/// The delta comes back through an out parameter, which the native call fills.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseMotion_getDelta(HandleRef self, out ivec2 ret);
		protected void InternalSetDelta(in ivec2 delta) { InputEventMouseMotion_setDelta(self, in delta); }
		/// <summary>
		/// ret starts unassigned and is filled by the native call before it is returned.
		/// </summary>
		protected ivec2 InternalGetDelta() { ivec2 ret; InputEventMouseMotion_getDelta(self, out ret); return ret; }
		/// <summary>
		/// Delta returns a copy, so changing the returned struct does not alter the event; assign
		/// the property to write it back.
		/// </summary>
		public ivec2 Delta { get => InternalGetDelta(); set => InternalSetDelta(in value); }
		
		#endregion
	} // InputEventMouseMotion
}
