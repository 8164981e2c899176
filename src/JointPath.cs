using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Path Joint class. Path constraints are used to restrict motion of the attached body along a specified curve. Point on the curve closest to the anchor point is used to compute initial offset and constraint's condition.
	/// </summary>
	public class JointPath : Joint
	{
		/// <summary>
		/// Every entry point uses Cdecl and the same native library name, so the calling convention
		/// and library name must change together across all declarations or calls will fail at load
		/// or corrupt the stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointPath_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPath_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointPath_getPtr(HandleRef self);
		/// <summary>
		/// U1 makes the marshaller read a one-byte native bool; without it, the default four-byte
		/// BOOL marshalling would read bytes the native side never set.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool JointPath_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool JointPath_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPath_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool JointPath_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPath_deleteForcePtr(HandleRef self);
		/// <summary>
		/// Each create function returns a raw native pointer that the constructors hand straight to
		/// the base class, which then owns the handle.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointPath_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointPath_create_1(HandleRef body0, HandleRef body1);
		/// <summary>
		/// The anchor is passed by reference through "in", so the native side reads the caller's
		/// dvec3 directly and cannot modify it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointPath_create_2(HandleRef body0, HandleRef body1, in dvec3 anchor);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPath_setLinearDamping(HandleRef self, float damping);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPath_getLinearDamping(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPath_setLinearForce(HandleRef self, float force);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPath_getLinearForce(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPath_setLinearVelocity(HandleRef self, float velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPath_getLinearVelocity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPath_setRotation0(HandleRef self, in mat3 rotation0);
		/// <summary>
		/// The native side fills the caller's mat3 through the out reference instead of returning a
		/// struct by value, which keeps the layout fixed across the boundary.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPath_getRotation0(HandleRef self, out mat3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPath_setWorldRotation(HandleRef self, in mat3 rotation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPath_getWorldRotation(HandleRef self, out mat3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPath_getCurrentLinearVelocity(HandleRef self);

		bool disposed = false;

		/// <summary>
		/// All public constructors route through here, so the base class is the single place where
		/// the native pointer is wrapped.
		/// </summary>
		internal JointPath(IntPtr ptr) : base(ptr) { }
		
		/// <summary>
		/// This asks the native side for the pointer each time rather than caching it, so it
		/// reflects whatever object the handle currently refers to.
		/// </summary>
		public override IntPtr GetPtr(){
			return JointPath_getPtr(self);
		}
		public override bool IsValidPtr { get { return JointPath_isValidPtr(self); } }
		public override bool IsNullPtr { get { return JointPath_isNullPtr(self); } }
		/// <summary>
		/// DeleteLater only schedules removal on the native side; IsDeleted is the way to observe
		/// when that has happened, while DeleteForce removes the object at once.
		/// </summary>
		public override void DeleteLater() { JointPath_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return JointPath_isDeletedPtr(self); } }
		public override void DeleteForce() { JointPath_deleteForcePtr(self); }
		
		/// <summary>
		/// Equality is identity of the native object: two managed wrappers built around the same
		/// native joint compare equal even though they are different C# instances.
		/// </summary>
		public bool Equals(JointPath other){
			// A null argument is reported as unequal instead of being passed to the native call.
			if (other == null) return false;
			return JointPath_getPtr(self) == JointPath_getPtr(other.self);
		}

		/// <summary>
		/// Constructs Path Joints.
		/// </summary>
		public JointPath() : this(JointPath_create()) {
		}

		/// <summary>
		/// Constructs Path Joint for two bodies.
		/// </summary>
		/// <param name="body0">First body this joint is attached to.</param>
		/// <param name="body1">Second body this joint is attached to.</param>
		public JointPath(Body body0, Body body1) : this(JointPath_create_1(Body.GetSelf(body0), Body.GetSelf(body1))) {
		}

		/// <summary>
		/// Constructs Path Joint between bodies from anchor point.
		/// </summary>
		/// <param name="body0">First body this joint is attached to.</param>
		/// <param name="body1">Second body this joint is attached to.</param>
		/// <param name="anchor">Anchor point in world coordinates, where the joint is constructed.</param>
		public JointPath(Body body0, Body body1, dvec3 anchor) : this(JointPath_create_2(Body.GetSelf(body0), Body.GetSelf(body1), in anchor)) {
		}

		/// <summary>
		/// Sets a damping factor to generate damping force depending on joint's current linear velocity: F = -v * damping.
		/// </summary>
		protected void InternalSetLinearDamping(float damping) {
			// Worked example for the damping rule F = -v * damping: with v = 2 m/sec and damping
			// 0.5, the damping force is -1 along the path.
			JointPath_setLinearDamping(self, damping);
		}

		/// <summary>
		/// Returns a damping factor to generate damping force depending on joint's current linear velocity: F = -v * damping.
		/// </summary>
		protected float InternalGetLinearDamping() {
			return JointPath_getLinearDamping(self);
		}
		/// <summary>
		/// A damping factor to generate damping force depending on joint's current linear velocity: F = -v * damping.
		/// </summary>
		public float LinearDamping { get => InternalGetLinearDamping(); set => InternalSetLinearDamping(value); }

		/// <summary>
		/// Sets a maximum of the driving force that is applied to the body.
		/// </summary>
		/// <param name="force">Force maximum value.</param>
		protected void InternalSetLinearForce(float force) {
			// This caps the drive force; the drive pushes toward LinearVelocity but never exceeds
			// this magnitude.
			JointPath_setLinearForce(self, force);
		}

		/// <summary>
		/// Returns the maximum of the driving force that is applied to the body.
		/// </summary>
		/// <returns>Force maximum value.</returns>
		protected float InternalGetLinearForce() {
			return JointPath_getLinearForce(self);
		}
		/// <summary>
		/// The maximum of the driving force that is applied to the body.
		/// </summary>
		public float LinearForce { get => InternalGetLinearForce(); set => InternalSetLinearForce(value); }

		/// <summary>
		/// Sets a target for linear velocity.
		/// </summary>
		/// <param name="velocity">Linear velocity, in m/sec.</param>
		protected void InternalSetLinearVelocity(float velocity) {
			// This is the target speed the drive tries to reach; CurrentLinearVelocity reports the
			// speed actually achieved.
			JointPath_setLinearVelocity(self, velocity);
		}

		/// <summary>
		/// Returns a target for linear velocity.
		/// </summary>
		/// <returns>Linear velocity, in m/sec.</returns>
		protected float InternalGetLinearVelocity() {
			return JointPath_getLinearVelocity(self);
		}
		/// <summary>
		/// A target for linear velocity, in m/sec.
		/// </summary>
		public float LinearVelocity { get => InternalGetLinearVelocity(); set => InternalSetLinearVelocity(value); }

		/// <summary>
		/// Sets rotation of the 1st body relatively to the joint.
		/// </summary>
		/// <param name="rotation0">First body rotation.</param>
		protected void InternalSetRotation0(in mat3 rotation0) {
			JointPath_setRotation0(self, in rotation0);
		}

		/// <summary>
		/// Returns rotation of the 1st body relatively to the joint.
		/// </summary>
		/// <returns>First body rotation.</returns>
		protected mat3 InternalGetRotation0() {
			// The out variable is declared inline and is fully written by the native call before
			// it is returned.
			JointPath_getRotation0(self, out mat3 ret);
			return ret;
		}
		/// <summary>
		/// Rotation of the 1st body relatively to the joint.
		/// </summary>
		public mat3 Rotation0 { get => InternalGetRotation0(); set => InternalSetRotation0(in value); }

		/// <summary>
		/// Sets joint rotation in the world coordinate system.
		/// </summary>
		/// <param name="rotation">World rotation.</param>
		protected void InternalSetWorldRotation(in mat3 rotation) {
			JointPath_setWorldRotation(self, in rotation);
		}

		/// <summary>
		/// Returns joint rotation in the world coordinate system.
		/// </summary>
		/// <returns>World rotation.</returns>
		protected mat3 InternalGetWorldRotation() {
			JointPath_getWorldRotation(self, out mat3 ret);
			return ret;
		}
		/// <summary>
		/// Joint rotation in the world coordinate system.
		/// </summary>
		public mat3 WorldRotation { get => InternalGetWorldRotation(); set => InternalSetWorldRotation(in value); }

		/// <summary>
		/// Gets the current linear velocity.
		/// </summary>
		/// <returns>Current linear velocity.</returns>
		protected float InternalGetCurrentLinearVelocity() {
			// This is read-only because it is measured by the simulation; to change motion, set
			// LinearVelocity and LinearForce instead.
			return JointPath_getCurrentLinearVelocity(self);
		}
		/// <summary>
		/// Gets the current linear velocity.
		/// </summary>
		public float CurrentLinearVelocity { get => InternalGetCurrentLinearVelocity(); }
	}
}
