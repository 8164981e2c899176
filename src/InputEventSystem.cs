/*
 * Wraps a native system input event, which adds an ACTION code to the base event data, so managed
 * code can create one and read or change that action. Each member calls a Cdecl export of the
 * native wrapper library with the handle in self and keeps no state of its own on the managed
 * side. Each public constructor runs a native create function and passes the returned pointer
 * through the internal constructor to the InputEvent base.
 */
#pragma warning disable 1591, 0108

using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

namespace Dravorix {
	///
	public class InputEventSystem : InputEvent {
		/// <summary>
		/// Binding is by name at first call, so names and signatures must match the wrapper's
		/// exports exactly.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static System.IntPtr InputEventSystem_ctor(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventSystem_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static System.IntPtr InputEventSystem_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal extern static bool InputEventSystem_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal extern static bool InputEventSystem_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventSystem_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal extern static bool InputEventSystem_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventSystem_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventSystem_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)]bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int InputEventSystem_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static System.IntPtr InputEventSystem_create();
		/// <summary>
		/// The timestamp here is a uint, narrower than the ulong the gamepad axis event takes, so
		/// converting from a ulong timestamp must allow for values above uint.MaxValue.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static System.IntPtr InputEventSystem_create_1(uint timestamp, in Dravorix.ivec2 mouse_pos);
		/// <summary>
		/// The ACTION argument is marshaled as its underlying int.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static System.IntPtr InputEventSystem_create_2(uint timestamp, in Dravorix.ivec2 mouse_pos, Dravorix.InputEventSystem.ACTION action);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventSystem_setAction(HandleRef self, Dravorix.InputEventSystem.ACTION action);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static Dravorix.InputEventSystem.ACTION InputEventSystem_getAction(HandleRef self);
		private bool disposed = false;

		/// <summary>
		/// Every public constructor ends here; the native object it receives is reached afterward
		/// only through self.
		/// </summary>
		internal InputEventSystem(System.IntPtr ptr) : base(ptr) {}

		/// <exclude/>
		public override System.IntPtr GetPtr() {
			return InputEventSystem_getPtr(self);
		}
		/// <exclude/>
		public override bool IsValidPtr { get {
			return InputEventSystem_isValidPtr(self);
		}}
		/// <exclude/>
		public override bool IsNullPtr { get {
			return InputEventSystem_isNullPtr(self);
		}}
		/// <exclude/>
		public override void DeleteLater() {
			InputEventSystem_deleteLaterPtr(self);
		}
		/// <exclude/>
		public override bool IsDeleted { get {
			return InputEventSystem_isDeletedPtr(self);
		}}
		/// <exclude/>
		public override void DeleteForce() {
			InputEventSystem_deleteForcePtr(self);
		}

		/// <exclude/>
		public bool Equals(InputEventSystem other) {
			// A null argument yields false; otherwise equality means getPtr returns the same
			// native address for both, not matching actions or timestamps.
			if (other == null) return false;
			else return InputEventSystem_getPtr(self) == InputEventSystem_getPtr(other.self);
		}

		/// <exclude/>
		protected override void SetOwner(bool owner) {
			InputEventSystem_setOwner(self, owner);
		}

		/// <exclude/>
		protected override bool GetOwner() {
			// A positive result counts as owner; zero or negative is false.
			return InputEventSystem_isOwner(self) > 0;
		}

		/// <exclude/>
		public override bool Owner { get {
			return GetOwner();
		} set {
			SetOwner(value);
		}}

		///
		public InputEventSystem() :
			this(InputEventSystem_create()) {
		}
		///
		/// <param name="timestamp">Event timestamp.</param>
		/// <param name="mouse_pos">Mouse cursor position at the moment when event is generated.</param>
		public InputEventSystem(uint timestamp, ivec2 mouse_pos) :
			this(InputEventSystem_create_1(timestamp, in mouse_pos)) {
		}
		///
		/// <param name="timestamp">Event timestamp.</param>
		/// <param name="mouse_pos">Mouse cursor position at the moment when event is generated.</param>
		/// <param name="action">System event action.</param>
		public InputEventSystem(uint timestamp, ivec2 mouse_pos, InputEventSystem.ACTION action) :
			this(InputEventSystem_create_2(timestamp, in mouse_pos, action)) {
		}
		/// <exclude/>
		public enum ACTION {
			/// <summary>
			/// The numeric value crosses the native boundary and must equal the native constant;
			/// since it is 0, default(ACTION) is also KEYBOARD_LAYOUT_CHANGED.
			/// </summary>
			KEYBOARD_LAYOUT_CHANGED = 0,
		};

		/// <exclude/>
		protected void InternalSetAction(InputEventSystem.ACTION action) {
			// Derived classes can call these protected methods; the Action property only forwards
			// to them.
			InputEventSystem_setAction(self, action);
		}

		/// <exclude/>
		protected InputEventSystem.ACTION InternalGetAction() {
			return InputEventSystem_getAction(self);
		}

		/// <summary>
		/// System event action.
		/// </summary>
		public InputEventSystem.ACTION Action {
			// Every read asks the native event, so no stale copy of the action is kept on the
			// managed side.
			get => InternalGetAction();
			set => InternalSetAction(value);
		}
	}
}
