/*
 * Wraps a native hinge joint in a managed class, where each member forwards through P/Invoke to a
 * Cdecl export of the wrapper library and passes the inherited self handle. Each public
 * constructor gets a native pointer from one of three create functions, then chains into the
 * internal pointer constructor, which hands that pointer to the Joint base. Every property getter
 * and setter calls native code on each access, so the managed object caches none of the hinge
 * settings. Lifecycle queries and deletion are forwarded the same way, and equality is decided by
 * comparing the pointers native code reports.
 */
namespace Dravorix
{
	public class JointHinge : Joint
	{
		#region Native methods
		/// <summary>
		/// Each declaration matches one native export. The handle is passed as HandleRef, which
		/// keeps the managed owner reachable until the native call returns, so it cannot be
		/// finalized in the middle of a call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr JointHinge_ctor(System.IntPtr self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_dtor(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr JointHinge_getPtr(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Boolean results are marshalled as U1, a single byte, rather than the default four-byte
		/// Win32 BOOL. Removing this attribute would make the runtime read the native return value
		/// with the wrong width.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool JointHinge_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool JointHinge_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool JointHinge_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr JointHinge_create();
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr JointHinge_create_1(System.Runtime.InteropServices.HandleRef body0, System.Runtime.InteropServices.HandleRef body1);
		
		/// <summary>
		/// The anchor is passed as a double-precision dvec3 and the axis as a single-precision
		/// vec3. Both use in, so each struct goes to native code by read-only reference.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr JointHinge_create_2(System.Runtime.InteropServices.HandleRef body0, System.Runtime.InteropServices.HandleRef body1, in Dravorix.dvec3 anchor, in Dravorix.vec3 axis);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_setAxis0(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 axis0);
		
		/// <summary>
		/// Vector getters do not return a value directly; native code writes the result into an out
		/// parameter.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_getAxis0(System.Runtime.InteropServices.HandleRef self, out Dravorix.vec3 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_setAxis1(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 axis1);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_getAxis1(System.Runtime.InteropServices.HandleRef self, out Dravorix.vec3 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_setWorldAxis(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 axis);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_getWorldAxis(System.Runtime.InteropServices.HandleRef self, out Dravorix.vec3 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_setAngularAngle(System.Runtime.InteropServices.HandleRef self, float angle);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float JointHinge_getAngularAngle(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_setAngularDamping(System.Runtime.InteropServices.HandleRef self, float damping);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float JointHinge_getAngularDamping(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_setAngularTorque(System.Runtime.InteropServices.HandleRef self, float torque);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float JointHinge_getAngularTorque(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_setAngularLimitFrom(System.Runtime.InteropServices.HandleRef self, float from);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float JointHinge_getAngularLimitFrom(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_setAngularLimitTo(System.Runtime.InteropServices.HandleRef self, float to);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float JointHinge_getAngularLimitTo(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_setAngularSpring(System.Runtime.InteropServices.HandleRef self, float spring);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float JointHinge_getAngularSpring(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointHinge_setAngularVelocity(System.Runtime.InteropServices.HandleRef self, float velocity);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float JointHinge_getAngularVelocity(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float JointHinge_getCurrentAngularAngle(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float JointHinge_getCurrentAngularVelocity(System.Runtime.InteropServices.HandleRef self);
		#endregion
		
		private bool disposed = false;
		
		/// <summary>
		/// All three public constructors end here after their native create call. This constructor
		/// creates nothing itself and only passes the pointer on to the Joint base constructor.
		/// </summary>
		internal JointHinge(System.IntPtr ptr) : base(ptr) { }
		
		/// <summary>
		/// Native code is asked for the pointer behind the handle on every call, so the result
		/// reflects the native object at that moment.
		/// </summary>
		public override System.IntPtr GetPtr() {
			return JointHinge_getPtr(self);
		}
		
		/// <summary>
		/// Each lifecycle query is answered by native code; no managed flag is read or kept.
		/// </summary>
		public override bool IsValidPtr {
			get {
				return JointHinge_isValidPtr(self);
			}
		}
		
