/*
 * Wraps a native joystick axis-motion event object. Each public constructor asks the native
 * library to create the object and hands the returned address to the pointer constructor. Each
 * property then reads or writes a field of that object through a pair of protected helpers and
 * extern functions. Nothing is cached on the managed side, so every get or set is a separate
 * native call on the handle held in self.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix {
	public partial class InputEventJoyAxisMotion  {

		// inline constructors
		// constructor 1
		public InputEventJoyAxisMotion() : this(InputEventJoyAxisMotion_create()) {

		}
		/// <summary>
		/// Each create function returns the new native object's address. The overloads differ only
		/// in which fields they take, and the parameterless one passes no values at all.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyAxisMotion_create();

		// constructor 2
		public InputEventJoyAxisMotion(UInt64 timestamp,ivec2 mouse_pos) : this(InputEventJoyAxisMotion_create_1(timestamp, mouse_pos)) {

		}
		/// <summary>
		/// The in modifier passes mouse_pos by reference, so native code receives a pointer to the
		/// caller's ivec2 rather than a copy.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyAxisMotion_create_1(UInt64 timestamp, in ivec2 mouse_pos);

		// constructor 3
		public InputEventJoyAxisMotion(UInt64 timestamp,ivec2 mouse_pos,int connection_id,int axis,float val) : this(InputEventJoyAxisMotion_create_2(timestamp, mouse_pos, connection_id, axis, val)) {

		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr InputEventJoyAxisMotion_create_2(UInt64 timestamp, in ivec2 mouse_pos, int connection_id, int axis, float val);

		// set/get connectionID
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyAxisMotion_setConnectionID(HandleRef self, int connectionid);
		protected void InternalSetConnectionID(int connectionid) {
			InputEventJoyAxisMotion_setConnectionID(self, connectionid);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyAxisMotion_getConnectionID(HandleRef self);
		protected int InternalGetConnectionID() {
			return InputEventJoyAxisMotion_getConnectionID(self);
		}
		/// <summary>
		/// Set and get are separate native calls with no range check between them. Reading
		/// ConnectionID back returns whatever the native setter stored.
		/// </summary>
		public int ConnectionID {get => InternalGetConnectionID(); set => InternalSetConnectionID(value);}

		// set/get axis
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyAxisMotion_setAxis(HandleRef self, int axis);
		protected void InternalSetAxis(int axis) {
			InputEventJoyAxisMotion_setAxis(self, axis);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int InputEventJoyAxisMotion_getAxis(HandleRef self);
		protected int InternalGetAxis() {
			return InputEventJoyAxisMotion_getAxis(self);
		}
		public int Axis {get => InternalGetAxis(); set => InternalSetAxis(value);}

		// set/get value
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEventJoyAxisMotion_setValue(HandleRef self, float val);
		protected void InternalSetValue(float val) {
			InputEventJoyAxisMotion_setValue(self, val);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float InputEventJoyAxisMotion_getValue(HandleRef self);
		protected float InternalGetValue() {
			return InputEventJoyAxisMotion_getValue(self);
		}
		/// <summary>
		/// No clamping happens here: a value such as 1.5f reaches the native setter unchanged.
		/// </summary>
		public float Value {get => InternalGetValue(); set => InternalSetValue(value);}
	}
}
