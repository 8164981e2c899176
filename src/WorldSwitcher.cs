using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Wraps an engine node that switches visibility by camera distance. Min and max distances are
	/// stored natively and read back on every access.
	/// </summary>
	public class WorldSwitcher : Node {
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldSwitcher_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldSwitcher_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldSwitcher_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldSwitcher_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldSwitcher_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldSwitcher_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldSwitcher_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldSwitcher_deleteForcePtr(HandleRef self);
		
		/// <summary>
		/// Takes no name, unlike WorldTransformBone_create, so the public constructor has no name
		/// parameter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldSwitcher_create();
		
		/// <summary>
		/// Distances cross the boundary as 32-bit floats, so a double from the caller loses
		/// precision before it reaches the engine.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldSwitcher_setMinDistance(HandleRef self, float distance);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldSwitcher_getMinDistance(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldSwitcher_setMaxDistance(HandleRef self, float distance);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldSwitcher_getMaxDistance(HandleRef self);
		private bool disposed = false;

		/// <summary>
		/// Used by the public constructor with the pointer from WorldSwitcher_create, and for
		/// wrapping existing native objects.
		/// </summary>
		internal WorldSwitcher(System.IntPtr ptr): base(ptr) { }

		public override IntPtr GetPtr() {
			return WorldSwitcher_getPtr(this.self);
		}
		
		/// <summary>
		/// Checks if the index pointer of this object is valid.
		/// </summary>
		/// <value>
		/// True if pointer to the object is valid, false otherwise.
		/// </value>
		public override bool IsValidPtr => WorldSwitcher_isValidPtr(this.self);

		
		/// <summary>
		/// Checks if the index pointer of this object is null.
		/// </summary>
		/// <value>
		/// True if pointer to the object is null, false otherwise.
		/// </value>
		public override bool IsNullPtr => WorldSwitcher_isNullPtr(this.self);

		
		/// <summary>
		/// Deletes this object later.
		/// </summary
		public override void DeleteLater() {
			WorldSwitcher_deleteLaterPtr(this.self);
		}
		
		/// <summary>
		/// Checks if the engine object has been deleted.
		/// </summary>
		/// <value>
		/// True if the object had been deleted, false otherwise.
		/// </value>
		public override bool IsDeleted => WorldSwitcher_isDeletedPtr(this.self);

		
		/// <summary>
		/// Deletes engine object after calling of IsValid method
		/// </summary>
		public override void DeleteForce() {
			WorldSwitcher_deleteForcePtr(this.self);
		}
		
		/// <summary>
			/// Compare two objects in C++ side.
			/// </summary>
			/// <value>
			/// True if the objects are the same, false otherwise.
			/// </value>
			public bool Equals(WorldSwitcher other) {
				if (other == null)
					return false;
				// Compares native addresses. A null argument returns false before other.self is
				// touched.
				return WorldSwitcher_getPtr(this.self) == WorldSwitcher_getPtr(other.self);
			}
			
		/// <summary>
		/// Constructor.
		/// <para>
		/// Creates a new empty node.
		/// </para>
		/// </summary>
		public WorldSwitcher() : this(WorldSwitcher_create()) {
		}

		protected void InternalSetMinDistance(float distance) {
			WorldSwitcher_setMinDistance(this.self, distance);
		}

		protected float InternalGetMinDistance() {
			return WorldSwitcher_getMinDistance(this.self);
		}

		/// <summary>
		/// Distance to the camera starting from which visibility replacement will occur.
		/// </summary>
		public float MinDistance {
			get => InternalGetMinDistance();
			// Passed through without comparing against MaxDistance. Keeping MinDistance no greater
			// than MaxDistance, for example 10 and 50, is up to the caller.
			set => InternalSetMinDistance(value);
		}

		protected void InternalSetMaxDistance(float distance) {
			WorldSwitcher_setMaxDistance(this.self, distance);
		}

		protected float InternalGetMaxDistance() {
			return WorldSwitcher_getMaxDistance(this.self);
		}

		/// <summary>
		/// Distance to the camera, after which visibility replacement will be completed.
		/// </summary>
		public float MaxDistance {
			get => InternalGetMaxDistance();
			// Set independently of MinDistance, so setting both in either order is accepted here.
			// The range only takes effect once both values are stored.
			set => InternalSetMaxDistance(value);
		}
	}
}