		public override bool IsNullPtr {
			get {
				return JointHinge_isNullPtr(self);
			}
		}
		
		/// <summary>
		/// DeleteLater and DeleteForce both go through native deletion calls and leave self
		/// untouched in this class. After either one, IsDeleted is the way to learn what native
		/// code did.
		/// </summary>
		public override void DeleteLater() {
			JointHinge_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted {
			get {
				return JointHinge_isDeletedPtr(self);
			}
		}
		
		public override void DeleteForce() {
			JointHinge_deleteForcePtr(self);
		}
		
		/// <summary>
		/// This overloads Equals rather than overriding it, so it applies only when the argument is
		/// statically typed JointHinge. Casting to object turns the null test into a plain
		/// reference comparison that skips any == operator defined on the types. Two wrappers are
		/// equal when native code reports the same pointer for both, even if they are different
		/// managed instances.
		/// </summary>
		public bool Equals(JointHinge other) {
			if(other == (object)null) return false;
			return JointHinge_getPtr(self) == JointHinge_getPtr(other.self);
		}
		
		/// <summary>
		/// Calls the parameterless native factory without passing any bodies.
		/// </summary>
		public JointHinge() : this(JointHinge_create()) {
		}
		
		/// <summary>
		/// Body.GetSelf turns each managed body into the handle the native factory expects. The
		/// bodies are passed in the order body0, then body1.
		/// </summary>
		public JointHinge(Dravorix.Body body0, Dravorix.Body body1) : this(JointHinge_create_1(Body.GetSelf(body0), Body.GetSelf(body1))) {
		}
		
		/// <summary>
		/// Works like the two-body form, but also passes an anchor point and a hinge axis to the
		/// native factory.
		/// </summary>
		public JointHinge(Dravorix.Body body0, Dravorix.Body body1, Dravorix.dvec3 anchor, Dravorix.vec3 axis) : this(JointHinge_create_2(Body.GetSelf(body0), Body.GetSelf(body1), anchor, axis)) {
		}
		
		#region Properties
		/// <summary>
		/// This protected setter and the getter below back the public Axis0 property. The vector
		/// reaches native code by read-only reference.
		/// </summary>
		protected void InternalSetAxis0(in Dravorix.vec3 axis0) {
			JointHinge_setAxis0(self, axis0);
		}
		
		/// <summary>
		/// result needs no starting value because C# treats an out argument as assigned once the
		/// call returns; its contents are whatever native code wrote.
		/// </summary>
		protected Dravorix.vec3 InternalGetAxis0() {
			Dravorix.vec3 result;
			JointHinge_getAxis0(self, out result);
			return result;
		}
		
		/// <summary>
		/// Every access crosses into native code, so reading after a write fetches the stored value
		/// back instead of echoing the input.
		/// </summary>
		public Dravorix.vec3 Axis0 {
			set => InternalSetAxis0(value);
			get => InternalGetAxis0();
		}
		
		protected void InternalSetAxis1(in Dravorix.vec3 axis1) {
			JointHinge_setAxis1(self, axis1);
		}
		
		protected Dravorix.vec3 InternalGetAxis1() {
			Dravorix.vec3 result;
			JointHinge_getAxis1(self, out result);
			return result;
		}
		
		public Dravorix.vec3 Axis1 {
			set => InternalSetAxis1(value);
			get => InternalGetAxis1();
		}
		
		/// <summary>
		/// WorldAxis has its own native setter and getter, separate from Axis0 and Axis1, and this
		/// class keeps no link between them.
		/// </summary>
		protected void InternalSetWorldAxis(in Dravorix.vec3 axis) {
			JointHinge_setWorldAxis(self, axis);
		}
		
		protected Dravorix.vec3 InternalGetWorldAxis() {
			Dravorix.vec3 result;
			JointHinge_getWorldAxis(self, out result);
			return result;
		}
		
		public Dravorix.vec3 WorldAxis {
			set => InternalSetWorldAxis(value);
			get => InternalGetWorldAxis();
		}
		
		/// <summary>
		/// All angular settings below cross the boundary as single-precision float, unlike the
		/// dvec3 anchor used in construction.
		/// </summary>
		protected void InternalSetAngularAngle(float angle) {
			JointHinge_setAngularAngle(self, angle);
		}
		
		protected float InternalGetAngularAngle() {
			return JointHinge_getAngularAngle(self);
		}
		
		/// <summary>
		/// AngularAngle is a settable value and is separate from the read-only CurrentAngularAngle
		/// further down; each uses a different native export.
		/// </summary>
		public float AngularAngle {
			set => InternalSetAngularAngle(value);
			get => InternalGetAngularAngle();
		}
		
		protected void InternalSetAngularDamping(float damping) {
			JointHinge_setAngularDamping(self, damping);
		}
		
		protected float InternalGetAngularDamping() {
			return JointHinge_getAngularDamping(self);
		}
		
		public float AngularDamping {
			set => InternalSetAngularDamping(value);
			get => InternalGetAngularDamping();
		}
		
		protected void InternalSetAngularTorque(float torque) {
			JointHinge_setAngularTorque(self, torque);
		}
		
		protected float InternalGetAngularTorque() {
			return JointHinge_getAngularTorque(self);
		}
		
		public float AngularTorque {
			set => InternalSetAngularTorque(value);
			get => InternalGetAngularTorque();
		}
		
		protected void InternalSetAngularLimitFrom(float from) {
			JointHinge_setAngularLimitFrom(self, from);
		}
		
		protected float InternalGetAngularLimitFrom() {
			return JointHinge_getAngularLimitFrom(self);
		}
		
		/// <summary>
		/// AngularLimitFrom and AngularLimitTo are set by separate calls, and managed code does not
		/// check their order; values pass through as given.
		/// </summary>
		public float AngularLimitFrom {
			set => InternalSetAngularLimitFrom(value);
			get => InternalGetAngularLimitFrom();
		}
		
		protected void InternalSetAngularLimitTo(float to) {
			JointHinge_setAngularLimitTo(self, to);
		}
		
		protected float InternalGetAngularLimitTo() {
			return JointHinge_getAngularLimitTo(self);
		}
		
		public float AngularLimitTo {
			set => InternalSetAngularLimitTo(value);
			get => InternalGetAngularLimitTo();
		}
		
		protected void InternalSetAngularSpring(float spring) {
			JointHinge_setAngularSpring(self, spring);
		}
		
		protected float InternalGetAngularSpring() {
			return JointHinge_getAngularSpring(self);
		}
		
		public float AngularSpring {
			set => InternalSetAngularSpring(value);
			get => InternalGetAngularSpring();
		}
		
		protected void InternalSetAngularVelocity(float velocity) {
			JointHinge_setAngularVelocity(self, velocity);
		}
		
		protected float InternalGetAngularVelocity() {
			return JointHinge_getAngularVelocity(self);
		}
		
		/// <summary>
		/// AngularVelocity is the value you set; the measured counterpart, which can only be read,
		/// is CurrentAngularVelocity.
		/// </summary>
		public float AngularVelocity {
			set => InternalSetAngularVelocity(value);
			get => InternalGetAngularVelocity();
		}
		
		/// <summary>
		/// The native side exports only a getter for the current angle, so CurrentAngularAngle has
		/// no setter.
		/// </summary>
		protected float InternalGetCurrentAngularAngle() {
			return JointHinge_getCurrentAngularAngle(self);
		}
		
		public float CurrentAngularAngle {
			get => InternalGetCurrentAngularAngle();
		}
		
		/// <summary>
		/// Like the current angle, the current velocity has only a native getter, so it is
		/// read-only here.
		/// </summary>
		protected float InternalGetCurrentAngularVelocity() {
			return JointHinge_getCurrentAngularVelocity(self);
		}
		
		public float CurrentAngularVelocity {
			get => InternalGetCurrentAngularVelocity();
		}
		#endregion
	}
}
