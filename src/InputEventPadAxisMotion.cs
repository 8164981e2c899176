/*
 * Wraps a native gamepad axis-motion input event so managed code can create one and read or change
 * its gamepad connection, axis and axis value. Every member forwards to a Cdecl export of the
 * native wrapper library, passing the handle held in self, and keeps no managed copy of the
 * event's data. Each public constructor calls one of three native create functions and hands the
 * returned pointer to the internal pointer constructor, which passes it on to the InputEvent base.
 * Ownership and deletion are also queried and changed on the native side through that same handle.
 */
#pragma warning disable 1591, 0108

using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

namespace Dravorix {
	///
	public class InputEventPadAxisMotion : InputEvent {
		/// <summary>
		/// Entry points are bound by name on first call, so every name here must match an export of
		/// the wrapper library exactly, and Cdecl must match how that export was built; a wrong
		/// name fails with EntryPointNotFoundException when the method is first used.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static System.IntPtr InputEventPadAxisMotion_ctor(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventPadAxisMotion_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static System.IntPtr InputEventPadAxisMotion_getPtr(HandleRef self);
		/// <summary>
		/// U1 marshals the result as a one-byte bool instead of the default four-byte BOOL, so the
		/// native export is expected to return a single byte.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal extern static bool InputEventPadAxisMotion_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal extern static bool InputEventPadAxisMotion_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventPadAxisMotion_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal extern static bool InputEventPadAxisMotion_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventPadAxisMotion_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventPadAxisMotion_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)]bool owner);
		/// <summary>
		/// Unlike the bool queries, this returns an int, which GetOwner turns into a bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int InputEventPadAxisMotion_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static System.IntPtr InputEventPadAxisMotion_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static System.IntPtr InputEventPadAxisMotion_create_1(ulong timestamp, in Dravorix.ivec2 mouse_pos);
		/// <summary>
		/// The axis goes across here as a plain int, while the axis setter and getter use
		/// InputGamePad.AXIS; the five-argument constructor forwards its int unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static System.IntPtr InputEventPadAxisMotion_create_2(ulong timestamp, in Dravorix.ivec2 mouse_pos, int connection_id, int axis, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventPadAxisMotion_setConnectionID(HandleRef self, int connectionid);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int InputEventPadAxisMotion_getConnectionID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventPadAxisMotion_setAxis(HandleRef self, InputGamePad.AXIS axis);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static InputGamePad.AXIS InputEventPadAxisMotion_getAxis(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void InputEventPadAxisMotion_setValue(HandleRef self, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float InputEventPadAxisMotion_getValue(HandleRef self);
		private bool disposed = false;

		/// <summary>
		/// Every public constructor ends here, passing the native pointer from a create call to the
		/// InputEvent base; after that, each member reaches the native object through self.
		/// </summary>
		internal InputEventPadAxisMotion(System.IntPtr ptr) : base(ptr) {}

		/// <exclude/>
		public override System.IntPtr GetPtr() {
			return InputEventPadAxisMotion_getPtr(self);
		}
		/// <exclude/>
		public override bool IsValidPtr { get {
			return InputEventPadAxisMotion_isValidPtr(self);
		}}
		/// <exclude/>
		public override bool IsNullPtr { get {
			return InputEventPadAxisMotion_isNullPtr(self);
		}}
		/// <exclude/>
		public override void DeleteLater() {
			InputEventPadAxisMotion_deleteLaterPtr(self);
		}
		/// <exclude/>
		public override bool IsDeleted { get {
			return InputEventPadAxisMotion_isDeletedPtr(self);
		}}
		/// <exclude/>
		public override void DeleteForce() {
			InputEventPadAxisMotion_deleteForcePtr(self);
		}

		/// <exclude/>
		public bool Equals(InputEventPadAxisMotion other) {
			// A null argument yields false; otherwise two wrappers are equal when getPtr returns
			// the same native address for both, so separate managed objects around one native
			// event compare equal.
			if (other == null) return false;
			else return InputEventPadAxisMotion_getPtr(self) == InputEventPadAxisMotion_getPtr(other.self);
		}

		/// <exclude/>
		protected override void SetOwner(bool owner) {
			InputEventPadAxisMotion_setOwner(self, owner);
		}

		/// <exclude/>
		protected override bool GetOwner() {
			// Any positive result counts as owner; zero or a negative result reads as false.
			return InputEventPadAxisMotion_isOwner(self) > 0;
		}

		/// <exclude/>
		public override bool Owner { get {
			// Both accessors go through the protected overrides, so reading or setting Owner
			// always reaches the native owner flag.
			return GetOwner();
		} set {
			SetOwner(value);
		}}

		///
		public InputEventPadAxisMotion() :
			this(InputEventPadAxisMotion_create()) {
		}
		///
		/// <param name="timestamp">Event timestamp.</param>
		/// <param name="mouse_pos">Mouse cursor position at the moment when event is generated.</param>
		public InputEventPadAxisMotion(ulong timestamp, ivec2 mouse_pos) :
			this(InputEventPadAxisMotion_create_1(timestamp, in mouse_pos)) {
		}
		///
		/// <param name="timestamp">Event timestamp.</param>
		/// <param name="mouse_pos">Mouse cursor position at the moment when event is generated.</param>
		/// <param name="connection_id">Gamepad ID.</param>
		/// <param name="axis">Axis constant.</param>
		/// <param name="val">Axis value;</param>
		public InputEventPadAxisMotion(ulong timestamp, ivec2 mouse_pos, int connection_id, int axis, float val) :
			this(InputEventPadAxisMotion_create_2(timestamp, in mouse_pos, connection_id, axis, val)) {
		}
		/// <exclude/>
		protected void InternalSetConnectionID(int connectionid) {
			// The protected Internal methods make the native calls so derived classes can use
			// them; the ConnectionID property only forwards to them.
			InputEventPadAxisMotion_setConnectionID(self, connectionid);
		}

		/// <exclude/>
		protected int InternalGetConnectionID() {
			return InputEventPadAxisMotion_getConnectionID(self);
		}

		/// <summary>
		/// Gamepad ID.
		/// </summary>
		public int ConnectionID {
			// Each read calls into native code and nothing is cached, so a change made through the
			// same native event is seen at once.
			get => InternalGetConnectionID();
			set => InternalSetConnectionID(value);
		}
		/// <exclude/>
		protected void InternalSetAxis(InputGamePad.AXIS axis) {
			// The enum crosses the boundary as its underlying integer, so its member values have
			// to agree with the native axis constants.
			InputEventPadAxisMotion_setAxis(self, axis);
		}

		/// <exclude/>
		protected InputGamePad.AXIS InternalGetAxis() {
			return InputEventPadAxisMotion_getAxis(self);
		}

		/// <summary>
		/// <see cref="Dravorix.InputGamePad.AXIS"/> constant.
		/// </summary>
		public InputGamePad.AXIS Axis {
			get => InternalGetAxis();
			set => InternalSetAxis(value);
		}
		/// <exclude/>
		protected void InternalSetValue(float val) {
			// The float is passed through unchanged; no managed check keeps it inside the
			// documented range.
			InputEventPadAxisMotion_setValue(self, val);
		}

		/// <exclude/>
		protected float InternalGetValue() {
			return InputEventPadAxisMotion_getValue(self);
		}

		/// <summary>
		/// Axis value [0.0f, +-1.0f].
		/// </summary>
		public float Value {
			get => InternalGetValue();
			set => InternalSetValue(value);
		}
	}
}
