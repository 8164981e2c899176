// This file was generated automatically. Please, do not modify.

using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// This class implements Dummy device that always returns zero values.
	/// </summary>
	// DOM-IGNORE-BEGIN
	// DOM-IGNORE-END
	public class ControlsDummy : Controls
	{
		/// <summary>
		/// Every binding in this class goes to the same native wrapper library with the Cdecl
		/// convention, so the library name and calling convention must match the native build
		/// exactly or the first call fails at load time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ControlsDummy_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ControlsDummy_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ControlsDummy_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ControlsDummy_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ControlsDummy_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ControlsDummy_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal static extern bool ControlsDummy_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ControlsDummy_deleteForcePtr(HandleRef self);
		/// <summary>
		/// Returns the native pointer that the public parameterless constructor passes to the
		/// IntPtr constructor, which hands it to the Controls base.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ControlsDummy_create();

		/// <summary>
		/// Set only at its declaration and never read in the shown code.
		/// </summary>
		private bool disposed = false;
		// DOM-IGNORE-BEGIN
		internal ControlsDummy(IntPtr ptr) : base(ptr) { }
		// DOM-IGNORE-END

		// DOM-IGNORE-BEGIN
		public override IntPtr GetPtr() { return ControlsDummy_getPtr(self); }
		// DOM-IGNORE-END

		// DOM-IGNORE-BEGIN
		public override bool IsValidPtr { get { return ControlsDummy_isValidPtr(self); } }
		// DOM-IGNORE-END
		// DOM-IGNORE-BEGIN
		public override bool IsNullPtr { get { return ControlsDummy_isNullPtr(self); } }
		// DOM-IGNORE-END
		// DOM-IGNORE-BEGIN
		public override void DeleteLater() { ControlsDummy_deleteLaterPtr(self); }
		// DOM-IGNORE-END
		// DOM-IGNORE-BEGIN
		public override bool IsDeleted { get { return ControlsDummy_isDeletedPtr(self); } }
		// DOM-IGNORE-END
		// DOM-IGNORE-BEGIN
		public override void DeleteForce() { ControlsDummy_deleteForcePtr(self); }
		// DOM-IGNORE-END


		// DOM-IGNORE-BEGIN
		public bool Equals(ControlsDummy other)
		{
			// Needed before dereferencing other.self; a null argument never compares equal.
			if(other == null) return false;
			// Equality is identity of the native object: two wrappers around the same native
			// pointer are equal even though they are distinct managed instances.
			return ControlsDummy_getPtr(self) == ControlsDummy_getPtr(other.self);
		}
		// DOM-IGNORE-END
 

		/// <summary>
		/// Create a new dummy device.
		/// <note> Please note that this physical device has NOT been registered in the Input system during the construction process.
		/// Use addDevice() method to register it in the Input system.</note>
		/// </summary>
		public ControlsDummy()
			: this(ControlsDummy_create())
		{
		}

	}
}
