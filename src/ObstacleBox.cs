/*
 * Wraps a native box obstacle and exposes its size to managed code. Every member forwards to an
 * exported function of the native wrapper library through P/Invoke with the Cdecl convention,
 * passing the handle the base class holds. The public constructor asks the library to create the
 * box with a given size and wraps the returned address. Reading or writing Size then goes through
 * the protected Internal methods to the native getter and setter, so the size is never kept on the
 * managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	//! @cond API_WRAPPER
	/// <summary>
	/// Obstacle Box object is a specifically-sized cuboid.
	/// It is used to mark regions in the navigation mesh as non-walkable.
	/// </summary>
	public class ObstacleBox : Obstacle
	{

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObstacleBox_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObstacleBox_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObstacleBox_getPtr(HandleRef self);

		/// <summary>
		/// Booleans are marshaled as a single byte (U1) to match the native return type, instead of
		/// the default four-byte Win32 BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObstacleBox_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObstacleBox_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObstacleBox_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObstacleBox_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObstacleBox_deleteForcePtr(HandleRef self);

		/// <summary>
		/// Returns the address of a newly created native box; the public constructor passes it to
		/// the pointer constructor below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObstacleBox_create(in vec3 arg1);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObstacleBox_setSize(HandleRef self, in vec3 size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObstacleBox_getSize(HandleRef self, out vec3 ret);

		bool disposed = false;

		/// <summary>
		/// Hands the native address up through Obstacle to Node, which keeps the handle named self
		/// that every native call here receives.
		/// </summary>
		internal ObstacleBox(IntPtr ptr) : base(ptr) { }
		public override IntPtr GetPtr() { return ObstacleBox_getPtr(self); }
		public override bool IsValidPtr { get { return ObstacleBox_isValidPtr(self); } }
		public override bool IsNullPtr { get { return ObstacleBox_isNullPtr(self); } }
		public override void DeleteLater() { ObstacleBox_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return ObstacleBox_isDeletedPtr(self); } }
		public override void DeleteForce() { ObstacleBox_deleteForcePtr(self); }

		/// <summary>
		/// Two wrappers count as equal when their native objects share the same address, even if
		/// they are distinct managed objects; a null argument gives false.
		/// </summary>
		public bool Equals(ObstacleBox other)
		{
			if (other is null) return false;
			return ObstacleBox_getPtr(self) == ObstacleBox_getPtr(other.self);
		}

		/// <summary>
		/// Creates the native box first, then wraps its address, so the object has a native
		/// counterpart as soon as construction returns.
		/// </summary>
		public ObstacleBox(vec3 arg1) : this(ObstacleBox_create(in arg1)) { }

		//! @endcond // API_WRAPPER

		/// <summary>
		/// Sets the size for the obstacle.
		/// </summary>
		/// <param name="size">Size.</param>
		protected void InternalSetSize(in vec3 size)
		{
			ObstacleBox_setSize(self, in size);
		}

		/// <summary>
		/// Returns the size for the obstacle.
		/// </summary>
		/// <return>Size.</return>
		protected vec3 InternalGetSize()
		{
			vec3 result;
			// The native side fills result through the out parameter, so it needs no initial value
			// here.
			ObstacleBox_getSize(self, out result);
			return result;
		}

		/// <summary>
		/// <para>Size of the obstacle.</para>
		/// </summary>
		public vec3 Size
		{
			get => InternalGetSize();

			set => InternalSetSize(in value);
		}
	}
}
