/*
 * Wraps a native scalar particle modifier behind a managed class that holds only the handle it
 * inherits from ParticleModifier. Every property get and set forwards straight to a Cdecl export
 * in the native wrapper library, so nothing is cached on the managed side and each read reflects
 * the current native state. The pointer, validity and deletion members are overridden to call
 * Scalar-specific exports on the same handle, while type, mode, save and load stay in the base
 * class. Curve accessors pass a Curve2d's handle when setting, and when getting they return null
 * for a zero pointer or wrap the pointer in a new Curve2d.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix {
	public partial class ParticleModifierScalar : ParticleModifier {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ParticleModifierScalar_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifierScalar_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ParticleModifierScalar_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ParticleModifierScalar_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ParticleModifierScalar_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifierScalar_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ParticleModifierScalar_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifierScalar_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifierScalar_setCurveScale(HandleRef self, float scale);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ParticleModifierScalar_getCurveScale(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifierScalar_setConstant(HandleRef self, float constant);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ParticleModifierScalar_getConstant(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifierScalar_setConstantMin(HandleRef self, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ParticleModifierScalar_getConstantMin(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifierScalar_setConstantMax(HandleRef self, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ParticleModifierScalar_getConstantMax(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifierScalar_setCurve(HandleRef self, HandleRef curve);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ParticleModifierScalar_getCurve(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifierScalar_setCurveMin(HandleRef self, HandleRef val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ParticleModifierScalar_getCurveMin(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifierScalar_setCurveMax(HandleRef self, HandleRef val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ParticleModifierScalar_getCurveMax(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ParticleModifierScalar_getMaxValue", CallingConvention = CallingConvention.Cdecl)] internal static extern float ParticleModifierScalar_getMaxValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ParticleModifierScalar_getMinValue", CallingConvention = CallingConvention.Cdecl)] internal static extern float ParticleModifierScalar_getMinValue(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// No native object is created here. The pointer goes to the base constructor, which wraps
		/// it in a HandleRef tied to this object. That keeps the wrapper from being collected while
		/// a native call that uses the handle is still running.
		/// </summary>
		internal ParticleModifierScalar(IntPtr ptr) : base(ptr) {
		}

		/// <summary>
		/// These overrides mean a call made through a ParticleModifier reference still reaches the
		/// Scalar exports by virtual dispatch.
		/// </summary>
		public override IntPtr GetPtr() {
			return ParticleModifierScalar_getPtr(self);
		}

		public override bool IsValidPtr { get { return ParticleModifierScalar_isValidPtr(self); } }
		public override bool IsNullPtr { get { return ParticleModifierScalar_isNullPtr(self); } }

		public override void DeleteLater() {
			ParticleModifierScalar_deleteLaterPtr(self);
		}
		public override bool IsDeleted { get { return ParticleModifierScalar_isDeletedPtr(self); } }
		public override void DeleteForce() {
			ParticleModifierScalar_deleteForcePtr(self);
		}
		/// <summary>
		/// Identity is native-pointer equality, so two separate wrappers around the same native
		/// object compare equal. C# picks this overload only when the argument's static type is
		/// ParticleModifierScalar. The base == operator and Equals(object) resolve to the
		/// ParticleModifier overload and compare through ParticleModifier_getPtr instead.
		/// </summary>
		public bool Equals(ParticleModifierScalar other) {
			if (other is null) return false;
			return ParticleModifierScalar_getPtr(self) == ParticleModifierScalar_getPtr(other.self);
		}

		protected void InternalSetCurveScale(float scale) {
			ParticleModifierScalar_setCurveScale(self, scale);
		}

		protected float InternalGetCurveScale() {
			return ParticleModifierScalar_getCurveScale(self);
		}
		/// <summary>
		/// This parameter is used to scale the curve values.
		/// </summary>
		public float CurveScale {
			// Each access is a native call with no local copy. A caller that needs the value many
			// times, for example in a loop, should read it once into a local.
			get => InternalGetCurveScale();
			set => InternalSetCurveScale(value);
		}

		protected void InternalSetConstant(float constant) {
			ParticleModifierScalar_setConstant(self, constant);
		}

		protected float InternalGetConstant() {
			return ParticleModifierScalar_getConstant(self);
		}
		/// <summary>
		/// Sets/returns constant value which will be used if mode equals MODE_CONSTANT.
		/// </summary>
		public float Constant {
			get => InternalGetConstant();
			set => InternalSetConstant(value);
		}

		/// <summary>
		/// No managed check keeps the minimum at or below the maximum. The value goes to native
		/// code exactly as given, so ConstantMin = 5 followed by ConstantMax = 1 is passed on
		/// unchanged.
		/// </summary>
		protected void InternalSetConstantMin(float val) {
			ParticleModifierScalar_setConstantMin(self, val);
		}

		protected float InternalGetConstantMin() {
			return ParticleModifierScalar_getConstantMin(self);
		}
		/// <summary>
		/// Sets/returns constant minimal value which will be used if mode equals MODE_RANDOM_BETWEEN_TWO_CONSTANTS.
		/// Minimal/maximum values will be chosen between min value and max value depending on value of "Signed values state".
		/// </summary>
		public float ConstantMin {
			get => InternalGetConstantMin();
			set => InternalSetConstantMin(value);
		}

		/// <summary>
		/// Same as ConstantMin: the value goes to native code unchecked and is not compared against
		/// the minimum here.
		/// </summary>
		protected void InternalSetConstantMax(float val) {
			ParticleModifierScalar_setConstantMax(self, val);
		}

		protected float InternalGetConstantMax() {
			return ParticleModifierScalar_getConstantMax(self);
		}
		/// <summary>
		/// Sets/returns constant maximum value which will be used if mode equals MODE_RANDOM_BETWEEN_TWO_CONSTANTS.
		/// Minimal/maximum values will be chosen between min value and max value depending on value of "Signed values state".
		/// </summary>
		public float ConstantMax {
			get => InternalGetConstantMax();
			set => InternalSetConstantMax(value);
		}

		/// <summary>
		/// Only the curve's handle, obtained through Curve2d.GetSelf, crosses the boundary. This
		/// class keeps no reference to the managed Curve2d, so later reads come back through the
		/// native getter.
		/// </summary>
		protected void InternalSetCurve(Dravorix.Curve2d curve) {
			ParticleModifierScalar_setCurve(self, Dravorix.Curve2d.GetSelf(curve));
		}

		/// <summary>
		/// A zero pointer from native code becomes null rather than an empty wrapper. A non-zero
		/// pointer gets a new Curve2d on every call, so two reads give distinct managed objects
		/// around the same native curve.
		/// </summary>
		protected Dravorix.Curve2d InternalGetCurve() {
			IntPtr ptr = ParticleModifierScalar_getCurve(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.Curve2d(ptr);
		}
		/// <summary>
		/// Sets/returns the curve which will be used if mode equals MODE_CURVE.
		/// </summary>
		public Dravorix.Curve2d Curve {
			get => InternalGetCurve();
			set => InternalSetCurve(value);
		}

		/// <summary>
		/// Passes the handle the same way as the Curve setter; the minimum curve is stored
		/// separately from Curve and CurveMax.
		/// </summary>
		protected void InternalSetCurveMin(Dravorix.Curve2d val) {
			ParticleModifierScalar_setCurveMin(self, Dravorix.Curve2d.GetSelf(val));
		}

		/// <summary>
		/// Gives null or a new wrapper on each call, like InternalGetCurve.
		/// </summary>
		protected Dravorix.Curve2d InternalGetCurveMin() {
			IntPtr ptr = ParticleModifierScalar_getCurveMin(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.Curve2d(ptr);
		}
		/// <summary>
		/// Sets/returns the minimal curve which will be used if mode equals MODE_RANDOM_BETWEEN_TWO_CURVES.
		/// </summary>
		public Dravorix.Curve2d CurveMin {
			get => InternalGetCurveMin();
			set => InternalSetCurveMin(value);
		}

		/// <summary>
		/// Passes the handle the same way as the Curve setter; nothing here checks that the maximum
		/// curve lies above CurveMin.
		/// </summary>
		protected void InternalSetCurveMax(Dravorix.Curve2d val) {
			ParticleModifierScalar_setCurveMax(self, Dravorix.Curve2d.GetSelf(val));
		}

		/// <summary>
		/// Gives null or a new wrapper on each call, like InternalGetCurve.
		/// </summary>
		protected Dravorix.Curve2d InternalGetCurveMax() {
			IntPtr ptr = ParticleModifierScalar_getCurveMax(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.Curve2d(ptr);
		}
		/// <summary>
		/// Sets/returns the maximum curve which will be used if mode equals MODE_RANDOM_BETWEEN_TWO_CURVES.
		/// </summary>
		public Dravorix.Curve2d CurveMax {
			get => InternalGetCurveMax();
			set => InternalSetCurveMax(value);
		}

		/// <summary>
		/// This value is read-only and has no managed setter. It can change only through the mode,
		/// constants, curves or scale.
		/// </summary>
		protected float InternalGetMaxValue() {
			return ParticleModifierScalar_getMaxValue(self);
		}
		/// <summary>
		/// This method returns maximum value of the modifier.
		/// </summary>
		public float MaxValue { get => InternalGetMaxValue(); }

		/// <summary>
		/// Read from native code on each call like MaxValue. It is not derived in managed code from
		/// ConstantMin or CurveMin.
		/// </summary>
		protected float InternalGetMinValue() {
			return ParticleModifierScalar_getMinValue(self);
		}
		/// <summary>
		/// This method returns minimum value of the modifier.
		/// </summary>
		public float MinValue { get => InternalGetMinValue(); }
	}
}
