/*
 * Wraps a native gamepad connection event that records whether a pad was connected or
 * disconnected, along with its connection ID, player index and model GUID string. Public
 * constructors create the native object and pass its pointer through the internal constructor to
 * the InputEvent base. From then on, every property and lifecycle member forwards the self handle
 * to a DravorixWrapper_double_x64d export. Strings cross the boundary in both directions through
 * the Dravorix.Wrapper+UTF8Marshaler custom marshaler, both at creation and when setting or
 * reading ModelGUID. Nothing is cached in managed fields.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public class InputEventPadDevice : InputEvent
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventPadDevice_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadDevice_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventPadDevice_getPtr(HandleRef self);
		
		/// <summary>
		/// A one-byte bool is expected back because of the U1 marshaling.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventPadDevice_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventPadDevice_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadDevice_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEventPadDevice_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadDevice_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadDevice_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventPadDevice_isOwner(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Takes a pointer that already exists; the three public constructors funnel their native
		/// create results through here.
		/// </summary>
		internal InputEventPadDevice(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// A native call on every use; the pointer is not stored on the managed side.
		/// </summary>
		public override System.IntPtr GetPtr()
		{
				return InputEventPadDevice_getPtr(self);
		}
		
		public override bool IsValidPtr { get { return InputEventPadDevice_isValidPtr(self); } }
		
		public override bool IsNullPtr { get { return InputEventPadDevice_isNullPtr(self); } }
		
		public override void DeleteLater()
		{
				InputEventPadDevice_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted { get { return InputEventPadDevice_isDeletedPtr(self); } }
		
		public override void DeleteForce()
		{
				InputEventPadDevice_deleteForcePtr(self);
		}

		/// <summary>
		/// Identity comparison: true only when native code reports the same pointer for both
		/// wrappers. A null argument returns false without a native call.
		/// </summary>
		public bool Equals(InputEventPadDevice other)
		{
			if (other == null) return false;
			return InputEventPadDevice_getPtr(self) == InputEventPadDevice_getPtr(other.self);
		}

		protected override void SetOwner(bool owner)
		{
				InputEventPadDevice_setOwner(self, owner);
		}
		
		protected override bool GetOwner()
		{
				// Turns the native int into a bool, where only values above zero mean owner.
				return InputEventPadDevice_isOwner(self) > 0;
		}
		
		public override bool Owner
		{
				get { return GetOwner(); }
				set { SetOwner(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventPadDevice_create();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventPadDevice_create_1(ulong timestamp, in ivec2 mouse_pos);
		
		/// <summary>
		/// The full creator sets all four event fields in one native call. model_guid goes through
		/// the custom marshaler named in its attribute instead of default string marshaling.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventPadDevice_create_2(ulong timestamp, in ivec2 mouse_pos, InputEventPadDevice.ACTION action, int connection_id, int player_index, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string model_guid);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadDevice_setAction(HandleRef self, InputEventPadDevice.ACTION action);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern InputEventPadDevice.ACTION InputEventPadDevice_getAction(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadDevice_setConnectionID(HandleRef self, int connectionid);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventPadDevice_getConnectionID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadDevice_setPlayerIndex(HandleRef self, int index);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventPadDevice_getPlayerIndex(HandleRef self);
		
		/// <summary>
		/// The setter sends the string through the same custom marshaler as the creator, so both
		/// paths convert it the same way.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventPadDevice_setModelGUID(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string modelguid);
		
		/// <summary>
		/// The returned string is built by the custom marshaler from what native code returns, not
		/// by the default string conversion.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string InputEventPadDevice_getModelGUID(HandleRef self);

		/// <summary>
		/// CONNECTED is 0 and DISCONNECTED is 1, so a default ACTION value reads as CONNECTED. The
		/// int base type makes it marshal as a 32-bit integer.
		/// </summary>
		public enum ACTION : int {
			CONNECTED = 0,
			DISCONNECTED = 1,
		};

		public InputEventPadDevice() : this(InputEventPadDevice_create()) {}
		public InputEventPadDevice(ulong timestamp, ivec2 mouse_pos) : this(InputEventPadDevice_create_1(timestamp, in mouse_pos)) {}
		/// <summary>
		/// All four event fields plus the timestamp and mouse position are forwarded unchanged. No
		/// managed check is made on player_index or model_guid before the native call.
		/// </summary>
		public InputEventPadDevice(ulong timestamp, ivec2 mouse_pos, InputEventPadDevice.ACTION action, int connection_id, int player_index, string model_guid) : this(InputEventPadDevice_create_2(timestamp, in mouse_pos, action, connection_id, player_index, model_guid)) {}
		
		protected void InternalSetAction(InputEventPadDevice.ACTION action)
		{
				InputEventPadDevice_setAction(self, action);
		}
		
		protected InputEventPadDevice.ACTION InternalGetAction()
		{
				return InputEventPadDevice_getAction(self);
		}
		
		/// <summary>
		/// Reading asks native code each time, and any int it returns is accepted even if it
		/// matches neither named member.
		/// </summary>
		public InputEventPadDevice.ACTION Action
		{
				get => InternalGetAction();
				set => InternalSetAction(value);
		}
		
		protected void InternalSetConnectionID(int connectionid)
		{
				InputEventPadDevice_setConnectionID(self, connectionid);
		}
		
		protected int InternalGetConnectionID()
		{
				return InputEventPadDevice_getConnectionID(self);
		}
		
		/// <summary>
		/// Connection ID goes straight through to native code in both directions.
		/// </summary>
		public int ConnectionID
		{
				get => InternalGetConnectionID();
				set => InternalSetConnectionID(value);
		}
		
		protected void InternalSetPlayerIndex(int index)
		{
				InputEventPadDevice_setPlayerIndex(self, index);
		}
		
		protected int InternalGetPlayerIndex()
		{
				return InputEventPadDevice_getPlayerIndex(self);
		}
		
		/// <summary>
		/// Player index is a plain int with no managed range check, and each get and set is its own
		/// native call.
		/// </summary>
		public int PlayerIndex
		{
				get => InternalGetPlayerIndex();
				set => InternalSetPlayerIndex(value);
		}
		
		protected void InternalSetModelGUID(string modelguid)
		{
				InputEventPadDevice_setModelGUID(self, modelguid);
		}
		
		protected string InternalGetModelGUID()
		{
				return InputEventPadDevice_getModelGUID(self);
		}
		
		/// <summary>
		/// Both set and get go through the custom marshaler. The value read back comes from native
		/// code on every get, not from the string last assigned here.
		/// </summary>
		public string ModelGUID
		{
				get => InternalGetModelGUID();
				set => InternalSetModelGUID(value);
		}
	}
}
