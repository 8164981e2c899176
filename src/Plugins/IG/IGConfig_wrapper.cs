/*
 * Wraps a native configuration object, reached through a pointer held in a HandleRef, with managed
 * members that each forward to one exported function of the wrapper library. Loading, saving and
 * reloading a file, typed reads and writes of named variables, and path and existence queries all
 * pass the same handle, so every call acts on the one native object the wrapper was built around.
 * Equality, hashing and the bool conversion look only at the handle value, so two wrapper
 * instances around the same pointer compare equal.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG
{
	public partial class IGConfig
	{
		/// <summary>
		/// Pairs this wrapper with its native pointer; passing a HandleRef instead of a raw IntPtr
		/// keeps this object from being collected until each native call has returned.
		/// </summary>
		internal HandleRef self;
		#region Types

		/// <summary>
		/// Integer codes for variable kinds; the four non-zero codes match the value types of the
		/// four SetValue and GetValue overloads.
		/// </summary>
		public enum ITEM_TYPE
		{
			UNKNOWN = 0,
			INT = 1,
			FLOAT = 2,
			DOUBLE = 3,
			STRING = 4,
		}
		#endregion
		#region DLL Functions

		/// <summary>
		/// Boolean results are marshaled as a single byte (U1) rather than the default four-byte
		/// BOOL, and string arguments go through the custom marshaler type named in MarshalType, a
		/// nested type of Dravorix.Wrapper.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_IGConfig_load(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filename);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_IGConfig_save(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filename);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_IGConfig_reload(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_IGConfig_isLoaded(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_IGConfig_setWarningsEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enable);

		/// <summary>
		/// The suffixes _1, _2 and _3 separate the float, double and string forms of one native
		/// operation, because exported function names cannot be overloaded.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_IGConfig_setValue(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_IGConfig_setValue_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_IGConfig_setValue_2(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_IGConfig_setValue_3(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int IG_IGConfig_getValue(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int default_value);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_IGConfig_getValue_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float default_value);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double IG_IGConfig_getValue_2(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double default_value);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string IG_IGConfig_getValue_3(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string default_value);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_IGConfig_removeVariable(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_IGConfig_isVariableExist(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string IG_IGConfig_getPath(HandleRef self);

		#endregion
		#region Constructors

		/// <summary>
		/// Performs no check on the pointer: a zero pointer yields a wrapper whose IsNullPtr is
		/// true and whose implicit bool conversion is false.
		/// </summary>
		internal IGConfig(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}
		#endregion
		#region Junk

		/// <summary>
		/// Default HandleRef with no wrapper object and a zero handle, handed to native code in
		/// place of a null wrapper.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef();

		/// <summary>
		/// Lets static callers pass a wrapper that may be null to a native function without
		/// dereferencing it.
		/// </summary>
		internal static HandleRef GetSelf(IGConfig obj)
		{
			return (obj == null) ? empty_self : obj.self;
		}
		public virtual IntPtr GetPtr()
		{
			return self.Handle;
		}
		public virtual bool IsNullPtr
		{
			get { return (self.Handle == IntPtr.Zero); }
		}
		public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

		// equality operators
		public static bool operator ==(IGConfig left, IGConfig right)
		{
			// Two nulls are equal and a null left against a non-null right is not; otherwise
			// Equals compares handles, so two distinct wrapper objects built from the same pointer
			// are equal.
			if (ReferenceEquals(left, null))
			{
				if (ReferenceEquals(right, null))
					return true;
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(IGConfig left, IGConfig right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Makes a test such as if (config) false both for a null reference and for a wrapper
		/// holding a zero pointer.
		/// </summary>
		public static implicit operator bool(IGConfig obj)
		{
			return (obj != null) && obj.IsValidPtr;
		}

		public bool Equals(IGConfig other)
		{
			if (ReferenceEquals(other, null))
				return false;
			return (self.Handle == other.self.Handle);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as IGConfig);
		}

		/// <summary>
		/// Hashes the handle value so that wrappers that are equal by handle also produce the same
		/// hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}
		#endregion
		#region Methods

		/// <summary>
		/// Returns the native success flag as is; this wrapper adds no error handling and throws
		/// nothing of its own.
		/// </summary>
		public bool Load(string filename)
		{
			return IG_IGConfig_load(self, filename);
		}
		public bool Save(string filename)
		{
			return IG_IGConfig_save(self, filename);
		}
		public bool Reload()
		{
			return IG_IGConfig_reload(self);
		}
		protected bool InternalIsLoaded()
		{
			return IG_IGConfig_isLoaded(self);
		}
		/// <summary>
		/// Queries the native side on every get; nothing is cached in managed code.
		/// </summary>
		public bool IsLoaded
		{
			get { return InternalIsLoaded(); }
		}
		public void SetWarningsEnabled(bool enable)
		{
			IG_IGConfig_setWarningsEnabled(self, enable);
		}
		public void SetValue(string name, int val)
		{
			IG_IGConfig_setValue(self, name, val);
		}
		public void SetValue(string name, float val)
		{
			IG_IGConfig_setValue_1(self, name, val);
		}
		public void SetValue(string name, double val)
		{
			IG_IGConfig_setValue_2(self, name, val);
		}
		public void SetValue(string name, string val)
		{
			IG_IGConfig_setValue_3(self, name, val);
		}
		/// <summary>
		/// The static type of default_value selects the native function: GetValue("speed", 2) calls
		/// the int form, GetValue("speed", 1.5f) the float form and GetValue("speed", 1.5) the
		/// double form. In each case default_value is passed through unchanged.
		/// </summary>
		public int GetValue(string name, int default_value = 0)
		{
			return IG_IGConfig_getValue(self, name, default_value);
		}
		public float GetValue(string name, float default_value = 0.0f)
		{
			return IG_IGConfig_getValue_1(self, name, default_value);
		}
		public double GetValue(string name, double default_value = 0.0)
		{
			return IG_IGConfig_getValue_2(self, name, default_value);
		}
		/// <summary>
		/// The result string comes back through the same custom marshaler that converts the
		/// arguments.
		/// </summary>
		public string GetValue(string name, string default_value = "")
		{
			return IG_IGConfig_getValue_3(self, name, default_value);
		}
		public void RemoveVariable(string name)
		{
			IG_IGConfig_removeVariable(self, name);
		}
		public bool IsVariableExist(string name)
		{
			return IG_IGConfig_isVariableExist(self, name);
		}
		public string GetPath()
		{
			return IG_IGConfig_getPath(self);
		}
		#endregion
	}
}
