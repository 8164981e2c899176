/*
 * Wraps a native bank pointer so that each member forwards to an export of the
 * DravorixWrapper_double_x64d library, passing the HandleRef kept in self. State flags, counts,
 * indexed lookups and the path are read from native code on every call, and nothing is cached on
 * the managed side. The indexed lookups wrap the pointers they get back in new EventDescription,
 * Bus and VCA objects. Equality, hashing and bool conversion look only at the stored pointer value
 * and never call native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.FMOD
{
	public partial class Bank
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper. A HandleRef, unlike a bare IntPtr, keeps the
		/// wrapper from being collected while a native call that uses it is still running.
		/// </summary>
		internal HandleRef self;

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FMOD_Bank_isUnloading(HandleRef self);

		protected bool InternalIsUnloading()
		{
			return FMOD_Bank_isUnloading(self);
		}

		/// <summary>
		/// Each read makes a fresh native call, so two reads in a row can differ if native state
		/// changes between them.
		/// </summary>
		public bool IsUnloading { get { return InternalIsUnloading(); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FMOD_Bank_isUnloaded(HandleRef self);

		protected bool InternalIsUnloaded()
		{
			return FMOD_Bank_isUnloaded(self);
		}

		public bool IsUnloaded { get { return InternalIsUnloaded(); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FMOD_Bank_isLoading(HandleRef self);

		protected bool InternalIsLoading()
		{
			return FMOD_Bank_isLoading(self);
		}

		public bool IsLoading { get { return InternalIsLoading(); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FMOD_Bank_isLoaded(HandleRef self);

		protected bool InternalIsLoaded()
		{
			return FMOD_Bank_isLoaded(self);
		}

		public bool IsLoaded { get { return InternalIsLoaded(); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FMOD_Bank_isError(HandleRef self);

		protected bool InternalIsError()
		{
			return FMOD_Bank_isError(self);
		}

		public bool IsError { get { return InternalIsError(); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FMOD_Bank_isValid(HandleRef self);

		protected bool InternalIsValid()
		{
			return FMOD_Bank_isValid(self);
		}

		public bool IsValid { get { return InternalIsValid(); } }

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr FMOD_Bank_getEventDescription(HandleRef self, int index);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr FMOD_Bank_getBus(HandleRef self, int index);
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr FMOD_Bank_getVCA(HandleRef self, int index);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int FMOD_Bank_getEventDescriptionCount(HandleRef self);

		/// <summary>
		/// Asks native code for the count on each call. Callers use it to bound the index they pass
		/// to GetEventDescription.
		/// </summary>
		public int GetEventDescriptionCount()
		{
			return FMOD_Bank_getEventDescriptionCount(self);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int FMOD_Bank_getBusCount(HandleRef self);

		public int GetBusCount()
		{
			return FMOD_Bank_getBusCount(self);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int FMOD_Bank_getVCACount(HandleRef self);

		public int GetVCACount()
		{
			return FMOD_Bank_getVCACount(self);
		}

		public EventDescription GetEventDescription(int index)
		{
			// The index reaches native code unchecked. Every call builds a new wrapper, so compare
			// results with == or Equals, which match on the pointer, not by reference.
			return new EventDescription(FMOD_Bank_getEventDescription(self, index));
		}

		public Bus GetBus(int index)
		{
			return new Bus(FMOD_Bank_getBus(self, index));
		}

		public VCA GetVCA(int index)
		{
			return new VCA(FMOD_Bank_getVCA(self, index));
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FMOD_Bank_loadSampleData(HandleRef self);

		public void LoadSampleData()
		{
			FMOD_Bank_loadSampleData(self);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FMOD_Bank_unloadSampleData(HandleRef self);

		public void UnloadSampleData()
		{
			FMOD_Bank_unloadSampleData(self);
		}

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FMOD_Bank_release(HandleRef self);

		/// <summary>
		/// Only forwards to native code. self keeps its pointer, so IsValidPtr and the bool
		/// conversion still return true afterwards.
		/// </summary>
		public void Release()
		{
			FMOD_Bank_release(self);
		}

		/// <summary>
		/// The returned string is converted by the custom marshaler named here, a nested type of
		/// Dravorix.Wrapper, instead of by default string marshaling.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string FMOD_Bank_getPath(HandleRef self);

		public string GetPath()
		{
			return FMOD_Bank_getPath(self);
		}
		
		/// <summary>
		/// Handed out by GetSelf for a null Bank, so code building native arguments needs no null
		/// check of its own.
		/// </summary>
		internal static HandleRef empty_self;

		internal Bank(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(Bank obj)
		{
			// obj == null runs the overloaded operator, which returns right is null when left is
			// null, so Equals is never called on a null object.
			return obj == null ? empty_self : obj.self;
		}
		
		public virtual IntPtr GetPtr()
		{
			return self.Handle;
		}
		
		/// <summary>
		/// Virtual, but IsValidPtr and the bool conversion test the handle directly, so overriding
		/// this does not change them.
		/// </summary>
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
		/// Two separate wrappers over one pointer are equal, and two nulls are equal. Null never
		/// equals a non-null wrapper.
		/// </summary>
		public static bool operator == (Bank left, Bank right)
		{
			if(left is null) return right is null;
			return left.Equals(right);
		}

		public static bool operator != (Bank left, Bank right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Lets if (bank) mean a non-null wrapper with a non-zero pointer. It does not call
		/// IsValid.
		/// </summary>
		public static implicit operator bool(Bank obj)
		{
			return obj is not null && obj.IsValidPtr;
		}

		public bool Equals(Bank other)
		{
			if(other is null) return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as Bank);
		}

		/// <summary>
		/// Hashes the pointer so it agrees with Equals. Reassigning self while the object is a
		/// dictionary key would change the hash and lose the entry.
		/// </summary>
		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}
	}
}
