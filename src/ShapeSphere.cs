using System;
using System.Runtime.InteropServices;

// warning 219: The variable 'result' is assigned but its value is never used
#pragma warning disable 219
// warning 108: The 'new' keyword is required because 'obj' hides inherited member 'obj.Equals(obj)'
#pragma warning disable 108
// warning 114: The 'obj' hides inherited member 'obj.Equals(obj)'
#pragma warning disable 114

namespace Dravorix
{
	/// <summary>
	/// Sphere shape class. A sphere defined by its center and radius.
	/// </summary>
	public class ShapeSphere : Shape
	{

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_ctor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeSphere_ctor(IntPtr _self);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_dtor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeSphere_dtor( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_getPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeSphere_getPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeSphere_isValidPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeSphere_isNullPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeSphere_deleteLaterPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeSphere_isDeletedPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeSphere_deleteForcePtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_create", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeSphere_create();

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_create_1", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeSphere_create_1(float radius);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_create_2", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeSphere_create_2(HandleRef body, float radius);


		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_setRadius", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeSphere_setRadius(HandleRef _self,float radius);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_getRadius", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ShapeSphere_getRadius(HandleRef _self);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_setCenter", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeSphere_setCenter(HandleRef _self,in dvec3 center);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeSphere_getCenter", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeSphere_getCenter(HandleRef _self, out dvec3 ret);

		/// <summary>
		/// The flag is never read in the code shown here, so it has no effect on when the native
		/// shape is released.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// All public constructors end here, and the base class keeps the native pointer. A zero
		/// pointer from a failed native create is passed on without any check.
		/// </summary>
		internal ShapeSphere(IntPtr ptr) : base(ptr)
		{
		}

		/// <exclude></exclude>
		public override IntPtr GetPtr()
		{
			// The native layer supplies the address, so two wrappers around the same native sphere
			// report the same value.
			return ShapeSphere_getPtr(self);
		}
		/// <exclude></exclude>
		public override bool IsValidPtr { get { return ShapeSphere_isValidPtr(self);} }
		/// <exclude></exclude>
		public override bool IsNullPtr { get { return ShapeSphere_isNullPtr(self);} }

		/// <exclude></exclude>
		public override void DeleteLater()
		{
			// This queues the native shape for removal instead of freeing it at once. The wrapper
			// stays alive, and IsDeleted shows when the removal has happened.
			ShapeSphere_deleteLaterPtr(self);
		}

		/// <exclude></exclude>
		public override bool IsDeleted { get { return ShapeSphere_isDeletedPtr(self);} }

		/// <exclude></exclude>
		public override void DeleteForce()
		{
			// This removes the native shape right away. Any later call through this wrapper then
			// works on a deleted object, so check IsDeleted first.
			ShapeSphere_deleteForcePtr(self);
		}

		/// <exclude></exclude>
		public bool Equals(ShapeSphere other) {
			// A null argument returns false before other.self is touched, which would otherwise
			// throw.
			if(other == null) return false;
			// Equality means the same native object, not the same radius or centre. Two separate
			// spheres of radius 1 are not equal.
			return ShapeSphere_getPtr(self) == ShapeSphere_getPtr(other.self);
		}

		/// <summary>
		/// Initializes a new instance of the ShapeSphere class.
		/// </summary>
		/// <returns>A new shape.</returns>
		public ShapeSphere() : this(ShapeSphere_create())
		{
		}
		/// <summary>
		/// Initializes a new instance of the ShapeSphere class.
		/// </summary>
		/// <param name="radius">Sphere radius.</param>
		/// <returns>A new shape.</returns>
		public ShapeSphere(float radius) : this(ShapeSphere_create_1(radius))
		{
		}
		/// <summary>
		/// Initializes a new instance of the ShapeSphere class.
		/// </summary>
		/// <param name="body">Rigid body to which the shape is linked.</param>
		/// <param name="radius">Sphere radius.</param>
		/// <returns>A new shape.</returns>
		public ShapeSphere(Body body, float radius) : this(ShapeSphere_create_2(Dravorix.Body.GetSelf(body),  radius))
		{
		}

		/// <summary>
		/// Sphere radius.
		/// </summary>

		protected void InternalSetRadius(float radius) {
			// The value goes to the engine without any range check here. Zero or negative radii
			// are handled, or not, by the native side.
			ShapeSphere_setRadius(self,radius);
		}
		/// <exclude></exclude>
		protected float InternalGetRadius() {
			// Every read calls into native code. Nothing is cached, so a change made on the native
			// side shows up at once.
			return ShapeSphere_getRadius(self);
		}
		/// <summary>
		/// Sphere radius.
		/// </summary>
		public float Radius {
			// Each access crosses into native code. Read the value into a local when it is needed
			// many times in a loop.
			get {return InternalGetRadius();}
			set {InternalSetRadius(value);}
		}

		/// <summary>
		/// Center of the sphere with the current radius.
		/// </summary>

		protected void InternalSetCenter(in dvec3 center) {
			// The vector is passed by reference, so it is not copied on the managed side before
			// the call.
			ShapeSphere_setCenter(self,in center);
		}
		/// <exclude></exclude>
		protected dvec3 InternalGetCenter() {
			// The out parameter must be filled in by the native call. This local has no managed
			// default that would cover a failed call.
			dvec3 result;
			ShapeSphere_getCenter(self, out result);
			return result;
		}
		/// <summary>
		/// Center of the sphere with the current radius.
		/// </summary>
		public dvec3 Center {
			// The getter returns a copy of the vector. Changing a component of Center has no
			// effect until the whole vector is assigned back.
			get {return InternalGetCenter();}
			// Only a full assignment of the vector reaches the native shape.
			set {InternalSetCenter(value);}
		}
	}
}
