/*
 * Exposes a native gamepad-control object to C# through P/Invoke into the
 * DravorixWrapper_double_x64d library. Most extern declarations map one exported C function that
 * takes the native handle as its first argument. Each public member forwards to one of them, using
 * the handle in self, which comes from the base class. The public constructor asks the native side
 * to create the object and passes the returned pointer through the internal constructor to the
 * base. Nothing is cached on the managed side, so every property read crosses into native code and
 * returns whatever the native object holds at that moment.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
#region Forward declarations
#endregion
	public class ControlsGamepad : Controls
	{
		/// <summary>
		/// Cdecl makes the caller clean up the arguments, which must match how the native exports
		/// are declared or the stack is left unbalanced after each call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_ctor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ControlsGamepad_ctor(IntPtr self);

		/// <summary>
		/// HandleRef, unlike a bare IntPtr, keeps the managed wrapper reachable until the native
		/// call returns, so the garbage collector cannot finalize it while native code is still
		/// using the pointer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_dtor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ControlsGamepad_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ControlsGamepad_getPtr(HandleRef self);

		/// <summary>
		/// UnmanagedType.U1 reads the native result as a one-byte bool; the default P/Invoke bool
		/// marshaling is a four-byte BOOL and would pick up unrelated bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ControlsGamepad_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ControlsGamepad_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ControlsGamepad_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ControlsGamepad_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ControlsGamepad_deleteForcePtr(HandleRef self);

		/// <summary>
		/// Returns a raw IntPtr rather than taking a HandleRef, because no managed wrapper exists
		/// yet; only the public constructor calls it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_create", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ControlsGamepad_create(int num);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getNumber", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ControlsGamepad_getNumber(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getPlayerIndex", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ControlsGamepad_getPlayerIndex(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_isAvailable", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ControlsGamepad_isAvailable(HandleRef self);

		/// <summary>
		/// The custom marshaler is named by its reflection type name, where "+" marks UTF8Marshaler
		/// as a nested type of Dravorix.Wrapper; it turns the returned native string into a managed
		/// string instead of using the default ANSI conversion.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getName", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ControlsGamepad_getName(HandleRef self);

		/// <summary>
		/// Enum returns are marshaled as the enum's underlying integer, so the native value must
		/// use the same numbering as Input.DEVICE_TYPE and InputGamePad.MODEL_TYPE.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getDeviceType", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Input.DEVICE_TYPE ControlsGamepad_getDeviceType(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getModelType", CallingConvention = CallingConvention.Cdecl)]
		internal static extern InputGamePad.MODEL_TYPE ControlsGamepad_getModelType(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_setFilter", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ControlsGamepad_setFilter(HandleRef self, float filter);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getFilter", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ControlsGamepad_getFilter(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_updateEvents", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ControlsGamepad_updateEvents(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getLeftX", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ControlsGamepad_getLeftX(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getLeftY", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ControlsGamepad_getLeftY(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getRightX", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ControlsGamepad_getRightX(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getRightY", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ControlsGamepad_getRightY(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getLeftTrigger", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ControlsGamepad_getLeftTrigger(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getRightTrigger", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ControlsGamepad_getRightTrigger(HandleRef self);

		/// <summary>
		/// Argument order is low frequency, high frequency, then duration in milliseconds; swapping
		/// the two frequencies compiles without error because all three are floats.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_setVibration", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ControlsGamepad_setVibration(HandleRef self, float low_frequency, float high_frequency, float duration_ms);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getButton", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ControlsGamepad_getButton(HandleRef self, InputGamePad.BUTTON button);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_clearButton", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ControlsGamepad_clearButton(HandleRef self, InputGamePad.BUTTON button);

		/// <summary>
		/// Both state and button are plain ints here, unlike getButton and clearButton, which take
		/// the InputGamePad.BUTTON enum, so callers may pass any integer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_setStateButton", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ControlsGamepad_setStateButton(HandleRef self, int state, int button);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getStateButton", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ControlsGamepad_getStateButton(HandleRef self, int state);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getStateName", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ControlsGamepad_getStateName(HandleRef self, int state);

		/// <summary>
		/// The stream travels as its own HandleRef, obtained in SaveState and RestoreState through
		/// Stream.GetSelf.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_saveState", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ControlsGamepad_saveState(HandleRef self, HandleRef stream);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_restoreState", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ControlsGamepad_restoreState(HandleRef self, HandleRef stream);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_getStateEvent", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ControlsGamepad_getStateEvent(HandleRef self, int state);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ControlsGamepad_isStateEvent", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ControlsGamepad_isStateEvent(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Used by the public constructor and available to other code in the assembly that already
		/// holds a native pointer; the pointer is handed straight to Controls.
		/// </summary>
		internal ControlsGamepad(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Asks the native side for the pointer on every call instead of returning a stored field.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return ControlsGamepad_getPtr(self);
		}

		public override bool IsValidPtr { get { return ControlsGamepad_isValidPtr(self); } }

		public override bool IsNullPtr { get { return ControlsGamepad_isNullPtr(self); } }


		public override void DeleteLater()
		{
			ControlsGamepad_deleteLaterPtr(self);
		}

		public override bool IsDeleted { get { return ControlsGamepad_isDeletedPtr(self); } }

		public override void DeleteForce()
		{
			ControlsGamepad_deleteForcePtr(self);
		}

		/// <summary>
		/// An overload taking ControlsGamepad, not an override of Equals(object), so code that
		/// compares through object or a base type does not reach it.
		/// </summary>
		public bool Equals(ControlsGamepad other)
		{
			// Casting to object skips any overloaded == operator, so this is a plain reference
			// null check.
			if ((object)other == null) return false;
			// Equality is identity of the native object: two separate wrapper instances built from
			// the same IntPtr compare equal, since both calls return the same pointer.
			return ControlsGamepad_getPtr(self) == ControlsGamepad_getPtr(other.self);
		}

		/// <summary>
		/// Chains to the internal constructor with the pointer returned by ControlsGamepad_create,
		/// so num is the only input the native object receives at creation.
		/// </summary>
		public ControlsGamepad(int num) : this(ControlsGamepad_create(num))
		{
		}

		/// <summary>
		/// Each protected Internal method holds the native call and the public property only
		/// delegates to it, letting derived classes reuse the call without the property.
		/// </summary>
		protected int InternalGetNumber()
		{
			return ControlsGamepad_getNumber(self);
		}

		public int Number
		{
			get { return InternalGetNumber(); }
		}

		protected int InternalGetPlayerIndex()
		{
			return ControlsGamepad_getPlayerIndex(self);
		}

		public int PlayerIndex
		{
			get { return InternalGetPlayerIndex(); }
		}

		protected bool InternalIsAvailable()
		{
			return ControlsGamepad_isAvailable(self);
		}

		public bool IsAvailable
		{
			get { return InternalIsAvailable(); }
		}

		protected string InternalGetName()
		{
			return ControlsGamepad_getName(self);
		}

		public string Name
		{
			get { return InternalGetName(); }
		}

		protected Input.DEVICE_TYPE InternalGetDeviceType()
		{
			return ControlsGamepad_getDeviceType(self);
		}

		public Input.DEVICE_TYPE DeviceType
		{
			get { return InternalGetDeviceType(); }
		}

		protected InputGamePad.MODEL_TYPE InternalGetModelType()
		{
			return ControlsGamepad_getModelType(self);
		}

		public InputGamePad.MODEL_TYPE ModelType
		{
			get { return InternalGetModelType(); }
		}

		protected void InternalSetFilter(float filter)
		{
			ControlsGamepad_setFilter(self, filter);
		}

		protected float InternalGetFilter()
		{
			return ControlsGamepad_getFilter(self);
		}

		/// <summary>
		/// No range check happens in C#; whatever float is assigned reaches
		/// ControlsGamepad_setFilter as is.
		/// </summary>
		public float Filter
		{
			get { return InternalGetFilter(); }
			set { InternalSetFilter(value); }
		}

		/// <summary>
		/// Returns the native int unchanged; the wrapper attaches no meaning to it.
		/// </summary>
		public int UpdateEvents()
		{
			return ControlsGamepad_updateEvents(self);
		}

		protected float InternalGetLeftX()
		{
			return ControlsGamepad_getLeftX(self);
		}

		/// <summary>
		/// Each read of LeftX, LeftY, RightX, RightY or the triggers makes a fresh native call, so
		/// copy a value into a local when the same reading must be used several times.
		/// </summary>
		public float LeftX
		{
			get { return InternalGetLeftX(); }
		}

		protected float InternalGetLeftY()
		{
			return ControlsGamepad_getLeftY(self);
		}

		public float LeftY
		{
			get { return InternalGetLeftY(); }
		}

		protected float InternalGetRightX()
		{
			return ControlsGamepad_getRightX(self);
		}

		public float RightX
		{
			get { return InternalGetRightX(); }
		}

		protected float InternalGetRightY()
		{
			return ControlsGamepad_getRightY(self);
		}

		public float RightY
		{
			get { return InternalGetRightY(); }
		}

		protected float InternalGetLeftTrigger()
		{
			return ControlsGamepad_getLeftTrigger(self);
		}

		public float LeftTrigger
		{
			get { return InternalGetLeftTrigger(); }
		}

		protected float InternalGetRightTrigger()
		{
			return ControlsGamepad_getRightTrigger(self);
		}

		public float RightTrigger
		{
			get { return InternalGetRightTrigger(); }
		}

		/// <summary>
		/// duration_ms defaults to 100, so SetVibration(0.5f, 1.0f) sends 0.5, 1.0 and 100 to the
		/// native side.
		/// </summary>
		public void SetVibration(float low_frequency, float high_frequency, float duration_ms = 100.0f)
		{
			ControlsGamepad_setVibration(self, low_frequency, high_frequency, duration_ms);
		}

		/// <summary>
		/// The button enum is passed through as its integer value, and the native int result is
		/// returned without change; ClearButton works the same way.
		/// </summary>
		public int GetButton(InputGamePad.BUTTON button)
		{
			return ControlsGamepad_getButton(self, button);
		}

		public int ClearButton(InputGamePad.BUTTON button)
		{
			return ControlsGamepad_clearButton(self, button);
		}

		public void SetStateButton(int state, int button)
		{
			ControlsGamepad_setStateButton(self, state, button);
		}

		/// <summary>
		/// Reads back the button number stored for a state, the counterpart of SetStateButton.
		/// </summary>
		public int GetStateButton(int state)
		{
			return ControlsGamepad_getStateButton(self, state);
		}

		/// <summary>
		/// The state's name comes back through the same UTF-8 custom marshaler as Name.
		/// </summary>
		public string GetStateName(int state)
		{
			return ControlsGamepad_getStateName(self, state);
		}

		/// <summary>
		/// Writes through the native stream behind the managed Stream; the int result is the native
		/// return value, unchanged.
		/// </summary>
		public int SaveState(Stream stream)
		{
			return ControlsGamepad_saveState(self, Stream.GetSelf(stream));
		}

		/// <summary>
		/// Reads from the native stream behind the managed Stream and returns the native int as is.
		/// </summary>
		public int RestoreState(Stream stream)
		{
			return ControlsGamepad_restoreState(self, Stream.GetSelf(stream));
		}

		/// <summary>
		/// Passes state to the native side and returns nothing; IsStateEvent is a separate query
		/// that takes no state argument.
		/// </summary>
		public void GetStateEvent(int state)
		{
			ControlsGamepad_getStateEvent(self, state);
		}

		protected bool InternalIsStateEvent()
		{
			return ControlsGamepad_isStateEvent(self);
		}

		/// <summary>
		/// Read live from the native object on every access, like the other properties.
		/// </summary>
		public bool IsStateEvent
		{
			get { return InternalIsStateEvent(); }
		}
	}
} // namespace Dravorix
