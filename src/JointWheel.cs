/*
 * Exposes a native wheel joint to managed code as JointWheel, a Joint subclass in which every
 * member forwards to a C export in the library named by Wrapper.DllName. A public constructor asks
 * the native side to create a joint and passes the returned pointer through the internal IntPtr
 * constructor to the Joint base. From then on, each call hands the inherited @self handle back
 * into the library. Each setting is layered three deep: a public property calls a protected
 * Internal method, which calls a protected static extern bound by EntryPoint. No setting is stored
 * on the managed side, so every read and write crosses into native code and sees whatever the
 * library currently holds. Contact queries turn raw native pointers into wrapper objects through
 * CreateUtils.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace Dravorix {
#region Plugin
	#region JointWheel
	/// <summary>
	/// SuppressUnmanagedCodeSecurity, on the class and on each import, skips the unmanaged-code
	/// permission stack walk on .NET Framework for every call. This matters because property access
	/// here is one native call per get or set. Code access security is not enforced on .NET Core
	/// and later, where the attribute changes nothing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class JointWheel : Joint {
		[SuppressUnmanagedCodeSecurity]
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		internal static extern IntPtr JointWheel_ctor(IntPtr @self);
		[SuppressUnmanagedCodeSecurity]
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		internal static extern void JointWheel_dtor(HandleRef @self);
		/// <summary>
		/// The lifetime and identity imports take a HandleRef rather than a bare IntPtr. HandleRef
		/// keeps the wrapper object reachable until the native call returns, so the wrapper cannot
		/// be collected while native code is still using its pointer.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		internal static extern IntPtr JointWheel_getPtr(HandleRef @self);
		/// <summary>
		/// MarshalAs U1 reads the return value as a one-byte bool. Default bool marshalling assumes
		/// a four-byte Win32 BOOL, and that mismatch would read bytes beyond the value the native
		/// function returns.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool JointWheel_isValidPtr(HandleRef @self);
		/// <summary>
		/// Uses the same one-byte bool return marshalling as JointWheel_isValidPtr, for the same
		/// reason.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool JointWheel_isNullPtr(HandleRef @self);
		/// <summary>
		/// The deletion exports are JointWheel-specific, so the overrides below route DeleteLater,
		/// IsDeleted and DeleteForce here instead of to the virtual members declared by Joint.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		internal static extern void JointWheel_deleteLaterPtr(HandleRef @self);
		/// <summary>
		/// Uses one-byte bool marshalling like the other state queries; IsDeleted reads this on
		/// every access.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool JointWheel_isDeletedPtr(HandleRef @self);
		[SuppressUnmanagedCodeSecurity]
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		internal static extern void JointWheel_deleteForcePtr(HandleRef @self);
		/// <summary>
		/// Parameterless native factory. JointWheel() passes its returned raw pointer to the
		/// internal IntPtr constructor, and from there to the Joint base.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		internal static extern IntPtr JointWheel_create();
		/// <summary>
		/// Two-body factory. The matching public constructor converts each Body to its HandleRef
		/// with Body.GetSelf before the call.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		internal static extern IntPtr JointWheel_create_1(HandleRef @body0,HandleRef @body1);
		/// <summary>
		/// Full factory. The anchor is a dvec3 (a double-precision position) while both axes are
		/// vec3 directions. All three are passed with in, so they cross to native code by readonly
		/// reference instead of being copied onto the call stack.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		internal static extern IntPtr JointWheel_create_2(HandleRef @body0,HandleRef @body1,in dvec3 @anchor,in vec3 @axis0,in vec3 @axis1);
			private bool disposed = false;
		
		internal JointWheel(IntPtr ptr) : base(ptr) { }
		public override System.IntPtr GetPtr() {
			return JointWheel_getPtr(@self);
		}
		/// <summary>
		/// Validity, nullness and deletion state are fetched from native code on each access; these
		/// getters read no managed field.
		/// </summary>
		public override bool IsValidPtr {
			get { return JointWheel_isValidPtr(@self);}
		}
		public override bool IsNullPtr {
			get { return JointWheel_isNullPtr(@self); }
		}
		public override void DeleteLater() {
			JointWheel_deleteLaterPtr(@self);
		}
		public override bool IsDeleted {
			get { return JointWheel_isDeletedPtr(@self); }
		}
		public override void DeleteForce() {
			JointWheel_deleteForcePtr(@self);
		}
		// equals
		public bool Equals(JointWheel other) {
			// A null argument returns false before any native call, so other.@self is never
			// dereferenced on a null reference.
			if (other == null) return false;
			// Identity is the native pointer, not the managed reference. For example, two wrappers
			// built from the same pointer p give a.Equals(b) == true even though
			// ReferenceEquals(a, b) is false. As an overload with a JointWheel parameter, this
			// method is chosen only when the argument's static type is JointWheel or derived; a
			// call through object reaches a different Equals.
			return JointWheel_getPtr(@self) == JointWheel_getPtr(other.@self);
		}
		// default constructor
		public JointWheel() : this(JointWheel_create()) {  }
		// object constructor
		public JointWheel(Body @body0,Body @body1) : this(JointWheel_create_1(Body.GetSelf(@body0),Body.GetSelf(@body1))) {  }
		// object constructor
		public JointWheel(Body @body0,Body @body1,dvec3 @anchor,vec3 @axis0,vec3 @axis1) : this(JointWheel_create_2(Body.GetSelf(@body0),Body.GetSelf(@body1),in @anchor,in @axis0,in @axis1)) {  }
		#region Properties
		/// <summary>
		/// The EntryPoint is named explicitly, so the C# name internal_setAxis00 can differ from
		/// the export JointWheel_setAxis00. Every property below follows this pattern: an extern, a
		/// protected Internal wrapper, and a public property.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setAxis00", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setAxis00(HandleRef @self, in vec3 @axis00);
		/// <summary>
		/// Both this wrapper and the extern take the vector by in. The struct therefore flows from
		/// the property setter to native code by reference, without a copy at each layer.
		/// </summary>
		protected void InternalSetAxis00(in vec3 @axis00) {
			internal_setAxis00(@self, @axis00);			
		}
		/// <summary>
		/// Vector getters receive their result through an out parameter that the native function
		/// fills in, instead of returning the struct by value across the boundary.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getAxis00", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_getAxis00(HandleRef @self, out vec3 ret);
		protected vec3 InternalGetAxis00() {
			// ret starts unassigned. The out parameter makes the compiler treat it as written by
			// the call, so its contents are exactly what the native function stores.
			vec3 ret;
			internal_getAxis00(@self, out ret);
			return ret;
		}
		/// <summary>
		/// Each get and each set is a separate native call. Reading Axis00 right after setting it
		/// therefore returns the value the native side stored, not a managed copy of what was
		/// passed.
		/// </summary>
		public vec3 Axis00 {
			get { return InternalGetAxis00(); }
			set { InternalSetAxis00(value); }
		}
		/// <summary>
		/// Axis10 and Axis11 repeat the Axis00 pattern, each with its own pair of exports.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setAxis10", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setAxis10(HandleRef @self, in vec3 @axis10);
		protected void InternalSetAxis10(in vec3 @axis10) {
			internal_setAxis10(@self, @axis10);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getAxis10", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_getAxis10(HandleRef @self, out vec3 ret);
		protected vec3 InternalGetAxis10() {
			vec3 ret;
			internal_getAxis10(@self, out ret);
			return ret;
		}
		public vec3 Axis10 {
			get { return InternalGetAxis10(); }
			set { InternalSetAxis10(value); }
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setAxis11", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setAxis11(HandleRef @self, in vec3 @axis11);
		protected void InternalSetAxis11(in vec3 @axis11) {
			internal_setAxis11(@self, @axis11);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getAxis11", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_getAxis11(HandleRef @self, out vec3 ret);
		protected vec3 InternalGetAxis11() {
			vec3 ret;
			internal_getAxis11(@self, out ret);
			return ret;
		}
		public vec3 Axis11 {
			get { return InternalGetAxis11(); }
			set { InternalSetAxis11(value); }
		}
		/// <summary>
		/// WorldAxis0 and WorldAxis1 use exports separate from the Axis00, Axis10 and Axis11 ones.
		/// This wrapper keeps no link between the two groups, so any relation between their values
		/// lives in the native library.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setWorldAxis0", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setWorldAxis0(HandleRef @self, in vec3 @axis0);
		protected void InternalSetWorldAxis0(in vec3 @axis0) {
			internal_setWorldAxis0(@self, @axis0);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getWorldAxis0", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_getWorldAxis0(HandleRef @self, out vec3 ret);
		protected vec3 InternalGetWorldAxis0() {
			vec3 ret;
			internal_getWorldAxis0(@self, out ret);
			return ret;
		}
		public vec3 WorldAxis0 {
			get { return InternalGetWorldAxis0(); }
			set { InternalSetWorldAxis0(value); }
		}
		/// <summary>
		/// Setting WorldAxis1 passes the vector by in, like the other vector setters, and returns
		/// nothing, so the wrapper gets no sign of whether the value was accepted.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setWorldAxis1", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setWorldAxis1(HandleRef @self, in vec3 @axis1);
		protected void InternalSetWorldAxis1(in vec3 @axis1) {
			internal_setWorldAxis1(@self, @axis1);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getWorldAxis1", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_getWorldAxis1(HandleRef @self, out vec3 ret);
		protected vec3 InternalGetWorldAxis1() {
			vec3 ret;
			internal_getWorldAxis1(@self, out ret);
			return ret;
		}
		public vec3 WorldAxis1 {
			get { return InternalGetWorldAxis1(); }
			set { InternalSetWorldAxis1(value); }
		}
		/// <summary>
		/// The mask is an int passed and returned as-is, with no bit checks in the wrapper, so all
		/// 32 bits, including the sign bit, reach native code unchanged. For example, setting -1
		/// sends a value with every bit set.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setPhysicsIntersectionMask", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setPhysicsIntersectionMask(HandleRef @self, int @mask);
		protected void InternalSetPhysicsIntersectionMask(int @mask) {
			internal_setPhysicsIntersectionMask(@self, @mask);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getPhysicsIntersectionMask", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static int internal_getPhysicsIntersectionMask(HandleRef @self);
		protected int InternalGetPhysicsIntersectionMask() {
			int ret = internal_getPhysicsIntersectionMask(@self);
			return ret;
		}
		public int PhysicsIntersectionMask {
			get { return InternalGetPhysicsIntersectionMask(); }
			set { InternalSetPhysicsIntersectionMask(value); }
		}
		/// <summary>
		/// The linear settings below are floats passed by value. No range check, clamping or NaN
		/// filtering happens in this wrapper, so a value such as a negative damping reaches the
		/// native side exactly as given.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setLinearDamping", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setLinearDamping(HandleRef @self, float @damping);
		protected void InternalSetLinearDamping(float @damping) {
			internal_setLinearDamping(@self, @damping);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getLinearDamping", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getLinearDamping(HandleRef @self);
		protected float InternalGetLinearDamping() {
			float ret = internal_getLinearDamping(@self);
			return ret;
		}
		public float LinearDamping {
			get { return InternalGetLinearDamping(); }
			set { InternalSetLinearDamping(value); }
		}
		/// <summary>
		/// LinearDistance and CurrentLinearDistance are separate exports. Setting one makes no call
		/// to the other's export here.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setLinearDistance", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setLinearDistance(HandleRef @self, float @distance);
		protected void InternalSetLinearDistance(float @distance) {
			internal_setLinearDistance(@self, @distance);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getLinearDistance", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getLinearDistance(HandleRef @self);
		protected float InternalGetLinearDistance() {
			float ret = internal_getLinearDistance(@self);
			return ret;
		}
		public float LinearDistance {
			get { return InternalGetLinearDistance(); }
			set { InternalSetLinearDistance(value); }
		}
		/// <summary>
		/// LinearLimitFrom and LinearLimitTo are set by independent calls, and the wrapper never
		/// compares them. A from value of 2 with a to value of 1 is passed through as given; any
		/// ordering rule belongs to the library.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setLinearLimitFrom", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setLinearLimitFrom(HandleRef @self, float @from);
		protected void InternalSetLinearLimitFrom(float @from) {
			internal_setLinearLimitFrom(@self, @from);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getLinearLimitFrom", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getLinearLimitFrom(HandleRef @self);
		protected float InternalGetLinearLimitFrom() {
			float ret = internal_getLinearLimitFrom(@self);
			return ret;
		}
		public float LinearLimitFrom {
			get { return InternalGetLinearLimitFrom(); }
			set { InternalSetLinearLimitFrom(value); }
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setLinearLimitTo", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setLinearLimitTo(HandleRef @self, float @to);
		protected void InternalSetLinearLimitTo(float @to) {
			internal_setLinearLimitTo(@self, @to);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getLinearLimitTo", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getLinearLimitTo(HandleRef @self);
		protected float InternalGetLinearLimitTo() {
			float ret = internal_getLinearLimitTo(@self);
			return ret;
		}
		public float LinearLimitTo {
			get { return InternalGetLinearLimitTo(); }
			set { InternalSetLinearLimitTo(value); }
		}
		/// <summary>
		/// LinearSpring is a single float forwarded unchanged. Zero and negative values are not
		/// filtered here.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setLinearSpring", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setLinearSpring(HandleRef @self, float @spring);
		protected void InternalSetLinearSpring(float @spring) {
			internal_setLinearSpring(@self, @spring);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getLinearSpring", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getLinearSpring(HandleRef @self);
		protected float InternalGetLinearSpring() {
			float ret = internal_getLinearSpring(@self);
			return ret;
		}
		public float LinearSpring {
			get { return InternalGetLinearSpring(); }
			set { InternalSetLinearSpring(value); }
		}
		/// <summary>
		/// CurrentLinearDistance has a setter as well as a getter. This differs from
		/// CurrentSlipAngle and CurrentSlipRatio further down, which bind only getters.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setCurrentLinearDistance", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setCurrentLinearDistance(HandleRef @self, float @distance);
		protected void InternalSetCurrentLinearDistance(float @distance) {
			internal_setCurrentLinearDistance(@self, @distance);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getCurrentLinearDistance", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getCurrentLinearDistance(HandleRef @self);
		protected float InternalGetCurrentLinearDistance() {
			float ret = internal_getCurrentLinearDistance(@self);
			return ret;
		}
		public float CurrentLinearDistance {
			get { return InternalGetCurrentLinearDistance(); }
			set { InternalSetCurrentLinearDistance(value); }
		}
		/// <summary>
		/// The angular settings follow the same float pass-through as the linear ones: one native
		/// call per access and no validation in C#.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setAngularDamping", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setAngularDamping(HandleRef @self, float @damping);
		protected void InternalSetAngularDamping(float @damping) {
			internal_setAngularDamping(@self, @damping);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getAngularDamping", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getAngularDamping(HandleRef @self);
		protected float InternalGetAngularDamping() {
			float ret = internal_getAngularDamping(@self);
			return ret;
		}
		public float AngularDamping {
			get { return InternalGetAngularDamping(); }
			set { InternalSetAngularDamping(value); }
		}
		/// <summary>
		/// AngularTorque is stored and read through its own export pair, separate from the two
		/// velocity properties below.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setAngularTorque", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setAngularTorque(HandleRef @self, float @torque);
		protected void InternalSetAngularTorque(float @torque) {
			internal_setAngularTorque(@self, @torque);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getAngularTorque", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getAngularTorque(HandleRef @self);
		protected float InternalGetAngularTorque() {
			float ret = internal_getAngularTorque(@self);
			return ret;
		}
		public float AngularTorque {
			get { return InternalGetAngularTorque(); }
			set { InternalSetAngularTorque(value); }
		}
		/// <summary>
		/// AngularVelocity and CurrentAngularVelocity are distinct exports. Writing one makes no
		/// call to the other's export in this wrapper.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setAngularVelocity", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setAngularVelocity(HandleRef @self, float @velocity);
		protected void InternalSetAngularVelocity(float @velocity) {
			internal_setAngularVelocity(@self, @velocity);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getAngularVelocity", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getAngularVelocity(HandleRef @self);
		protected float InternalGetAngularVelocity() {
			float ret = internal_getAngularVelocity(@self);
			return ret;
		}
		public float AngularVelocity {
			get { return InternalGetAngularVelocity(); }
			set { InternalSetAngularVelocity(value); }
		}
		/// <summary>
		/// CurrentAngularVelocity is writable, so C# code can overwrite the value the library
		/// reports through the matching getter.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setCurrentAngularVelocity", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setCurrentAngularVelocity(HandleRef @self, float @velocity);
		protected void InternalSetCurrentAngularVelocity(float @velocity) {
			internal_setCurrentAngularVelocity(@self, @velocity);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getCurrentAngularVelocity", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getCurrentAngularVelocity(HandleRef @self);
		protected float InternalGetCurrentAngularVelocity() {
			float ret = internal_getCurrentAngularVelocity(@self);
			return ret;
		}
		public float CurrentAngularVelocity {
			get { return InternalGetCurrentAngularVelocity(); }
			set { InternalSetCurrentAngularVelocity(value); }
		}
		/// <summary>
		/// The binormal and tangent angle/friction pairs each map to their own exports. The wrapper
		/// does no unit conversion, so angles are in whatever unit the native side uses.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setBinormalAngle", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setBinormalAngle(HandleRef @self, float @angle);
		protected void InternalSetBinormalAngle(float @angle) {
			internal_setBinormalAngle(@self, @angle);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getBinormalAngle", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getBinormalAngle(HandleRef @self);
		protected float InternalGetBinormalAngle() {
			float ret = internal_getBinormalAngle(@self);
			return ret;
		}
		public float BinormalAngle {
			get { return InternalGetBinormalAngle(); }
			set { InternalSetBinormalAngle(value); }
		}
		/// <summary>
		/// BinormalFriction is forwarded unchanged; any limits on friction values are applied only
		/// natively, if at all.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setBinormalFriction", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setBinormalFriction(HandleRef @self, float @friction);
		protected void InternalSetBinormalFriction(float @friction) {
			internal_setBinormalFriction(@self, @friction);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getBinormalFriction", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getBinormalFriction(HandleRef @self);
		protected float InternalGetBinormalFriction() {
			float ret = internal_getBinormalFriction(@self);
			return ret;
		}
		public float BinormalFriction {
			get { return InternalGetBinormalFriction(); }
			set { InternalSetBinormalFriction(value); }
		}
		/// <summary>
		/// TangentAngle and TangentFriction mirror the binormal pair, each through its own exports.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setTangentAngle", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setTangentAngle(HandleRef @self, float @angle);
		protected void InternalSetTangentAngle(float @angle) {
			internal_setTangentAngle(@self, @angle);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getTangentAngle", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getTangentAngle(HandleRef @self);
		protected float InternalGetTangentAngle() {
			float ret = internal_getTangentAngle(@self);
			return ret;
		}
		public float TangentAngle {
			get { return InternalGetTangentAngle(); }
			set { InternalSetTangentAngle(value); }
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setTangentFriction", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setTangentFriction(HandleRef @self, float @friction);
		protected void InternalSetTangentFriction(float @friction) {
			internal_setTangentFriction(@self, @friction);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getTangentFriction", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getTangentFriction(HandleRef @self);
		protected float InternalGetTangentFriction() {
			float ret = internal_getTangentFriction(@self);
			return ret;
		}
		public float TangentFriction {
			get { return InternalGetTangentFriction(); }
			set { InternalSetTangentFriction(value); }
		}
		/// <summary>
		/// Wheel mass, radius and threshold are passed through without validation. A zero or
		/// negative value reaches native code as given.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setWheelMass", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setWheelMass(HandleRef @self, float @mass);
		protected void InternalSetWheelMass(float @mass) {
			internal_setWheelMass(@self, @mass);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getWheelMass", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getWheelMass(HandleRef @self);
		protected float InternalGetWheelMass() {
			float ret = internal_getWheelMass(@self);
			return ret;
		}
		public float WheelMass {
			get { return InternalGetWheelMass(); }
			set { InternalSetWheelMass(value); }
		}
		/// <summary>
		/// WheelRadius is a plain float property. Each access is one native call, and nothing is
		/// cached.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setWheelRadius", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setWheelRadius(HandleRef @self, float @radius);
		protected void InternalSetWheelRadius(float @radius) {
			internal_setWheelRadius(@self, @radius);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getWheelRadius", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getWheelRadius(HandleRef @self);
		protected float InternalGetWheelRadius() {
			float ret = internal_getWheelRadius(@self);
			return ret;
		}
		public float WheelRadius {
			get { return InternalGetWheelRadius(); }
			set { InternalSetWheelRadius(value); }
		}
		/// <summary>
		/// WheelThreshold follows the same unchecked float pass-through as mass and radius.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_setWheelThreshold", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_setWheelThreshold(HandleRef @self, float @threshold);
		protected void InternalSetWheelThreshold(float @threshold) {
			internal_setWheelThreshold(@self, @threshold);			
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getWheelThreshold", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getWheelThreshold(HandleRef @self);
		protected float InternalGetWheelThreshold() {
			float ret = internal_getWheelThreshold(@self);
			return ret;
		}
		public float WheelThreshold {
			get { return InternalGetWheelThreshold(); }
			set { InternalSetWheelThreshold(value); }
		}
		/// <summary>
		/// The contact queries are methods with no arguments. They read state the library holds for
		/// this joint at the moment of the call, and none has a matching setter.
		/// </summary>
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getContactNormal", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_getContactNormal(HandleRef @self, out vec3 ret);
		/// <summary>
		/// Uses an inline out declaration. The contact normal is a single-precision vec3, while
		/// GetContactPoint returns a double-precision dvec3.
		/// </summary>
		public vec3 GetContactNormal() {
			internal_getContactNormal(@self, out vec3 ret);
			return ret;
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getContactObject", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static IntPtr internal_getContactObject(HandleRef @self);
		public Dravorix.Object GetContactObject() {
			// The export returns a raw pointer, not a handle, so it must be resolved into a
			// managed node before it can be used.
			var result = internal_getContactObject(@self);
			// The pointer is resolved to a node and then cast with as, so a node that is not a
			// Dravorix.Object comes back as null rather than throwing.
			return CreateUtils.GetNodeFromPtr(result) as Dravorix.Object;
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getContactPoint", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static void internal_getContactPoint(HandleRef @self, out dvec3 ret);
		/// <summary>
		/// The contact position uses dvec3, matching the dvec3 anchor of JointWheel_create_2, while
		/// directions such as the contact normal and the axes use vec3.
		/// </summary>
		public dvec3 GetContactPoint() {
			internal_getContactPoint(@self, out dvec3 ret);
			return ret;
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getContactShape", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static IntPtr internal_getContactShape(HandleRef @self);
		public Shape GetContactShape() {
			// CreateUtils.GetShapeFromPtr turns the raw pointer into a Shape. Unlike
			// GetContactObject, no as-cast follows, so the result is whatever that helper returns.
			var result = internal_getContactShape(@self);
			return CreateUtils.GetShapeFromPtr(result);
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getContactSurface", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static int internal_getContactSurface(HandleRef @self);
		/// <summary>
		/// The surface value is returned as a plain int straight from native code, with no mapping
		/// or bounds check in this wrapper.
		/// </summary>
		public int GetContactSurface() {
			int ret = internal_getContactSurface(@self);
			return ret;
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getCurrentSlipAngle", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getCurrentSlipAngle(HandleRef @self);
		/// <summary>
		/// CurrentSlipAngle and CurrentSlipRatio bind only a getter export, so neither can be
		/// written from C#.
		/// </summary>
		protected float InternalGetCurrentSlipAngle() {
			float ret = internal_getCurrentSlipAngle(@self);
			return ret;
		}
		public float CurrentSlipAngle {
			get { return InternalGetCurrentSlipAngle(); }
		}
		[SuppressUnmanagedCodeSecurity, DllImport(Wrapper.DllName, EntryPoint = "JointWheel_getCurrentSlipRatio", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false)]
		extern protected static float internal_getCurrentSlipRatio(HandleRef @self);
		/// <summary>
		/// Like CurrentSlipAngle, this value is read fresh from the library on every access to
		/// CurrentSlipRatio.
		/// </summary>
		protected float InternalGetCurrentSlipRatio() {
			float ret = internal_getCurrentSlipRatio(@self);
			return ret;
		}
		public float CurrentSlipRatio {
			get { return InternalGetCurrentSlipRatio(); }
		}
		#endregion
	}
	#endregion
#endregion
}
