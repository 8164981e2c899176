/*
 * Wraps a native joystick connect/disconnect event object. Constructors create the native object
 * and pass its address on to the pointer constructor. The Action, ConnectionID, PlayerIndex and
 * ModelGUID properties then read or write that object through protected helpers, with one native
 * call per access and nothing cached. Strings travel both ways through the custom marshaler named
 * in the attributes, while the ACTION enum travels as its integer value.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix {
	public partial class InputEventJoyDevice  {
		/// <summary>
		/// CONNECTED is 0 and DISCONNECTED is 1. These numbers are what the native functions
		/// exchange, so renumbering them changes what native code sees.
		/// </summary>
		public enum ACTION {
			CONNECTED = 0x0,
			DISCONNECTED = 0x1,
		}

		// inline constructors
		// constructor 1
		public InputEventJoyDevice() : this(InputEventJoyDevice_create()) {

		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyDevice_create();

		// constructor 2
		public InputEventJoyDevice(UInt64 timestamp,ivec2 mouse_pos) : this(InputEventJoyDevice_create_1(timestamp, mouse_pos)) {

		}
		/// <summary>
		/// The in modifier gives native code a pointer to mouse_pos rather than a copy.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyDevice_create_1(UInt64 timestamp, in ivec2 mouse_pos);

		// constructor 3
		public InputEventJoyDevice(UInt64 timestamp,ivec2 mouse_pos,ACTION action,int connection_id,int player_index,string model_guid) : this(InputEventJoyDevice_create_2(timestamp, mouse_pos, action, connection_id, player_index, model_guid)) {

		}
		/// <summary>
		/// MarshalType names UTF8Marshaler as a type nested in Wrapper; the '+' is the runtime's
		/// separator for nested type names. model_guid is converted by that marshaler instead of by
		/// the default string marshaling.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyDevice_create_2(UInt64 timestamp, in ivec2 mouse_pos, ACTION action, int connection_id, int player_index, [MarshalAs (UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string model_guid);

		// set/get action
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyDevice_setAction(HandleRef self, ACTION action);
		protected void InternalSetAction(ACTION action) {
			InputEventJoyDevice_setAction(self, action);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern ACTION InputEventJoyDevice_getAction(HandleRef self);
		protected ACTION InternalGetAction() {
			return InputEventJoyDevice_getAction(self);
		}
		public ACTION Action {get => InternalGetAction(); set => InternalSetAction(value);}

		// set/get connectionID
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyDevice_setConnectionID(HandleRef self, int connectionid);
		protected void InternalSetConnectionID(int connectionid) {
			InputEventJoyDevice_setConnectionID(self, connectionid);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyDevice_getConnectionID(HandleRef self);
		protected int InternalGetConnectionID() {
			return InputEventJoyDevice_getConnectionID(self);
		}
		public int ConnectionID {get => InternalGetConnectionID(); set => InternalSetConnectionID(value);}

		// set/get PlayerIndex
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyDevice_setPlayerIndex(HandleRef self, int index);
		protected void InternalSetPlayerIndex(int index) {
			InputEventJoyDevice_setPlayerIndex(self, index);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyDevice_getPlayerIndex(HandleRef self);
		protected int InternalGetPlayerIndex() {
			return InputEventJoyDevice_getPlayerIndex(self);
		}
		/// <summary>
		/// PlayerIndex passes through unchanged, so any value, including a negative one, reaches
		/// the native setter.
		/// </summary>
		public int PlayerIndex {get => InternalGetPlayerIndex(); set => InternalSetPlayerIndex(value);}

		// set/get ModelGUID
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyDevice_setModelGUID(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string modelguid);
		protected void InternalSetModelGUID(string modelguid) {
			InputEventJoyDevice_setModelGUID(self, modelguid);
		}
		/// <summary>
		/// The return value goes through the same custom marshaler as the setter. The string read
		/// from ModelGUID is therefore converted from native data again on every get.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs (UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string InputEventJoyDevice_getModelGUID(HandleRef self);
		protected string InternalGetModelGUID() {
			return InputEventJoyDevice_getModelGUID(self);
		}
		public string ModelGUID {get => InternalGetModelGUID(); set => InternalSetModelGUID(value);}
	}
}
