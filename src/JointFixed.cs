/*
 * Wraps a native fixed joint and forwards each member through a cdecl P/Invoke export of the
 * native wrapper library. Each public constructor calls one of three create exports: with no
 * arguments, with two bodies, or with two bodies plus a double-precision anchor. The returned
 * pointer goes to the internal constructor and on to the Joint base. Rotation0, Rotation1 and
 * WorldRotation each read and write mat3 values through a protected Internal pair, so every access
 * is a native call and nothing is stored on the managed side.
 */
using System;

namespace Dravorix {
#pragma warning disable 1591

	public partial class JointFixed : Dravorix.Joint {
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr JointFixed_ctor(IntPtr self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointFixed_dtor(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns the raw native address behind the handle. GetPtr and Equals both use it, so
		/// joint identity is decided by this address.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr JointFixed_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// U1 marshalling reads the native result as a one-byte bool instead of the default
		/// four-byte form.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool JointFixed_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool JointFixed_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointFixed_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool JointFixed_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointFixed_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr JointFixed_create();
		/// <summary>
		/// Bodies are passed as HandleRef values from Body.GetSelf, which keeps each body wrapper
		/// reachable until the native call returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr JointFixed_create_1(System.Runtime.InteropServices.HandleRef body0, System.Runtime.InteropServices.HandleRef body1);
		/// <summary>
		/// Unlike the ball joint, no create export here takes an axis. Orientation values are
		/// reached only through the rotation properties once the joint exists.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr JointFixed_create_2(System.Runtime.InteropServices.HandleRef body0, System.Runtime.InteropServices.HandleRef body1, in dvec3 anchor);
		/// <summary>
		/// The 3x3 rotation is passed with in, so native code receives the address of the caller's
		/// mat3 rather than the matrix by value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointFixed_setRotation0(System.Runtime.InteropServices.HandleRef self, in mat3 rotation0);
		/// <summary>
		/// The matrix comes back through an out parameter. InternalGetRotation0 declares a local
		/// mat3, lets the export fill it and then returns it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointFixed_getRotation0(System.Runtime.InteropServices.HandleRef self, out mat3 __ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointFixed_setRotation1(System.Runtime.InteropServices.HandleRef self, in mat3 rotation1);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointFixed_getRotation1(System.Runtime.InteropServices.HandleRef self, out mat3 __ret);
		/// <summary>
		/// WorldRotation uses its own export pair. The wrapper does not compute it from Rotation0
		/// or Rotation1, so each read asks native code.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointFixed_setWorldRotation(System.Runtime.InteropServices.HandleRef self, in mat3 rotation);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void JointFixed_getWorldRotation(System.Runtime.InteropServices.HandleRef self, out mat3 __ret);
		private bool disposed = false;
		/// <summary>
		/// All three public constructors end here, passing their create result unchanged to the
		/// Joint base.
		/// </summary>
		internal JointFixed(IntPtr ptr) : base(ptr) {}
		public override IntPtr GetPtr() { return JointFixed_getPtr(self); }
		/// <exclude>
		public override bool IsValidPtr { get { return JointFixed_isValidPtr(self); } }
		public override bool IsNullPtr { get { return JointFixed_isNullPtr(self); } }
		public override void DeleteLater() { JointFixed_deleteLaterPtr(self); }
		/// <summary>
		/// Asks native code each time, with no managed-side caching of the deleted state.
		/// </summary>
		public override bool IsDeleted { get { return JointFixed_isDeletedPtr(self); } }
		public override void DeleteForce() { JointFixed_deleteForcePtr(self); }
		/// <summary>
		/// Two wrappers are equal when their native addresses match, even if they are different
		/// managed objects. Casting to object keeps the null test a reference comparison, so a null
		/// argument returns false without calling any overloaded operator.
		/// </summary>
		public bool Equals(Dravorix.JointFixed other) { if ((object)other == null) return false; else return JointFixed_getPtr(self) == JointFixed_getPtr(other.self); }

		/// <exclude>
		public JointFixed() : this(JointFixed_create()) { }
		/// <exclude>
		public JointFixed(Dravorix.Body body0, Dravorix.Body body1) : this(JointFixed_create_1(Dravorix.Body.GetSelf(body0), Dravorix.Body.GetSelf(body1))) {}
		/// <exclude>
		public JointFixed(Dravorix.Body body0, Dravorix.Body body1, dvec3 anchor) : this(JointFixed_create_2(Dravorix.Body.GetSelf(body0), Dravorix.Body.GetSelf(body1), anchor)) {}
	#region Properties
		/// <exclude>
		protected void InternalSetRotation0(in mat3 rotation0)  { JointFixed_setRotation0(self, rotation0); }
		/// <exclude>
		protected mat3 InternalGetRotation0() { mat3 __ret; JointFixed_getRotation0(self, out __ret); return __ret; }
		/// <summary>
		/// Rotation of the joint relative to the center of mass of body_0 (in world coordinates).
		///
		/// <b>Type:</b> <see cref="mat3"/>
		/// </summary>
		public mat3 Rotation0 { get => InternalGetRotation0(); set => InternalSetRotation0(value); }
		/// <exclude>
		protected void InternalSetRotation1(in mat3 rotation1)  { JointFixed_setRotation1(self, rotation1); }
		/// <exclude>
		protected mat3 InternalGetRotation1() { mat3 __ret; JointFixed_getRotation1(self, out __ret); return __ret; }
		/// <summary>
		/// Rotation of the joint relative to the center of mass of body_1 (in world coordinates).
		///
		/// <b>Type:</b> <see cref="mat3"/>
		/// </summary>
		public mat3 Rotation1 { get => InternalGetRotation1(); set => InternalSetRotation1(value); }
		/// <exclude>
		protected void InternalSetWorldRotation(in mat3 rotation)  { JointFixed_setWorldRotation(self, rotation); }
		/// <exclude>
		protected mat3 InternalGetWorldRotation() { mat3 __ret; JointFixed_getWorldRotation(self, out __ret); return __ret; }
		/// <summary>
		/// The joint rotation (in world coordinates).
		///
		/// <b>Type:</b> <see cref="mat3"/>
		/// </summary>
		public mat3 WorldRotation { get => InternalGetWorldRotation(); set => InternalSetWorldRotation(value); }
	#endregion
	#pragma warning restore 1591
	}
}
