/*
 * Exposes the suspension joint's axes and its spring, damping, limit, torque and velocity settings
 * as properties that read and write the native joint on every access. Each property delegates to a
 * protected Internal pair, which calls the imports from the native half of this partial class with
 * the inherited self handle. Nothing is cached on the managed side, so every get is a fresh native
 * call.
 */
using System.Numerics;



using Dravorix;

#pragma warning disable 1591

namespace Dravorix {
	public partial class JointSuspension {
		
		/// <summary>
		/// The Internal setters and getters are protected, so a derived class can reach the native
		/// calls directly without going through the public properties.
		/// </summary>
		protected void InternalSetAxis00(in vec3 axis00) { JointSuspension_setAxis00(self, axis00); }
		
		/// <summary>
		/// ret__ is never assigned in C# code. Passing it as out lets the native call fill it, and
		/// the compiler accepts that as definite assignment.
		/// </summary>
		protected vec3 InternalGetAxis00() { vec3 ret__; JointSuspension_getAxis00(self, out ret__); return ret__; }
		
		public vec3 Axis00 { get => InternalGetAxis00(); set => InternalSetAxis00(value); }
		
		protected void InternalSetAxis10(in vec3 axis10) { JointSuspension_setAxis10(self, axis10); }
		
		protected vec3 InternalGetAxis10() { vec3 ret__; JointSuspension_getAxis10(self, out ret__); return ret__; }
		
		public vec3 Axis10 { get => InternalGetAxis10(); set => InternalSetAxis10(value); }
		
		protected void InternalSetAxis11(in vec3 axis11) { JointSuspension_setAxis11(self, axis11); }
		
		protected vec3 InternalGetAxis11() { vec3 ret__; JointSuspension_getAxis11(self, out ret__); return ret__; }
		
		public vec3 Axis11 { get => InternalGetAxis11(); set => InternalSetAxis11(value); }
		
		/// <summary>
		/// WorldAxis0 and WorldAxis1 use the same in/out pattern as the Axis00-style pairs. The
		/// managed side does no conversion between world and other axes.
		/// </summary>
		protected void InternalSetWorldAxis0(in vec3 axis0) { JointSuspension_setWorldAxis0(self, axis0); }
		
		protected vec3 InternalGetWorldAxis0() { vec3 ret__; JointSuspension_getWorldAxis0(self, out ret__); return ret__; }
		
		public vec3 WorldAxis0 { get => InternalGetWorldAxis0(); set => InternalSetWorldAxis0(value); }
		
		protected void InternalSetWorldAxis1(in vec3 axis1) { JointSuspension_setWorldAxis1(self, axis1); }
		
		protected vec3 InternalGetWorldAxis1() { vec3 ret__; JointSuspension_getWorldAxis1(self, out ret__); return ret__; }
		
		public vec3 WorldAxis1 { get => InternalGetWorldAxis1(); set => InternalSetWorldAxis1(value); }
		
		/// <summary>
		/// This property and the scalar properties after it hand the value to native code without
		/// any range check. For example, a damping of -1 reaches the native setter exactly as
		/// given.
		/// </summary>
		protected void InternalSetLinearDamping(float damping) { JointSuspension_setLinearDamping(self, damping); }
		
		protected float InternalGetLinearDamping() { float ret__ = JointSuspension_getLinearDamping(self); return ret__; }
		
		public float LinearDamping { get => InternalGetLinearDamping(); set => InternalSetLinearDamping(value); }
		
		protected void InternalSetLinearDistance(float distance) { JointSuspension_setLinearDistance(self, distance); }
		
		protected float InternalGetLinearDistance() { float ret__ = JointSuspension_getLinearDistance(self); return ret__; }
		
		public float LinearDistance { get => InternalGetLinearDistance(); set => InternalSetLinearDistance(value); }
		
		/// <summary>
		/// LinearLimitFrom and LinearLimitTo are set by separate calls with no ordering check
		/// between them. A From of 0.5 with a To of -0.5 is therefore passed through unchanged.
		/// </summary>
		protected void InternalSetLinearLimitFrom(float from) { JointSuspension_setLinearLimitFrom(self, from); }
		
		protected float InternalGetLinearLimitFrom() { float ret__ = JointSuspension_getLinearLimitFrom(self); return ret__; }
		
		public float LinearLimitFrom { get => InternalGetLinearLimitFrom(); set => InternalSetLinearLimitFrom(value); }
		
		protected void InternalSetLinearLimitTo(float to) { JointSuspension_setLinearLimitTo(self, to); }
		
		protected float InternalGetLinearLimitTo() { float ret__ = JointSuspension_getLinearLimitTo(self); return ret__; }
		
		public float LinearLimitTo { get => InternalGetLinearLimitTo(); set => InternalSetLinearLimitTo(value); }
		
		protected void InternalSetLinearSpring(float spring) { JointSuspension_setLinearSpring(self, spring); }
		
		protected float InternalGetLinearSpring() { float ret__ = JointSuspension_getLinearSpring(self); return ret__; }
		
		public float LinearSpring { get => InternalGetLinearSpring(); set => InternalSetLinearSpring(value); }
		
		protected void InternalSetAngularDamping(float damping) { JointSuspension_setAngularDamping(self, damping); }
		
		protected float InternalGetAngularDamping() { float ret__ = JointSuspension_getAngularDamping(self); return ret__; }
		
		public float AngularDamping { get => InternalGetAngularDamping(); set => InternalSetAngularDamping(value); }
		
		protected void InternalSetAngularTorque(float torque) { JointSuspension_setAngularTorque(self, torque); }
		
		protected float InternalGetAngularTorque() { float ret__ = JointSuspension_getAngularTorque(self); return ret__; }
		
		public float AngularTorque { get => InternalGetAngularTorque(); set => InternalSetAngularTorque(value); }
		
		protected void InternalSetAngularVelocity(float velocity) { JointSuspension_setAngularVelocity(self, velocity); }
		
		protected float InternalGetAngularVelocity() { float ret__ = JointSuspension_getAngularVelocity(self); return ret__; }
		
		public float AngularVelocity { get => InternalGetAngularVelocity(); set => InternalSetAngularVelocity(value); }
		
		/// <summary>
		/// CurrentAngularVelocity and CurrentLinearDistance are get-only, unlike AngularVelocity
		/// and LinearDistance, which can also be set. Each read issues a new call to the native
		/// getter.
		/// </summary>
		protected float InternalGetCurrentAngularVelocity() { float ret__ = JointSuspension_getCurrentAngularVelocity(self); return ret__; }
		
		public float CurrentAngularVelocity { get => InternalGetCurrentAngularVelocity(); }
		
		protected float InternalGetCurrentLinearDistance() { float ret__ = JointSuspension_getCurrentLinearDistance(self); return ret__; }
		
		public float CurrentLinearDistance { get => InternalGetCurrentLinearDistance(); }
	}
}
