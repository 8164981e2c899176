/*
 * Wraps a native gamepad button event and exposes its action, connection ID and button through
 * properties that forward to DravorixWrapper_double_x64d exports. Construction follows one path: a
 * public constructor calls a native create function, and the pointer it returns reaches the
 * InputEvent base through the internal constructor. Every read and write, including pointer
 * checks, deletion and ownership, is passed through on the self handle, with no managed caching.
 * Action uses the nested ACTION enum and Button uses InputGamePad.BUTTON.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public class InputEventPadButton : InputEvent
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventPadButton_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadButton_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventPadButton_getPtr(HandleRef self);
		
		/// <summary>
		/// The U1 return marshaling expects a one-byte bool from the native export.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventPadButton_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventPadButton_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadButton_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventPadButton_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadButton_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadButton_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		
		/// <summary>
		/// The int result becomes the Owner bool in GetOwner, where any value above zero means
		/// true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventPadButton_isOwner(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Wraps a pointer that already exists. The public constructors reach the base only through
		/// here.
		/// </summary>
		internal InputEventPadButton(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Fetches the pointer from native code on each call; no copy is kept on the managed side.
		/// </summary>
		public override System.IntPtr GetPtr()
		{
				return InputEventPadButton_getPtr(self);
		}
		
		public override bool IsValidPtr { get { return InputEventPadButton_isValidPtr(self); } }
		
		public override bool IsNullPtr { get { return InputEventPadButton_isNullPtr(self); } }
		
		public override void DeleteLater()
		{
				InputEventPadButton_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted { get { return InputEventPadButton_isDeletedPtr(self); } }
		
		/// <summary>
		/// Like DeleteLater, this only forwards to native code. Use IsDeleted afterwards to see the
		/// native state.
		/// </summary>
		public override void DeleteForce()
		{
				InputEventPadButton_deleteForcePtr(self);
		}

		/// <summary>
		/// Equal means both wrappers resolve to the same native pointer, not that their action or
		/// button match. A null argument gives false before any native call.
		/// </summary>
		public bool Equals(InputEventPadButton other)
		{
			if (other == null) return false;
			return InputEventPadButton_getPtr(self) == InputEventPadButton_getPtr(other.self);
		}

		protected override void SetOwner(bool owner)
		{
				InputEventPadButton_setOwner(self, owner);
		}
		
		protected override bool GetOwner()
		{
				// For example, a native result of 1 reads as true, while 0 or -1 reads as false.
				return InputEventPadButton_isOwner(self) > 0;
		}
		
		public override bool Owner
		{
				get { return GetOwner(); }
				set { SetOwner(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventPadButton_create();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventPadButton_create_1(ulong timestamp, in ivec2 mouse_pos);
		
		/// <summary>
		/// The full creator takes its action as InputEventJoyButton.ACTION and its button as a
		/// plain int. The Action and Button properties use InputEventPadButton.ACTION and
		/// InputGamePad.BUTTON instead.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventPadButton_create_2(ulong timestamp, in ivec2 mouse_pos, InputEventJoyButton.ACTION action, int connection_id, int button);
		
		/// <summary>
		/// An enum crosses the boundary as its underlying int, so the numbers in ACTION have to
		/// match the ones the native side uses.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadButton_setAction(HandleRef self, InputEventPadButton.ACTION action);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern InputEventPadButton.ACTION InputEventPadButton_getAction(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadButton_setConnectionID(HandleRef self, int connectionid);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventPadButton_getConnectionID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadButton_setButton(HandleRef self, InputGamePad.BUTTON button);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern InputGamePad.BUTTON InputEventPadButton_getButton(HandleRef self);

		/// <summary>
		/// The int base type makes it marshal as a 32-bit integer. DOWN is 0 and UP is 1, so a
		/// default-initialized ACTION reads as DOWN.
		/// </summary>
		public enum ACTION : int {
			DOWN = 0,
			UP = 1,
		};

		public InputEventPadButton() : this(InputEventPadButton_create()) {}
		public InputEventPadButton(ulong timestamp, ivec2 mouse_pos) : this(InputEventPadButton_create_1(timestamp, in mouse_pos)) {}
		/// <summary>
		/// Takes InputEventJoyButton.ACTION, not this class's ACTION, and an int button. Both are
		/// forwarded unchanged to the native creator.
		/// </summary>
		public InputEventPadButton(ulong timestamp, ivec2 mouse_pos, InputEventJoyButton.ACTION action, int connection_id, int button) : this(InputEventPadButton_create_2(timestamp, in mouse_pos, action, connection_id, button)) {}
		
		protected void InternalSetAction(InputEventPadButton.ACTION action)
		{
				InputEventPadButton_setAction(self, action);
		}
		
		protected InputEventPadButton.ACTION InternalGetAction()
		{
				return InputEventPadButton_getAction(self);
		}
		
		/// <summary>
		/// Every read asks native code. The result matches a named member only if native code
		/// returns 0 or 1, because a C# enum can hold any int.
		/// </summary>
		public InputEventPadButton.ACTION Action
		{
				get => InternalGetAction();
				set => InternalSetAction(value);
		}
		
		protected void InternalSetConnectionID(int connectionid)
		{
				InputEventPadButton_setConnectionID(self, connectionid);
		}
		
		protected int InternalGetConnectionID()
		{
				return InputEventPadButton_getConnectionID(self);
		}
		
		/// <summary>
		/// Connection ID is a plain int, passed through both ways with no managed check.
		/// </summary>
		public int ConnectionID
		{
				get => InternalGetConnectionID();
				set => InternalSetConnectionID(value);
		}
		
		protected void InternalSetButton(InputGamePad.BUTTON button)
		{
				InputEventPadButton_setButton(self, button);
		}
		
		protected InputGamePad.BUTTON InternalGetButton()
		{
				return InputEventPadButton_getButton(self);
		}
		
		/// <summary>
		/// InputGamePad.BUTTON is marshaled by its underlying integer value like any enum, so the
		/// native side sees only the number.
		/// </summary>
		public InputGamePad.BUTTON Button
		{
				get => InternalGetButton();
				set => InternalSetButton(value);
		}
	}
}
