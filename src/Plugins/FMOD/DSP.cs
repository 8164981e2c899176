using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix.Plugins.FMOD
{
	/// <summary>
	/// DSP is a class to create and use a digital signal processing, which is used to apply real-time audio effects to a channel.
	/// </summary>
	public partial class DSP {
		/// <summary>
		/// Each extern passes the wrapper pointer as a HandleRef, so the managed object stays
		/// reachable until the native call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_DSP_setParameterFloat(HandleRef self, int index, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_DSP_setParameterInt(HandleRef self, int index, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_DSP_release(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_DSP_releaseFromChannel(HandleRef self);
		
		internal HandleRef self;

		// internal constructor
		internal DSP(IntPtr ptr) {
			// The HandleRef ties the native pointer to this object, and equality and hashing below
			// compare only this pointer.
			self = new HandleRef(this, ptr);
		}

		/// <exclude/>
		internal static HandleRef empty_self = new HandleRef();
		/// <exclude/>
		internal static HandleRef GetSelf(DSP obj) {
			// A null wrapper becomes an empty HandleRef with a zero handle, so native calls get a
			// null pointer instead of a NullReferenceException.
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

		public static bool operator ==(DSP left, DSP right)
		{
			// The casts to object are needed, because using == on DSP here would call this
			// operator again and recurse forever.
			if (((object)left) == null)
				if (((object)right) == null) return true;
				else return false;
			return left.Equals(right);
		}
		public static bool operator !=(DSP left, DSP right) { return !(left == right);	}
		
		/// \cond HIDDEN
		public static implicit operator bool(DSP obj)
		{
			// A null reference converts to false before IsValidPtr is touched, so "if (dsp)" is
			// usable on a null variable.
			return obj != null && obj.IsValidPtr;
		}
		/// \endcond
		public bool Equals(DSP other) {
			if (((object)other) == null) return false;
			// Two wrappers are equal when they hold the same native pointer, even if they are
			// different managed objects.
			return self.Handle == other.self.Handle;
		}
		public override bool Equals(object obj){
			return Equals(obj as DSP);
		}
		public override int GetHashCode() {
			// The hash comes from the pointer so it matches Equals, and two wrappers of one native
			// unit hash the same.
			return self.Handle.GetHashCode();
		}

		/// <summary>
		/// This function sets the value of a float parameter.
		/// </summary>
		/// <param name="index"> Parameter index.</param>
		/// <param name="val"> Value to set.</param>
		public void SetParameterFloat(int index,float val){
			FMOD_DSP_setParameterFloat(self,index,val);
		}
		/// <summary>
		/// This function sets the value of an int parameter.
		/// </summary>
		/// <param name="index"> Parameter index.</param>
		/// <param name="val"> Value to set.</param>
		public void SetParameterInt(int index,int val){
			FMOD_DSP_setParameterInt(self,index,val);
		}
		/// <summary>
		/// This function frees memory for the DSP effect and makes it invalid.
		/// </summary>
		public void Release(){
			// After this call the handle still holds the old pointer, so IsNullPtr stays false and
			// later calls on this object reach freed memory.
			FMOD_DSP_release(self);
		}
		/// <summary>
		/// This function removes DSP unit from its parent.
		/// </summary>
		public void ReleaseFromChannel(){
			FMOD_DSP_releaseFromChannel(self);
		}
	}
}
