/*
 * Wraps three native input event kinds (keyboard, text and touch) as managed classes that derive
 * from InputEvent and keep none of the event data in managed fields. Each class declares Cdecl
 * entry points into the native wrapper library. Every lifetime, ownership and property member
 * passes the inherited handle `self` to one of those entry points, so each read or write is a
 * round trip into native code. Public constructors call a native create function and route the
 * returned pointer through the internal IntPtr constructor to the base class. The three classes
 * repeat one layout, so a change to that shared pattern has to be made in each of them.
 */
using Dravorix;
using System;
using System.Runtime.InteropServices;
namespace Dravorix {
	public unsafe class InputEventKeyboard : InputEvent {
		/// <summary>
		/// Key actions cross the native boundary as their integer values through create_2,
		/// setAction and getAction. The numbers (DOWN 0, REPEAT 1, UP 2) are what the native side
		/// receives, so renumbering a member changes the meaning of every call that uses it.
		/// </summary>
		public enum ACTION {
			DOWN = 0,
			REPEAT = 1,
			UP = 2,
		}
		#region Native Methods
		/// <summary>
		/// Instance entry points take the handle as HandleRef, which keeps the managed wrapper
		/// reachable until the native call returns, so the object cannot be collected while native
		/// code is using its pointer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventKeyboard_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventKeyboard_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventKeyboard_getPtr(HandleRef self);
		/// <summary>
		/// U1 marshals the returned bool as a single byte instead of the default four-byte BOOL.
		/// The same attribute appears on each bool-returning entry point and on the owner parameter
		/// of setOwner.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventKeyboard_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventKeyboard_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventKeyboard_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventKeyboard_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventKeyboard_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventKeyboard_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		/// <summary>
		/// Ownership comes back as an int rather than a marshalled bool, and GetOwner turns it into
		/// a bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventKeyboard_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventKeyboard_create();
		/// <summary>
		/// The `in` parameters pass mouse_pos by reference, so the native side receives the address
		/// of the caller's vector rather than a value argument.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventKeyboard_create_1(ulong timestamp, in ivec2 mouse_pos);
		/// <summary>
		/// The action and key enums are passed as plain integers, the same way as in setAction and
		/// setKey.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventKeyboard_create_2(ulong timestamp, in ivec2 mouse_pos, InputEventKeyboard.ACTION action, Input.KEY code);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventKeyboard_setAction(HandleRef self, InputEventKeyboard.ACTION action);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern InputEventKeyboard.ACTION InputEventKeyboard_getAction(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventKeyboard_setKey(HandleRef self, Input.KEY key);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Input.KEY InputEventKeyboard_getKey(HandleRef self);
		#endregion
		#region Public Methods
		private bool disposed = false;
		/// <summary>
		/// Every public constructor chains to this one, and it hands the native pointer to the base
		/// class. It also lets code that already holds a native pointer wrap it without creating a
		/// new event.
		/// </summary>
		internal InputEventKeyboard(IntPtr ptr) : base(ptr) { }
		
		/// <summary>
		/// Returns the pointer as reported by the native side on each call, not a value cached in
		/// this wrapper.
		/// </summary>
		public override IntPtr GetPtr() { return InputEventKeyboard_getPtr(self); }

		/// <summary>
		/// Both checks are separate native queries on the same handle, so each access costs one
		/// call across the boundary.
		/// </summary>
		public override bool IsValidPtr => InputEventKeyboard_isValidPtr(self);
		public override bool IsNullPtr => InputEventKeyboard_isNullPtr(self);
		/// <summary>
		/// Deletion is decided and carried out in native code. IsDeleted reads that native state
		/// back instead of tracking it in a managed flag.
		/// </summary>
		public override void DeleteLater() { InputEventKeyboard_deleteLaterPtr(self); }
		public override bool IsDeleted => InputEventKeyboard_isDeletedPtr(self);
		public override void DeleteForce() {
			InputEventKeyboard_deleteForcePtr(self);
		}
		/// <summary>
		/// Identity is defined by the underlying native pointer, so two separate wrapper objects
		/// around the same native event compare equal. The cast to object makes the null test a
		/// plain reference check, so it runs no overloaded == operator.
		/// </summary>
		public bool Equals(InputEventKeyboard other)
		{
			if ((object)other == null) return false;
			else return InputEventKeyboard_getPtr(self) == InputEventKeyboard_getPtr(other.self);
		}
		
