using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.Collections.Generic;
namespace Dravorix
{
	public partial class InputGamePad
	{
		#region Internal

		/// <summary>
		/// HandleRef pairs the native pointer with this wrapper, so the wrapper is not collected
		/// while a native call that uses the pointer is still running.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		// empty_class should be created only once to avoid potential errors during the shutdown
		private static InputGamePad empty_class;

		/// <summary>
		/// Every import binds to the same native library with the Cdecl convention. The managed
		/// signatures must match the native exports exactly, or the stack and return values will be
		/// corrupted.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern System.IntPtr InputGamePad_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern System.IntPtr InputGamePad_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// U1 marshals the native bool as a single byte. The default four-byte Win32 BOOL would
		/// read bytes the native side never wrote.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputGamePad_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputGamePad_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputGamePad_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputGamePad_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputGamePad_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputGamePad_dtor(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputGamePad_isAvailable(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern int InputGamePad_getNumber(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern int InputGamePad_getPlayerIndex(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The UTF8Marshaler converts the returned native string into a managed string. A new
		/// string is produced on each call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string InputGamePad_getName(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The DEVICE_TYPE and MODEL_TYPE enums are returned by value, so their numbering must stay
		/// aligned with the native enums.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern Dravorix.Input.DEVICE_TYPE InputGamePad_getDeviceType(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern Dravorix.InputGamePad.MODEL_TYPE InputGamePad_getModelType(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputGamePad_setFilter(System.Runtime.InteropServices.HandleRef self, float filter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern float InputGamePad_getFilter(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Vector results come back through an out parameter rather than a return value, so the
		/// native side fills a caller-owned vec2.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputGamePad_getAxesLeft(System.Runtime.InteropServices.HandleRef self, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputGamePad_getAxesLeftDelta(System.Runtime.InteropServices.HandleRef self, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputGamePad_getAxesRight(System.Runtime.InteropServices.HandleRef self, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputGamePad_getAxesRightDelta(System.Runtime.InteropServices.HandleRef self, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern float InputGamePad_getTriggerLeft(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern float InputGamePad_getTriggerLeftDelta(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern float InputGamePad_getTriggerRight(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern float InputGamePad_getTriggerRightDelta(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputGamePad_isButtonPressed(System.Runtime.InteropServices.HandleRef self, Dravorix.InputGamePad.BUTTON button);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputGamePad_isButtonDown(System.Runtime.InteropServices.HandleRef self, Dravorix.InputGamePad.BUTTON button);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputGamePad_isButtonUp(System.Runtime.InteropServices.HandleRef self, Dravorix.InputGamePad.BUTTON button);
		/// <summary>
		/// duration_ms is passed as a float, so fractional milliseconds reach the native side
		/// unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputGamePad_setVibration(System.Runtime.InteropServices.HandleRef self, float low_frequency, float high_frequency, float duration_ms);
		#endregion

