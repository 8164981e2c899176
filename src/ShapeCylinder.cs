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
	/// Cylinder shape class. A cylinder shape is defined by its radius and height.
	/// </summary>
	public class ShapeCylinder : Shape
	{

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_ctor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeCylinder_ctor(IntPtr _self);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_dtor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCylinder_dtor( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_getPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeCylinder_getPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeCylinder_isValidPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeCylinder_isNullPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCylinder_deleteLaterPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeCylinder_isDeletedPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCylinder_deleteForcePtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_create", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeCylinder_create();

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_create_1", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeCylinder_create_1(float radius, float height);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_create_2", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeCylinder_create_2(HandleRef body, float radius, float height);


		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_setRadius", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCylinder_setRadius(HandleRef _self,float radius);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_getRadius", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ShapeCylinder_getRadius(HandleRef _self);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_setHeight", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCylinder_setHeight(HandleRef _self,float height);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCylinder_getHeight", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ShapeCylinder_getHeight(HandleRef _self);

		/// <summary>
		/// The flag is never read in the code shown here, so it plays no part in releasing the
		/// native cylinder.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// The public constructors all end here, and the base class stores the native pointer.
		/// Nothing checks whether it is zero.
		/// </summary>
		internal ShapeCylinder(IntPtr ptr) : base(ptr)
		{
		}

		/// <exclude></exclude>
		public override IntPtr GetPtr()
		{
			// Equals compares these native addresses to decide whether two wrappers share one
			// cylinder.
			return ShapeCylinder_getPtr(self);
		}
		/// <exclude></exclude>
		public override bool IsValidPtr { get { return ShapeCylinder_isValidPtr(self);} }
		/// <exclude></exclude>
		public override bool IsNullPtr { get { return ShapeCylinder_isNullPtr(self);} }

		/// <exclude></exclude>
		public override void DeleteLater()
		{
			// This only queues the removal. IsDeleted reports when the native object has really
			// been removed.
			ShapeCylinder_deleteLaterPtr(self);
		}

		/// <exclude></exclude>
		public override bool IsDeleted { get { return ShapeCylinder_isDeletedPtr(self);} }

		/// <exclude></exclude>
		public override void DeleteForce()
		{
			// This removes the native cylinder at once. Any further use of this wrapper works on a
			// deleted object.
			ShapeCylinder_deleteForcePtr(self);
		}

		/// <exclude></exclude>
		public bool Equals(ShapeCylinder other) {
			// A null argument returns false before other.self is touched.
			if(other == null) return false;
			// Identity is decided by native pointer, so two cylinders with the same size are still
			// unequal.
			return ShapeCylinder_getPtr(self) == ShapeCylinder_getPtr(other.self);
		}

		/// <summary>
		/// Initializes a new instance of the ShapeCylinder class.
		/// </summary>
		/// <returns>A new shape.</returns>
		public ShapeCylinder() : this(ShapeCylinder_create())
		{
		}
		/// <summary>
		/// Initializes a new instance of the ShapeCylinder class.
		/// </summary>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="height">Cylinder height.</param>
		/// <returns>A new shape.</returns>
		public ShapeCylinder(float radius, float height) : this(ShapeCylinder_create_1(radius,height))
		{
		}
		/// <summary>
		/// Initializes a new instance of the ShapeCylinder class.
		/// </summary>
		/// <param name="body">Rigid body to which the shape is linked.</param>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="height">Cylinder height.</param>
		/// <returns>A new shape.</returns>
		public ShapeCylinder(Body body, float radius, float height) : this(ShapeCylinder_create_2(Dravorix.Body.GetSelf(body),  radius, height))
		{
		}

		/// <summary>
		/// Cylinder radius.
		/// </summary>

		protected void InternalSetRadius(float radius) {
			// The value is passed through unchecked. The engine decides how to handle zero or
			// negative radii.
			ShapeCylinder_setRadius(self,radius);
		}
		/// <exclude></exclude>
		protected float InternalGetRadius() {
			return ShapeCylinder_getRadius(self);
		}
		/// <summary>
		/// Cylinder radius.
		/// </summary>
		public float Radius {
			get {return InternalGetRadius();}
			set {InternalSetRadius(value);}
		}

		/// <summary>
		/// Cylinder height.
		/// </summary>

		protected void InternalSetHeight(float height) {
			// The value is passed through unchecked, just like the radius.
			ShapeCylinder_setHeight(self,height);
		}
		/// <exclude></exclude>
		protected float InternalGetHeight() {
			return ShapeCylinder_getHeight(self);
		}
		/// <summary>
		/// Cylinder height.
		/// </summary>
		public float Height {
			// Each read is a native call with no caching, so the getter always reflects the
			// engine's current value.
			get {return InternalGetHeight();}
			set {InternalSetHeight(value);}
		}
	}
}
