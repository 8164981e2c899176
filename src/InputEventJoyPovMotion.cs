/*
 * Wraps a native joystick point-of-view motion event so C# code can create one and read or write
 * its connection ID, POV index and value. Each public constructor calls a native create function
 * and passes the returned pointer through the internal constructor to the InputEvent base. After
 * that, every member forwards the wrapper's self handle to a matching export of the
 * DravorixWrapper_double_x64d library. No field values are kept on the managed side, so every
 * property read or write is a native call and reflects the native object as it is at that moment.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public class InputEventJoyPovMotion : InputEvent
	{
		/// <summary>
		/// Each extern binds by name to an export of the wrapper library, and Cdecl must match the
		/// calling convention the native side uses for that export.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyPovMotion_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyPovMotion_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyPovMotion_getPtr(HandleRef self);
		
		/// <summary>
		/// U1 marshals the return as a single byte, so the native export has to return a one-byte
		/// bool, not a four-byte value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventJoyPovMotion_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventJoyPovMotion_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyPovMotion_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventJoyPovMotion_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyPovMotion_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyPovMotion_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		
		/// <summary>
		/// Returns an int rather than a bool, and GetOwner turns it into a bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyPovMotion_isOwner(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer without creating anything. The public constructors send
		/// the pointer from their native create call through here to the base.
		/// </summary>
		internal InputEventJoyPovMotion(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Asks native code for the pointer on every call instead of returning a stored value, so
		/// the result is whatever the native side reports for self.
		/// </summary>
		public override System.IntPtr GetPtr()
		{
				return InputEventJoyPovMotion_getPtr(self);
		}
		
		public override bool IsValidPtr { get { return InputEventJoyPovMotion_isValidPtr(self); } }
		
		public override bool IsNullPtr { get { return InputEventJoyPovMotion_isNullPtr(self); } }
		
		/// <summary>
		/// Deletion only forwards to native code and sets no managed flag, so IsDeleted has to ask
		/// the native side to learn the outcome.
		/// </summary>
		public override void DeleteLater()
		{
				InputEventJoyPovMotion_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted { get { return InputEventJoyPovMotion_isDeletedPtr(self); } }
		
		public override void DeleteForce()
		{
				InputEventJoyPovMotion_deleteForcePtr(self);
		}

		/// <summary>
		/// Compares identity, not field values. Two wrappers are equal when native code reports the
		/// same pointer for both, so separate wrappers around one native event compare equal. A
		/// null argument returns false without any native call.
		/// </summary>
		public bool Equals(InputEventJoyPovMotion other)
		{
			if (other == null) return false;
			return InputEventJoyPovMotion_getPtr(self) == InputEventJoyPovMotion_getPtr(other.self);
		}

		protected override void SetOwner(bool owner)
		{
				InputEventJoyPovMotion_setOwner(self, owner);
		}
		
		protected override bool GetOwner()
		{
				// Any positive result counts as owner. Zero or a negative value counts as not
				// owner.
				return InputEventJoyPovMotion_isOwner(self) > 0;
		}
		
		public override bool Owner
		{
				get { return GetOwner(); }
				set { SetOwner(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyPovMotion_create();
		
		/// <summary>
		/// mouse_pos is passed with in, so the native function receives a reference to the caller's
		/// ivec2 rather than a copy on the call stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyPovMotion_create_1(ulong timestamp, in ivec2 mouse_pos);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyPovMotion_create_2(ulong timestamp, in ivec2 mouse_pos, int connection_id, int pov, int val);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyPovMotion_setConnectionID(HandleRef self, int connectionid);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyPovMotion_getConnectionID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyPovMotion_setPov(HandleRef self, int pov);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyPovMotion_getPov(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyPovMotion_setValue(HandleRef self, int val);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyPovMotion_getValue(HandleRef self);


		/// <summary>
		/// Each constructor creates the native event first and then chains to the pointer
		/// constructor. The overloads differ only in which fields are set at creation. For example,
		/// the five-argument form sets connection ID, POV and value in the same native call.
		/// </summary>
		public InputEventJoyPovMotion() : this(InputEventJoyPovMotion_create()) {}
		public InputEventJoyPovMotion(ulong timestamp, ivec2 mouse_pos) : this(InputEventJoyPovMotion_create_1(timestamp, in mouse_pos)) {}
		public InputEventJoyPovMotion(ulong timestamp, ivec2 mouse_pos, int connection_id, int pov, int val) : this(InputEventJoyPovMotion_create_2(timestamp, in mouse_pos, connection_id, pov, val)) {}
		
		protected void InternalSetConnectionID(int connectionid)
		{
				InputEventJoyPovMotion_setConnectionID(self, connectionid);
		}
		
		protected int InternalGetConnectionID()
		{
				return InputEventJoyPovMotion_getConnectionID(self);
		}
		
		/// <summary>
		/// Each get and set is a separate native call. Nothing is range-checked here, so any int
		/// goes through as given.
		/// </summary>
		public int ConnectionID
		{
				get => InternalGetConnectionID();
				set => InternalSetConnectionID(value);
		}
		
		protected void InternalSetPov(int pov)
		{
				InputEventJoyPovMotion_setPov(self, pov);
		}
		
		protected int InternalGetPov()
		{
				return InputEventJoyPovMotion_getPov(self);
		}
		
		/// <summary>
		/// The POV index is forwarded unchanged in both directions, with no validation on the
		/// managed side.
		/// </summary>
		public int Pov
		{
				get => InternalGetPov();
				set => InternalSetPov(value);
		}
		
		protected void InternalSetValue(int val)
		{
				InputEventJoyPovMotion_setValue(self, val);
		}
		
		protected int InternalGetValue()
		{
				return InputEventJoyPovMotion_getValue(self);
		}
		
		/// <summary>
		/// Value is handled as a plain int; the wrapper gives it no meaning or range of its own.
		/// </summary>
		public int Value
		{
				get => InternalGetValue();
				set => InternalSetValue(value);
		}
	}
}
