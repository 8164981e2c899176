/*
 * Wraps a native capsule obstacle, defined by a radius and a height, for managed code. Each call
 * crosses into the native wrapper library through P/Invoke using Cdecl and the handle inherited
 * from Node via Obstacle. The public constructor creates the native capsule from a radius and a
 * height and wraps the returned address. The Height and Radius properties pass straight through
 * protected Internal methods to native getters and setters, so no value is cached in C# and every
 * read reflects what the native object currently holds.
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
	/// Obstacle Capsule object. It is used to mark regions in the navigation mesh as non-walkable.
	/// </summary>
	public class ObstacleCapsule : Obstacle
	{

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObstacleCapsule_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObstacleCapsule_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObstacleCapsule_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObstacleCapsule_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObstacleCapsule_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObstacleCapsule_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObstacleCapsule_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObstacleCapsule_deleteForcePtr(HandleRef self);

		/// <summary>
		/// Takes the radius first and the height second; the public constructor passes its
		/// arguments in this same order, so swapping them would build a capsule with the two
		/// dimensions exchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObstacleCapsule_create(float radius, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObstacleCapsule_setHeight(HandleRef self, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObstacleCapsule_getHeight(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObstacleCapsule_setRadius(HandleRef self, float radius);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObstacleCapsule_getRadius(HandleRef self);

		bool disposed = false;

		/// <summary>
		/// Passes the native address to the Obstacle base constructor, which stores the handle used
		/// by every call in this class.
		/// </summary>
		internal ObstacleCapsule(IntPtr ptr) : base(ptr) { }
		public override IntPtr GetPtr() { return ObstacleCapsule_getPtr(self); }
		public override bool IsValidPtr { get { return ObstacleCapsule_isValidPtr(self); } }
		public override bool IsNullPtr { get { return ObstacleCapsule_isNullPtr(self); } }
		public override void DeleteLater() { ObstacleCapsule_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return ObstacleCapsule_isDeletedPtr(self); } }
		public override void DeleteForce() { ObstacleCapsule_deleteForcePtr(self); }

		/// <summary>
		/// Equality compares the native addresses behind both wrappers, so two separate wrappers
		/// for one capsule are equal, and a null argument returns false.
		/// </summary>
		public bool Equals(ObstacleCapsule other)
		{
			if (other is null) return false;
			return ObstacleCapsule_getPtr(self) == ObstacleCapsule_getPtr(other.self);
		}

		/// <summary>
		/// Creates the native capsule and then wraps its address, so Height and Radius can be read
		/// right after construction; for example, new ObstacleCapsule(0.5f, 2.0f) asks for radius
		/// 0.5 and height 2.0.
		/// </summary>
		public ObstacleCapsule(float radius, float height) : this(ObstacleCapsule_create(radius, height)) { }

		//! @endcond // API_WRAPPER

		/// <summary>
		/// Sets the height for the obstacle.
		/// </summary>
		/// <param name="height">Height.</param>
		protected void InternalSetHeight(float height)
		{
			// The value is sent unchanged to the native object; no range check is made on the
			// managed side.
			ObstacleCapsule_setHeight(self, height);
		}

		/// <summary>
		/// Returns the height for the obstacle.
		/// </summary>
		/// <return>Height.</return>
		protected float InternalGetHeight()
		{
			// Reads the height from the native object on every call instead of from a managed
			// copy.
			return ObstacleCapsule_getHeight(self);
		}

		/// <summary>
		/// <para>Height of the obstacle.</para>
		/// </summary>
		public float Height
		{
			get => InternalGetHeight();

			set => InternalSetHeight(value);
		}

		/// <summary>
		/// Sets the radius for the obstacle.
		/// </summary>
		/// <param name="radius">Radius.</param>
		protected void InternalSetRadius(float radius)
		{
			// Forwards the radius unchanged to the native object; a negative or zero value reaches
			// the native side as it is.
			ObstacleCapsule_setRadius(self, radius);
		}

		/// <summary>
		/// Return the radius for the obstacle.
		/// </summary>
		/// <return>Radius.</return>
		protected float InternalGetRadius()
		{
			return ObstacleCapsule_getRadius(self);
		}

		/// <summary>
		/// <para>Radius of the obstacle.</para>
		/// </summary>
		public float Radius
		{
			get => InternalGetRadius();

			set => InternalSetRadius(value);
		}
	}
}
