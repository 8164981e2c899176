using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Prismatic Joint class allows unconstrained translational movement along the joint axis with elastic and damping properties.
	/// </summary>
	public class JointPrismatic : Joint
	{
		/// <summary>
		/// The prismatic bindings follow the same conventions as the path joint: Cdecl, one library
		/// name, and U1 for every native bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointPrismatic_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointPrismatic_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool JointPrismatic_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool JointPrismatic_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool JointPrismatic_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointPrismatic_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointPrismatic_create_1(HandleRef body0, HandleRef body1);
		/// <summary>
		/// Unlike the path joint, this overload also takes a size; both anchor and size are passed
		/// by reference with "in" so the native side reads them without copying back.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointPrismatic_create_2(HandleRef body0, HandleRef body1, in dvec3 anchor, in vec3 size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setAxis0(HandleRef self, in vec3 axis0);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_getAxis0(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setWorldAxis(HandleRef self, in vec3 axis);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_getWorldAxis(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setLinearDamping(HandleRef self, float damping);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPrismatic_getLinearDamping(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setLinearDistance(HandleRef self, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPrismatic_getLinearDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setLinearForce(HandleRef self, float force);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPrismatic_getLinearForce(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setLinearLimitFrom(HandleRef self, float from);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPrismatic_getLinearLimitFrom(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setLinearLimitTo(HandleRef self, float to);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPrismatic_getLinearLimitTo(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setLinearSpring(HandleRef self, float spring);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPrismatic_getLinearSpring(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setLinearVelocity(HandleRef self, float velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPrismatic_getLinearVelocity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setRotation0(HandleRef self, in mat3 rotation0);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_getRotation0(HandleRef self, out mat3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setRotation1(HandleRef self, in mat3 rotation1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_getRotation1(HandleRef self, out mat3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_setWorldRotation(HandleRef self, in mat3 rotation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointPrismatic_getWorldRotation(HandleRef self, out mat3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPrismatic_getCurrentLinearDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointPrismatic_getCurrentLinearVelocity(HandleRef self);

		bool disposed = false;

		/// <summary>
		/// All public constructors route through here, so the base class owns the native pointer
		/// for every prismatic joint.
		/// </summary>
		internal JointPrismatic(IntPtr ptr) : base(ptr) { }
		
		public override IntPtr GetPtr(){
			return JointPrismatic_getPtr(self);
		}
		public override bool IsValidPtr { get { return JointPrismatic_isValidPtr(self); } }
		public override bool IsNullPtr { get { return JointPrismatic_isNullPtr(self); } }
		/// <summary>
		/// DeleteLater only schedules removal, IsDeleted reports when it has happened, and
		/// DeleteForce removes the native object immediately.
		/// </summary>
		public override void DeleteLater() { JointPrismatic_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return JointPrismatic_isDeletedPtr(self); } }
		public override void DeleteForce() { JointPrismatic_deleteForcePtr(self); }
		
		/// <summary>
		/// Equality compares the native pointers, so separate wrappers over one native joint are
		/// equal; a null argument returns false before any native call.
		/// </summary>
		public bool Equals(JointPrismatic other){
			if (other == null) return false;
			return JointPrismatic_getPtr(self) == JointPrismatic_getPtr(other.self);
		}

		/// <summary>
		/// Constructs Prismatic joint.
		/// </summary>
		public JointPrismatic() : this(JointPrismatic_create()) {
		}

		/// <summary>
		/// Constructs Prismatic Joint between bodies.
		/// </summary>
		/// <param name="body0">First body this joint is attached to.</param>
		/// <param name="body1">Second body this joint is attached to.</param>
		public JointPrismatic(Body body0, Body body1) : this(JointPrismatic_create_1(Body.GetSelf(body0), Body.GetSelf(body1))) {
		}

		/// <summary>
		/// Constructs Prismatic Joint between bodies.
		/// </summary>
		/// <param name="body0">First body this joint is attached to.</param>
		/// <param name="body1">Second body this joint is attached to.</param>
		/// <param name="anchor">Anchor point in world coordinates, where the joint is constructed.</param>
		/// <param name="size">Joint size.</param>
		public JointPrismatic(Body body0, Body body1, dvec3 anchor, vec3 size) : this(JointPrismatic_create_2(Body.GetSelf(body0), Body.GetSelf(body1), in anchor, in size)) {
		}

		/// <summary>
		/// Sets the 1st axis of the joint.
		/// </summary>
		/// <param name="axis0">Joint axis.</param>
		protected void InternalSetAxis0(in vec3 axis0) {
			// Axis0 is expressed relative to the first body, while WorldAxis expresses the same
			// axis in world coordinates; setting either one goes to the native joint, which keeps
			// them in step.
			JointPrismatic_setAxis0(self, in axis0);
		}

		/// <summary>
		/// Returns the 1st joint axis vector.
		/// </summary>
		/// <returns>Joint axis.</returns>
		protected vec3 InternalGetAxis0() {
			JointPrismatic_getAxis0(self, out vec3 ret);
			return ret;
		}
		/// <summary>
		/// The 1st joint axis vector.
		/// </summary>
		public vec3 Axis0 { get => InternalGetAxis0(); set => InternalSetAxis0(in value); }

		/// <summary>
		/// Sets the joint axis vector in world coordinates.
		/// </summary>
		/// <param name="axis">World axis.</param>
		protected void InternalSetWorldAxis(in vec3 axis) {
			// This sets the sliding direction in world coordinates; the joint allows free
			// translation only along this axis.
			JointPrismatic_setWorldAxis(self, in axis);
		}

		/// <summary>
		/// Returns the world joint axis vector.
		/// </summary>
		/// <returns>World axis.</returns>
		protected vec3 InternalGetWorldAxis() {
			JointPrismatic_getWorldAxis(self, out vec3 ret);
			return ret;
		}
		/// <summary>
		/// The joint axis vector in world coordinates.
		/// </summary>
		public vec3 WorldAxis { get => InternalGetWorldAxis(); set => InternalSetWorldAxis(in value); }

		/// <summary>
		/// Sets a damping factor to generate damping force depending on joint's current linear velocity: F = -v * damping.
		/// </summary>
		protected void InternalSetLinearDamping(float damping) {
			// Worked example for F = -v * damping: a joint sliding at 0.4 m/sec with damping 5
			// gets a force of -2 against the motion.
			JointPrismatic_setLinearDamping(self, damping);
		}

		/// <summary>
		/// Returns a damping factor to generate damping force depending on joint's current linear velocity: F = -v * damping.
		/// </summary>
		protected float InternalGetLinearDamping() {
			return JointPrismatic_getLinearDamping(self);
		}
		/// <summary>
		/// A damping factor to generate damping force depending on joint's current linear velocity: F = -v * damping.
		/// </summary>
		public float LinearDamping { get => InternalGetLinearDamping(); set => InternalSetLinearDamping(value); }

		/// <summary>
		/// Sets the target joint distance between the 2nd and 1st plugs to achieve.
		/// </summary>
		/// <param name="distance">Target distance, in meters.</param>
		protected void InternalSetLinearDistance(float distance) {
			// This is the equilibrium the spring pulls toward. With LinearDistance 0.5 and the
			// plugs currently 0.7 apart, x is 0.2 in F = -x * k.
			JointPrismatic_setLinearDistance(self, distance);
		}

		/// <summary>
		/// Returns the target joint distance between the 2nd and 1st plugs.
		/// </summary>
		/// <returns>Target distance, in meters.</returns>
		protected float InternalGetLinearDistance() {
			return JointPrismatic_getLinearDistance(self);
		}
		/// <summary>
		/// The target joint distance between the 2nd and 1st plugs, in meters.
		/// </summary>
		public float LinearDistance { get => InternalGetLinearDistance(); set => InternalSetLinearDistance(value); }

		/// <summary>
		/// Sets a maximum of the driving force that is applied to the body.
		/// </summary>
		/// <param name="force">Force maximum value.</param>
		protected void InternalSetLinearForce(float force) {
			// This caps the drive force; the drive pushes toward LinearVelocity but never beyond
			// this magnitude.
			JointPrismatic_setLinearForce(self, force);
		}

		/// <summary>
		/// Returns the maximum of the driving force that is applied to the body.
		/// </summary>
		/// <returns>Force maximum value.</returns>
		protected float InternalGetLinearForce() {
			return JointPrismatic_getLinearForce(self);
		}
		/// <summary>
		/// The maximum of the driving force that is applied to the body.
		/// </summary>
		public float LinearForce { get => InternalGetLinearForce(); set => InternalSetLinearForce(value); }

		/// <summary>
		/// Sets the allowed joint's trajectory from position.
		/// </summary>
		/// <param name="from">Change limits, -1 range means no limit.</param>
		protected void InternalSetLinearLimitFrom(float from) {
			// LimitFrom and LimitTo bound the travel along the axis. Per the existing docs, a
			// range of -1 disables the limit, so -1 is a sentinel here rather than a real
			// position.
			JointPrismatic_setLinearLimitFrom(self, from);
		}

		/// <summary>
		/// Returns the allowed joint's trajectory from position.
		/// </summary>
		/// <returns>Change limits, -1 range means no limit.</returns>
		protected float InternalGetLinearLimitFrom() {
			return JointPrismatic_getLinearLimitFrom(self);
		}
		/// <summary>
		/// The allowed joint's trajectory from position; -1 range means no limit.
		/// </summary>
		public float LinearLimitFrom { get => InternalGetLinearLimitFrom(); set => InternalSetLinearLimitFrom(value); }

		/// <summary>
		/// Sets the allowed joint's trajectory to position.
		/// </summary>
		/// <param name="to">Change limits, -1 range means no limit.</param>
		protected void InternalSetLinearLimitTo(float to) {
			// Set this together with LimitFrom. The two values describe one travel range, so
			// changing only one of them changes the size of that range.
			JointPrismatic_setLinearLimitTo(self, to);
		}

		/// <summary>
		/// Returns the allowed joint's trajectory to position.
		/// </summary>
		/// <returns>Change limits, -1 range means no limit.</returns>
		protected float InternalGetLinearLimitTo() {
			return JointPrismatic_getLinearLimitTo(self);
		}
		/// <summary>
		/// The allowed joint's trajectory to position; -1 range means no limit.
		/// </summary>
		public float LinearLimitTo { get => InternalGetLinearLimitTo(); set => InternalSetLinearLimitTo(value); }

		/// <summary>
		/// Sets a spring factor to generate spring force dependent on difference between the system equilibrium and the actual position: F = -x * k.
		/// </summary>
		/// <param name="spring">Spring stiffness.</param>
		protected void InternalSetLinearSpring(float spring) {
			// Worked example for F = -x * k: with stiffness k = 200 and a displacement of 0.1 m
			// from the equilibrium set by LinearDistance, the spring force is -20.
			JointPrismatic_setLinearSpring(self, spring);
		}

		/// <summary>
		/// Returns a spring factor to generate spring force dependent on difference between the system equilibrium and the actual position: F = -x * k.
		/// </summary>
		/// <returns>Spring stiffness.</returns>
		protected float InternalGetLinearSpring() {
			return JointPrismatic_getLinearSpring(self);
		}
		/// <summary>
		/// A spring factor to generate spring force dependent on difference between the system equilibrium and the actual position: F = -x * k.
		/// </summary>
		public float LinearSpring { get => InternalGetLinearSpring(); set => InternalSetLinearSpring(value); }

		/// <summary>
		/// Sets a target for linear velocity.
		/// </summary>
		/// <param name="velocity">Linear velocity, in m/sec.</param>
		protected void InternalSetLinearVelocity(float velocity) {
			// This is the drive's target speed along the axis, in m/sec; the force used to reach
			// it is capped by LinearForce.
			JointPrismatic_setLinearVelocity(self, velocity);
		}

		/// <summary>
		/// Returns a target for linear velocity.
		/// </summary>
		/// <returns>Linear velocity, in m/sec.</returns>
		protected float InternalGetLinearVelocity() {
			return JointPrismatic_getLinearVelocity(self);
		}
		/// <summary>
		/// A target for linear velocity, in m/sec.
		/// </summary>
		public float LinearVelocity { get => InternalGetLinearVelocity(); set => InternalSetLinearVelocity(value); }

		/// <summary>
		/// Sets rotation of the 1st plug relatively to the joint.
		/// </summary>
		/// <param name="rotation0">First plug rotation.</param>
		protected void InternalSetRotation0(in mat3 rotation0) {
			// Rotation0 and Rotation1 orient the two plugs relative to the joint, so each body
			// keeps its own frame while the joint slides.
			JointPrismatic_setRotation0(self, in rotation0);
		}

		/// <summary>
		/// Returns rotation of the 1st plug relatively to the joint.
		/// </summary>
		/// <returns>First plug rotation.</returns>
		protected mat3 InternalGetRotation0() {
			JointPrismatic_getRotation0(self, out mat3 ret);
			return ret;
		}
		/// <summary>
		/// Rotation of the 1st plug relatively to the joint.
		/// </summary>
		public mat3 Rotation0 { get => InternalGetRotation0(); set => InternalSetRotation0(in value); }

		/// <summary>
		/// Sets rotation of the 2nd plug relatively to the joint.
		/// </summary>
		/// <param name="rotation1">Second plug rotation.</param>
		protected void InternalSetRotation1(in mat3 rotation1) {
			JointPrismatic_setRotation1(self, in rotation1);
		}

		/// <summary>
		/// Returns rotation of the 2nd plug relatively to the joint.
		/// </summary>
		/// <returns>Second plug rotation.</returns>
		protected mat3 InternalGetRotation1() {
			JointPrismatic_getRotation1(self, out mat3 ret);
			return ret;
		}
		/// <summary>
		/// Rotation of the 2nd plug relatively to the joint.
		/// </summary>
		public mat3 Rotation1 { get => InternalGetRotation1(); set => InternalSetRotation1(in value); }

		/// <summary>
		/// Sets joint rotation in the world coordinate system.
		/// </summary>
		/// <param name="rotation">World rotation.</param>
		protected void InternalSetWorldRotation(in mat3 rotation) {
			// This sets the joint frame in world space, whereas Rotation0 and Rotation1 are
			// relative to the joint.
			JointPrismatic_setWorldRotation(self, in rotation);
		}

		/// <summary>
		/// Returns joint rotation in the world coordinate system.
		/// </summary>
		/// <returns>World rotation.</returns>
		protected mat3 InternalGetWorldRotation() {
			JointPrismatic_getWorldRotation(self, out mat3 ret);
			return ret;
		}
		/// <summary>
		/// Joint rotation in the world coordinate system.
		/// </summary>
		public mat3 WorldRotation { get => InternalGetWorldRotation(); set => InternalSetWorldRotation(in value); }

		/// <summary>
		/// Gets the current distance.
		/// </summary>
		/// <returns>Current distance.</returns>
		protected float InternalGetCurrentLinearDistance() {
			// This is the measured distance between the plugs, which is what the spring compares
			// against LinearDistance; it is read-only because the simulation produces it.
			return JointPrismatic_getCurrentLinearDistance(self);
		}
		/// <summary>
		/// Gets the current distance.
		/// </summary>
		public float CurrentLinearDistance { get => InternalGetCurrentLinearDistance(); }

		/// <summary>
		/// Gets the current linear velocity.
		/// </summary>
		/// <returns>Current linear velocity.</returns>
		protected float InternalGetCurrentLinearVelocity() {
			// This is the measured sliding speed that the damping term uses as v; it is read-only
			// because the simulation produces it.
			return JointPrismatic_getCurrentLinearVelocity(self);
		}
		/// <summary>
		/// Gets the current linear velocity.
		/// </summary>
		public float CurrentLinearVelocity { get => InternalGetCurrentLinearVelocity(); }
	}
}
