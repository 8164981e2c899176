using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix {
	/// <summary>Rigid body.</summary>
	public class BodyRigid : Body {
		/// <summary>
		/// Every import uses the Cdecl convention and this library name, and the native exports
		/// must match both. Renaming the library or changing the convention breaks every call at
		/// run time, not at compile time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyRigid_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyRigid_getPtr(HandleRef self);
		/// <summary>
		/// The result is marshalled as a one-byte bool. The default bool marshalling is four bytes,
		/// so removing the U1 attribute would read bytes the native side never wrote.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRigid_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRigid_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRigid_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyRigid_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyRigid_create_1(HandleRef obj);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setShapeBased(HandleRef self, [MarshalAs (UnmanagedType.U1)] bool based);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRigid_isShapeBased(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setFreezable(HandleRef self, [MarshalAs (UnmanagedType.U1)] bool freezable);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRigid_isFreezable(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setHighPriorityContacts(HandleRef self, [MarshalAs (UnmanagedType.U1)] bool contacts);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyRigid_isHighPriorityContacts(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setMass(HandleRef self, float mass);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyRigid_getMass(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyRigid_getIMass(HandleRef self);
		/// <summary>
		/// The matrix is passed by reference with "in", so the mat3 layout must match the native
		/// matrix exactly. Reordering or adding fields in mat3 would corrupt every inertia call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setInertia(HandleRef self, in mat3 inertia);
		/// <summary>
		/// The native side fills the out struct. The managed wrapper only copies it back to the
		/// caller.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_getInertia(HandleRef self, out mat3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_getIWorldInertia(HandleRef self, out mat3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setCenterOfMass(HandleRef self, in vec3 center);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_getCenterOfMass(HandleRef self, out vec3 ret);
		/// <summary>
		/// The world centre of mass comes back as dvec3 (double precision), while the local centre
		/// of mass is vec3. World-space positions keep double precision and body-relative vectors
		/// are float.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_getWorldCenterOfMass(HandleRef self, out dvec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setLinearScale(HandleRef self, in vec3 scale);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_getLinearScale(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setAngularScale(HandleRef self, in vec3 scale);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_getAngularScale(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setLinearDamping(HandleRef self, float damping);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyRigid_getLinearDamping(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setAngularDamping(HandleRef self, float damping);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyRigid_getAngularDamping(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setMaxLinearVelocity(HandleRef self, float velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyRigid_getMaxLinearVelocity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setMaxAngularVelocity(HandleRef self, float velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyRigid_getMaxAngularVelocity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setFrozenLinearVelocity(HandleRef self, float velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyRigid_getFrozenLinearVelocity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setFrozenAngularVelocity(HandleRef self, float velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyRigid_getFrozenAngularVelocity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setLinearVelocity(HandleRef self, in vec3 velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_getLinearVelocity(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_setAngularVelocity(HandleRef self, in vec3 velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_getAngularVelocity(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_addForce(HandleRef self, in vec3 force);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_addTorque(HandleRef self, in vec3 torque);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_addForce_1(HandleRef self, in vec3 radius, in vec3 force);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_addTorque_1(HandleRef self, in vec3 radius, in vec3 torque);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_addImpulse(HandleRef self, in vec3 radius, in vec3 impulse);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_getVelocity(HandleRef self, in vec3 radius, out vec3 ret);
		/// <summary>
		/// The world application point is a dvec3, but the force itself is a vec3. Only positions
		/// are double here, not directions or magnitudes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_addWorldForce(HandleRef self, in dvec3 point, in vec3 force);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_addWorldTorque(HandleRef self, in dvec3 point, in vec3 torque);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_addWorldImpulse(HandleRef self, in dvec3 point, in vec3 impulse);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_getWorldVelocity(HandleRef self, in dvec3 point, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_addLinearImpulse(HandleRef self, in vec3 impulse);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyRigid_addAngularImpulse(HandleRef self, in vec3 impulse);
		/// <summary>
		/// Returns an int count. Depth, error and threshold go to the native side unchanged, with
		/// no managed range checks.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyRigid_createShapes(HandleRef self, int depth, float error, float threshold);

		// inheritance
		internal BodyRigid(IntPtr ptr) : base (ptr) {}

		private bool disposed = false;

		/// <summary>
		/// Each call asks the native side for the pointer instead of caching it. The value
		/// therefore reflects the native object's current state.
		/// </summary>
		public override IntPtr GetPtr() {
			return BodyRigid_getPtr(self);
		}

		public override bool IsValidPtr {
			get {
				return BodyRigid_isValidPtr(self);
			}
		}

		public override bool IsNullPtr {
			get {
				return BodyRigid_isNullPtr(self);
			}
		}

		/// <summary>
		/// Deletion is left to the native library. The managed object stays reachable afterwards,
		/// so check IsDeleted before further use.
		/// </summary>
		public override void DeleteLater() {
			BodyRigid_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get {
				return BodyRigid_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// This is the immediate counterpart to DeleteLater. Calls made through this wrapper
		/// afterwards still pass the same handle.
		/// </summary>
		public override void DeleteForce() {
			BodyRigid_deleteForcePtr(self);
		}

		/// <summary>
		/// Two wrappers count as equal when they refer to the same native body, because the native
		/// pointers are compared, not the managed references. A null argument returns false before
		/// any native call is made.
		/// </summary>
		public bool Equals(BodyRigid other) {
			if(other is null)
				return false;
			else
				return BodyRigid_getPtr(self) == BodyRigid_getPtr(other.self);
		}

		/// <summary>Constructor.
		/// Creates a new rigid body object with default properties, and returns the rigid body node on success.</summary>
		public BodyRigid() : this(BodyRigid_create()) {}

		/// <summary>Constructor.
		/// Creates a rigid body with a world node priorly set.</summary>
	///
		/// <param name="obj">
		///  <see cref="Dravorix.Object"/> containing a new body.
		///</param>
		public BodyRigid(Dravorix.Object obj) : this(BodyRigid_create_1(Node.GetSelf(obj))) {
		}

		/// <summary>
		/// The setters and getters are protected so that derived classes can reach the native call
		/// without going through the public property.
		/// </summary>
		protected void InternalSetShapeBased(bool based) {
			BodyRigid_setShapeBased(self, based);
		}

		protected bool InternalIsShapeBased() {
			return BodyRigid_isShapeBased(self);
		}

		/// <summary>Shape based property, bool.</summary>
	/// <value>True if shape based property is set; false otherwise.</value>
		public bool ShapeBased {
			// Every property access crosses into native code. Reading a property twice makes two
			// calls, and the two results may differ if the simulation has stepped in between.
			get => InternalIsShapeBased();
			set => InternalSetShapeBased(value);
		}

		protected void InternalSetFreezable(bool freezable) {
			BodyRigid_setFreezable(self, freezable);
		}

		protected bool InternalIsFreezable() {
			return BodyRigid_isFreezable(self);
		}

		/// <summary>Freezable property, bool.</summary>
	/// <value>True if freezable property is set; false otherwise.</value>
		public bool Freezable {
			get => InternalIsFreezable();
			set => InternalSetFreezable(value);
		}

		protected void InternalSetHighPriorityContacts(bool contacts) {
			BodyRigid_setHighPriorityContacts(self, contacts);
		}

		protected bool InternalIsHighPriorityContacts() {
			return BodyRigid_isHighPriorityContacts(self);
		}

		/// <summary>High Priority Contacts property, bool.</summary>
	/// <value>True if High Priority Contacts property is set; false otherwise.</value>
		public bool HighPriorityContacts {
			get => InternalIsHighPriorityContacts();
			set => InternalSetHighPriorityContacts(value);
		}

		/// <summary>Sets the rigid body mass.</summary>
	///
		/// <param name="mass">
		///  Rigid body mass, in kilograms.
		///</param>
		protected void InternalSetMass(float mass) {
			// The mass goes to the native side as a float, with no managed check for zero or
			// negative values.
			BodyRigid_setMass(self, mass);
		}

		/// <summary>Returns the rigid body mass.</summary>
	///
		/// <returns>
		/// Rigid body mass.
		///</returns>
		protected float InternalGetMass() {
			return BodyRigid_getMass(self);
		}

		/// <summary>Mass of the rigid body.</summary>
	/// <value>Rigid body mass.</value>
		public float Mass {
			get => InternalGetMass();
			set => InternalSetMass(value);
		}

		/// <summary>Returns the inverse rigid body mass.</summary>
	///
		/// <returns>
		/// The inverse rigid body mass.
		///</returns>
		protected float InternalGetIMass() {
			// The inverse mass is computed on the native side. This property has no setter, so
			// change Mass to affect it.
			return BodyRigid_getIMass(self);
		}

		/// <summary>Inverse mass of the rigid body.</summary>
	/// <value>Inverted rigid body mass.</value>
		public float IMass {
			// This property is read-only. It follows Mass and cannot be set on its own.
			get => InternalGetIMass();
		}

		/// <summary>Sets the inertia tensor of the rigid body <b>relatively</b> to the center of mass.</summary>
	///
		/// <param name="inertia">
		///  The inertia tensor of the rigid body.
		///</param>
		protected void InternalSetInertia(in mat3 inertia) {
			// The tensor is taken relative to the centre of mass, so changing CenterOfMass changes
			// what this tensor refers to.
			BodyRigid_setInertia(self, inertia);
		}

		/// <summary>Returns the inertia tensor of the rigid body <b>relatively</b> to the center of mass.</summary>
	///
		/// <returns>
		/// Inertia tensor of the rigid body.
		///</returns>
		protected unsafe mat3 InternalGetInertia() {
			// The local is filled by the out call before it is returned, so it never needs zero
			// initialisation here.
			mat3 ret_;
			BodyRigid_getInertia(self, out ret_);
			return ret_;
		}

		/// <summary>Inertia property.</summary>
	/// <value>Inertia tensor of the rigid body.</value>
		public mat3 Inertia {
			get => InternalGetInertia();
			set => InternalSetInertia(value);
		}

		/// <summary>Returns the inverse inertia tensor of the rigid body <b>relatively</b> to the world origin.</summary>
	///
		/// <returns>
		/// The inverse inertia tensor of the rigid body.
		///</returns>
		protected unsafe mat3 InternalGetIWorldInertia() {
			mat3 ret_;
			// This inverse tensor is in world space. It is read-only and comes from the native
			// inertia and the body's orientation.
			BodyRigid_getIWorldInertia(self, out ret_);
			return ret_;
		}

		/// <summary>World Inversed Inertia property, read-only.</summary>
	/// <value>The inverted inertia tensor of the rigid body.</value>
		public mat3 IWorldInertia {
			get => InternalGetIWorldInertia();
		}

		/// <summary>Sets the center of mass of the rigid body.</summary>
	///
		/// <param name="center">
		///  The center of mass of the body.
		///</param>
		protected void InternalSetCenterOfMass(in vec3 center) {
			// The centre of mass is given in the body's local space as float. WorldCenterOfMass
			// gives the matching world position in double.
			BodyRigid_setCenterOfMass(self, center);
		}

		/// <summary>Returns the center of mass of the rigid body.</summary>
	///
		/// <returns>
		/// The center of mass of the body.
		///</returns>
		protected unsafe vec3 InternalGetCenterOfMass() {
			vec3 ret_;
			BodyRigid_getCenterOfMass(self, out ret_);
			return ret_;
		}

		/// <summary>Center of Mass property.</summary>
	/// <value>The center of mass of the rigid body.</value>
		public vec3 CenterOfMass {
			get => InternalGetCenterOfMass();
			set => InternalSetCenterOfMass(value);
		}

		/// <summary>Returns the world coordinates of the center of mass of the rigid body.</summary>
	///
		/// <returns>
		/// The world coordinates of the center of mass of the body.
		///</returns>
		protected unsafe dvec3 InternalGetWorldCenterOfMass() {
			dvec3 ret_;
			// This value changes whenever the body moves, even if CenterOfMass stays the same.
			BodyRigid_getWorldCenterOfMass(self, out ret_);
			return ret_;
		}

		/// <summary>World Center of Mass property, read-only.</summary>
	/// <value>The world coordinates of the center of mass of the rigid body.</value>
		public dvec3 WorldCenterOfMass {
			get => InternalGetWorldCenterOfMass();
		}

		/// <summary>Sets a linear scale of the rigid body.</summary>
	///
		/// <param name="scale">
		///  Linear scale of the rigid body.
		///</param>
		protected void InternalSetLinearScale(in vec3 scale) {
			// The scale is passed per axis as a vec3, so each axis can be scaled separately.
			BodyRigid_setLinearScale(self, scale);
		}

		/// <summary>Returns a linear scale of the rigid body.</summary>
	///
		/// <returns>
		/// Linear scale of the rigid body.
		///</returns>
		protected unsafe vec3 InternalGetLinearScale() {
			vec3 ret_;
			BodyRigid_getLinearScale(self, out ret_);
			return ret_;
		}

		/// <summary>Linear Scale property.</summary>
	/// <value>Linear scale of the rigid body.</value>
		public vec3 LinearScale {
			get => InternalGetLinearScale();
			set => InternalSetLinearScale(value);
		}

		/// <summary>Sets an angular scale of the rigid body.</summary>
	///
		/// <param name="scale">
		///  Angular scale of the rigid body.
		///</param>
		protected void InternalSetAngularScale(in vec3 scale) {
			BodyRigid_setAngularScale(self, scale);
		}

		/// <summary>Returns an angular scale of the rigid body.</summary>
	///
		/// <returns>
		/// Angular scale of the rigid body.
		///</returns>
		protected unsafe vec3 InternalGetAngularScale() {
			vec3 ret_;
			BodyRigid_getAngularScale(self, out ret_);
			return ret_;
		}

		/// <summary>Angular Scale property.</summary>
	/// <value>Angular scale of the rigid body.</value>
		public vec3 AngularScale {
			get => InternalGetAngularScale();
			set => InternalSetAngularScale(value);
		}

		/// <summary>Sets the linear damping of the rigid body (<b>0</b> - no damping; initial linear damping value, <b>1</b> - full damping).</summary>
	///
		/// <param name="damping">
		///  Linear damping.
		///</param>
		protected void InternalSetLinearDamping(float damping) {
			// The damping value is passed as is. The summary gives 0 as no damping and 1 as full
			// damping, and no clamping happens in managed code.
			BodyRigid_setLinearDamping(self, damping);
		}

		/// <summary>Returns the linear damping of the rigid body (<b>0</b> - no damping; initial linear damping value, <b>1</b> - full damping).</summary>
	///
		/// <returns>
		/// Linear damping.
		///</returns>
		protected float InternalGetLinearDamping() {
			return BodyRigid_getLinearDamping(self);
		}

		/// <summary>Linear Damping property. (<b>0</b> - no damping; initial linear damping value, <b>1</b> - full damping).</summary>
	/// <value>The linear damping of the rigid body.</value>
		public float LinearDamping {
			get => InternalGetLinearDamping();
			set => InternalSetLinearDamping(value);
		}

		/// <summary>Sets the angular damping of the rigid body (<b>0</b> - no damping; initial angular damping value, <b>1</b> - full damping).</summary>
	///
		/// <param name="damping">
		///  Angular damping.
		///</param>
		protected void InternalSetAngularDamping(float damping) {
			BodyRigid_setAngularDamping(self, damping);
		}

		/// <summary>Returns the angular damping of the rigid body (<b>0</b> - no damping; initial angular damping value, <b>1</b> - full damping).</summary>
	///
		/// <returns>
		/// Angular damping.
		///</returns>
		protected float InternalGetAngularDamping() {
			return BodyRigid_getAngularDamping(self);
		}

		/// <summary>Angular Damping property. (<b>0</b> - no damping; initial angular damping value, <b>1</b> - full damping).</summary>
	/// <value>The angular damping of the rigid body.</value>
		public float AngularDamping {
			get => InternalGetAngularDamping();
			set => InternalSetAngularDamping(value);
		}

		/// <summary>Sets the maximum possible linear velocity of the rigid body.</summary>
	///
		/// <param name="velocity">
		///  Maximum linear velocity.
		///</param>
		protected void InternalSetMaxLinearVelocity(float velocity) {
			// The limit is a single float magnitude, not a per-axis vector.
			BodyRigid_setMaxLinearVelocity(self, velocity);
		}

		/// <summary>Returns the maximum possible linear velocity of the rigid body.</summary>
	///
		/// <returns>
		/// Maximum linear velocity.
		///</returns>
		protected float InternalGetMaxLinearVelocity() {
			return BodyRigid_getMaxLinearVelocity(self);
		}

		/// <summary>Max Linear Velocity property.</summary>
	/// <value>Max liner velocity the rigid body may have.</value>
		public float MaxLinearVelocity {
			get => InternalGetMaxLinearVelocity();
			set => InternalSetMaxLinearVelocity(value);
		}

		/// <summary>Sets the maximum possible angular velocity of the rigid body.</summary>
	///
		/// <param name="velocity">
		///  Maximum angular velocity.
		///</param>
		protected void InternalSetMaxAngularVelocity(float velocity) {
			BodyRigid_setMaxAngularVelocity(self, velocity);
		}

		/// <summary>Returns the maximum possible angular velocity of the rigid body.</summary>
	///
		/// <returns>
		/// Maximum angular velocity.
		///</returns>
		protected float InternalGetMaxAngularVelocity() {
			return BodyRigid_getMaxAngularVelocity(self);
		}

		/// <summary>Max Angular Velocity property.</summary>
	/// <value>Max angular velocity the rigid body may have.</value>
		public float MaxAngularVelocity {
			get => InternalGetMaxAngularVelocity();
			set => InternalSetMaxAngularVelocity(value);
		}

		/// <summary>Sets the velocity threshold below which the rigid body is frozen (the rigid body is excluded from the simulation until it is woken up).</summary>
	///
		/// <param name="velocity">
		///  Linear velocity.
		///</param>
		protected void InternalSetFrozenLinearVelocity(float velocity) {
			// This is the threshold below which the body is frozen. It only matters when Freezable
			// is set.
			BodyRigid_setFrozenLinearVelocity(self, velocity);
		}

		/// <summary>Returns the velocity threshold below which the rigid body is frozen (the rigid body is excluded from the simulation until it is woken up).</summary>
	///
		/// <returns>
		/// Linear velocity.
		///</returns>
		protected float InternalGetFrozenLinearVelocity() {
			return BodyRigid_getFrozenLinearVelocity(self);
		}

		/// <summary>Frozen Linear Velocity property.</summary>
	/// <value>Linear velocity of the frozen rigid body (the body doesn't take part in the simulation until it is woken up).</value>
		public float FrozenLinearVelocity {
			get => InternalGetFrozenLinearVelocity();
			set => InternalSetFrozenLinearVelocity(value);
		}

		/// <summary>Sets the angular velocity threshold below which the rigid body is frozen (the rigid body is excluded from the simulation until it is woken up).</summary>
	///
		/// <param name="velocity">
		///  Angular velocity.
		///</param>
		protected void InternalSetFrozenAngularVelocity(float velocity) {
			// This is the angular counterpart of FrozenLinearVelocity, and it is also set
			// independently.
			BodyRigid_setFrozenAngularVelocity(self, velocity);
		}

		/// <summary>Returns the angular velocity threshold below which the rigid body is frozen (the rigid body is excluded from the simulation until it is woken up).</summary>
	///
		/// <returns>
		/// Angular velocity.
		///</returns>
		protected float InternalGetFrozenAngularVelocity() {
			return BodyRigid_getFrozenAngularVelocity(self);
		}

		/// <summary>Frozen Angular Velocity property.</summary>
	/// <value>The angular velocity of the frozen rigid body (the body doesn't take part in the simulation until it is woken up).</value>
		public float FrozenAngularVelocity {
			get => InternalGetFrozenAngularVelocity();
			set => InternalSetFrozenAngularVelocity(value);
		}

		/// <summary>Sets the linear velocity of the rigid body.</summary>
	///
		/// <param name="velocity">
		///  Linear velocity, in meters per second.
		///</param>
		protected void InternalSetLinearVelocity(in vec3 velocity) {
			// Setting the velocity replaces it rather than adding to it. Use AddLinearImpulse to
			// add to the current velocity.
			BodyRigid_setLinearVelocity(self, velocity);
		}

		/// <summary>Returns the linear velocity of the rigid body.</summary>
	///
		/// <returns>
		/// Linear velocity, in meters per second.
		///</returns>
		protected unsafe vec3 InternalGetLinearVelocity() {
			vec3 ret_;
			BodyRigid_getLinearVelocity(self, out ret_);
			return ret_;
		}

		/// <summary>Linear Velocity property.</summary>
	/// <value>Linear velocity of the rigid body, in meters per second.</value>
		public vec3 LinearVelocity {
			get => InternalGetLinearVelocity();
			set => InternalSetLinearVelocity(value);
		}

		/// <summary>Sets the angular velocity of the rigid body <b>relatively</b> to the rigid body origin.</summary>
	///
		/// <param name="velocity">
		///  Angular velocity, in meters per secound.
		///</param>
		protected void InternalSetAngularVelocity(in vec3 velocity) {
			// The angular velocity is given relative to the body origin, so it is not necessarily
			// relative to the centre of mass.
			BodyRigid_setAngularVelocity(self, velocity);
		}

		/// <summary>Returns the angular velocity of the rigid body <b>relatively</b> to the rigid body origin.</summary>
	///
		/// <returns>
		/// Angular velocity, in meters per second.
		///</returns>
		protected unsafe vec3 InternalGetAngularVelocity() {
			vec3 ret_;
			BodyRigid_getAngularVelocity(self, out ret_);
			return ret_;
		}

		/// <summary>Angular Velocity property.</summary>
	/// <value>The angular velocity of the rigid body, in meters per second.</value>
		public vec3 AngularVelocity {
			get => InternalGetAngularVelocity();
			set => InternalSetAngularVelocity(value);
		}

		/// <summary>Applies a force to the rigid body <b>relatively</b> to the center of mass.</summary>
	///
		/// <param name="force">
		///  The force to apply to the rigid body, in Newtons.
		///</param>
		public void AddForce(in vec3 force) {
			// With no radius the force acts at the centre of mass, so it produces no torque from
			// any lever arm.
			BodyRigid_addForce(self, force);
		}

		/// <summary>Applies a torque to the rigid body <b>relatively</b> to the center of mass.</summary>
	///
		/// <param name="torque">
		///  The torque to apply to the rigid body, in Newtons per meter.
		///</param>
		public void AddTorque(in vec3 torque) {
			BodyRigid_addTorque(self, torque);
		}

		/// <summary>Applies a force to the rigid body <b>relatively</b> to the body origin.</summary>
	///
		/// <param name="radius">
		///  The vector from the rigid body origin to the force application point.
		///</param>
		/// <param name="force">
		///  The force to apply to the rigid body, in Newtons.
		///</param>
		public void AddForce(in vec3 radius, in vec3 force) {
			// The radius is measured from the body origin, not from the centre of mass. An
			// off-centre radius also produces torque.
			BodyRigid_addForce_1(self, radius, force);
		}

		/// <summary>Applies a torque to the rigid body <b>relatively</b> to the body origin.</summary>
	///
		/// <param name="radius">
		///  The vector from the rigid body origin to the torque application point.
		///</param>
		/// <param name="torque">
		///  The torque to apply to the rigid body, in Newtons per meter.
		///</param>
		public void AddTorque(in vec3 radius, in vec3 torque) {
			BodyRigid_addTorque_1(self, radius, torque);
		}

		/// <summary>Applies an impulse to the rigid body <b>relatively</b> to the body origin.</summary>
	///
		/// <param name="radius">
		///  The vector from the rigid body origin to the impulse application point.
		///</param>
		/// <param name="impulse">
		///  The impulse to apply to the rigid body, in Newtons per second.
		///</param>
		public void AddImpulse(in vec3 radius, in vec3 impulse) {
			// An impulse changes velocity immediately. A force, by contrast, acts through the
			// simulation step.
			BodyRigid_addImpulse(self, radius, impulse);
		}

		/// <summary>Returns the rigid body linear velocity relatively to the rigid body origin.</summary>
	///
		/// <returns>
		/// The rigid body linear velocity, in meters per second.
		///</returns>
		///
		/// <param name="radius">
		///  The vector from the rigid body origin to the velocity tracking point.
		///</param>
		public unsafe vec3 GetVelocity(in vec3 radius) {
			vec3 ret_;
			// The result depends on the point, because angular velocity adds a component that
			// grows with the radius.
			BodyRigid_getVelocity(self, radius, out ret_);
			return ret_;
		}

		/// <summary>Applies a force to the rigid body <b>relatively</b> to the world origin.</summary>
	///
		/// <param name="point">
		///  The vector from the world origin to the force application point.
		///</param>
		/// <param name="force">
		///  The force to apply to the rigid body, in Newtons.
		///</param>
		public void AddWorldForce(in dvec3 point, in vec3 force) {
			// The point is in world coordinates as dvec3. For a body-relative point, use the
			// radius overload instead.
			BodyRigid_addWorldForce(self, point, force);
		}

		/// <summary>Applies a torque to the rigid body <b>relatively</b> to the world origin.</summary>
	///
		/// <param name="point">
		///  The vector from the world origin to the torque application point.
		///</param>
		/// <param name="torque">
		///  The torque to apply to the rigid body, in Newtons per meter.
		///</param>
		public void AddWorldTorque(in dvec3 point, in vec3 torque) {
			BodyRigid_addWorldTorque(self, point, torque);
		}

		/// <summary>Applies an impulse to the rigid body <b>relatively</b> to the world origin.</summary>
	///
		/// <param name="point">
		///  The vector from the world origin to the impulse application point.
		///</param>
		/// <param name="impulse">
		///  The impulse to apply to the rigid body, in Newtons per second.
		///</param>
		public void AddWorldImpulse(in dvec3 point, in vec3 impulse) {
			BodyRigid_addWorldImpulse(self, point, impulse);
		}

		/// <summary>Returns the linear velocity of the rigid body relatively to the world origin.</summary>
	///
		/// <returns>
		/// Rigid body linear velocity, in meters per second.
		///</returns>
		///
		/// <param name="point">
		///  The vector from the world origins to the velocity tracking point.
		///</param>
		public unsafe vec3 GetWorldVelocity(in dvec3 point) {
			vec3 ret_;
			// The world point is passed in double precision, but the resulting velocity comes back
			// as a float vec3.
			BodyRigid_getWorldVelocity(self, point, out ret_);
			return ret_;
		}

		/// <summary>Directly applies a linear impulse to the center of mass.</summary>
	///
		/// <param name="impulse">
		///  Linear impulse.
		///</param>
		public void AddLinearImpulse(in vec3 impulse) {
			// The impulse is applied at the centre of mass, so it changes linear velocity only.
			BodyRigid_addLinearImpulse(self, impulse);
		}

		/// <summary>Directly applies an angular impulse to the center of mass.</summary>
	///
		/// <param name="impulse">
		///  Angular impulse.
		///</param>
		public void AddAngularImpulse(in vec3 impulse) {
			// This changes angular velocity only. No point is involved.
			BodyRigid_addAngularImpulse(self, impulse);
		}

		/// <summary>Returns the number of shapes created from the current model of the rigid body.</summary>
	///
		/// <returns>
		/// Number of shapes.
		///</returns>
		///
		/// <param name="depth">
		///  Recursion depth (the the origin mesh is divided into two submeshes recursively). The higher the depth, the more accurately the area is reproduced, and the more shapes are created.
		///</param>
		/// <param name="error">
		///  Maximum error of approximation of the origin mesh with the created shapes geometry.
		///</param>
		/// <param name="threshold">
		///  Areas with this coefficient below the threshold are ignored. The greater the coefficient, the "flatter" an area is.
		///</param>
		public int CreateShapes(int depth = 4, float error = 0.01f, float threshold = 0.01f) {
			// The default values (depth 4, error 0.01, threshold 0.01) are compiled into each
			// caller. Changing them here has no effect until the callers are rebuilt.
			return BodyRigid_createShapes(self, depth, error, threshold);
		}

	}
}
