using System;
using System.Runtime.InteropServices;

namespace Dravorix {
	/// <summary>
	/// Water object class.
	/// </summary>
	public class PhysicalWater : Physical {
		/// <summary>
		/// Wraps a native pointer already owned by the engine; only the public constructor below
		/// asks the engine to create a new water volume.
		/// </summary>
		internal PhysicalWater(IntPtr ptr) : base(ptr) {}
	
		/// <exclude/>
		public override IntPtr GetPtr() { return PhysicalWater_getPtr(self); }
		/// <exclude/>
		public override bool IsValidPtr { get { return PhysicalWater_isValidPtr(self); } }
		/// <exclude/>
		public override bool IsNullPtr { get { return PhysicalWater_isNullPtr(self); } }
		/// <exclude/>
		public override void DeleteLater() { PhysicalWater_deleteLaterPtr(self); }
		/// <exclude/>
		public override bool IsDeleted { get { return PhysicalWater_isDeletedPtr(self); } }
		/// <exclude/>
		public override void DeleteForce() { PhysicalWater_deleteForcePtr(self); }
		/// <exclude/>
		public bool Equals(PhysicalWater other) { if ((object)other == null) return false; else return PhysicalWater_getPtr(self) == PhysicalWater_getPtr(other.self); }
		/// <summary>
		/// Set by no shown code in this class; disposal state lives with the native pointer, which
		/// IsDeleted and DeleteForce query directly.
		/// </summary>
		private bool disposed = false;


		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalWater_ctor(IntPtr self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_dtor(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalWater_getPtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)] internal static extern bool PhysicalWater_isValidPtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)] internal static extern bool PhysicalWater_isNullPtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_deleteLaterPtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)] internal static extern bool PhysicalWater_isDeletedPtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_deleteForcePtr(global::System.Runtime.InteropServices.HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalWater_create(in vec3 size);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_setAngularDamping(global::System.Runtime.InteropServices.HandleRef self, float damping);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern float PhysicalWater_getAngularDamping(global::System.Runtime.InteropServices.HandleRef self);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalWater_getContactBody(global::System.Runtime.InteropServices.HandleRef self, int num);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern float PhysicalWater_getContactDepth(global::System.Runtime.InteropServices.HandleRef self, int num);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_getContactForce(global::System.Runtime.InteropServices.HandleRef self, int num, out vec3 ret);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_getContactPoint(global::System.Runtime.InteropServices.HandleRef self, int num, out dvec3 ret);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_getContactVelocity(global::System.Runtime.InteropServices.HandleRef self, int num, out vec3 ret);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_setDensity(global::System.Runtime.InteropServices.HandleRef self, float density);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern float PhysicalWater_getDensity(global::System.Runtime.InteropServices.HandleRef self);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_setLinearDamping(global::System.Runtime.InteropServices.HandleRef self, float damping);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern float PhysicalWater_getLinearDamping(global::System.Runtime.InteropServices.HandleRef self);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern int PhysicalWater_getNumContacts(global::System.Runtime.InteropServices.HandleRef self);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_setSize(global::System.Runtime.InteropServices.HandleRef self, in vec3 size);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_getSize(global::System.Runtime.InteropServices.HandleRef self, out vec3 ret);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_setVelocity(global::System.Runtime.InteropServices.HandleRef self, in vec3 velocity);/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void PhysicalWater_getVelocity(global::System.Runtime.InteropServices.HandleRef self, out vec3 ret);
		/// <summary>
		/// The size is passed to the native create call by reference and not kept on the managed
		/// side, so later reads of Size always go back to the engine.
		/// </summary>
		public PhysicalWater(vec3 size) : this(PhysicalWater_create(in size)) { }
	
		/// <summary>
		/// Setters and getters go through protected Internal methods so derived classes can reuse
		/// the native calls without the public properties.
		/// </summary>
		protected void InternalSetAngularDamping(float damping) {
			PhysicalWater_setAngularDamping(self, damping);
		}
		
		protected float InternalGetAngularDamping() {
			float ret = PhysicalWater_getAngularDamping(self);
			return ret;
		}
		
		/// <summary>
		/// Body angular damping of the water object &mdash; a value of the angular movement energy retained after the collision. AngularVelocity = AngularVelocity * AngularDamping.
		/// </summary>
		public float AngularDamping {
			// Every read crosses into native code; cache the value in tight loops instead of
			// reading the property repeatedly.
			get { return InternalGetAngularDamping(); }
			set { InternalSetAngularDamping(value); }
		}
		
		/// <summary>
		/// Returns the body, with which water contacted.
		/// </summary>
		/// <param name="num">Moved body number.</param>
		/// <returns><see cref="Body"/> object. </returns>
		public Body GetContactBody(int num) {
			// The returned pointer is turned into a managed Body by CreateUtils, so two calls for
			// the same contact can give different wrapper objects over one native body; compare
			// them by pointer, not by reference.
			Body ret = CreateUtils.GetBodyFromPtr(PhysicalWater_getContactBody(self, num));
			return ret;
		}
		
		/// <summary>
		/// Returns the depth of the contact point of water and the body.
		/// </summary>
		/// <param name="num">Moved body number.</param>
		/// <returns> The contact depth. </returns>
		public float GetContactDepth(int num) {
			// No range check is made on num; callers are expected to keep it between 0 and
			// NumContacts minus 1, read in the same frame.
			float ret = PhysicalWater_getContactDepth(self, num);
			return ret;
		}
		
		/// <summary>
		/// Returns the buoyancy force in the contact point of water and the body.
		/// </summary>
		/// <param name="num">Moved body number.</param>
		/// <returns> vec3 object describing the buoyancy force. </returns>
		public vec3 GetContactForce(int num) {
			// The initial value is overwritten by the out parameter; it only satisfies the
			// compiler before the native call fills it.
			vec3 ret = new vec3();
			PhysicalWater_getContactForce(self, num, out ret);
			return ret;
		}
		
		/// <summary>
		/// Returns the contact point of water and the body.
		/// </summary>
		/// <param name="num">Moved body number.</param>
		/// <returns> dvec3 object describing the contact point. </returns>
		public dvec3 GetContactPoint(int num) {
			// Contact points come back as dvec3 (double precision) while force and velocity are
			// vec3, so world positions keep full precision far from the origin.
			dvec3 ret = new dvec3();
			PhysicalWater_getContactPoint(self, num, out ret);
			return ret;
		}
		
		/// <summary>
		/// Returns the velocity in the contact point of water and the body.
		/// </summary>
		/// <param name="num">Moved body number.</param>
		/// <returns> vec3 object describing the surface velocity in the contact point. </returns>
		public vec3 GetContactVelocity(int num) {
			// This is the water surface velocity at the contact, not the body's velocity; it
			// reflects the Velocity property of the volume.
			vec3 ret = new vec3();
			PhysicalWater_getContactVelocity(self, num, out ret);
			return ret;
		}
		
		protected void InternalSetDensity(float density) {
			PhysicalWater_setDensity(self, density);
		}
		
		protected float InternalGetDensity() {
			float ret = PhysicalWater_getDensity(self);
			return ret;
		}
		
		/// <summary>
		/// Update density of a fluid (for use only with active buoyancy).
		/// </summary>
		public float Density {
			// Density only changes the result when buoyancy is active in the engine, as the
			// summary says.
			get { return InternalGetDensity(); }
			set { InternalSetDensity(value); }
		}
		
		protected void InternalSetLinearDamping(float damping) {
			PhysicalWater_setLinearDamping(self, damping);
		}
		
		protected float InternalGetLinearDamping() {
			float ret = PhysicalWater_getLinearDamping(self);
			return ret;
		}
		
		/// <summary>
		/// Body linear damping of the water object &mdash; a value of the linear movement energy retained after the collision. LinearVelocity = LinearVelocity * LinearDamping.
		/// </summary>
		public float LinearDamping {
			// With LinearDamping 0.9 a body moving at 10 m/s keeps 9 m/s after one application of
			// the damping step.
			get { return InternalGetLinearDamping(); }
			set { InternalSetLinearDamping(value); }
		}
		
		/// <summary>
		/// The native count is returned unchanged; zero means no body touches the water and no
		/// contact getter should be called.
		/// </summary>
		protected int InternalGetNumContacts() {
			int ret = PhysicalWater_getNumContacts(self);
			return ret;
		}
		
		/// <summary>
		/// Returns the number of the water contacts with bodies.
		/// </summary>
		/// <returns> Number of contacts. </returns>
		public int NumContacts {
			// The count changes as bodies enter and leave the volume, so read it once and index
			// contacts in the same step to keep indices valid.
			get { return InternalGetNumContacts(); }
		}
		
		protected void InternalSetSize(in vec3 size) {
			PhysicalWater_setSize(self, in size);
		}
		
		protected vec3 InternalGetSize() {
			// The vec3 is filled by the native side through the out parameter; the default value
			// is never returned.
			vec3 ret = new vec3();
			PhysicalWater_getSize(self, out ret);
			return ret;
		}
		
		/// <summary>
		/// Size of a water object measured in m3
		/// </summary>
		public vec3 Size {
			// Size is returned by value, so changing a component of the result does not resize the
			// volume; assign the whole vector back.
			get { return InternalGetSize(); }
			set { InternalSetSize(in value); }
		}
		
		protected void InternalSetVelocity(in vec3 velocity) {
			PhysicalWater_setVelocity(self, in velocity);
		}
		
		protected vec3 InternalGetVelocity() {
			vec3 ret = new vec3();
			PhysicalWater_getVelocity(self, out ret);
			return ret;
		}
		
		/// <summary>
		/// Update the velocity of water fluid motion in the water volume that influences bodies in contact with it.
		/// </summary>
		public vec3 Velocity {
			// Velocity is returned by value like Size; assign a new vector to change the flow.
			get { return InternalGetVelocity(); }
			set { InternalSetVelocity(in value); }
		}
	}
}
