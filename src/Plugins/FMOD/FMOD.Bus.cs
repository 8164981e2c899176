/*
 * Wraps a native bus pointer. Pause, volume and mute are read-write properties whose getter and
 * setter each make their own native call through the HandleRef in self, so nothing is cached.
 * Pointer handling, equality, hashing and bool conversion follow the same pointer-only rules as
 * Bank and VCA.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.FMOD
{
	public partial class Bus
	{
		internal HandleRef self;

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FMOD_Bus_setPaused(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool paused);

		protected void InternalSetPaused(bool paused)
		{
			FMOD_Bus_setPaused(self, paused);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FMOD_Bus_isPaused(HandleRef self);

		protected bool InternalIsPaused()
		{
			return FMOD_Bus_isPaused(self);
		}

		/// <summary>
		/// Setting Paused and then reading it costs two native calls. The getter returns what
		/// native code reports, not the value last assigned.
		/// </summary>
		public bool Paused { get { return InternalIsPaused(); } set { InternalSetPaused(value); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FMOD_Bus_setVolume(HandleRef self, float volume);

		protected void InternalSetVolume(float volume)
		{
			FMOD_Bus_setVolume(self, volume);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float FMOD_Bus_getVolume(HandleRef self);

		protected float InternalGetVolume()
		{
			return FMOD_Bus_getVolume(self);
		}

		/// <summary>
		/// No range check is done here, so any float, including a negative value or NaN, is passed
		/// straight to native code.
		/// </summary>
		public float Volume { get { return InternalGetVolume(); } set { InternalSetVolume(value); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FMOD_Bus_setMuted(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool muted);

		protected void InternalSetMuted(bool muted)
		{
			FMOD_Bus_setMuted(self, muted);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FMOD_Bus_isMuted(HandleRef self);

		protected bool InternalIsMuted()
		{
			return FMOD_Bus_isMuted(self);
		}

		public bool Muted { get { return InternalIsMuted(); } set { InternalSetMuted(value); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FMOD_Bus_isValid(HandleRef self);

		protected bool InternalIsValid()
		{
			return FMOD_Bus_isValid(self);
		}

		public bool IsValid { get { return InternalIsValid(); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FMOD_Bus_stopAllEvents(HandleRef self);

		public void StopAllEvents()
		{
			FMOD_Bus_stopAllEvents(self);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FMOD_Bus_release(HandleRef self);

		/// <summary>
		/// Only forwards to native code. self keeps its pointer, so the bool conversion still
		/// returns true afterwards.
		/// </summary>
		public void Release()
		{
			FMOD_Bus_release(self);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string FMOD_Bus_getPath(HandleRef self);

		public string GetPath()
		{
			return FMOD_Bus_getPath(self);
		}
		
		internal static HandleRef empty_self;

		internal Bus(IntPtr ptr)
		{
			// Internal, so only this assembly builds Bus wrappers from raw pointers. Bank.GetBus
			// builds a new one on every call.
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(Bus obj)
		{
			// Uses the overloaded ==, which handles a null left side without calling Equals, and
			// substitutes empty_self for a null bus.
			return obj == null ? empty_self : obj.self;
		}
		
		public virtual IntPtr GetPtr()
		{
			return self.Handle;
		}
		
		public virtual bool IsNullPtr
		{
			get
			{
				return self.Handle == IntPtr.Zero;
			}
		}

		public bool IsValidPtr
		{
			get
			{
				return self.Handle != IntPtr.Zero;
			}
		}

		/// <summary>
		/// Compares pointer values, so two Bus objects from separate GetBus calls for one native
		/// bus are equal.
		/// </summary>
		public static bool operator == (Bus left, Bus right)
		{
			if(left is null) return right is null;
			return left.Equals(right);
		}

		public static bool operator != (Bus left, Bus right)
		{
			return !(left == right);
		}

		/// <summary>
		/// False for a null wrapper or a zero pointer. It never calls IsValid.
		/// </summary>
		public static implicit operator bool(Bus obj)
		{
			return obj is not null && obj.IsValidPtr;
		}

		public bool Equals(Bus other)
		{
			if(other is null) return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as Bus);
		}

		public override int GetHashCode()
		{
			// Agrees with Equals by hashing only the pointer.
			return self.Handle.GetHashCode();
		}
	}
}
