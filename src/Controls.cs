/*
 * Wraps one native controls object per instance: the constructor obtains a native pointer, stores
 * it in a HandleRef, and every member forwards that handle to a matching export of the native
 * wrapper library. Identity comes from the native address, so equality and hashing call
 * Controls_getPtr rather than comparing wrapper references. A null Controls is turned by GetSelf
 * into the handle of one lazily created empty native object, so native calls receive a handle
 * instead of null. Apart from the finalizer, DeleteLater and DeleteForce pass the handle to their
 * own exports.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Controls functionality interface.
	/// </summary>
	public partial class Controls
	{
		/// <summary>
		/// The HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from
		/// being collected, and so finalized, while a native call that received the handle is still
		/// running.
		/// </summary>
		internal HandleRef self;

		/// <summary>
		/// Shared wrapper around the empty native object, created on first use by EmptyPtr and then
		/// reused for every null passed to GetSelf.
		/// </summary>
		private static Controls empty_class;

		/// <summary>
		/// Controls types.
		/// </summary>
		public enum TYPE : int
		{
			/// <summary>
			/// Application depended controls.
			/// </summary>
			CONTROLS_APP = 0,
			/// <summary>
			/// Dummy controls that should not react to user input.
			/// </summary>
			CONTROLS_DUMMY = 1,
			/// <summary>
			/// Gamepad controls.
			/// </summary>
			CONTROLS_GAMEPAD = 2,
			/// <summary>
			/// Joystick controls.
			/// </summary>
			CONTROLS_JOYSTICK = 3,
		}// TYPE

		/// <summary>
		/// State indices run from 0 to 31 with no gaps and are the state arguments of SetState,
		/// GetState, ClearState and GetStateName; the AUX block continues the count with
		/// hexadecimal suffixes, so STATE_AUX_A is 16 + 10 = 26.
		/// </summary>
		public const int STATE_FORWARD = 0;
		public const int STATE_BACKWARD = 1;
		public const int STATE_MOVE_LEFT = 2;
		public const int STATE_MOVE_RIGHT = 3;
		public const int STATE_TURN_UP = 4;
		public const int STATE_TURN_DOWN = 5;
		public const int STATE_TURN_LEFT = 6;
		public const int STATE_TURN_RIGHT = 7;
		public const int STATE_CROUCH = 8;
		public const int STATE_JUMP = 9;
		public const int STATE_RUN = 10;
		public const int STATE_USE = 11;
		public const int STATE_FIRE = 12;
		public const int STATE_SAVE = 13;
		public const int STATE_RESTORE = 14;
		public const int STATE_SCREENSHOT = 15;
		public const int STATE_AUX_0 = 16;
		public const int STATE_AUX_1 = 17;
		public const int STATE_AUX_2 = 18;
		public const int STATE_AUX_3 = 19;
		public const int STATE_AUX_4 = 20;
		public const int STATE_AUX_5 = 21;
		public const int STATE_AUX_6 = 22;
		public const int STATE_AUX_7 = 23;
		public const int STATE_AUX_8 = 24;
		public const int STATE_AUX_9 = 25;
		public const int STATE_AUX_A = 26;
		public const int STATE_AUX_B = 27;
		public const int STATE_AUX_C = 28;
		public const int STATE_AUX_D = 29;
		public const int STATE_AUX_E = 30;
		public const int STATE_AUX_F = 31;
		/// <summary>
		/// One past the last index, so a loop with i &lt; NUM_STATES visits all 32 states from
		/// STATE_FORWARD to STATE_AUX_F.
		/// </summary>
		public const int NUM_STATES = 32;

		/// <summary>
		/// Every import uses the cdecl convention against the same native library, and the
		/// marshaler relies on these declarations, so a changed signature here must match the
		/// native export exactly.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern System.IntPtr Controls_createEmptyPtr();

		/// <summary>
		/// Returns the raw native address behind the handle; Equals and GetHashCode both compare on
		/// this value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern System.IntPtr Controls_getPtr(HandleRef self);

		/// <summary>
		/// U1 marshals the result as a single byte, whereas default bool marshaling reads four
		/// bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Controls_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Controls_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Controls_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Controls_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Controls_deleteForcePtr(HandleRef self);
		// basic system
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Controls_dtor(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Takes the type as a plain int, so the public constructor passes for example
		/// (int)TYPE.CONTROLS_GAMEPAD, which is 2.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern System.IntPtr Controls_create(int type);

		/// <summary>
		/// The enum is marshaled as its int underlying type, so a native value outside the declared
		/// members still comes back as an unnamed TYPE value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern Controls.TYPE Controls_getType(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The custom marshaler converts the returned native UTF-8 text into a managed string; the
		/// plus sign in the type name denotes a class nested in Dravorix.Wrapper.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		unsafe internal static extern string Controls_getTypeName(System.Runtime.InteropServices.HandleRef self);
		// overrided state

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Controls_setMouseDX(System.Runtime.InteropServices.HandleRef self, float mousedx);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float Controls_getMouseDX(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Controls_setMouseDY(System.Runtime.InteropServices.HandleRef self, float mousedy);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float Controls_getMouseDY(System.Runtime.InteropServices.HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Controls_setState(System.Runtime.InteropServices.HandleRef self, int state, int val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Controls_getState(System.Runtime.InteropServices.HandleRef self, int state);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Controls_clearState(System.Runtime.InteropServices.HandleRef self, int state);
		// state save/restore

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Controls_saveState(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef stream);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Controls_restoreState(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef stream);

		// state table

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		unsafe internal static extern string Controls_getStateName(System.Runtime.InteropServices.HandleRef self, int state);
		/// <summary>
		/// The name argument goes through the same UTF-8 marshaler in the other direction.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Controls_getStateByName(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);

		/// <summary>
		/// Wraps an existing native pointer without creating anything; both the public constructor
		/// and EmptyPtr build instances through here.
		/// </summary>
		internal Controls(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Maps a possibly null wrapper to a handle, so code passing a Controls argument to a
		/// native export never has to special-case null.
		/// </summary>
		internal static HandleRef GetSelf(Dravorix.Controls obj)
		{
			return ((object)obj == null) ? EmptyPtr : obj.self;
		}

		private static System.Runtime.InteropServices.HandleRef EmptyPtr
		{
			get
			{
				// The object cast forces a reference comparison and bypasses the overloaded ==,
				// which for a non-null field would make native calls through Equals.
				if ((object)empty_class == null)
				{
					// Created once, on the first null passed to GetSelf; later reads reuse the
					// same native object.
					IntPtr ptr = Controls_createEmptyPtr();
					empty_class = new Controls(ptr);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Each call asks the native side afresh; nothing is cached in the wrapper.
		/// </summary>
		public virtual IntPtr GetPtr()
		{
			return Controls_getPtr(self);
		}

		public virtual bool IsValidPtr
		{
			get { return (Controls_isValidPtr(self)); }
		}

		public virtual bool IsNullPtr
		{
			get { return (Controls_isNullPtr(self)); }
		}

		public virtual void DeleteLater()
		{
			Controls_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted
		{
			get { return (Controls_isDeletedPtr(self)); }
		}
		public virtual void DeleteForce()
		{
			Controls_deleteForcePtr(self);
		}

		/// <summary>
		/// Set only after Controls_dtor has run, so a second DeleteNativeObject call does nothing.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Virtual so a derived wrapper can change how its native object is released; the finalizer
		/// is the caller shown here.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				Controls_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// The finalizer runs native cleanup. The disposed flag stops the release
		/// happening twice.
		/// </summary>
		~Controls()
		{
			DeleteNativeObject();
		}

		/// <summary>
		/// Two nulls are equal, null against a wrapper is unequal, and otherwise Equals compares
		/// native addresses, so two separate wrappers around the same pointer are equal.
		/// </summary>
		public static bool operator ==(Dravorix.Controls left, Dravorix.Controls right)
		{
			// Cast to object so the null test does not recurse into this operator.
			if ((object)left == null)
			{
				if ((object)right == null)
					return true;
				else
					return false;
			}
			else
				return left.Equals(right);
		}

		public static bool operator !=(Dravorix.Controls left, Dravorix.Controls right)
		{
			return !(left == right);
		}

		/// <summary>
		/// The null check comes first, so a condition such as if (controls) is false for null
		/// without a native call, and otherwise false when IsValidPtr reports an invalid pointer.
		/// </summary>
		public static implicit operator bool(Dravorix.Controls obj)
		{
			return ((object)obj != null) && obj.IsValidPtr;
		}

		public bool Equals(Dravorix.Controls other)
		{
			if ((object)other == null)
				return false;

			// Compares the addresses the native side reports, not the wrapper objects or their
			// HandleRef values.
			return Controls_getPtr(self) == Controls_getPtr(other.self);
		}

		public override bool Equals(object obj)
		{
			// The as cast yields null for anything that is not a Controls, and the typed Equals
			// returns false on null.
			return Equals(obj as Dravorix.Controls);
		}

		public override int GetHashCode()
		{
			// Hashes the same address that Equals compares, so equal wrappers share a hash code.
			return Controls_getPtr(self).GetHashCode();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="type">Controls type.<br></br>
		///<see cref="Dravorix.Controls.TYPE">Dravorix.Controls.TYPE</see>
		///</param>
		public Controls(int type) : this(Controls_create(type))
		{
		}

		protected Dravorix.Controls.TYPE InternalGetType()
		{
			return Controls_getType(self);
		}

		/// <summary>
		/// Every read of Type, TypeName, MouseDX and MouseDY is a native call; the wrapper holds no
		/// copy of these values.
		/// </summary>
		public Dravorix.Controls.TYPE Type { get { return InternalGetType(); } }

		protected string InternalGetTypeName()
		{
			return Controls_getTypeName(self);
		}

		public string TypeName { get { return InternalGetTypeName(); } }

		protected void InternalSetMouseDX(float mousedx)
		{
			Controls_setMouseDX(self, mousedx);
		}

		protected float InternalGetMouseDX()
		{
			return Controls_getMouseDX(self);
		}

		/// <summary>
		/// Setting the value writes straight to the native object, and the next get reads it back
		/// from there.
		/// </summary>
		public float MouseDX { get { return InternalGetMouseDX(); } set { InternalSetMouseDX(value); } }

		protected void InternalSetMouseDY(float mousedy)
		{
			Controls_setMouseDY(self, mousedy);
		}

		protected float InternalGetMouseDY()
		{
			return Controls_getMouseDY(self);
		}

		public float MouseDY { get { return InternalGetMouseDY(); } set { InternalSetMouseDY(value); } }

		/// <summary>
		/// Sets input state by index.
		/// </summary>
		/// <param name="state">State index.</param>
		/// <param name="val">Value to set.</param>
		public void SetState(int state, int val)
		{
			// The index is passed without a range check; the STATE_ constants give the 0 to 31
			// range.
			Controls_setState(self, state, val);
		}

		/// <summary>
		/// Gets input state by index.
		/// </summary>
		/// <param name="state">State index.</param>
		/// <returns>Last active action for the index state.</returns>
		public int GetState(int state)
		{
			return Controls_getState(self, state);
		}

		/// <summary>
		/// Clears state by index.
		/// </summary>
		/// <param name="state">State index.</param>
		/// <returns>0 if there is no action for the index state, 1 if state was cleared.</returns>
		public int ClearState(int state)
		{
			return Controls_clearState(self, state);
		}

		// state save/restore
		/// <summary>
		/// Saves state data to stream.
		/// </summary>
		/// <param name="stream">Stream to save to.</param>
		/// <returns>1 on success, otherwise 0.</returns>
		public int SaveState(Dravorix.Stream stream)
		{
			// Stream.GetSelf turns the Stream wrapper into the handle the native export expects.
			return Controls_saveState(self, Dravorix.Stream.GetSelf(stream));
		}

		/// <summary>
		/// Restores state data from stream.
		/// </summary>
		/// <param name="stream">Stream to read from.</param>
		/// <returns>1 on success, otherwise 0.</returns>
		public int RestoreState(Dravorix.Stream stream)
		{
			return Controls_restoreState(self, Dravorix.Stream.GetSelf(stream));
		}

		// state table
		/// <summary>
		/// Gets state name by the state index.
		/// </summary>
		/// <param name="state">State index.</param>
		/// <returns>Name of the input state.</returns>
		public string GetStateName(int state)
		{
			return Controls_getStateName(self, state);
		}

		/// <summary>
		/// Gets state index by the state name.
		/// </summary>
		/// <param name="name">State name.</param>
		/// <returns>Index of the input state.</returns>
		public int GetStateByName(string name)
		{
			// The name travels to the native side as UTF-8, and the index comes back as a plain
			// int.
			return Controls_getStateByName(self, name);
		}
	} // Controls
} // Dravorix
