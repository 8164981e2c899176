/*
 * Declares the native entry points behind JointSuspension and binds a managed instance to a native
 * joint. Each public constructor first calls a native create function, which returns a raw
 * pointer. It then passes that pointer through the internal constructor to the Joint base. After
 * that, every pointer query, deletion request and property access in the class passes the
 * inherited self handle to one of these imports, so the joint's settings are held by the native
 * object rather than by this wrapper. Vectors cross the boundary by reference through in and out
 * parameters, while scalars cross as plain floats.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;


using Dravorix;

#pragma warning disable 1591

namespace Dravorix {
	public partial class JointSuspension : Joint {
		/// <summary>
		/// Every import here uses the Cdecl convention, so the caller cleans up the stack after
		/// each call, and the native exports must be built with the same convention.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr JointSuspension_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_dtor(HandleRef self);
		
		/// <summary>
		/// The pointer-query imports take HandleRef rather than IntPtr. This keeps the managed
		/// wrapper reachable by the garbage collector until the native call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr JointSuspension_getPtr(HandleRef self);
		/// <summary>
		/// MarshalAs U1 reads the native bool result as a single byte. Without it, the marshaller
		/// would expect a four-byte Win32 BOOL for a bool return.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static extern bool JointSuspension_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static extern bool JointSuspension_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static extern bool JointSuspension_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_deleteForcePtr(HandleRef self);
		
		
		/// <summary>
		/// create takes no bodies, and its returned pointer feeds the parameterless constructor
		/// below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr JointSuspension_create();
		
		/// <summary>
		/// create_1 receives both bodies as HandleRef values, which the two-body constructor
		/// obtains through Body.GetSelf.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr JointSuspension_create_1(HandleRef body0, HandleRef body1);
		
		/// <summary>
		/// The anchor uses the dvec3 type while both axes use vec3. All three are passed by
		/// read-only reference through in, so no copy is made on the managed side for the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr JointSuspension_create_2(HandleRef body0, HandleRef body1, in dvec3 anchor, in vec3 axis0, in vec3 axis1);
		
		
		/// <summary>
		/// Vector setters pass the value by read-only reference with in. The matching getter below
		/// returns it through an out parameter rather than a return value, so the native side
		/// writes the struct straight into caller storage.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setAxis00(HandleRef self, in vec3 axis00);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_getAxis00(HandleRef self, out vec3 ret__);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setAxis10(HandleRef self, in vec3 axis10);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_getAxis10(HandleRef self, out vec3 ret__);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setAxis11(HandleRef self, in vec3 axis11);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_getAxis11(HandleRef self, out vec3 ret__);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setWorldAxis0(HandleRef self, in vec3 axis0);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_getWorldAxis0(HandleRef self, out vec3 ret__);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setWorldAxis1(HandleRef self, in vec3 axis1);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_getWorldAxis1(HandleRef self, out vec3 ret__);
		
		
		/// <summary>
		/// Scalar setters and getters pass and return a float by value, so they need no out
		/// parameter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setLinearDamping(HandleRef self, float damping);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float JointSuspension_getLinearDamping(HandleRef self);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setLinearDistance(HandleRef self, float distance);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float JointSuspension_getLinearDistance(HandleRef self);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setLinearLimitFrom(HandleRef self, float from);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float JointSuspension_getLinearLimitFrom(HandleRef self);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setLinearLimitTo(HandleRef self, float to);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float JointSuspension_getLinearLimitTo(HandleRef self);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setLinearSpring(HandleRef self, float spring);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float JointSuspension_getLinearSpring(HandleRef self);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setAngularDamping(HandleRef self, float damping);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float JointSuspension_getAngularDamping(HandleRef self);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setAngularTorque(HandleRef self, float torque);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float JointSuspension_getAngularTorque(HandleRef self);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void JointSuspension_setAngularVelocity(HandleRef self, float velocity);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float JointSuspension_getAngularVelocity(HandleRef self);
		
		
		/// <summary>
		/// The two Current getters are the only imports with no matching setter, so these values
		/// can be read from managed code but never written.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float JointSuspension_getCurrentAngularVelocity(HandleRef self);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float JointSuspension_getCurrentLinearDistance(HandleRef self);
		
		
		bool disposed = false;
		/// \cond HIDDEN
		internal JointSuspension(IntPtr ptr) : base(ptr) {}
		/// <summary>
		/// Each override forwards to the matching JointSuspension import with the inherited self
		/// handle. Pointer checks and deletion therefore go through this joint type's own native
		/// entry points.
		/// </summary>
		public override IntPtr GetPtr() { return JointSuspension_getPtr(self); }
		public override bool IsValidPtr { get { return JointSuspension_isValidPtr(self); } }
		public override bool IsNullPtr { get { return JointSuspension_isNullPtr(self); } }
		public override void DeleteLater() { JointSuspension_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return JointSuspension_isDeletedPtr(self); } }
		public override void DeleteForce() { JointSuspension_deleteForcePtr(self); }
		/// <summary>
		/// Equality is by native identity: two wrappers are equal when getPtr returns the same
		/// pointer for both, even if they are distinct managed objects. A null argument returns
		/// false before any native call is made.
		/// </summary>
		public bool Equals(JointSuspension other) { if(other == null) return false; return JointSuspension_getPtr(self).Equals(JointSuspension_getPtr(other.self)); }
		/// \endcond
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public JointSuspension() : this(JointSuspension_create()) {}
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="body0"> Binds body in the joint (bind actual body or bind to world).</param>
		/// <param name="body1"> Binds body in the joint (bind actual body or bind to world).</param>
		public JointSuspension(Body body0, Body body1) : this(JointSuspension_create_1(Body.GetSelf(body0), Body.GetSelf(body1))) {}
		/// <summary>
		/// The five-argument constructor passes both bodies through Body.GetSelf and hands the
		/// anchor and axes over unchanged. As with the other two constructors, the resulting
		/// pointer reaches the base through the internal constructor.
		/// </summary>
		public JointSuspension(Body body0, Body body1, dvec3 anchor, vec3 axis0, vec3 axis1) : this(JointSuspension_create_2(Body.GetSelf(body0), Body.GetSelf(body1), anchor, axis0, axis1)) {}
	}
}