		protected override void SetOwner(bool owner) {
			InputEventKeyboard_setOwner(self, owner);
		}
		/// <summary>
		/// Any positive native value means ownership. For example, a return of 1 gives true, while
		/// 0 or -1 gives false.
		/// </summary>
		protected override bool GetOwner() {
			int owner = InputEventKeyboard_isOwner(self);
			return owner > 0;
		}
		/// <summary>
		/// Both accessors go through the protected overrides, so a subclass that changes SetOwner
		/// or GetOwner also changes this property.
		/// </summary>
		public override bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
		/// <summary>
		/// Three native factories back these overloads: one with no arguments, one with a timestamp
		/// and mouse position, and one that also sets the action and key. Their results pass
		/// through the internal pointer constructor.
		/// </summary>
		public InputEventKeyboard() : this ( InputEventKeyboard_create() ) { }
		public InputEventKeyboard(ulong timestamp, ivec2 mouse_pos) : this ( InputEventKeyboard_create_1(timestamp, in mouse_pos) ) { }
		public InputEventKeyboard(ulong timestamp, ivec2 mouse_pos, InputEventKeyboard.ACTION action, Input.KEY code) : this ( InputEventKeyboard_create_2(timestamp, in mouse_pos, action, code) ) { }
		#endregion
		#region Internal Methods
		/// <summary>
		/// Protected so that subclasses can reuse or wrap the native setter. The public Action
		/// property is the normal way in.
		/// </summary>
		protected void InternalSetAction(InputEventKeyboard.ACTION action) {
			InputEventKeyboard_setAction(self, action);
		}
		protected InputEventKeyboard.ACTION InternalGetAction() {
			return InputEventKeyboard_getAction(self);
		}
		#endregion
		#region Fields
		#endregion
		#region Properties
		/// <summary>
		/// Reads and writes go straight to the native event on every access. Setting Action and
		/// then reading it returns whatever the native side stored, not a managed copy.
		/// </summary>
		public InputEventKeyboard.ACTION Action { get => InternalGetAction(); set => InternalSetAction(value); }
		#endregion
		#region Internal Methods
		protected void InternalSetKey(Input.KEY key) {
			InputEventKeyboard_setKey(self, key);
		}
		protected Input.KEY InternalGetKey() {
			return InputEventKeyboard_getKey(self);
		}
		#endregion
		#region Fields
		#endregion
		#region Properties
		/// <summary>
		/// Same pass-through pattern as Action: each get calls getKey and each set calls setKey on
		/// the native object.
		/// </summary>
		public Input.KEY Key { get => InternalGetKey(); set => InternalSetKey(value); }
		#endregion
	}

	/// <summary>
	/// Wraps a native text-input event whose only extra data is an unsigned character value.
	/// Lifetime, ownership and equality follow the same native-forwarding pattern as the keyboard
	/// event.
	/// </summary>
	public unsafe class InputEventText : InputEvent {
		#region Native Methods
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventText_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventText_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventText_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventText_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventText_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventText_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventText_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventText_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventText_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventText_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventText_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventText_create_1(ulong timestamp, in ivec2 mouse_pos);
		/// <summary>
		/// The character value travels as a uint at creation time and through setUnicode and
		/// getUnicode, so the full 32-bit range reaches the native side unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventText_create_2(ulong timestamp, in ivec2 mouse_pos, uint unicode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventText_setUnicode(HandleRef self, uint unicode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint InputEventText_getUnicode(HandleRef self);
		#endregion
		#region Public Methods
		private bool disposed = false;
		/// <summary>
		/// Only target of the three public constructors below, which pass in the pointer returned
		/// by their create call.
		/// </summary>
		internal InputEventText(IntPtr ptr) : base(ptr) { }
		
		public override IntPtr GetPtr() { return InputEventText_getPtr(self); }

		public override bool IsValidPtr => InputEventText_isValidPtr(self);
		public override bool IsNullPtr => InputEventText_isNullPtr(self);
		public override void DeleteLater() { InputEventText_deleteLaterPtr(self); }
		public override bool IsDeleted => InputEventText_isDeletedPtr(self);
		public override void DeleteForce() {
			InputEventText_deleteForcePtr(self);
		}
		/// <summary>
		/// Equal when both wrappers report the same native pointer. A null argument gives false
		/// before any native call is made.
		/// </summary>
		public bool Equals(InputEventText other)
		{
			if ((object)other == null) return false;
			else return InputEventText_getPtr(self) == InputEventText_getPtr(other.self);
		}
		