		/// <summary>
		/// Set by DeleteNativeObject, so the native release happens once.
		/// </summary>
		bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				InputGamePad_dtor(self);
				disposed = true;
			}
		}

		// constructor used internally from the wrapper
		internal InputGamePad(System.IntPtr ptr)
		{
			// No native call is made here, so the pointer is taken as given. A zero pointer simply
			// produces a wrapper for which IsNullPtr reports true.
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		internal static System.Runtime.InteropServices.HandleRef GetSelf(Dravorix.InputGamePad obj)
		{
			// A null wrapper maps to the shared empty handle rather than a zero HandleRef. This
			// lets native calls receive an empty object in place of null.
			return ((object)obj == null) ? EmptyPtr : obj.self;
		}

		private static System.Runtime.InteropServices.HandleRef EmptyPtr
		{
			get
			{
				// The empty object is created lazily on first use and then reused for the life of
				// the process. The check has no lock, so two threads arriving together may each
				// create one.
				if ((object)empty_class == null)
				{
					System.IntPtr ret = Dravorix.InputGamePad.InputGamePad_createEmptyPtr();
					// empty_class itself is created during the following call
					empty_class = new Dravorix.InputGamePad(ret);
				}
				// Only the handle is returned, but empty_class stays referenced through the static
				// field, so its native object outlives every caller.
				return empty_class.self;
			}
		}

		/// <summary>
		/// Returns a pointer to an object storage.
		/// </summary>
		/// <returns>Pointer to an object storage.</returns>
		public virtual System.IntPtr GetPtr() 
		{
			// The result is the raw storage address. Equality and hashing below are built on it,
			// not on the wrapper instance.
			System.IntPtr ret = InputGamePad_getPtr(self);
			return ret;
		}

		/// <summary>
		/// Indicates if the object storage is valid, i.e. if the object is created and is not in the deletion queue.
		/// </summary>
		public virtual bool IsValidPtr 
		{
			get 
			{
				// This asks the native side, so the answer reflects deletions made elsewhere,
				// including DeleteLater on another wrapper of the same object.
				bool ret = InputGamePad_isValidPtr(self);
				return ret;
			}
		}

		/// <summary>
		/// Indicates if the object storage is NULL.
		/// </summary>
		public virtual bool IsNullPtr 
		{
			get 
			{
				bool ret = InputGamePad_isNullPtr(self);
				return ret;
			}
		}

		/// <summary>
		/// Destroys the object at the next engine update iteration. The object becomes invalid.
		/// </summary>
		public virtual void DeleteLater() 
		{
			// After this call the object stays reachable until the next engine update, but
			// IsValidPtr already reports it as invalid.
			InputGamePad_deleteLaterPtr(self);
		}

		/// <summary>
		/// Indicates if the object storage is in the deletion queue.
		/// </summary>
		public virtual bool IsDeleted 
		{
			get 
			{
				bool ret = InputGamePad_isDeletedPtr(self);
				return ret;
			}
		}

		/// <summary>
		/// Destroys the object without the deletion queue.
		/// </summary>
		public virtual void DeleteForce() 
		{
			// Destruction is immediate. Any other wrapper holding the same pointer becomes
			// unusable at once.
			InputGamePad_deleteForcePtr(self);
		}

		// destructors
		~InputGamePad()
		{
			// The finalizer runs on the GC thread at an unpredictable time, so native cleanup from
			// here must not depend on engine thread state.
			DeleteNativeObject();
		}

		public static bool operator == (InputGamePad left, InputGamePad right)
		{
			// The casts to object force reference comparison. Using == here would call this
			// operator again and recurse without end.
			if ((object)left == null)
			{
				if ((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator != (InputGamePad left, InputGamePad right)
		{
			// Defined through == so that the two operators cannot disagree.
			return !(left == right);
		}

		public static implicit operator bool (InputGamePad obj)
		{
			// A non-null wrapper still converts to false once its native object has been queued
			// for deletion or removed.
			return ((object)obj != null) && obj.IsValidPtr;
		}

		/// <summary>
		/// Two separate wrappers are equal when they point at the same native storage. Two wrappers
		/// that are both empty therefore compare equal.
		/// </summary>
		public bool Equals(InputGamePad other)
		{
			if ((object)other == null) return false;
			else return (Dravorix.InputGamePad.InputGamePad_getPtr(self) == Dravorix.InputGamePad.InputGamePad_getPtr(other.self));
		}

		// override object.Equals
		public override bool Equals(object obj)
		{
			// The "as" cast turns any non-InputGamePad argument into null, which then yields
			// false.
			return Equals(obj as InputGamePad);
		}

		// override object.GetHashCode
		public override int GetHashCode()
		{
			// The hash comes from the native pointer, so it agrees with Equals. It can change if
			// the native storage changes, so a wrapper used as a dictionary key may become
			// unreachable.
			return InputGamePad_getPtr(self).GetHashCode();
		}

		protected bool InternalIsAvailable() 
		{
			bool ret = InputGamePad_isAvailable(self);
			return ret;
		}
		/// <summary> Indicates if the gamepad is available.
		/// </summary>
		public bool IsAvailable
		{
			get
			{
				// Each getter in this class calls into native code every time it runs. Nothing is
				// cached, so values can differ between two reads in the same frame.
				var ret = InternalIsAvailable();
				return ret;
			}
		}

		protected int InternalGetNumber() 
		{
			int ret = InputGamePad_getNumber(self);
			return ret;
		}
		/// <summary> Return the number of the gamepad.
		///  @note All gamepads available are numbered in the order in which they are plugged into the box.
		/// </summary>
		public int Number
		{
			get
			{
				// The number follows plug-in order, so it can differ from PlayerIndex.
				var ret = InternalGetNumber();
				return ret;
			}
		}

		protected int InternalGetPlayerIndex() 
		{
			int ret = InputGamePad_getPlayerIndex(self);
			return ret;
		}
		/// <summary> Returns id of the player the gamepad belongs to.
		/// </summary>
		public int PlayerIndex
		{
			get
			{
				var ret = InternalGetPlayerIndex();
				return ret;
			}
		}

		protected string InternalGetName() 
		{
			string ret = InputGamePad_getName(self);
			return ret;
		}
		/// <summary> Returns the name of the gamepad provided by the driver.
		/// </summary>
		public string Name
		{
			get
			{
				var ret = InternalGetName();
				return ret;
			}
		}

		protected Dravorix.Input.DEVICE_TYPE InternalGetDeviceType() 
		{
			Dravorix.Input.DEVICE_TYPE ret = InputGamePad_getDeviceType(self);
			return ret;
		}
		/// <summary> Returns a device type of the gamepad.
		///  @note For detailed information, see <see cref="Dravorix.Input.DEVICE_TYPE"/>.
		/// </summary>
		public Dravorix.Input.DEVICE_TYPE DeviceType
		{
			get
			{
				var ret = InternalGetDeviceType();
				return ret;
			}
		}

		protected Dravorix.InputGamePad.MODEL_TYPE InternalGetModelType() 
		{
			Dravorix.InputGamePad.MODEL_TYPE ret = InputGamePad_getModelType(self);
			return ret;
		}
		/// <summary> Returns a gampepad model type.
		///  @note For detailed information, see <see cref="Dravorix.InputGamePad.MODEL_TYPE"/>.
		/// </summary>
		public Dravorix.InputGamePad.MODEL_TYPE ModelType
		{
			get
			{
				var ret = InternalGetModelType();
				return ret;
			}
		}

		protected void InternalSetFilter(float filter) 
		{
			// The value is passed through unchecked. Any range limit is enforced, if at all, on
			// the native side.
			InputGamePad_setFilter(self, filter);
		}
		protected float InternalGetFilter() 
		{
			float ret = InputGamePad_getFilter(self);
			return ret;
		}
		/// <summary> Filter saturation for axes in the range from <b>0</b> to <b>InputGamePad::FILTER_MAX</b>. There are no changes for analog sticks in the deadzone. All values beyond of it are projected on the interval left by subtracting from the maximum value equal to the saturation.
		///  @note For triggers the saturation is not taking into account.
		/// </summary>
		public float Filter
		{
			get
			{
				var ret = InternalGetFilter();
				return ret;
			}
			set
			{
				InternalSetFilter(value);
			}
		}

		protected vec2 InternalGetAxesLeft() 
		{
			vec2 ret;
			// The out parameter is always assigned by the native call before ret is returned.
			InputGamePad_getAxesLeft(self, out ret);
			return ret;
		}
		/// <summary> Returns the current coordinates of the left analogue.
		///  @note Left axis x is <b>InputGamePad::AXIS_LEFT_X</b>.
		///  @note Left axis y is <b>InputGamePad::AXIS_LEFT_Y</b>.
		/// </summary>
		public vec2 AxesLeft
		{
			get
			{
				var ret = InternalGetAxesLeft();
				return ret;
			}
		}

		protected vec2 InternalGetAxesLeftDelta() 
		{
			vec2 ret;
			InputGamePad_getAxesLeftDelta(self, out ret);
			return ret;
		}
		/// <summary> Returns the difference between the value of the left analogue coordinates registered in the current iteration and the value registered in the previous iteration.
		///  @note Left axis x is <b>InputGamePad::AXIS_LEFT_X</b>.
		///  @note Left axis y is <b>InputGamePad::AXIS_LEFT_Y</b>.
		/// </summary>
		public vec2 AxesLeftDelta
		{
			get
			{
				var ret = InternalGetAxesLeftDelta();
				return ret;
			}
		}

		protected vec2 InternalGetAxesRight() 
		{
			vec2 ret;
			InputGamePad_getAxesRight(self, out ret);
			return ret;
		}
		/// <summary> Returns the current coordinates of the right analogue.
		///  @note Right axis x is <b>InputGamePad::AXIS_RIGHT_X</b>.
		///  @note Right axis y is <b>InputGamePad::AXIS_RIGHT_Y</b>.
		/// </summary>
		public vec2 AxesRight
		{
			get
			{
				var ret = InternalGetAxesRight();
				return ret;
			}
		}

		protected vec2 InternalGetAxesRightDelta() 
		{
			vec2 ret;
			InputGamePad_getAxesRightDelta(self, out ret);
			return ret;
		}
		/// <summary> Returns the difference between the value of the right analogue coordinates registered in the current iteration and the value registered in the previous iteration.
		///  @note Right axis x is <b>InputGamePad::AXIS_RIGHT_X</b>.
		///  @note Right axis y is <b>InputGamePad::AXIS_RIGHT_Y</b>.
		/// </summary>
		public vec2 AxesRightDelta
		{
			get
			{
				var ret = InternalGetAxesRightDelta();
				return ret;
			}
		}

		protected float InternalGetTriggerLeft() 
		{
			float ret = InputGamePad_getTriggerLeft(self);
			return ret;
		}
		/// <summary> Returns the amount of pressing the left trigger. The variable value is in a range of 0 and 1.
		///  @note This value is registered at the moment.
		///  @note This variable characterizes the left trigger.
		/// </summary>
		public float TriggerLeft
		{
			get
			{
				var ret = InternalGetTriggerLeft();
				return ret;
			}
		}

		protected float InternalGetTriggerLeftDelta() 
		{
			// The delta is the current value minus the previous one. For example, 0.2 followed by
			// 0 gives -0.2, and 0 followed by 1 gives 1.
			float ret = InputGamePad_getTriggerLeftDelta(self);
			return ret;
		}
		/// <summary> Returns the difference between the value of pressing the left trigger registered in the current iteration and the value registered in the previous iteration. The variable value is in a range of <b>-1</b> and <b>1</b>.
		///  @note This variable characterizes the left trigger.
		///  <b>0</b> - the left trigger was not pressed during two iterations.
		///  <b>0.8</b> - the left trigger was pressed at 80% during the current one as well as during the previous one.
		///  <b>-0.2</b> - the left trigger was pressed at 20% during the previous iteration and is not pressed during the current one.
		///  <b>1</b> - the left trigger was not pressed during the previous iteration and is pressed during the current one.
		/// </summary>
		public float TriggerLeftDelta
		{
			get
			{
				var ret = InternalGetTriggerLeftDelta();
				return ret;
			}
		}

		protected float InternalGetTriggerRight() 
		{
			float ret = InputGamePad_getTriggerRight(self);
			return ret;
		}
		/// <summary> Returns the amount of pressing the right trigger. The variable value is in a range of 0 and 1.
		///  @note This value is registered at the moment.
		///  @note This variable characterizes the right trigger.
		/// </summary>
		public float TriggerRight
		{
			get
			{
				var ret = InternalGetTriggerRight();
				return ret;
			}
		}

		protected float InternalGetTriggerRightDelta() 
		{
			float ret = InputGamePad_getTriggerRightDelta(self);
			return ret;
		}
		/// <summary> Returns the difference between the value of pressing the right trigger registered in the current iteration and the value registered in the previous iteration. The variable value is in a range of <b>-1</b> and <b>1</b>.
		///  @note This variable characterizes the right trigger.
		///  <b>0</b> - the right trigger was not pressed during two iterations.
		///  <b>0.8</b> - the right trigger was pressed at 80% during the current one as well as during the previous one.
		///  <b>-0.2</b> - the right trigger was pressed at 20% during the previous iteration and is not pressed during the current one.
		///  <b>1</b> - the right trigger was not pressed during the previous iteration and is pressed during the current one.
		/// </summary>
		public float TriggerRightDelta
		{
			get
			{
				var ret = InternalGetTriggerRightDelta();
				return ret;
			}
		}

		/// <summary> Indicates if the gamepad button was pressed during the previous iteration or it was pressed earlier.
		/// </summary>
		/// <param name="button"> Button name.
		/// </param>
		/// <returns>
		/// <b>true</b> if the button was pressed during the previous iteration or it was pressed earlier, <b>false</b> if the button was not pressed during the previous iteration or it was not pressed earlier.
		///  @note For detailed information on all buttons, see the section <b>ButtonTypes</b>.
		/// </returns>
		public bool IsButtonPressed(Dravorix.InputGamePad.BUTTON button)
		{
			// The button enum is passed as its integer value. NUM_BUTTONS (14) is a count, not a
			// real button.
			bool ret = InputGamePad_isButtonPressed(self, button);
			return ret;
		}
		/// <summary> Indicates if the gamepad button has been pressed during the current iteration.
		/// </summary>
		/// <param name="button"> Button name.
		/// </param>
		/// <returns>
		/// <b>true</b> if the button has been pressed during the current iteration, <b>false</b> if the button has not been pressed during the current iteration.
		///  @note For detailed information on all buttons, see the section <b>ButtonTypes</b>.
		/// </returns>
		public bool IsButtonDown(Dravorix.InputGamePad.BUTTON button)
		{
			bool ret = InputGamePad_isButtonDown(self, button);
			return ret;
		}
		/// <summary> Indicates if the gamepad button has been released during the current iteration.
		/// </summary>
		/// <param name="button"> Button name.
		/// </param>
		/// <returns>
		/// <b>true</b> if the button has released during the current iteration, <b>false</b> if the button has not been released during the current iteration.
		///  @note For detailed information on all buttons, see the section <b>ButtonTypes</b>.
		/// </returns>
		public bool IsButtonUp(Dravorix.InputGamePad.BUTTON button)
		{
			bool ret = InputGamePad_isButtonUp(self, button);
			return ret;
		}

		/// <summary> Sets the vibration on a gamepad.
		/// </summary>
		/// <param name="low_frequency"> Low Frequency The value has the <b>float</b> type and is in a range from <b>0</b> to <b>1</b>.
		/// </param>
		/// <param name="high_frequency"> High Frequency The value has the <b>float</b> type and is in a range from <b>0</b> to <b>1</b>.
		/// </param>
		/// <param name="duration_ms"> Vibration time (ms).
		/// </param>
		public void SetVibration(float low_frequency, float high_frequency, float duration_ms = 100.0f)
		{
			// When duration_ms is left out, it defaults to 100 ms.
			InputGamePad_setVibration(self, low_frequency, high_frequency, duration_ms);
		}
	}

	/// Base class for various input events.
	/// 
	/// <para> Instances of this class cannot be created via managed code.
	/// If you want to get an input event you should use a number of specialized methods and properties of the <b>Input</b> class.</para>
	/// <para>The <b>Input</b> class method that will be called when an input event occurs can be specified by <b>Input::setCallback()</b> method.
	/// It receives the <b>InputEvent</b> pointer, input event type and script file name as parameters.
	/// Then this pointer must be converted to a pointer to an instance of one of derived classes, according to the input event type, to access the corresponding methods and properties.</para>
	/// <para>To send a custom input event use methods of the <b><see href="Input.html#ugs_input_queue">Input::Queue</see></b> class.</para>
	/// 
	/// <para>Instances of this class cannot be created via managed code. </para>
	public partial class InputEvent : IDisposable
	{
		#region Internal

		/// <summary>
		/// Holds the native pointer. HandleRef keeps this wrapper alive for the duration of each
		/// native call that receives it.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		// empty_class should be created only once to avoid potential errors during the shutdown
		private static InputEvent empty_class;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern System.IntPtr InputEvent_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern System.IntPtr InputEvent_getPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEvent_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEvent_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputEvent_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool InputEvent_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputEvent_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputEvent_dtor(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The bool owner argument is marshalled as one byte, the same as the bool returns in this
		/// class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputEvent_setOwner(System.Runtime.InteropServices.HandleRef self,[MarshalAs(UnmanagedType.U1)] bool owner);
		/// <summary>
		/// Ownership comes back as an int, and GetOwner treats any positive value as true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern int InputEvent_isOwner(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern Dravorix.InputEvent.TYPE InputEvent_getType(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string InputEvent_getTypeName(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern ulong InputEvent_getFrame(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputEvent_setTimestamp(System.Runtime.InteropServices.HandleRef self, ulong timestamp);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern ulong InputEvent_getTimestamp(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The "in" modifier passes the ivec2 by reference without copying it, and the native side
		/// is expected only to read it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputEvent_setMousePosition(System.Runtime.InteropServices.HandleRef self, in ivec2 position);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] 
		internal static extern void InputEvent_getMousePosition(System.Runtime.InteropServices.HandleRef self, out ivec2 ret);
		#endregion

		/// <summary>
		/// Set by DeleteNativeObject, so the native release happens once.
		/// </summary>
		bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				InputEvent_dtor(self);
				disposed = true;
			}
		}

		// constructor used internally from the wrapper
		internal InputEvent(System.IntPtr ptr)
		{
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		internal static System.Runtime.InteropServices.HandleRef GetSelf(Dravorix.InputEvent obj)
		{
			// A null InputEvent maps to the one shared empty native event, which is created lazily
			// in EmptyPtr.
			return ((object)obj == null) ? EmptyPtr : obj.self;
		}

		private static System.Runtime.InteropServices.HandleRef EmptyPtr
		{
			get
			{
				// The empty event is created only once and is kept for the whole process through
				// the static field.
				if ((object)empty_class == null)
				{
					System.IntPtr ret = Dravorix.InputEvent.InputEvent_createEmptyPtr();
					// empty_class itself is created during the following call
					empty_class = new Dravorix.InputEvent(ret);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Returns a pointer to an object storage.
		/// </summary>
		/// <returns>Pointer to an object storage.</returns>
		public virtual System.IntPtr GetPtr() 
		{
			System.IntPtr ret = InputEvent_getPtr(self);
			return ret;
		}

		/// <summary>
		/// Indicates if the object storage is valid, i.e. if the object is created and is not in the deletion queue.
		/// </summary>
		public virtual bool IsValidPtr 
		{
			get 
			{
				bool ret = InputEvent_isValidPtr(self);
				return ret;
			}
		}

		/// <summary>
		/// Indicates if the object storage is NULL.
		/// </summary>
		public virtual bool IsNullPtr 
		{
			get 
			{
				bool ret = InputEvent_isNullPtr(self);
				return ret;
			}
		}

		/// <summary>
		/// Destroys the object at the next engine update iteration. The object becomes invalid.
		/// </summary>
		public virtual void DeleteLater() 
		{
			// The object is only queued here. It stays allocated until the next engine update, but
			// is reported as invalid at once.
			InputEvent_deleteLaterPtr(self);
		}

		/// <summary>
		/// Indicates if the object storage is in the deletion queue.
		/// </summary>
		public virtual bool IsDeleted 
		{
			get 
			{
				bool ret = InputEvent_isDeletedPtr(self);
				return ret;
			}
		}

		/// <summary>
		/// Destroys the object without the deletion queue.
		/// </summary>
		public virtual void DeleteForce() 
		{
			InputEvent_deleteForcePtr(self);
		}

		/// <summary>
		/// Dispose releases the native object at a deterministic time. Suppressing finalization
		/// afterwards stops the finalizer from releasing it a second time.
		/// </summary>
		public void Dispose()
		{
			DeleteNativeObject();
			System.GC.SuppressFinalize(this);
		}
		// destructors
		~InputEvent()
		{
			// The finalizer runs only when Dispose was never called.
			DeleteNativeObject();
		}

		public static bool operator == (InputEvent left, InputEvent right)
		{
			// The casts to object avoid calling this operator again and recursing.
			if ((object)left == null)
			{
				if ((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator != (InputEvent left, InputEvent right)
		{
			return !(left == right);
		}

		public static implicit operator bool (InputEvent obj)
		{
			// A reference that is not null still converts to false once the native event is no
			// longer valid.
			return ((object)obj != null) && obj.IsValidPtr;
		}

		public bool Equals(InputEvent other)
		{
			// Equality compares native storage addresses, so two wrappers of one event are equal.
			if ((object)other == null) return false;
			else return (Dravorix.InputEvent.InputEvent_getPtr(self) == Dravorix.InputEvent.InputEvent_getPtr(other.self));
		}

		// override object.Equals
		public override bool Equals(object obj)
		{
			return Equals(obj as InputEvent);
		}

		// override object.GetHashCode
		public override int GetHashCode()
		{
			// The hash matches Equals because both are based on the native pointer.
			return InputEvent_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) 
		{
			InputEvent_setOwner(self, owner);
		}
		protected virtual bool GetOwner() 
		{
			// Any positive native value counts as ownership, while zero and negative values do
			// not.
			bool retValue = InputEvent_isOwner(self) > 0;
			return retValue;
		}
		/// <summary> If the parameter value is true, the event takes the ownership of the object related with internal pointer variable.
		/// </summary>
		public virtual bool Owner
		{
			get
			{
				return GetOwner();
			}
			set
			{
				// Whether the native object is released when this wrapper is disposed depends on
				// this flag being set.
				SetOwner(value);
			}
		}

		protected Dravorix.InputEvent.TYPE InternalGetType() 
		{
			Dravorix.InputEvent.TYPE ret = InputEvent_getType(self);
			return ret;
		}
		/// <summary> Returns the input event type.
		/// </summary>
		public Dravorix.InputEvent.TYPE Type
		{
			get
			{
				var ret = InternalGetType();
				return ret;
			}
		}

		protected string InternalGetTypeName() 
		{
			string ret = InputEvent_getTypeName(self);
			return ret;
		}
		/// <summary> Returns the input event type name.
		/// </summary>
		public string TypeName
		{
			get
			{
				var ret = InternalGetTypeName();
				return ret;
			}
		}

		protected ulong InternalGetFrame() 
		{
			// The frame is a 64-bit unsigned counter and will not wrap in practice.
			ulong ret = InputEvent_getFrame(self);
			return ret;
		}
		/// <summary> Returns the frame number, for which this input event has been generated.
		///  @note See more details at <see href="/DravorixEditor/developers/overviews/profiler.html#ugs_frame">Profiler > Concept and Architecture > Patterns of Use</see>.
		/// </summary>
		public ulong Frame
		{
			get
			{
				var ret = InternalGetFrame();
				return ret;
			}
		}

		protected void InternalSetTimestamp(ulong timestamp) 
		{
			// The timestamp is stored without any check, so a caller can set it earlier than the
			// frame it belongs to.
			InputEvent_setTimestamp(self, timestamp);
		}
		protected ulong InternalGetTimestamp() 
		{
			ulong ret = InputEvent_getTimestamp(self);
			return ret;
		}
		/// <summary> Input event timestamp (microseconds).
		/// </summary>
		public ulong Timestamp
		{
			get
			{
				var ret = InternalGetTimestamp();
				return ret;
			}
			set
			{
				InternalSetTimestamp(value);
			}
		}

		protected void InternalSetMousePosition(in ivec2 position) 
		{
			// The position is passed by reference without a copy, and its integer coordinates are
			// forwarded unchanged.
			InputEvent_setMousePosition(self, position);
		}
		protected ivec2 InternalGetMousePosition() 
		{
			ivec2 ret;
			InputEvent_getMousePosition(self, out ret);
			return ret;
		}
		/// <summary> Mouse cursor position.
		/// </summary>
		public ivec2 MousePosition
		{
			get
			{
				var ret = InternalGetMousePosition();
				return ret;
			}
			set
			{
				InternalSetMousePosition(value);
			}
		}
	}
}
