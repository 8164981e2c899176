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
	/// Capsule shape class. A capsule is defined by its radius and height.
	/// </summary>
	public class ShapeCapsule : Shape
	{

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_ctor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeCapsule_ctor(IntPtr _self);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_dtor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCapsule_dtor( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_getPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeCapsule_getPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeCapsule_isValidPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeCapsule_isNullPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCapsule_deleteLaterPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeCapsule_isDeletedPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCapsule_deleteForcePtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_create", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeCapsule_create();

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_create_1", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeCapsule_create_1(float radius, float height);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_create_2", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeCapsule_create_2(HandleRef body, float radius, float height);


		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_setRadius", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCapsule_setRadius(HandleRef _self,float radius);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_getRadius", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ShapeCapsule_getRadius(HandleRef _self);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_setHeight", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCapsule_setHeight(HandleRef _self,float height);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_getHeight", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ShapeCapsule_getHeight(HandleRef _self);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_getBottomCap", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCapsule_getBottomCap(HandleRef _self, out dvec3 ret);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeCapsule_getTopCap", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeCapsule_getTopCap(HandleRef _self, out dvec3 ret);

		/// <summary>
		/// The flag is never read in the code shown here. Native cleanup goes only through
		/// DeleteLater and DeleteForce.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Every public constructor ends here with the pointer returned by the native create.
		/// Whatever the create returns, including zero, is not checked.
		/// </summary>
		internal ShapeCapsule(IntPtr ptr) : base(ptr)
		{
		}

		/// <exclude></exclude>
		public override IntPtr GetPtr()
		{
			// The address comes from the native layer, and Equals compares these values to decide
			// identity.
			return ShapeCapsule_getPtr(self);
		}
		/// <exclude></exclude>
		public override bool IsValidPtr { get { return ShapeCapsule_isValidPtr(self);} }
		/// <exclude></exclude>
		public override bool IsNullPtr { get { return ShapeCapsule_isNullPtr(self);} }

		/// <exclude></exclude>
		public override void DeleteLater()
		{
			// This only schedules the removal. Until IsDeleted turns true, the shape can still be
			// read.
			ShapeCapsule_deleteLaterPtr(self);
		}

		/// <exclude></exclude>
		public override bool IsDeleted { get { return ShapeCapsule_isDeletedPtr(self);} }

		/// <exclude></exclude>
		public override void DeleteForce()
		{
			// After this call the native capsule is gone. The radius, height and cap accessors
			// must not be used on this wrapper again.
			ShapeCapsule_deleteForcePtr(self);
		}

		/// <exclude></exclude>
		public bool Equals(ShapeCapsule other) {
			// A null argument is rejected before other.self is used, which would otherwise throw.
			if(other == null) return false;
			// Two capsules are equal only if they wrap the same native object. Matching radius and
			// height does not make them equal.
			return ShapeCapsule_getPtr(self) == ShapeCapsule_getPtr(other.self);
		}

		/// <summary>
		/// Initializes a new instance of the ShapeCapsule class.
		/// </summary>
		/// <returns>A new shape.</returns>
		public ShapeCapsule() : this(ShapeCapsule_create())
		{
		}
		/// <summary>
		/// Initializes a new instance of the ShapeCapsule class.
		/// </summary>
		/// <param name="radius">Capsule radius.</param>
		/// <param name="height">Capsule height.</param>
		/// <returns>A new shape.</returns>
		public ShapeCapsule(float radius, float height) : this(ShapeCapsule_create_1(radius,height))
		{
		}
		/// <summary>
		/// Initializes a new instance of the ShapeCapsule class.
		/// </summary>
		/// <param name="body">Rigid body to which the shape is linked.</param>
		/// <param name="radius">Capsule radius.</param>
		/// <param name="height">Capsule height.</param>
		/// <returns>A new shape.</returns>
		public ShapeCapsule(Body body, float radius, float height) : this(ShapeCapsule_create_2(Dravorix.Body.GetSelf(body),  radius, height))
		{
		}

		/// <summary>
		/// Capsule radius.
		/// </summary>

		protected void InternalSetRadius(float radius) {
			// No bounds are checked here. A radius larger than half the height, or a negative one,
			// goes straight to the engine.
			ShapeCapsule_setRadius(self,radius);
		}
		/// <exclude></exclude>
		protected float InternalGetRadius() {
			return ShapeCapsule_getRadius(self);
		}
		/// <summary>
		/// Capsule radius.
		/// </summary>
		public float Radius {
			get {return InternalGetRadius();}
			set {InternalSetRadius(value);}
		}

		/// <summary>
		/// Capsule height.
		/// </summary>

		protected void InternalSetHeight(float height) {
			// Changing the height can move BottomCap and TopCap, because the engine works out both
			// cap positions.
			ShapeCapsule_setHeight(self,height);
		}
		/// <exclude></exclude>
		protected float InternalGetHeight() {
			return ShapeCapsule_getHeight(self);
		}
		/// <summary>
		/// Capsule height.
		/// </summary>
		public float Height {
			get {return InternalGetHeight();}
			set {InternalSetHeight(value);}
		}

		/// <exclude></exclude>
		protected dvec3 InternalGetBottomCap() {
			// The native call fills in the struct, and the value returned is whatever the engine
			// wrote.
			dvec3 result;
			ShapeCapsule_getBottomCap(self, out result);
			return result;
		}
		/// <summary>
		/// Capsule bottom cap position.
		/// </summary>
		public dvec3 BottomCap {
			// This is read-only because the cap position comes from the capsule's placement and
			// height. Change Height or the shape's transform to move it.
			get {return InternalGetBottomCap();}
		}

		/// <exclude></exclude>
		protected dvec3 InternalGetTopCap() {
			// This mirrors the bottom-cap read. Reading both caps takes two separate native calls,
			// so they can disagree if another thread changes the capsule between them.
			dvec3 result;
			ShapeCapsule_getTopCap(self, out result);
			return result;
		}
		/// <summary>
		/// Capsule top cap position.
		/// </summary>
		public dvec3 TopCap {
			// The getter returns a fresh copy each time. Editing a component of the result does
			// not change the capsule.
			get {return InternalGetTopCap();}
		}

	}
}
