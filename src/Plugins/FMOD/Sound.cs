using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix.Plugins.FMOD
{
	/// <summary>
	/// Sound is a class to create an internal memory representation of a sample/stream.
	/// </summary>
	public partial class Sound {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_Sound_play(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Sound_release(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern uint FMOD_Sound_getLength(HandleRef self,FMODEnums.TIME_UNIT time_unit);
		
		internal HandleRef self;

		// internal constructor
		internal Sound(IntPtr ptr) {
			// The pointer stored here is what equality and hashing compare.
			self = new HandleRef(this, ptr);
		}

		/// <exclude/>
		internal static HandleRef empty_self = new HandleRef();
		/// <exclude/>
		internal static HandleRef GetSelf(Sound obj) {
			// A null Sound becomes a zero pointer when it is passed on to native calls.
			return obj == null ? empty_self : obj.self;
		}

		/// <summary>
		/// Returns wrapped object pointer.
		/// </summary>
		///
		public virtual IntPtr GetPtr() {
			return self.Handle;
		}

		public virtual bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
		public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

		public static bool operator ==(Sound left, Sound right)
		{
			// The casts to object keep this from recursing into the overloaded operator.
			if (((object)left) == null)
				if (((object)right) == null) return true;
				else return false;
			return left.Equals(right);
		}
		public static bool operator !=(Sound left, Sound right) { return !(left == right);	}
		
		/// \cond HIDDEN
		public static implicit operator bool(Sound obj)
		{
			// False for null, otherwise the result of IsValidPtr.
			return obj != null && obj.IsValidPtr;
		}
		/// \endcond
		public bool Equals(Sound other) {
			if (((object)other) == null) return false;
			// Equal when both wrappers hold the same native sound pointer.
			return self.Handle == other.self.Handle;
		}
		public override bool Equals(object obj){
			return Equals(obj as Sound);
		}
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}

		/// <summary>
		/// This function frees memory of the sound object and makes it invalid.
		/// </summary>
		public void Release(){
			// The handle keeps its old value after release, so IsNullPtr does not show that the
			// sound has been freed.
			FMOD_Sound_release(self);
		}
		/// <summary>
		/// This function gets the duration of a piece of sound data in one of the explicit time formats.
		/// </summary>
		/// <param name="time_unit"> Time unit.</param>
		/// <returns>Length of a sound (in parameter <b>time_unit</b>).</returns>
		public uint GetLength(FMODEnums.TIME_UNIT time_unit){
			// The result is in the requested unit, so it is only comparable with Channel positions
			// read in that same unit.
			return FMOD_Sound_getLength(self,time_unit);
		}
	}
}
