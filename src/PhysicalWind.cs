/*
 * Wraps a native wind volume with direction and speed, size, threshold and damping settings. Every
 * public property goes through a protected Internal method that calls a Cdecl entry point in
 * DravorixWrapper_double_x64d, passing the inherited handle `self`. Nothing is cached on the
 * managed side, so each read calls into native code and returns whatever the native object holds
 * at that moment. Vectors cross the boundary by reference: setters pass `in vec3`, and getters let
 * native code fill a local through an `out` parameter. The public constructor first creates the
 * native object from a size, then wraps the returned pointer through the internal constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix {
	/// <summary>
	/// Wind directional volume class.
	/// </summary>
	public class PhysicalWind : Physical {
		/// <summary>
		/// Wraps an already existing native pointer by handing it to the Physical base constructor;
		/// the public constructor below reaches the base class through this one as well.
		/// </summary>
		internal PhysicalWind(IntPtr ptr) : base(ptr) {}
	
		/// <exclude/>
		public override IntPtr GetPtr() { return PhysicalWind_getPtr(self); }
		/// <exclude/>
		public override bool IsValidPtr { get { return PhysicalWind_isValidPtr(self); } }
		/// <exclude/>
		public override bool IsNullPtr { get { return PhysicalWind_isNullPtr(self); } }
		/// <exclude/>
		public override void DeleteLater() { PhysicalWind_deleteLaterPtr(self); }
		/// <exclude/>
		public override bool IsDeleted { get { return PhysicalWind_isDeletedPtr(self); } }
		/// <exclude/>
		public override void DeleteForce() { PhysicalWind_deleteForcePtr(self); }
		/// <exclude/>
		public bool Equals(PhysicalWind other) { if ((object)other == null) return false; else return PhysicalWind_getPtr(self) == PhysicalWind_getPtr(other.self); }
		private bool disposed = false;


		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalWind_ctor(IntPtr self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWind_dtor(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalWind_getPtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)] internal static extern bool PhysicalWind_isValidPtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)] internal static extern bool PhysicalWind_isNullPtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWind_deleteLaterPtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)] internal static extern bool PhysicalWind_isDeletedPtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWind_deleteForcePtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalWind_create(in vec3 size);/// <exclude/>
		/// <summary>
		/// Scalar settings cross the boundary by value: the float setter takes the value directly
		/// and the float getter returns it, unlike the vector entry points further down.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWind_setAngularDamping(global::System.Runtime.InteropServices.HandleRef self, float damping);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern float PhysicalWind_getAngularDamping(global::System.Runtime.InteropServices.HandleRef self);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWind_setLinearDamping(global::System.Runtime.InteropServices.HandleRef self, float damping);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern float PhysicalWind_getLinearDamping(global::System.Runtime.InteropServices.HandleRef self);/// <exclude/>
		/// <summary>
		/// Vector settings use `in` for setters and `out` for getters, so native code reads or
		/// writes the caller's vec3 in place instead of returning a vector.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWind_setSize(global::System.Runtime.InteropServices.HandleRef self, in vec3 size);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWind_getSize(global::System.Runtime.InteropServices.HandleRef self, out vec3 ret);/// <exclude/>
		/// <summary>
		/// Threshold shares the vector pattern above; its effect on how velocity is applied lives
		/// entirely on the native side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWind_setThreshold(global::System.Runtime.InteropServices.HandleRef self, in vec3 threshold);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWind_getThreshold(global::System.Runtime.InteropServices.HandleRef self, out vec3 ret);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWind_setVelocity(global::System.Runtime.InteropServices.HandleRef self, in vec3 velocity);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWind_getVelocity(global::System.Runtime.InteropServices.HandleRef self, out vec3 ret);
		/// <summary>
		/// PhysicalWind_create runs before any constructor body, so the pointer exists before the
		/// internal constructor passes it to the base class; the size argument is passed by
		/// reference.
		/// </summary>
		public PhysicalWind(vec3 size) : this(PhysicalWind_create(in size)) { }
	
		/// <summary>
		/// The AngularDamping setter routes here, and a derived class can call it directly with the
		/// same effect.
		/// </summary>
		protected void InternalSetAngularDamping(float damping) {
			PhysicalWind_setAngularDamping(self, damping);
		}
		
		protected float InternalGetAngularDamping() {
			float ret = PhysicalWind_getAngularDamping(self);
			return ret;
		}
		
		/// <summary>
		/// Body angular damping of the wind object &mdash; a value of the angular movement energy retained after the collision. AngularVelocity = AngularVelocity * AngularDamping.
		/// </summary>
		public float AngularDamping {
			// Each read calls native code again, so two reads in a row can differ if the native
			// object changes the value in between.
			get { return InternalGetAngularDamping(); }
			set { InternalSetAngularDamping(value); }
		}
		
		/// <summary>
		/// Same forwarding as angular damping, but it reaches the linear damping entry point.
		/// </summary>
		protected void InternalSetLinearDamping(float damping) {
			PhysicalWind_setLinearDamping(self, damping);
		}
		
		protected float InternalGetLinearDamping() {
			float ret = PhysicalWind_getLinearDamping(self);
			return ret;
		}
		
		/// <summary>
		/// Body linear damping of the wind object &mdash; a value of the linear movement energy retained after the collision. LinearVelocity = LinearVelocity * LinearDamping.
		/// </summary>
		public float LinearDamping {
			get { return InternalGetLinearDamping(); }
			set { InternalSetLinearDamping(value); }
		}
		
		protected void InternalSetSize(in vec3 size) {
			PhysicalWind_setSize(self, in size);
		}
		
		/// <summary>
		/// The initial `new vec3()` is replaced by whatever the native call writes into the out
		/// parameter before it is returned.
		/// </summary>
		protected vec3 InternalGetSize() {
			vec3 ret = new vec3();
			PhysicalWind_getSize(self, out ret);
			return ret;
		}
		
		/// <summary>
		/// Size of a wind object measured in m3
		/// </summary>
		public vec3 Size {
			// Reading Size always queries native code, so changes made on the native side are
			// visible here.
			get { return InternalGetSize(); }
			set { InternalSetSize(in value); }
		}
		
		/// <summary>
		/// The vector goes to native code as given; any meaning of a zero threshold is decided
		/// there.
		/// </summary>
		protected void InternalSetThreshold(in vec3 threshold) {
			PhysicalWind_setThreshold(self, in threshold);
		}
		
		/// <summary>
		/// Follows the same out-parameter pattern as InternalGetSize, for the threshold vector.
		/// </summary>
		protected vec3 InternalGetThreshold() {
			vec3 ret = new vec3();
			PhysicalWind_getThreshold(self, out ret);
			return ret;
		}
		
		/// <summary>
		/// The threshold within which the velocity is applied. When the threshold is off (equal to 0), the velocity is independent of the relative displacement of the Body and the volume; the bigger the threshold is, the faster the velocity is applied.
		/// </summary>
		public vec3 Threshold {
			get { return InternalGetThreshold(); }
			set { InternalSetThreshold(in value); }
		}
		
		/// <summary>
		/// The vector passed here is both direction and speed in one value; its length is the
		/// speed.
		/// </summary>
		protected void InternalSetVelocity(in vec3 velocity) {
			PhysicalWind_setVelocity(self, in velocity);
		}
		
		/// <summary>
		/// Returns the current native velocity through the out parameter, with no managed copy kept
		/// between calls.
		/// </summary>
		protected vec3 InternalGetVelocity() {
			vec3 ret = new vec3();
			PhysicalWind_getVelocity(self, out ret);
			return ret;
		}
		
		/// <summary>
		/// Wind direction and speed.
		/// </summary>
		public vec3 Velocity {
			// Setting Velocity takes effect in the native volume right away, since the setter
			// calls straight through to PhysicalWind_setVelocity.
			get { return InternalGetVelocity(); }
			set { InternalSetVelocity(in value); }
		}
	}
}