		protected override void SetOwner(bool owner) {
			InputEventText_setOwner(self, owner);
		}
		/// <summary>
		/// A positive native result counts as ownership, and zero or any negative result counts as
		/// not owning.
		/// </summary>
		protected override bool GetOwner() {
			int owner = InputEventText_isOwner(self);
			return owner > 0;
		}
		public override bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
		/// <summary>
		/// The overloads add fields step by step: none, then timestamp and mouse position, then the
		/// unicode value as well.
		/// </summary>
		public InputEventText() : this ( InputEventText_create() ) { }
		public InputEventText(ulong timestamp, ivec2 mouse_pos) : this ( InputEventText_create_1(timestamp, in mouse_pos) ) { }
		public InputEventText(ulong timestamp, ivec2 mouse_pos, uint unicode) : this ( InputEventText_create_2(timestamp, in mouse_pos, unicode) ) { }
		#endregion
		#region Internal Methods
		/// <summary>
		/// The value is sent without any managed-side check, so whatever range the native setter
		/// accepts is the only limit.
		/// </summary>
		protected void InternalSetUnicode(uint unicode) {
			InputEventText_setUnicode(self, unicode);
		}
		protected uint InternalGetUnicode() {
			return InputEventText_getUnicode(self);
		}
		#endregion
		#region Fields
		#endregion
		#region Properties
		/// <summary>
		/// Not cached: each read calls getUnicode, so the property always reflects the native
		/// event's current value.
		/// </summary>
		public uint Unicode { get => InternalGetUnicode(); set => InternalSetUnicode(value); }
		#endregion
	}

	/// <summary>
	/// Wraps a native touch event carrying an action, device and touch identifiers, a position, a
	/// delta and a pressure. Every field lives in the native object and is read or written through
	/// its own entry point pair.
	/// </summary>
	public unsafe class InputEventTouch : InputEvent {
		/// <summary>
		/// Touch actions also cross the boundary as integers (DOWN 0, MOTION 1, UP 2). These
		/// numbers are separate from the keyboard ACTION values, even where the names match.
		/// </summary>
		public enum ACTION {
			DOWN = 0,
			MOTION = 1,
			UP = 2,
		}
		#region Native Methods
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventTouch_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventTouch_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventTouch_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventTouch_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventTouch_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventTouch_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventTouch_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventTouch_create_1(ulong timestamp, in ivec2 mouse_pos);
		/// <summary>
		/// create_2 sets the action and both identifiers. create_3 also sets position, delta and
		/// pressure, with all three vectors passed by reference.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventTouch_create_2(ulong timestamp, in ivec2 mouse_pos, InputEventTouch.ACTION action, long device_id, long touch_id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventTouch_create_3(ulong timestamp, in ivec2 mouse_pos, InputEventTouch.ACTION action, long device_id, long touch_id, in ivec2 position, in ivec2 delta, float pressure);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_setAction(HandleRef self, InputEventTouch.ACTION action);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern InputEventTouch.ACTION InputEventTouch_getAction(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_setDeviceID(HandleRef self, long deviceid);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long InputEventTouch_getDeviceID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_setTouchID(HandleRef self, long touchid);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long InputEventTouch_getTouchID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_setPosition(HandleRef self, in ivec2 position);
		/// <summary>
		/// Vector getters fill an out parameter instead of returning the vector directly.
		/// InternalGetPosition and InternalGetDelta read the result back through that parameter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_getPosition(HandleRef self, out ivec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_setDelta(HandleRef self, in ivec2 delta);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_getDelta(HandleRef self, out ivec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventTouch_setPressure(HandleRef self, float pressure);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float InputEventTouch_getPressure(HandleRef self);
		#endregion
		#region Public Methods
		private bool disposed = false;
		/// <summary>
		/// The target of all four public constructors, which pass in the pointer from the matching
		/// create function.
		/// </summary>
		internal InputEventTouch(IntPtr ptr) : base(ptr) { }
		
		public override IntPtr GetPtr() { return InputEventTouch_getPtr(self); }

		public override bool IsValidPtr => InputEventTouch_isValidPtr(self);
		public override bool IsNullPtr => InputEventTouch_isNullPtr(self);
		public override void DeleteLater() { InputEventTouch_deleteLaterPtr(self); }
		public override bool IsDeleted => InputEventTouch_isDeletedPtr(self);
		public override void DeleteForce() {
			InputEventTouch_deleteForcePtr(self);
		}
		/// <summary>
		/// Compares native pointers, so a wrapper built with the internal constructor from another
		/// event's pointer equals that event.
		/// </summary>
		public bool Equals(InputEventTouch other)
		{
			if ((object)other == null) return false;
			else return InputEventTouch_getPtr(self) == InputEventTouch_getPtr(other.self);
		}
		
