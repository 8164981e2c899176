/*
 * Wraps a native joystick button event. Constructors create the native object and pass its address
 * to the pointer constructor. The Action, ConnectionID and Button properties each reach the native
 * object on every access through protected helpers. The ACTION enum crosses the boundary as its
 * integer value, so its numbers have to match what the native functions expect.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix {
	public partial class InputEventJoyButton  {
		/// <summary>
		/// DOWN is 0 and UP is 1. The enum's underlying type is int, so these exact numbers are
		/// what the native functions receive and return.
		/// </summary>
		public enum ACTION {
			DOWN = 0x0,
			UP = 0x1,
		}

		// inline constructors
		// constructor 1
		public InputEventJoyButton() : this(InputEventJoyButton_create()) {

		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyButton_create();

		// constructor 2
		public InputEventJoyButton(UInt64 timestamp,ivec2 mouse_pos) : this(InputEventJoyButton_create_1(timestamp, mouse_pos)) {

		}
		/// <summary>
		/// The in modifier hands native code a pointer to mouse_pos instead of a copied struct.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyButton_create_1(UInt64 timestamp, in ivec2 mouse_pos);

		// constructor 3
		public InputEventJoyButton(UInt64 timestamp,ivec2 mouse_pos,ACTION action,int connection_id,int button) : this(InputEventJoyButton_create_2(timestamp, mouse_pos, action, connection_id, button)) {

		}
		/// <summary>
		/// action is marshaled as a plain int; for example, ACTION.UP arrives as 1.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyButton_create_2(UInt64 timestamp, in ivec2 mouse_pos, ACTION action, int connection_id, int button);

		// set/get action
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyButton_setAction(HandleRef self, ACTION action);
		protected void InternalSetAction(ACTION action) {
			InputEventJoyButton_setAction(self, action);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern ACTION InputEventJoyButton_getAction(HandleRef self);
		protected ACTION InternalGetAction() {
			return InputEventJoyButton_getAction(self);
		}
		/// <summary>
		/// Neither direction validates the value. A native result such as 2 still becomes an ACTION
		/// value, even though no member is named for it.
		/// </summary>
		public ACTION Action {get => InternalGetAction(); set => InternalSetAction(value);}

		// set/get connectionID
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyButton_setConnectionID(HandleRef self, int connectionid);
		protected void InternalSetConnectionID(int connectionid) {
			InputEventJoyButton_setConnectionID(self, connectionid);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyButton_getConnectionID(HandleRef self);
		protected int InternalGetConnectionID() {
			return InputEventJoyButton_getConnectionID(self);
		}
		public int ConnectionID {get => InternalGetConnectionID(); set => InternalSetConnectionID(value);}

		// set/get button
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyButton_setButton(HandleRef self, int button);
		protected void InternalSetButton(int button) {
			InputEventJoyButton_setButton(self, button);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyButton_getButton(HandleRef self);
		protected int InternalGetButton() {
			return InputEventJoyButton_getButton(self);
		}
		/// <summary>
		/// Button is forwarded untouched, so a negative index reaches the native setter as it is.
		/// </summary>
		public int Button {get => InternalGetButton(); set => InternalSetButton(value);}
	}
}
