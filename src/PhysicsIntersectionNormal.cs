/*
 * Extends the physics intersection wrapper with a normal vector, reusing the base class's handle
 * self and its Dispose path. The lifecycle, identity and owner members are overridden to call
 * PhysicsIntersectionNormal exports with the same handle. The public constructor asks the native
 * side for a new object and passes its pointer through the internal constructor to the base.
 * Normal is read and written in native memory on every access, like the base class's properties.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix
{
	/** \addtogroup DravorixSharp
	\{
	*/
	/// Intersection normal.
	public class PhysicsIntersectionNormal : PhysicsIntersection
	{
		/// <summary>
		/// Lifecycle, identity and owner entry points for this subtype; each takes the handle
		/// inherited from PhysicsIntersection.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr PhysicsIntersectionNormal_ctor(IntPtr self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersectionNormal_dtor(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr PhysicsIntersectionNormal_getPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool PhysicsIntersectionNormal_isValidPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool PhysicsIntersectionNormal_isNullPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersectionNormal_deleteLaterPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool PhysicsIntersectionNormal_isDeletedPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersectionNormal_deleteForcePtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersectionNormal_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static int PhysicsIntersectionNormal_isOwner(HandleRef self);
		// constructor PhysicsIntersectionNormal()
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr PhysicsIntersectionNormal_create(); // callback constructor
		bool disposed = false;

		/// <summary>
		/// Adopts an existing native pointer and passes it to the base constructor, which stores it
		/// in self.
		/// </summary>
		internal PhysicsIntersectionNormal(IntPtr ptr) : base(ptr)
		{
		}

		// proxy methods for native callbacks
		public override IntPtr GetPtr()
		{
			// Returns the native address through the subtype's own export; the Equals overload
			// below compares these values.
			return PhysicsIntersectionNormal_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get { return PhysicsIntersectionNormal_isValidPtr(self); }
		}

		public override bool IsNullPtr
		{
			get { return PhysicsIntersectionNormal_isNullPtr(self); }
		}

		public override void DeleteLater()
		{
			PhysicsIntersectionNormal_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return PhysicsIntersectionNormal_isDeletedPtr(self); }
		}

		public override void DeleteForce()
		{
			PhysicsIntersectionNormal_deleteForcePtr(self);
		}

		#region Equals Operators
	
		/// Equals
		public bool Equals(PhysicsIntersectionNormal other)
		{
			if (other is null) return false;
			// Two wrappers are equal when both resolve to the same native address; a null argument
			// gives false.
			return PhysicsIntersectionNormal_getPtr(self) == PhysicsIntersectionNormal_getPtr(other.self);
		}
		
		#endregion
		/// <summary>
		/// Overrides the base setter so the owner flag goes through the subtype's native export.
		/// </summary>
		protected override void SetOwner(bool owner) {
			PhysicsIntersectionNormal_setOwner(self, owner);
		}
		protected override bool GetOwner() {
			// As in the base class, any positive int from the native side counts as owner.
			return PhysicsIntersectionNormal_isOwner(self) > 0;
		}
		/// Owner flag.
		public override bool Owner {
			get => GetOwner();
			set => SetOwner(value);
		}
		
		/// Constructor
		public PhysicsIntersectionNormal(): this(PhysicsIntersectionNormal_create()) {
		}
		protected void InternalSetNormal(in vec3 normal) {
			// The vec3 is passed by read-only reference to the native setter.
			PhysicsIntersectionNormal_setNormal(self, in normal);
		}
		protected vec3 InternalGetNormal() {
			// The native getter writes the normal through an out parameter, which is then
			// returned.
			PhysicsIntersectionNormal_getNormal(self, out var result);
			return result;
		}
		/// Intersection normal in the global world space.
		public vec3 Normal {
			get => InternalGetNormal();
			set => InternalSetNormal(in value);
		}
		/// <summary>
		/// The in modifier passes the normal as a reference rather than a copied struct.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersectionNormal_setNormal(HandleRef self, in vec3 normal);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersectionNormal_getNormal(HandleRef self, out vec3 ret); // callback getNormal
	
	}
	/** \} */
}