		protected override void SetOwner(bool owner) {
			InputEventTouch_setOwner(self, owner);
		}
		/// <summary>
		/// Converts the native int with a greater-than-zero test. For example, 2 gives true and 0
		/// gives false.
		/// </summary>
		protected override bool GetOwner() {
			int owner = InputEventTouch_isOwner(self);
			return owner > 0;
		}
		public override bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
		/// <summary>
		/// Overloads with more arguments call create functions that fill more fields. The
		/// eight-argument form sets every property that this class exposes.
		/// </summary>
		public InputEventTouch() : this ( InputEventTouch_create() ) { }
		public InputEventTouch(ulong timestamp, ivec2 mouse_pos) : this ( InputEventTouch_create_1(timestamp, in mouse_pos) ) { }
		public InputEventTouch(ulong timestamp, ivec2 mouse_pos, InputEventTouch.ACTION action, long device_id, long touch_id) : this ( InputEventTouch_create_2(timestamp, in mouse_pos, action, device_id, touch_id) ) { }
		public InputEventTouch(ulong timestamp, ivec2 mouse_pos, InputEventTouch.ACTION action, long device_id, long touch_id, ivec2 position, ivec2 delta, float pressure) : this ( InputEventTouch_create_3(timestamp, in mouse_pos, action, device_id, touch_id, in position, in delta, pressure) ) { }
		#endregion
		#region Internal Methods
		protected void InternalSetAction(InputEventTouch.ACTION action) {
			InputEventTouch_setAction(self, action);
		}
		protected InputEventTouch.ACTION InternalGetAction() {
			return InputEventTouch_getAction(self);
		}
		#endregion
		#region Fields
		#endregion
		#region Properties
		public InputEventTouch.ACTION Action { get => InternalGetAction(); set => InternalSetAction(value); }
		#endregion
		#region Internal Methods
		protected void InternalSetDeviceID(long deviceid) {
			InputEventTouch_setDeviceID(self, deviceid);
		}
		protected long InternalGetDeviceID() {
			return InputEventTouch_getDeviceID(self);
		}
		#endregion
		#region Fields
		#endregion
		#region Properties
		/// <summary>
		/// Device and touch identifiers are signed 64-bit values, passed to native code and
		/// returned from it unchanged.
		/// </summary>
		public long DeviceID { get => InternalGetDeviceID(); set => InternalSetDeviceID(value); }
		#endregion
		#region Internal Methods
		protected void InternalSetTouchID(long touchid) {
			InputEventTouch_setTouchID(self, touchid);
		}
		protected long InternalGetTouchID() {
			return InputEventTouch_getTouchID(self);
		}
		#endregion
		#region Fields
		#endregion
		#region Properties
		public long TouchID { get => InternalGetTouchID(); set => InternalSetTouchID(value); }
		#endregion
		#region Internal Methods
		/// <summary>
		/// The vector is taken by `in` and passed on by reference, matching the `in` parameter of
		/// the native setter.
		/// </summary>
		protected void InternalSetPosition(in ivec2 position) {
			InputEventTouch_setPosition(self, in position);
		}
		/// <summary>
		/// The local is definitely assigned by the out call, and it is returned by value once the
		/// native getter has written it.
		/// </summary>
		protected ivec2 InternalGetPosition() {
			ivec2 __ret;
			InputEventTouch_getPosition(self, out __ret);
			return __ret;
		}
		#endregion
		#region Fields
		#endregion
		#region Properties
		/// <summary>
		/// Each get makes one native getPosition call, so reading Position twice in one expression
		/// makes two calls.
		/// </summary>
		public ivec2 Position { get => InternalGetPosition(); set => InternalSetPosition(in value); }
		#endregion
		#region Internal Methods
		protected void InternalSetDelta(in ivec2 delta) {
			InputEventTouch_setDelta(self, in delta);
		}
		/// <summary>
		/// Same out-parameter pattern as InternalGetPosition, filling the local from getDelta.
		/// </summary>
		protected ivec2 InternalGetDelta() {
			ivec2 __ret;
			InputEventTouch_getDelta(self, out __ret);
			return __ret;
		}
		#endregion
		#region Fields
		#endregion
		#region Properties
		/// <summary>
		/// Delta is a separate native field from Position. Setting one does not update the other
		/// from this wrapper.
		/// </summary>
		public ivec2 Delta { get => InternalGetDelta(); set => InternalSetDelta(in value); }
		#endregion
		#region Internal Methods
		/// <summary>
		/// Pressure is sent as a float with no clamping or validation on the managed side.
		/// </summary>
		protected void InternalSetPressure(float pressure) {
			InputEventTouch_setPressure(self, pressure);
		}
		protected float InternalGetPressure() {
			return InputEventTouch_getPressure(self);
		}
		#endregion
		#region Fields
		#endregion
		#region Properties
		/// <summary>
		/// Each access is a native call, with the same no-caching pattern as the other touch
		/// properties.
		/// </summary>
		public float Pressure { get => InternalGetPressure(); set => InternalSetPressure(value); }
		#endregion
	}

}
