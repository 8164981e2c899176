using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	//! @cond API_WRAPPER
	/// <summary>
	/// Obstacle object. It is used to mark regions in the navigation mesh as non-walkable.
	/// </summary>
	public class Obstacle : Node
	{

		/// <summary>
		/// Declared but not used here; Obstacle has no public constructor, so instances come only
		/// from subclasses or the internal pointer constructor.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Obstacle_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Obstacle_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Obstacle_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Obstacle_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Obstacle_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Obstacle_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Obstacle_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Obstacle_deleteForcePtr(HandleRef self);

		/// <summary>
		/// The mask is an int bit field; its meaning is set by the native navigation code.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Obstacle_setObstacleMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Obstacle_getObstacleMask(HandleRef self);

		/// <summary>
		/// Declared but never used by any member of this class.
		/// </summary>
		bool disposed = false;

		internal Obstacle(IntPtr ptr) : base(ptr) { }
		public override IntPtr GetPtr() { return Obstacle_getPtr(self); }
		public override bool IsValidPtr { get { return Obstacle_isValidPtr(self); } }
		public override bool IsNullPtr { get { return Obstacle_isNullPtr(self); } }
		public override void DeleteLater() { Obstacle_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return Obstacle_isDeletedPtr(self); } }
		public override void DeleteForce() { Obstacle_deleteForcePtr(self); }

		public bool Equals(Obstacle other)
		{
			if (other is null) return false;
			// Equality is by native pointer, so an ObstacleBox and an Obstacle wrapper around the
			// same object compare equal through this overload.
			return Obstacle_getPtr(self) == Obstacle_getPtr(other.self);
		}

		//! @endcond // API_WRAPPER

		/// <summary>
		/// Sets the obstacle mask for the obstacle.
		/// </summary>
		/// <param name="mask">Obstacle mask.</param>
		protected void InternalSetObstacleMask(int mask)
		{
			// The whole int replaces the previous mask; bits are not combined here, so to add one
			// bit, read the mask, OR it in and write it back.
			Obstacle_setObstacleMask(self, mask);
		}

		/// <summary>
		/// Returns the obstacle mask for the obstacle.
		/// </summary>
		/// <return>Obstacle mask.</return>
		protected int InternalGetObstacleMask()
		{
			return Obstacle_getObstacleMask(self);
		}

		/// <summary>
		/// <para>Obstacle mask. Part of the navigation mesh that is marked with a value that corresponds with the obstacle mask is considered unwalkable.</para>
		/// </summary>
		public int ObstacleMask
		{
			get => InternalGetObstacleMask();

			set => InternalSetObstacleMask(value);
		}
	}
}
