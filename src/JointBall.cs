/*
 * Wraps a native ball joint for managed code by forwarding every member through a cdecl P/Invoke
 * export of the native wrapper library, with the joint's handle passed as the first argument. Each
 * public constructor calls one of four create exports and hands the returned pointer to the
 * internal pointer constructor, which passes it on to the Joint base. Each public property reads
 * and writes through a protected Internal pair that calls one getter or setter export. Nothing is
 * stored on the managed side, so every property access is a native call.
 */
using System;

namespace Dravorix {
#pragma warning disable 1591

	public partial class JointBall : Dravorix.Joint {
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr JointBall_ctor(IntPtr self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_dtor(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns the raw native address behind the handle. GetPtr and Equals both rely on it, so
		/// whether two wrappers are the same joint is decided by this address.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr JointBall_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// MarshalAs U1 makes the runtime read the native result as a one-byte bool. Without it, a
		/// bool return is marshalled in the default four-byte form, and bytes that are not part of
		/// the result would be read.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool JointBall_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool JointBall_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool JointBall_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Backs the parameterless constructor. The pointer it returns is the only thing the
		/// managed object receives from the native side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr JointBall_create();
		/// <summary>
		/// Bodies arrive as HandleRef values from Body.GetSelf. A HandleRef keeps its wrapper
		/// object reachable until the call returns, so the garbage collector cannot finalize a body
		/// while native code is using its handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr JointBall_create_1(System.Runtime.InteropServices.HandleRef body0, System.Runtime.InteropServices.HandleRef body1);
		/// <summary>
		/// The anchor is a double-precision dvec3 passed with in. Native code therefore receives
		/// the address of the caller's struct rather than the struct by value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr JointBall_create_2(System.Runtime.InteropServices.HandleRef body0, System.Runtime.InteropServices.HandleRef body1, in dvec3 anchor);
		/// <summary>
		/// The anchor stays double precision while the axis is a single-precision vec3. This is the
		/// only create export that takes an axis, and only the four-argument constructor uses it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr JointBall_create_3(System.Runtime.InteropServices.HandleRef body0, System.Runtime.InteropServices.HandleRef body1, in dvec3 anchor, in vec3 axis);
		/// <summary>
		/// Setters take the vector by in reference. The matching getter below returns its vector
		/// through an out parameter instead of a return value, and InternalGetAxis0 declares a
		/// local, lets the export fill it and returns it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_setAxis0(System.Runtime.InteropServices.HandleRef self, in vec3 axis0);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_getAxis0(System.Runtime.InteropServices.HandleRef self, out vec3 __ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_setAxis1(System.Runtime.InteropServices.HandleRef self, in vec3 axis1);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_getAxis1(System.Runtime.InteropServices.HandleRef self, out vec3 __ret);
		/// <summary>
		/// Damping and all three angular limit values cross the boundary as 32-bit floats, which
		/// matches the float type of the public properties.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_setAngularDamping(System.Runtime.InteropServices.HandleRef self, float damping);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern float JointBall_getAngularDamping(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The angle, from and to limits each have their own export pair. The wrapper does not
		/// relate them to one another: setting one only calls its own setter.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_setAngularLimitAngle(System.Runtime.InteropServices.HandleRef self, float angle);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern float JointBall_getAngularLimitAngle(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_setAngularLimitFrom(System.Runtime.InteropServices.HandleRef self, float from);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern float JointBall_getAngularLimitFrom(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_setAngularLimitTo(System.Runtime.InteropServices.HandleRef self, float to);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern float JointBall_getAngularLimitTo(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// WorldAxis uses an export pair separate from Axis0 and Axis1. The wrapper does not derive
		/// it from them, so each read of it asks native code.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_setWorldAxis(System.Runtime.InteropServices.HandleRef self, in vec3 axis);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointBall_getWorldAxis(System.Runtime.InteropServices.HandleRef self, out vec3 __ret);
		private bool disposed = false;
		/// <summary>
		/// Every public constructor chains here after its create call, and the pointer is handed to
		/// the Joint base unchanged.
		/// </summary>
		internal JointBall(IntPtr ptr) : base(ptr) {}
		/// <summary>
		/// Overrides the base member so that the address comes from the ball-joint export for this
		/// handle.
		/// </summary>
		public override IntPtr GetPtr() { return JointBall_getPtr(self); }
		/// <exclude>
		public override bool IsValidPtr { get { return JointBall_isValidPtr(self); } }
		public override bool IsNullPtr { get { return JointBall_isNullPtr(self); } }
		/// <summary>
		/// DeleteLater and DeleteForce only forward to their exports. Any effect on the joint
		/// happens on the native side.
		/// </summary>
		public override void DeleteLater() { JointBall_deleteLaterPtr(self); }
		/// <summary>
		/// Queries native state on each read, with no result cached on the managed side.
		/// </summary>
		public override bool IsDeleted { get { return JointBall_isDeletedPtr(self); } }
		public override void DeleteForce() { JointBall_deleteForcePtr(self); }
		/// <summary>
		/// Compares native addresses, not managed references, so two distinct wrappers around one
		/// native joint compare equal. The cast to object makes the null test a plain reference
		/// comparison, so no overloaded == operator runs, and a null argument returns false. This
		/// overload takes a JointBall and does not override object.Equals.
		/// </summary>
		public bool Equals(Dravorix.JointBall other) { if ((object)other == null) return false; else return JointBall_getPtr(self) == JointBall_getPtr(other.self); }

		/// <exclude>
		public JointBall() : this(JointBall_create()) { }
		/// <exclude>
		public JointBall(Dravorix.Body body0, Dravorix.Body body1) : this(JointBall_create_1(Dravorix.Body.GetSelf(body0), Dravorix.Body.GetSelf(body1))) {}
		/// <exclude>
		public JointBall(Dravorix.Body body0, Dravorix.Body body1, dvec3 anchor) : this(JointBall_create_2(Dravorix.Body.GetSelf(body0), Dravorix.Body.GetSelf(body1), anchor)) {}
		/// <exclude>
		public JointBall(Dravorix.Body body0, Dravorix.Body body1, dvec3 anchor, vec3 axis) : this(JointBall_create_3(Dravorix.Body.GetSelf(body0), Dravorix.Body.GetSelf(body1), anchor, axis)) {}
	#region Properties
		/// <exclude>
		protected void InternalSetAxis0(in vec3 axis0)  { JointBall_setAxis0(self, axis0); }
		/// <exclude>
		protected vec3 InternalGetAxis0() { vec3 __ret; JointBall_getAxis0(self, out __ret); return __ret; }
		/// <summary>
		/// Axis of the joint associated with body_0 (in local coordinates).
		///
		/// <b>Type:</b> <see cref="vec3"/>
		/// </summary>
		public vec3 Axis0 { get => InternalGetAxis0(); set => InternalSetAxis0(value); }
		/// <exclude>
		protected void InternalSetAxis1(in vec3 axis1)  { JointBall_setAxis1(self, axis1); }
		/// <exclude>
		protected vec3 InternalGetAxis1() { vec3 __ret; JointBall_getAxis1(self, out __ret); return __ret; }
		/// <summary>
		/// Axis of the joint associated with body_1 (in local coordinates).
		///
		/// <b>Type:</b> <see cref="vec3"/>
		/// </summary>
		public vec3 Axis1 { get => InternalGetAxis1(); set => InternalSetAxis1(value); }
		/// <exclude>
		protected void InternalSetAngularDamping(float damping)  { JointBall_setAngularDamping(self, damping); }
		/// <exclude>
		protected float InternalGetAngularDamping() { return JointBall_getAngularDamping(self); }
		/// <summary>
		/// Joint motion dumping parameter. The bigger the value the slower the motion.
		/// 
		/// Use this function to simulate a damper that always tries to keep the object in its original position.
		///
		/// <b>Type:</b> <see cref="float"/>
		/// </summary>
		public float AngularDamping { get => InternalGetAngularDamping(); set => InternalSetAngularDamping(value); }
		/// <exclude>
		protected void InternalSetAngularLimitAngle(float angle)  { JointBall_setAngularLimitAngle(self, angle); }
		/// <exclude>
		protected float InternalGetAngularLimitAngle() { return JointBall_getAngularLimitAngle(self); }
		/// <summary>
		/// Maximum angle by which the joint is allowed to turn up (in degrees or radians depending on the global setting).
		///
		/// <b>Type:</b> <see cref="float"/>
		/// </summary>
		public float AngularLimitAngle { get => InternalGetAngularLimitAngle(); set => InternalSetAngularLimitAngle(value); }
		/// <exclude>
		protected void InternalSetAngularLimitFrom(float from)  { JointBall_setAngularLimitFrom(self, from); }
		/// <exclude>
		protected float InternalGetAngularLimitFrom() { return JointBall_getAngularLimitFrom(self); }
		/// <exclude>
		public float AngularLimitFrom { get => InternalGetAngularLimitFrom(); set => InternalSetAngularLimitFrom(value); }
		/// <exclude>
		protected void InternalSetAngularLimitTo(float to)  { JointBall_setAngularLimitTo(self, to); }
		/// <exclude>
		protected float InternalGetAngularLimitTo() { return JointBall_getAngularLimitTo(self); }
		/// <exclude>
		public float AngularLimitTo { get => InternalGetAngularLimitTo(); set => InternalSetAngularLimitTo(value); }
		/// <exclude>
		protected void InternalSetWorldAxis(in vec3 axis)  { JointBall_setWorldAxis(self, axis); }
		/// <exclude>
		protected vec3 InternalGetWorldAxis() { vec3 __ret; JointBall_getWorldAxis(self, out __ret); return __ret; }
		/// <summary>
		/// Joint axis (in world coordinates).
		///
		/// <b>Type:</b> <see cref="vec3"/>
		/// </summary>
		public vec3 WorldAxis { get => InternalGetWorldAxis(); set => InternalSetWorldAxis(value); }
	#endregion
	#pragma warning restore 1591
	}
}
