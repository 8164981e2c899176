/*
 * Exposes a native vector particle modifier to managed code as properties, each of which forwards
 * to a Cdecl entry point in a native wrapper library along with the object's self handle. A value
 * is set up either as vec3 constants (one constant plus a min/max pair) or as per-axis Curve2d
 * objects (one curve per axis plus a min and a max curve per axis), with a single float curve
 * scale. MaxValue and MinValue can only be read. Nothing is cached on the managed side: every get
 * and set calls native code, and every curve getter builds a fresh Curve2d wrapper around the
 * pointer it gets back.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace Dravorix {
	public partial class ParticleModifierVector : ParticleModifier {
		/// <summary>
		/// Each import takes the object's handle as its first argument. Passing it as a HandleRef
		/// keeps the managed wrapper reachable until the native call returns, so it cannot be
		/// finalized while native code is running.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ParticleModifierVector_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ParticleModifierVector_getPtr(HandleRef self);
		/// <summary>
		/// The bool result is marshaled as a single byte. Without MarshalAs, the default four-byte
		/// Win32 BOOL layout would be assumed, and the extra bytes would be read as part of the
		/// value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ParticleModifierVector_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ParticleModifierVector_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool ParticleModifierVector_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_deleteForcePtr(HandleRef self);
		/// <summary>
		/// The in modifier passes the vec3 by readonly reference instead of by value. The matching
		/// getters use out, so native code writes the result straight into the caller's variable.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setConstant(HandleRef self,in vec3 constant);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_getConstant(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setConstantMin(HandleRef self,in vec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_getConstantMin(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setConstantMax(HandleRef self,in vec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_getConstantMax(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setCurveScale(HandleRef self,float scale);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ParticleModifierVector_getCurveScale(HandleRef self);
		/// <summary>
		/// Curve setters take the curve's HandleRef from Curve2d.GetSelf. The getters return a raw
		/// IntPtr, which the managed side has to wrap itself.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setCurveX(HandleRef self,HandleRef curvex);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ParticleModifierVector_getCurveX(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setCurveY(HandleRef self,HandleRef curvey);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ParticleModifierVector_getCurveY(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setCurveZ(HandleRef self,HandleRef curvez);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ParticleModifierVector_getCurveZ(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setCurveXMin(HandleRef self,HandleRef xmin);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ParticleModifierVector_getCurveXMin(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setCurveYMin(HandleRef self,HandleRef ymin);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ParticleModifierVector_getCurveYMin(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setCurveZMin(HandleRef self,HandleRef zmin);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ParticleModifierVector_getCurveZMin(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setCurveXMax(HandleRef self,HandleRef xmax);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ParticleModifierVector_getCurveXMax(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setCurveYMax(HandleRef self,HandleRef ymax);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ParticleModifierVector_getCurveYMax(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_setCurveZMax(HandleRef self,HandleRef zmax);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ParticleModifierVector_getCurveZMax(HandleRef self);
		/// <summary>
		/// Only getters are imported for the max and min values, so MaxValue and MinValue have no
		/// setter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_getMaxValue(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifierVector_getMinValue(HandleRef self, out vec3 ret);

		bool disposed = false;

		/// <summary>
		/// Wraps a native pointer that already exists and hands it to the base constructor. The
		/// curve getters below use the same pattern to wrap pointers that native code returns.
		/// </summary>
		internal ParticleModifierVector(IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// Asks native code for the pointer behind the handle. Equals compares objects through this
		/// value.
		/// </summary>
		public override IntPtr GetPtr() {
			return ParticleModifierVector_getPtr(self);
		}

		/// <summary>
		/// Validity and nullness are both decided by native code; there is no managed check.
		/// </summary>
		public override bool IsValidPtr {
			get {
				return ParticleModifierVector_isValidPtr(self);
			}
		}

		public override bool IsNullPtr {
			get {
				return ParticleModifierVector_isNullPtr(self);
			}
		}

		/// <summary>
		/// Forwards the deferred-delete request to native code, which then decides how deletion
		/// proceeds. IsDeleted reads the native result back.
		/// </summary>
		public override void DeleteLater() {
			ParticleModifierVector_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get {
				return ParticleModifierVector_isDeletedPtr(self);
			}
		}

		public override void DeleteForce() {
			ParticleModifierVector_deleteForcePtr(self);
		}

		/// <summary>
		/// Two separate wrapper instances count as equal when they wrap the same native object, and
		/// a null argument returns false. This is an overload taking ParticleModifierVector; it
		/// does not override Equals(object).
		/// </summary>
		public bool Equals(ParticleModifierVector other) {
			if(other == null) return false;
			else return (ParticleModifierVector_getPtr(self) == ParticleModifierVector_getPtr(other.self));
		}

		/// <summary>
		/// Each property has a protected Internal getter and setter pair, and the property bodies
		/// do nothing but call them. Derived classes can therefore reach the native calls directly.
		/// </summary>
		protected void InternalSetConstant(in vec3 constant) {
			ParticleModifierVector_setConstant(self,in constant);
		}

		protected vec3 InternalGetConstant() {
			// retval counts as assigned after the out call as far as C# is concerned; its contents
			// are whatever native code wrote.
			vec3 retval;
			ParticleModifierVector_getConstant(self, out retval);
			return retval;
		}

		/// <summary>
		/// Each read makes a new native call, so code that reads Constant repeatedly in a loop pays
		/// for a native transition on every read.
		/// </summary>
		public vec3 Constant {
			get {return  InternalGetConstant(); }
			set {InternalSetConstant(in value); }
		}

		protected void InternalSetConstantMin(in vec3 val) {
			ParticleModifierVector_setConstantMin(self,in val);
		}

		protected vec3 InternalGetConstantMin() {
			vec3 retval;
			ParticleModifierVector_getConstantMin(self, out retval);
			return retval;
		}

		/// <summary>
		/// No ordering between ConstantMin and ConstantMax is enforced here. For example, setting
		/// ConstantMin to (1,1,1) and ConstantMax to (0,0,0) passes both values to native code
		/// unchanged.
		/// </summary>
		public vec3 ConstantMin {
			get {return  InternalGetConstantMin(); }
			set {InternalSetConstantMin(in value); }
		}

		protected void InternalSetConstantMax(in vec3 val) {
			ParticleModifierVector_setConstantMax(self,in val);
		}

		protected vec3 InternalGetConstantMax() {
			vec3 retval;
			ParticleModifierVector_getConstantMax(self, out retval);
			return retval;
		}

		public vec3 ConstantMax {
			get {return  InternalGetConstantMax(); }
			set {InternalSetConstantMax(in value); }
		}

		/// <summary>
		/// The scale crosses into native code as a 32-bit float, even though the vector values use
		/// vec3.
		/// </summary>
		protected void InternalSetCurveScale(float scale) {
			ParticleModifierVector_setCurveScale(self,scale);
		}

		protected float InternalGetCurveScale() {
			return ParticleModifierVector_getCurveScale(self);
		}

		public float CurveScale {
			get {return  InternalGetCurveScale(); }
			set {InternalSetCurveScale(value); }
		}

		/// <summary>
		/// Only the curve's handle is passed; the native side receives the curve by reference
		/// through it.
		/// </summary>
		protected void InternalSetCurveX(Curve2d curvex) {
			ParticleModifierVector_setCurveX(self,Curve2d.GetSelf(curvex));
		}

		protected Curve2d InternalGetCurveX() {
			IntPtr ptr = ParticleModifierVector_getCurveX(self);
			// A zero pointer maps to null. Any other pointer gets a brand-new Curve2d, so two
			// reads return different managed instances even when they point at the same native
			// curve.
			return ptr == IntPtr.Zero ? null : new Curve2d(ptr);
		}

		/// <summary>
		/// Because each read builds a new wrapper, comparing CurveX == CurveX by reference can be
		/// false. Compare through the native pointer instead.
		/// </summary>
		public Curve2d CurveX {
			get {return  InternalGetCurveX(); }
			set {InternalSetCurveX(value); }
		}

		protected void InternalSetCurveY(Curve2d curvey) {
			ParticleModifierVector_setCurveY(self,Curve2d.GetSelf(curvey));
		}

		protected Curve2d InternalGetCurveY() {
			IntPtr ptr = ParticleModifierVector_getCurveY(self);
			return ptr == IntPtr.Zero ? null : new Curve2d(ptr);
		}

		/// <summary>
		/// Works the same way as CurveX, on the Y axis.
		/// </summary>
		public Curve2d CurveY {
			get {return  InternalGetCurveY(); }
			set {InternalSetCurveY(value); }
		}

		protected void InternalSetCurveZ(Curve2d curvez) {
			ParticleModifierVector_setCurveZ(self,Curve2d.GetSelf(curvez));
		}

		protected Curve2d InternalGetCurveZ() {
			IntPtr ptr = ParticleModifierVector_getCurveZ(self);
			return ptr == IntPtr.Zero ? null : new Curve2d(ptr);
		}

		/// <summary>
		/// Works the same way as CurveX, on the Z axis.
		/// </summary>
		public Curve2d CurveZ {
			get {return  InternalGetCurveZ(); }
			set {InternalSetCurveZ(value); }
		}

		protected void InternalSetCurveXMin(Curve2d xmin) {
			ParticleModifierVector_setCurveXMin(self,Curve2d.GetSelf(xmin));
		}

		protected Curve2d InternalGetCurveXMin() {
			IntPtr ptr = ParticleModifierVector_getCurveXMin(self);
			return ptr == IntPtr.Zero ? null : new Curve2d(ptr);
		}

		/// <summary>
		/// The per-axis Min curves pair with the Max curves below. As with the constants, no
		/// relation between a min curve and its max curve is checked on the managed side.
		/// </summary>
		public Curve2d CurveXMin {
			get {return  InternalGetCurveXMin(); }
			set {InternalSetCurveXMin(value); }
		}

		protected void InternalSetCurveYMin(Curve2d ymin) {
			ParticleModifierVector_setCurveYMin(self,Curve2d.GetSelf(ymin));
		}

		protected Curve2d InternalGetCurveYMin() {
			IntPtr ptr = ParticleModifierVector_getCurveYMin(self);
			return ptr == IntPtr.Zero ? null : new Curve2d(ptr);
		}

		public Curve2d CurveYMin {
			get {return  InternalGetCurveYMin(); }
			set {InternalSetCurveYMin(value); }
		}

		protected void InternalSetCurveZMin(Curve2d zmin) {
			ParticleModifierVector_setCurveZMin(self,Curve2d.GetSelf(zmin));
		}

		protected Curve2d InternalGetCurveZMin() {
			IntPtr ptr = ParticleModifierVector_getCurveZMin(self);
			return ptr == IntPtr.Zero ? null : new Curve2d(ptr);
		}

		/// <summary>
		/// Setting this curve affects only the Z minimum; the X and Y minimum curves are left as
		/// they were.
		/// </summary>
		public Curve2d CurveZMin {
			get {return  InternalGetCurveZMin(); }
			set {InternalSetCurveZMin(value); }
		}

		protected void InternalSetCurveXMax(Curve2d xmax) {
			ParticleModifierVector_setCurveXMax(self,Curve2d.GetSelf(xmax));
		}

		protected Curve2d InternalGetCurveXMax() {
			IntPtr ptr = ParticleModifierVector_getCurveXMax(self);
			return ptr == IntPtr.Zero ? null : new Curve2d(ptr);
		}

		/// <summary>
		/// Works the same way as CurveXMin, but for the X maximum.
		/// </summary>
		public Curve2d CurveXMax {
			get {return  InternalGetCurveXMax(); }
			set {InternalSetCurveXMax(value); }
		}

		protected void InternalSetCurveYMax(Curve2d ymax) {
			ParticleModifierVector_setCurveYMax(self,Curve2d.GetSelf(ymax));
		}

		protected Curve2d InternalGetCurveYMax() {
			IntPtr ptr = ParticleModifierVector_getCurveYMax(self);
			return ptr == IntPtr.Zero ? null : new Curve2d(ptr);
		}

		public Curve2d CurveYMax {
			get {return  InternalGetCurveYMax(); }
			set {InternalSetCurveYMax(value); }
		}

		protected void InternalSetCurveZMax(Curve2d zmax) {
			ParticleModifierVector_setCurveZMax(self,Curve2d.GetSelf(zmax));
		}

		protected Curve2d InternalGetCurveZMax() {
			IntPtr ptr = ParticleModifierVector_getCurveZMax(self);
			return ptr == IntPtr.Zero ? null : new Curve2d(ptr);
		}

		/// <summary>
		/// Last of the nine curve slots: three plain, three min and three max curves, all following
		/// the same get/set pattern.
		/// </summary>
		public Curve2d CurveZMax {
			get {return  InternalGetCurveZMax(); }
			set {InternalSetCurveZMax(value); }
		}

		/// <summary>
		/// Returns the vec3 that native code writes through the out parameter; nothing is computed
		/// on the managed side.
		/// </summary>
		protected vec3 InternalGetMaxValue() {
			vec3 retval;
			ParticleModifierVector_getMaxValue(self, out retval);
			return retval;
		}

		public vec3 MaxValue {
			get { return InternalGetMaxValue(); }
		}

		protected vec3 InternalGetMinValue() {
			vec3 retval;
			ParticleModifierVector_getMinValue(self, out retval);
			return retval;
		}

		/// <summary>
		/// Read-only, like MaxValue. Its result comes only from the native getter, so it reflects
		/// the native state at the moment it is read.
		/// </summary>
		public vec3 MinValue {
			get { return InternalGetMinValue(); }
		}
	}
}
