/*
 * Wraps a cylindrical joint between two bodies as a managed class whose state lives entirely in a
 * native library, reached through Cdecl P/Invoke entry points. Each public constructor asks the
 * native side to create a joint and passes the returned pointer to the internal constructor, which
 * hands it to the Joint base. Every later call sends the inherited self handle back to native
 * code, so no property keeps a managed copy: each get and each set is one native call. Axis
 * properties move vec3 values by reference, while the angular and linear settings and the
 * read-only Current values are single floats.
 */
using System; // IntPtr
using System.Runtime.InteropServices; // DllImport
using System.Security; // SuppressUnmanagedCodeSecurity

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Overrides Joint's pointer and lifetime members so that each one calls this class's own
	/// JointCylindrical_ entry points with self.
	/// </summary>
	public class JointCylindrical : Joint
	{
		/// <summary>
		/// Every declaration names the same native library, which the runtime resolves on the first
		/// call to any of them, not when the class loads, so a missing library surfaces as a
		/// DllNotFoundException at that first call. The Cdecl convention has to match how the
		/// native functions were exported, or the stack is left unbalanced after each call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointCylindrical_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointCylindrical_getPtr(HandleRef self);
		/// <summary>
		/// U1 marshals the native bool as a single byte; without it the default bool marshaling
		/// reads four bytes and could pick up bytes the native side never set.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool JointCylindrical_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool JointCylindrical_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool JointCylindrical_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_deleteForcePtr(HandleRef self);

		/// <summary>
		/// These three creation calls back the three public constructors: one with no bodies, one
		/// with two bodies, and one with two bodies plus an anchor and an axis.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointCylindrical_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointCylindrical_create_1(HandleRef body0,HandleRef body1);
		/// <summary>
		/// The anchor is a dvec3 and the axis a vec3, so the anchor position crosses at double
		/// precision and the axis direction at single precision. Both use in, so they are passed by
		/// read-only reference rather than copied onto the call stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr JointCylindrical_create_2(HandleRef body0,HandleRef body1,in dvec3 anchor,in vec3 axis);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setAxis0(HandleRef self,in vec3 axis0);
		/// <summary>
		/// Vector getters return through an out parameter that the native call fills, rather than
		/// through a struct return value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_getAxis0(HandleRef self,out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setAxis1(HandleRef self,in vec3 axis1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_getAxis1(HandleRef self,out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setWorldAxis(HandleRef self,in vec3 axis);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_getWorldAxis(HandleRef self,out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setAngularAngle(HandleRef self,float angle);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getAngularAngle(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setAngularDamping(HandleRef self,float damping);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getAngularDamping(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setAngularTorque(HandleRef self,float torque);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getAngularTorque(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setAngularLimitFrom(HandleRef self,float from);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getAngularLimitFrom(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setAngularLimitTo(HandleRef self,float to);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getAngularLimitTo(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setAngularSpring(HandleRef self,float spring);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getAngularSpring(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setAngularVelocity(HandleRef self,float velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getAngularVelocity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setLinearDamping(HandleRef self,float damping);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getLinearDamping(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setLinearDistance(HandleRef self,float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getLinearDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setLinearForce(HandleRef self,float force);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getLinearForce(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setLinearLimitFrom(HandleRef self,float from);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getLinearLimitFrom(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setLinearLimitTo(HandleRef self,float to);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getLinearLimitTo(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setLinearSpring(HandleRef self,float spring);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getLinearSpring(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void JointCylindrical_setLinearVelocity(HandleRef self,float velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getLinearVelocity(HandleRef self);
		/// <summary>
		/// These four calls have no matching setters. They are separate entry points from the
		/// settable AngularAngle, AngularVelocity, LinearDistance and LinearVelocity calls, so
		/// writing one of those does not change which value these read.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getCurrentAngularAngle(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getCurrentAngularVelocity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getCurrentLinearDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float JointCylindrical_getCurrentLinearVelocity(HandleRef self);
	

		private bool disposed = false;

		/// <summary>
		/// Every public constructor chains here, and this is the only place a raw pointer enters
		/// the class. It is internal, so code outside the assembly can only get a joint through the
		/// public constructors.
		/// </summary>
		internal JointCylindrical(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Returns the native address behind self. Equals compares these addresses to decide
		/// identity.
		/// </summary>
		public override IntPtr GetPtr() { return JointCylindrical_getPtr(self); }
	
		/// <summary>
		/// None of these results is cached, so IsValidPtr, IsNullPtr and IsDeleted reflect the
		/// native state at the moment they are read, for example right after DeleteLater or
		/// DeleteForce.
		/// </summary>
		public override bool IsValidPtr { get { return JointCylindrical_isValidPtr(self); } }
		public override bool IsNullPtr { get { return JointCylindrical_isNullPtr(self); } }
		public override void DeleteLater() { JointCylindrical_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return JointCylindrical_isDeletedPtr(self); } }
		public override void DeleteForce() { JointCylindrical_deleteForcePtr(self); }
		/// <summary>
		/// Casting to object makes the null test a pure reference check, so no user-defined ==
		/// operator runs. Two distinct wrappers built from the same pointer p each return p from
		/// getPtr, so Equals returns true even though they are different managed objects. This
		/// overload takes JointCylindrical and does not override object.Equals, so the compiler
		/// picks it only when the argument's static type is JointCylindrical.
		/// </summary>
		public bool Equals(JointCylindrical other) { if((object)other == null) return false; return JointCylindrical_getPtr(self) == JointCylindrical_getPtr(other.self); }
		
		// creators
		public JointCylindrical() : this(JointCylindrical_create()) { }
		/// <summary>
		/// Body.GetSelf turns each Body into the handle the native call expects. body0 and body1
		/// are passed in the order given, so swapping the arguments swaps the bodies' roles.
		/// </summary>
		public JointCylindrical(Body body0,Body body1) : this(JointCylindrical_create_1(Body.GetSelf(body0),Body.GetSelf(body1))) { }
		/// <summary>
		/// anchor and axis are the constructor's own copies of the caller's values; in passes those
		/// copies to native code by reference.
		/// </summary>
		public JointCylindrical(Body body0,Body body1,dvec3 anchor,vec3 axis) : this(JointCylindrical_create_2(Body.GetSelf(body0),Body.GetSelf(body1),in anchor,in axis)) { }

		// local axis 0
		protected void InternalSetAxis0(in vec3 axis0)
		{
			// The axis goes straight to native code. Nothing here normalizes it, checks its length
			// or rejects a zero vector.
			JointCylindrical_setAxis0(self,in axis0);
		}
		
		protected vec3 InternalGetAxis0()
		{
			// __ret holds whatever the native call wrote through out, and it is returned
			// unchanged.
			JointCylindrical_getAxis0(self,out vec3 __ret);
			return __ret;
		}
		/// <summary>
		/// Axis0 has no managed backing field, so every read crosses into native code. Reading it
		/// repeatedly in a loop costs one native call per read.
		/// </summary>
		public vec3 Axis0 { get => InternalGetAxis0(); set => InternalSetAxis0(in value); }

		// local axis 1
		protected void InternalSetAxis1(in vec3 axis1)
		{
			JointCylindrical_setAxis1(self,in axis1);
		}
		
		protected vec3 InternalGetAxis1()
		{
			JointCylindrical_getAxis1(self,out vec3 __ret);
			return __ret;
		}
		/// <summary>
		/// Axis1 follows the same pattern as Axis0 but reaches its own pair of native calls, so
		/// setting one local axis does not write the other through this wrapper.
		/// </summary>
		public vec3 Axis1 { get => InternalGetAxis1(); set => InternalSetAxis1(in value); }

		// world axis
		protected void InternalSetWorldAxis(in vec3 axis)
		{
			JointCylindrical_setWorldAxis(self,in axis);
		}
		
		protected vec3 InternalGetWorldAxis()
		{
			JointCylindrical_getWorldAxis(self,out vec3 __ret);
			return __ret;
		}
		/// <summary>
		/// WorldAxis has its own native setter and getter. This wrapper does not compute it from
		/// Axis0 or Axis1, or the reverse.
		/// </summary>
		public vec3 WorldAxis { get => InternalGetWorldAxis(); set => InternalSetWorldAxis(in value); }

		// angular angle
		protected void InternalSetAngularAngle(float angle)
		{
			// The angle crosses as a 32-bit float, so a double value must be narrowed by the
			// caller before it is set.
			JointCylindrical_setAngularAngle(self,angle);
		}
		
		protected float InternalGetAngularAngle()
		{
			return JointCylindrical_getAngularAngle(self);
		}
		/// <summary>
		/// AngularAngle is the settable value; CurrentAngularAngle further down reads through a
		/// different native call and has no setter.
		/// </summary>
		public float AngularAngle { get => InternalGetAngularAngle(); set => InternalSetAngularAngle(value); }

		// angular damping
		protected void InternalSetAngularDamping(float damping)
		{
			JointCylindrical_setAngularDamping(self,damping);
		}
		
		protected float InternalGetAngularDamping()
		{
			return JointCylindrical_getAngularDamping(self);
		}
		/// <summary>
		/// The damping is sent as given; no range or sign check happens on the managed side.
		/// </summary>
		public float AngularDamping { get => InternalGetAngularDamping(); set => InternalSetAngularDamping(value); }

		// angular torque
		protected void InternalSetAngularTorque(float torque)
		{
			JointCylindrical_setAngularTorque(self,torque);
		}
		
		protected float InternalGetAngularTorque()
		{
			return JointCylindrical_getAngularTorque(self);
		}
		/// <summary>
		/// Like every float setting here, the torque is written to native code immediately, and the
		/// getter asks native code again rather than returning the last value set.
		/// </summary>
		public float AngularTorque { get => InternalGetAngularTorque(); set => InternalSetAngularTorque(value); }

		// angular limit from
		protected void InternalSetAngularLimitFrom(float from)
		{
			JointCylindrical_setAngularLimitFrom(self,from);
		}
		
		protected float InternalGetAngularLimitFrom()
		{
			return JointCylindrical_getAngularLimitFrom(self);
		}
		/// <summary>
		/// AngularLimitFrom and AngularLimitTo are set by separate calls, and this wrapper never
		/// compares them. A from value above the to value is passed through unchanged.
		/// </summary>
		public float AngularLimitFrom { get => InternalGetAngularLimitFrom(); set => InternalSetAngularLimitFrom(value); }

		// angular limit to
		protected void InternalSetAngularLimitTo(float to)
		{
			JointCylindrical_setAngularLimitTo(self,to);
		}
		
		protected float InternalGetAngularLimitTo()
		{
			return JointCylindrical_getAngularLimitTo(self);
		}
		/// <summary>
		/// Because the two limits are written one at a time, the native side briefly holds the new
		/// AngularLimitTo together with the old AngularLimitFrom between the two sets.
		/// </summary>
		public float AngularLimitTo { get => InternalGetAngularLimitTo(); set => InternalSetAngularLimitTo(value); }

		// angular spring
		protected void InternalSetAngularSpring(float spring)
		{
			JointCylindrical_setAngularSpring(self,spring);
		}
		
		protected float InternalGetAngularSpring()
		{
			return JointCylindrical_getAngularSpring(self);
		}
		/// <summary>
		/// The spring value is forwarded as given, like the other float settings.
		/// </summary>
		public float AngularSpring { get => InternalGetAngularSpring(); set => InternalSetAngularSpring(value); }

		// angular velocity
		protected void InternalSetAngularVelocity(float velocity)
		{
			JointCylindrical_setAngularVelocity(self,velocity);
		}
		
		protected float InternalGetAngularVelocity()
		{
			return JointCylindrical_getAngularVelocity(self);
		}
		/// <summary>
		/// AngularVelocity is the settable value. CurrentAngularVelocity reads a different native
		/// entry point.
		/// </summary>
		public float AngularVelocity { get => InternalGetAngularVelocity(); set => InternalSetAngularVelocity(value); }

		// linear damping
		protected void InternalSetLinearDamping(float damping)
		{
			JointCylindrical_setLinearDamping(self,damping);
		}
		
		protected float InternalGetLinearDamping()
		{
			return JointCylindrical_getLinearDamping(self);
		}
		/// <summary>
		/// The linear settings mirror the angular ones, each through its own native setter and
		/// getter pair.
		/// </summary>
		public float LinearDamping { get => InternalGetLinearDamping(); set => InternalSetLinearDamping(value); }

		// linear distance
		protected void InternalSetLinearDistance(float distance)
		{
			JointCylindrical_setLinearDistance(self,distance);
		}
		
		protected float InternalGetLinearDistance()
		{
			return JointCylindrical_getLinearDistance(self);
		}
		/// <summary>
		/// LinearDistance is settable, while CurrentLinearDistance below is read-only and comes
		/// from a separate native call.
		/// </summary>
		public float LinearDistance { get => InternalGetLinearDistance(); set => InternalSetLinearDistance(value); }

		// linear force
		protected void InternalSetLinearForce(float force)
		{
			JointCylindrical_setLinearForce(self,force);
		}
		
		protected float InternalGetLinearForce()
		{
			return JointCylindrical_getLinearForce(self);
		}
		/// <summary>
		/// The force is forwarded unchanged, and reading it back is another native call.
		/// </summary>
		public float LinearForce { get => InternalGetLinearForce(); set => InternalSetLinearForce(value); }

		// linear limit from
		protected void InternalSetLinearLimitFrom(float from)
		{
			JointCylindrical_setLinearLimitFrom(self,from);
		}
		
		protected float InternalGetLinearLimitFrom()
		{
			return JointCylindrical_getLinearLimitFrom(self);
		}
		/// <summary>
		/// LinearLimitFrom is not checked against LinearLimitTo here, so the order of the two
		/// limits is left to the caller.
		/// </summary>
		public float LinearLimitFrom { get => InternalGetLinearLimitFrom(); set => InternalSetLinearLimitFrom(value); }

		// linear limit to
		protected void InternalSetLinearLimitTo(float to)
		{
			JointCylindrical_setLinearLimitTo(self,to);
		}
		
		protected float InternalGetLinearLimitTo()
		{
			return JointCylindrical_getLinearLimitTo(self);
		}
		/// <summary>
		/// As with the angular limits, setting both ends takes two native calls, and this wrapper
		/// applies them in whatever order the caller uses.
		/// </summary>
		public float LinearLimitTo { get => InternalGetLinearLimitTo(); set => InternalSetLinearLimitTo(value); }

		// linear spring
		protected void InternalSetLinearSpring(float spring)
		{
			JointCylindrical_setLinearSpring(self,spring);
		}
		
		protected float InternalGetLinearSpring()
		{
			return JointCylindrical_getLinearSpring(self);
		}
		/// <summary>
		/// The spring value is forwarded as given, with no range check in this class.
		/// </summary>
		public float LinearSpring { get => InternalGetLinearSpring(); set => InternalSetLinearSpring(value); }

		// linear velocity
		protected void InternalSetLinearVelocity(float velocity)
		{
			JointCylindrical_setLinearVelocity(self,velocity);
		}
		
		protected float InternalGetLinearVelocity()
		{
			return JointCylindrical_getLinearVelocity(self);
		}
		/// <summary>
		/// LinearVelocity is the settable value. CurrentLinearVelocity reads a separate native
		/// value.
		/// </summary>
		public float LinearVelocity { get => InternalGetLinearVelocity(); set => InternalSetLinearVelocity(value); }

		protected float InternalGetCurrentAngularAngle()
		{
			return JointCylindrical_getCurrentAngularAngle(self);
		}
		/// <summary>
		/// The Current properties are get-only: each read is a fresh native call, so two reads can
		/// differ if the native side changes between them.
		/// </summary>
		public float CurrentAngularAngle { get => InternalGetCurrentAngularAngle(); }

		protected float InternalGetCurrentAngularVelocity()
		{
			return JointCylindrical_getCurrentAngularVelocity(self);
		}
		public float CurrentAngularVelocity { get => InternalGetCurrentAngularVelocity(); }

		protected float InternalGetCurrentLinearDistance()
		{
			return JointCylindrical_getCurrentLinearDistance(self);
		}
		public float CurrentLinearDistance { get => InternalGetCurrentLinearDistance(); }

		protected float InternalGetCurrentLinearVelocity()
		{
			return JointCylindrical_getCurrentLinearVelocity(self);
		}
		/// <summary>
		/// CurrentLinearVelocity, like the other three Current properties, has no protected setter
		/// to call, so no code in this class writes it.
		/// </summary>
		public float CurrentLinearVelocity { get => InternalGetCurrentLinearVelocity(); }

	}
}
