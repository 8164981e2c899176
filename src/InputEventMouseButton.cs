/*
 * Wraps a native mouse button event so C# code can create one, read and change its press action
 * and button, and manage the native object's lifetime. Every member forwards to a function
 * imported from the native wrapper library and passes the handle in self, so no event data is kept
 * on the managed side. Each public constructor first gets a pointer from a native create function.
 * It then hands that pointer to the internal pointer constructor, which passes it to the base
 * constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Class to control mouse button input event.
	/// </summary>
	public class InputEventMouseButton : InputEvent
	{

		/// <summary>
		/// Press state of the button. The values cross to and from the native calls as their
		/// integer values, so DOWN is 0 and UP is 1 on both sides, and renumbering them changes
		/// what native code receives.
		/// </summary>
		public enum ACTION {
			DOWN = 0,
			UP = 1,
		}

		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseButton_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseButton_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseButton_getPtr(HandleRef self);
		/// <summary>
		/// The I1 marshalling reads the native result as one byte: zero gives false and any other
		/// value gives true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		extern static internal bool InputEventMouseButton_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		extern static internal bool InputEventMouseButton_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseButton_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		extern static internal bool InputEventMouseButton_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseButton_deleteForcePtr(HandleRef self);
		
		
		/// <summary>
		/// The owner flag is also sent as one byte, but the matching query below returns an int
		/// rather than a bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseButton_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal int InputEventMouseButton_isOwner(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer without creating anything; each public constructor ends
		/// here after its create call.
		/// </summary>
		internal InputEventMouseButton(IntPtr ptr) : base(ptr) {}

		public override IntPtr GetPtr() { return InputEventMouseButton_getPtr(self); }

		#region User defined code // Do not change or remove this comment.

				/// <summary>
		/// Check if pointer is valid.
		/// </summary>
		/// <returns> Returns Boolean value returns true if pointer is valid and object is not deleted.</returns>
        public override bool IsValidPtr { get { return InputEventMouseButton_isValidPtr(self); } }
		/// <summary>
		/// Checks if the pointer is NULL.
		/// </summary>
		/// <returns> Returns bool value returns true if the pointer is Null.</returns>
        public override bool IsNullPtr { get { return InputEventMouseButton_isNullPtr(self); } }
		/// <summary>
		///  Marks the pointer to delete. Object will be destroyed later in the node delete queue.
		/// </summary>
        public override void DeleteLater() { InputEventMouseButton_deleteLaterPtr(self); }
		/// <summary>
		/// Check if pointer is deleted.
		/// </summary>
		/// <returns> Returns bool value true if the pointer is Deleted.</returns>
        public override bool IsDeleted { get { return InputEventMouseButton_isDeletedPtr(self); } }
		/// <summary>
		/// Delete pointer.
		/// </summary>
        public override void DeleteForce() { InputEventMouseButton_deleteForcePtr(self); }

		/// <summary>
		/// Equal to operator.
		/// </summary>
		/// <param name="other">Other object.</param>
		/// <returns> Returns true if both objects are equal; otherwise, false.</returns>
		public bool Equals(InputEventMouseButton other) {
			// A null argument gives false before any native call. Otherwise equality is decided by
			// native pointer. Two separate C# wrappers around the same native event compare equal,
			// while two events with the same action and button in different native objects do not.
			if (other is null)
				return false;
			else
				return InputEventMouseButton_getPtr(self) == InputEventMouseButton_getPtr(other.self);
		}


		protected override void SetOwner(bool owner) { InputEventMouseButton_setOwner(self, owner); }
		/// <summary>
		/// Any positive result counts as owning: 1 gives true, while 0 or a negative value gives
		/// false.
		/// </summary>
		protected override bool GetOwner() { return InputEventMouseButton_isOwner(self) > 0; }

		/// <summary>
		/// Each read and write goes through the native calls, so the ownership value is never
		/// cached here.
		/// </summary>
		public override bool Owner { get { return GetOwner(); } set { SetOwner(value); } }
		
		#endregion

		#region Constructors

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseButton_create();

		/// <summary>
		/// Passes no arguments, so every initial value comes from the native create call.
		/// </summary>
		public InputEventMouseButton() : this(InputEventMouseButton_create()) {}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseButton_create_1(ulong timestamp, in ivec2 mouse_pos);

		/// <summary>
		/// mouse_pos arrives by value and is passed on by read-only reference to the native create
		/// call, together with the timestamp.
		/// </summary>
		public InputEventMouseButton(ulong timestamp, ivec2 mouse_pos) : this(InputEventMouseButton_create_1(timestamp, in mouse_pos)) {}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal IntPtr InputEventMouseButton_create_2(ulong timestamp, in ivec2 mouse_pos, ACTION action, Input.MOUSE_BUTTON button);

		/// <summary>
		/// Sets action and button at creation. No range check is made here, so an ACTION or
		/// MOUSE_BUTTON value outside its declared names is forwarded unchanged.
		/// </summary>
		public InputEventMouseButton(ulong timestamp, ivec2 mouse_pos, ACTION action, Input.MOUSE_BUTTON button) : this(InputEventMouseButton_create_2(timestamp, in mouse_pos, action, button)) {}

		#endregion

		#region Member Variables & Properties

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseButton_setAction(HandleRef self, ACTION action);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal ACTION InputEventMouseButton_getAction(HandleRef self);
		protected void InternalSetAction(ACTION action) { InputEventMouseButton_setAction(self, action); }
		protected ACTION InternalGetAction() { return InputEventMouseButton_getAction(self); }
		/// <summary>
		/// Both accessors call native code on each use, so a read right after a write returns
		/// whatever the native object then holds.
		/// </summary>
		public ACTION Action { get => InternalGetAction(); set => InternalSetAction(value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal void InputEventMouseButton_setButton(HandleRef self, Input.MOUSE_BUTTON button);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static internal Input.MOUSE_BUTTON InputEventMouseButton_getButton(HandleRef self);
		protected void InternalSetButton(Input.MOUSE_BUTTON button) { InputEventMouseButton_setButton(self, button); }
		protected Input.MOUSE_BUTTON InternalGetButton() { return InputEventMouseButton_getButton(self); }
		/// <summary>
		/// Follows the same pattern as Action: the button is stored only in the native object and
		/// read back from it on every get.
		/// </summary>
		public Input.MOUSE_BUTTON Button { get => InternalGetButton(); set => InternalSetButton(value); }
		
		#endregion
	} // InputEventMouseButton
}
