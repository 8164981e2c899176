using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	//! @cond API_WRAPPER
	/// <summary>
	/// Navigation Sector object is a specifically-sized cuboid.
	/// In-door navigation can be represented as a set of voxels. When related node is moved, the system tracks that node and updates navigation to enable dynamic navigation. When it is not moved, navigation is built statically.
	/// Navigation Sector updates only when its bounds cross voxel grid.
	/// </summary>
	public class NavigationSector : Navigation
	{

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr NavigationSector_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void NavigationSector_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr NavigationSector_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool NavigationSector_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool NavigationSector_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void NavigationSector_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool NavigationSector_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void NavigationSector_deleteForcePtr(HandleRef self);

		/// <summary>
		/// The vec3 is passed by in-reference, so the native side receives its address and the
		/// value is not copied onto the call stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr NavigationSector_create(in vec3 arg1);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void NavigationSector_setSize(HandleRef self, in vec3 size);

		/// <summary>
		/// The size comes back through an out parameter and not as a return value, which keeps the
		/// struct return out of the native calling convention.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void NavigationSector_getSize(HandleRef self, out vec3 ret);

		/// <summary>
		/// Declared but never used by any member of this class.
		/// </summary>
		bool disposed = false;

		internal NavigationSector(IntPtr ptr) : base(ptr) { }
		public override IntPtr GetPtr() { return NavigationSector_getPtr(self); }
		public override bool IsValidPtr { get { return NavigationSector_isValidPtr(self); } }
		public override bool IsNullPtr { get { return NavigationSector_isNullPtr(self); } }
		public override void DeleteLater() { NavigationSector_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return NavigationSector_isDeletedPtr(self); } }
		public override void DeleteForce() { NavigationSector_deleteForcePtr(self); }

		public bool Equals(NavigationSector other)
		{
			if (other is null) return false;
			// Compares native pointers, so two wrappers around one sector are equal; a null
			// argument gives false.
			return NavigationSector_getPtr(self) == NavigationSector_getPtr(other.self);
		}

		/// <summary>
		/// The size given here is the starting cuboid size; it can be changed later through Size.
		/// </summary>
		public NavigationSector(vec3 arg1) : this(NavigationSector_create(in arg1)) { }

		//! @endcond // API_WRAPPER

		/// <summary>
		/// Sets the size for the navigation sector.
		/// </summary>
		/// <param name="size">Size.</param>
		protected void InternalSetSize(in vec3 size)
		{
			// Passes the size on without checking it; zero or negative components go to native
			// code as they are.
			NavigationSector_setSize(self, in size);
		}

		/// <summary>
		/// Returns the size for the navigation sector.
		/// </summary>
		/// <return>Size.</return>
		protected vec3 InternalGetSize()
		{
			vec3 result;
			// The out call always assigns result, so the variable is definitely set before it is
			// returned.
			NavigationSector_getSize(self, out result);
			return result;
		}

		/// <summary>
		/// <para>Size of navigation sector.</para>
		/// </summary>
		public vec3 Size
		{
			get => InternalGetSize();

			// Each set crosses into native code; per the class summary, the sector updates only
			// when its bounds cross the voxel grid.
			set => InternalSetSize(in value);
		}
	}
}
