// This file was generated automatically. Please, do not modify.

using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// This class implements Joystick device.
	/// </summary>
	// DOM-IGNORE-BEGIN
	// DOM-IGNORE-END
	public class ControlsJoystick : Controls
	{
		/// <summary>
		/// <para class="nvir">Values used for determining the POV Hat of device.
		/// <b class="note">Note:</b> This enum is used internally. It defines the POV values that need to get conversion to the Dravorix 2's internal POV values. There is no need to return this values to the app.</para>
		/// </summary>
		public enum POV {
			/// <summary>
			/// Negative means the hat is centred; every other value is a direction in hundredths of
			/// a degree clockwise from up, for example 9000 is 90 degrees, RIGHT.
			/// </summary>
			NOT_PRESSED = -1,
			UP = 0,
			/// <summary>
			/// Diagonals sit halfway between their neighbours: 4500 is 45 degrees, between UP at 0
			/// and RIGHT at 9000.
			/// </summary>
			UP_RIGHT = 4500,
			RIGHT = 9000,
			DOWN_RIGHT = 13500,
			DOWN = 18000,
			DOWN_LEFT = 22500,
			LEFT = 27000,
			/// <summary>
			/// 31500 is 315 degrees, the last step before wrapping back to UP at 0; no value
			/// reaches 36000.
			/// </summary>
			UP_LEFT = 31500,
		}


		/// <summary>
		/// All bindings share one native library and the Cdecl convention; a rename or convention
		/// change on the native side breaks every member of this class at the first call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ControlsJoystick_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ControlsJoystick_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ControlsJoystick_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ControlsJoystick_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ControlsJoystick_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ControlsJoystick_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ControlsJoystick_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ControlsJoystick_deleteForcePtr(HandleRef self);
		/// <summary>
		/// The number chosen at construction is the one later read back through Number.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ControlsJoystick_create(int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_getNumber(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_getPlayerIndex(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ControlsJoystick_isAvailable(HandleRef self);
		/// <summary>
		/// Strings come back through a custom UTF-8 marshaler, so non-ASCII device names survive
		/// the crossing instead of being read in the platform default encoding.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string ControlsJoystick_getName(HandleRef self);
		/// <summary>
		/// The native side returns this enum by value, so its underlying values must match the
		/// native enumeration one for one.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern Input.DEVICE_TYPE ControlsJoystick_getDeviceType(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ControlsJoystick_setFilter(HandleRef self, float filter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ControlsJoystick_getFilter(HandleRef self);
		/// <summary>
		/// Returns int rather than bool; callers test it against zero.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_updateEvents(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_getNumAxes(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ControlsJoystick_getAxis(HandleRef self, int axis);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ControlsJoystick_getAxisInitialValue(HandleRef self, int axis);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string ControlsJoystick_getAxisName(HandleRef self, int axis);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_getNumPovs(HandleRef self);
		/// <summary>
		/// Marshalled straight into POV, so a native value outside the named members comes back as
		/// an unnamed POV value rather than an error.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern POV ControlsJoystick_getPov(HandleRef self, int pov);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string ControlsJoystick_getPovName(HandleRef self, int pov);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_getNumButtons(HandleRef self);
		/// <summary>
		/// Button state comes back as an int, not a bool, so callers compare against zero instead
		/// of testing true or false.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_getButton(HandleRef self, int button);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_clearButton(HandleRef self, int button);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string ControlsJoystick_getButtonName(HandleRef self, int button);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string ControlsJoystick_getGuid(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_getVendor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_getProduct(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_getProductVersion(HandleRef self);
		/// <summary>
		/// Argument order is state first, then button; swapping them compiles but binds the wrong
		/// button to the wrong slot.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ControlsJoystick_setStateButton(HandleRef self, int state, int button);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_getStateButton(HandleRef self, int state);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string ControlsJoystick_getStateName(HandleRef self, int state);
		/// <summary>
		/// The stream crosses as a HandleRef taken from the managed Stream wrapper, keeping the
		/// managed stream reachable during the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_saveState(HandleRef self, HandleRef stream);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_restoreState(HandleRef self, HandleRef stream);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ControlsJoystick_getStateEvent(HandleRef self, int state);
		/// <summary>
		/// Returns a three-way int (record, playback, none) rather than a bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ControlsJoystick_isStateEvent(HandleRef self);

		/// <summary>
		/// Set only at its declaration and never read in the shown code.
		/// </summary>
		private bool disposed = false;
		// DOM-IGNORE-BEGIN
		internal ControlsJoystick(IntPtr ptr) : base(ptr) { }
		// DOM-IGNORE-END

		// DOM-IGNORE-BEGIN
		public override IntPtr GetPtr() { return ControlsJoystick_getPtr(self); }
		// DOM-IGNORE-END

		// DOM-IGNORE-BEGIN
		public override bool IsValidPtr { get { return ControlsJoystick_isValidPtr(self); } }
		// DOM-IGNORE-END
		// DOM-IGNORE-BEGIN
		public override bool IsNullPtr { get { return ControlsJoystick_isNullPtr(self); } }
		// DOM-IGNORE-END
		// DOM-IGNORE-BEGIN
		public override void DeleteLater() { ControlsJoystick_deleteLaterPtr(self); }
		// DOM-IGNORE-END
		// DOM-IGNORE-BEGIN
		public override bool IsDeleted { get { return ControlsJoystick_isDeletedPtr(self); } }
		// DOM-IGNORE-END
		// DOM-IGNORE-BEGIN
		public override void DeleteForce() { ControlsJoystick_deleteForcePtr(self); }
		// DOM-IGNORE-END


		// DOM-IGNORE-BEGIN
		public bool Equals(ControlsJoystick other)
		{
			// Needed before dereferencing other.self; a null argument never compares equal.
			if(other == null) return false;
			// Equality is identity of the native object, not of the managed wrapper, so two
			// wrappers around one device compare equal.
			return ControlsJoystick_getPtr(self) == ControlsJoystick_getPtr(other.self);
		}
		// DOM-IGNORE-END
 

		/// <summary>
		/// Create a new Joystick device instance.
		/// <note> Please note that this physical device has NOT been registered in the Input system during the construction process.
		/// Use <see cref="Input.AddDevice(Controls)"/> method to register it in the Input system.</note>
		/// </summary>
		/// <param name="num">Joystick number.</param>
		/// <return>Joystick device instance.</return>
		public ControlsJoystick(int num)
			: this(ControlsJoystick_create(num))
		{
		}

		/// <summary>
		/// Gets the joystick identification number.
		/// </summary>
		/// <return>A joystick identification number.</return>
 		protected int InternalGetNumber() { return ControlsJoystick_getNumber(self); }


		/// <summary>
		/// Each property read crosses into native code; nothing is cached, so repeated reads
		/// reflect the current native state.
		/// </summary>
		public int Number { get => InternalGetNumber();  }

		/// <summary>
		/// Gets the player number associated with a joystick.
		/// </summary>
		/// <return>A player number.</return>
 		protected int InternalGetPlayerIndex() { return ControlsJoystick_getPlayerIndex(self); }


		/// <summary>
		/// Read live from the native side on every access.
		/// </summary>
		public int PlayerIndex { get => InternalGetPlayerIndex();  }

		/// <summary>
		/// Checks joystick availability.
		/// </summary>
		/// <return>True is joystick is available; otherwise, false.</return>
 		protected bool InternalIsAvailable() { return ControlsJoystick_isAvailable(self); }


		/// <summary>
		/// Read live on each access, so a device can report unavailable after construction without
		/// the wrapper changing.
		/// </summary>
		public bool IsAvailable { get => InternalIsAvailable();  }

		/// <summary>
		/// Gets joystick name.
		/// </summary>
		/// <return>The joystick name.</return>
 		protected string InternalGetName() { return ControlsJoystick_getName(self); }


		/// <summary>
		/// Decoded as UTF-8 on every access; a new string is returned each time.
		/// </summary>
		public string Name { get => InternalGetName();  }

		/// <summary>
		/// Gets the type of joystick device type.
		/// </summary>
		/// <return>One of the DEVICE type values, depending on the joystick type.</return>
 		protected Input.DEVICE_TYPE InternalGetDeviceType() { return ControlsJoystick_getDeviceType(self); }


		/// <summary>
		/// Read live from the native side on every access.
		/// </summary>
		public Input.DEVICE_TYPE DeviceType { get => InternalGetDeviceType();  }

		/// <summary>
		/// Sets the filter of values fixing.
		/// </summary>
		/// <param name="filter">A filter with 1 bit for 1/32768 accuracy (e.g., 256 - 1/128 accuracy).</param>
 		protected void InternalSetFilter(float filter) { ControlsJoystick_setFilter(self, filter); }
		/// <summary>
		/// Gets the filter of values fixing.
		/// </summary>
		/// <return>The filter value.</return>
 		protected float InternalGetFilter() { return ControlsJoystick_getFilter(self); }


		/// <summary>
		/// Stored natively as a float; per the setter's documentation one unit is 1/32768 of the
		/// axis range, so 256 gives steps of 1/128 of the range.
		/// </summary>
		public float Filter { get => InternalGetFilter(); set => InternalSetFilter(value); }

		/// <summary>
		/// Updates joystick's events.
		/// </summary>
		/// <return>True is there are any events (axes, POVs, or buttons); otherwise, false.</return>
		public int UpdateEvents() { return ControlsJoystick_updateEvents(self); }

		/// <summary>
		/// Gets the number of axes event.
		/// </summary>
		/// <return>The number of axes.</return>
 		protected int InternalGetNumAxes() { return ControlsJoystick_getNumAxes(self); }


		/// <summary>
		/// Valid axis numbers passed to GetAxis, GetAxisInitialValue and GetAxisName run from 0 to
		/// NumAxes - 1 when indexing is zero-based.
		/// </summary>
		public int NumAxes { get => InternalGetNumAxes();  }

		/// <summary>
		/// Gets the normalized value of an axis.
		/// </summary>
		/// <param name="axis">Axis number.</param>
		/// <return>The normalized axis value.</return>
		public float GetAxis(int axis) { return ControlsJoystick_getAxis(self, axis); }

		/// <summary>
		/// Gets the joystick's axis initial value.
		/// </summary>
		/// <param name="axis">Axis number.</param>
		/// <return>The normalized axis initial value.</return>
		public float GetAxisInitialValue(int axis) { return ControlsJoystick_getAxisInitialValue(self, axis); }

		/// <summary>
		/// Gets the joystick's axis name.
		/// </summary>
		/// <param name="axis">Axis number.</param>
		/// <return>The axis name.</return>
		public string GetAxisName(int axis) { return ControlsJoystick_getAxisName(self, axis); }

		/// <summary>
		/// Gets the number of POV hats.
		/// </summary>
		/// <return>The number of POV hats.</return>
 		protected int InternalGetNumPovs() { return ControlsJoystick_getNumPovs(self); }


		/// <summary>
		/// Bounds the pov argument of GetPov and GetPovName.
		/// </summary>
		public int NumPovs { get => InternalGetNumPovs();  }

		/// <summary>
		/// Gets the position of a POV hat.
		/// </summary>
		/// <param name="pov">POV hat number.</param>
		/// <return>The POV hat value.</return>
		public ControlsJoystick.POV GetPov(int pov) { return ControlsJoystick_getPov(self, pov); }

		/// <summary>
		/// Gets POV hat name.
		/// </summary>
		/// <param name="pov">POV hat number.</param>
		/// <return>The POV name.</return>
		public string GetPovName(int pov) { return ControlsJoystick_getPovName(self, pov); }

		/// <summary>
		/// Gets the number of buttons.
		/// </summary>
		/// <return>The number of buttons.</return>
 		protected int InternalGetNumButtons() { return ControlsJoystick_getNumButtons(self); }


		/// <summary>
		/// Bounds the button argument of GetButton, ClearButton, GetButtonName and SetStateButton.
		/// </summary>
		public int NumButtons { get => InternalGetNumButtons();  }

		/// <summary>
		/// Checks if a button is pressed.
		/// </summary>
		/// <param name="button">Button number.</param>
		/// <return>True is the button is pressed; otherwise, false.</return>
		public int GetButton(int button) { return ControlsJoystick_getButton(self, button); }

		/// <summary>
		/// Resets a state of the joystick to unpressed.
		/// </summary>
		/// <param name="button">Button number.</param>
		/// <return>True if the operation is successful; otherwise, false.</return>
		public int ClearButton(int button) { return ControlsJoystick_clearButton(self, button); }

		/// <summary>
		/// Gets the joystick's button name.
		/// </summary>
		/// <param name="button">Button number.</param>
		/// <return>The button's name.</return>
		public string GetButtonName(int button) { return ControlsJoystick_getButtonName(self, button); }

		/// <summary>
		/// Gets the unique ID of joystick device.
		/// </summary>
		/// <return>Unique ID of joystick device.</return>
 		protected string InternalGetGuid() { return ControlsJoystick_getGuid(self); }


		/// <summary>
		/// Returned as a UTF-8 decoded string, not a System.Guid value.
		/// </summary>
		public string Guid { get => InternalGetGuid();  }

		/// <summary>
		/// Gets vendor ID.
		/// </summary>
		/// <return>Vendor ID.</return>
 		protected int InternalGetVendor() { return ControlsJoystick_getVendor(self); }


		/// <summary>
		/// Vendor, Product and ProductVersion are raw integers passed through from native code with
		/// no conversion.
		/// </summary>
		public int Vendor { get => InternalGetVendor();  }

		/// <summary>
		/// Gets product ID.
		/// </summary>
		/// <return>Product ID.</return>
 		protected int InternalGetProduct() { return ControlsJoystick_getProduct(self); }


		/// <summary>
		/// Read live from the native side on every access.
		/// </summary>
		public int Product { get => InternalGetProduct();  }

		/// <summary>
		/// Gets product version ID.
		/// </summary>
		/// <return>Product version ID.</return>
 		protected int InternalGetProductVersion() { return ControlsJoystick_getProductVersion(self); }


		/// <summary>
		/// Read live from the native side on every access.
		/// </summary>
		public int ProductVersion { get => InternalGetProductVersion();  }

		/// <summary>
		/// Sets a button for a specified button save/restore state.
		/// </summary>
		/// <param name="state">Identificator of a state from 0 to 255.</param>
		/// <param name="button">Button number.</param>
		public void SetStateButton(int state,int button) { ControlsJoystick_setStateButton(self, state, button); }

		/// <summary>
		/// Gets a button number for the corresponding save/restore state.
		/// </summary>
		/// <param name="state">Identificator of a state from 0 to 255.</param>
		/// <return>Button number.</return>
		public int GetStateButton(int state) { return ControlsJoystick_getStateButton(self, state); }

		/// <summary>
		/// Gets a button name for the corresponding save/restore state.
		/// </summary>
		/// <param name="state">Identificator of a state from 0 to 255.</param>
		/// <return>Button name.</return>
		public string GetStateName(int state) { return ControlsJoystick_getStateName(self, state); }

		/// <summary>
		/// Save a state of a joystick.
		/// </summary>
		/// <param name="stream">Pointer to a stream.</param>
		/// <return>True if functional operation is successful; otherwise, false.</return>
		public int SaveState(Stream stream) { return ControlsJoystick_saveState(self, Stream.GetSelf(stream)); }

		/// <summary>
		/// Restore a joystick previously saved state.
		/// </summary>
		/// <param name="stream">Pointer to a stream.</param>
		/// <return>True if functional operation is successful; otherwise, false.</return>
		public int RestoreState(Stream stream) { return ControlsJoystick_restoreState(self, Stream.GetSelf(stream)); }

		/// <summary>
		/// Recording a state of a joystick.
		/// </summary>
		/// <param name="state">Identificator of a state from 0 to 255.</param>
		public void GetStateEvent(int state) { ControlsJoystick_getStateEvent(self, state); }

		/// <summary>
		/// Returns recorded joystick state event.
		/// </summary>
		/// <return>1 - record, 0 - playback, -1 - there is no state record.</return>
		public int IsStateEvent() { return ControlsJoystick_isStateEvent(self); }
	}
}
