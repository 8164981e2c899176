/*
 * Wraps a native VCA pointer. A volume property reads and writes through native calls on each
 * access, and two release methods forward to separate native exports. As in Bank and Bus, pointer
 * checks, equality, hashing and bool conversion use only the handle in self.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.FMOD
{
	public partial class VCA
	{
		internal HandleRef self;

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FMOD_VCA_setVolume(HandleRef self, float volume);

		protected void InternalSetVolume(float volume)
		{
			FMOD_VCA_setVolume(self, volume);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float FMOD_VCA_getVolume(HandleRef self);

		protected float InternalGetVolume()
		{
			return FMOD_VCA_getVolume(self);
		}

		/// <summary>
		/// Each get or set is a separate native call with no managed cache or range check.
		/// </summary>
		public float Volume { get { return InternalGetVolume(); } set { InternalSetVolume(value); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FMOD_VCA_release(HandleRef self);

		/// <summary>
		/// Only forwards to native code. self is left unchanged, so IsValidPtr stays true.
		/// </summary>
		public void Release()
		{
			FMOD_VCA_release(self);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FMOD_VCA_releaseFromStudio(HandleRef self);

		/// <summary>
		/// Calls a different native export from Release. Like Release, it leaves self unchanged.
		/// </summary>
		public void ReleaseFromStudio()
		{
			FMOD_VCA_releaseFromStudio(self);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FMOD_VCA_isValid(HandleRef self);

		protected bool InternalIsValid()
		{
			return FMOD_VCA_isValid(self);
		}

		public bool IsValid { get { return InternalIsValid(); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string FMOD_VCA_getPath(HandleRef self);

		public string GetPath()
		{
			return FMOD_VCA_getPath(self);
		}
		
		internal static HandleRef empty_self;

		internal VCA(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(VCA obj)
		{
			// The overloaded == returns true for a null obj without calling Equals, so empty_self
			// is returned in that case.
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

		public static bool operator == (VCA left, VCA right)
		{
			// When left is null, the result depends only on whether right is null. Otherwise,
			// pointer values decide.
			if(left is null) return right is null;
			return left.Equals(right);
		}

		public static bool operator != (VCA left, VCA right)
		{
			return !(left == right);
		}

		public static implicit operator bool(VCA obj)
		{
			// Requires a non-null object and a non-zero pointer. It does not ask native code
			// whether the VCA is valid.
			return obj is not null && obj.IsValidPtr;
		}

		public bool Equals(VCA other)
		{
			if(other is null) return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as VCA);
		}

		public override int GetHashCode()
		{
			// Matches Equals by hashing the pointer, so equal wrappers share a hash.
			return self.Handle.GetHashCode();
		}
	}
}
