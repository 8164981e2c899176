#pragma warning disable 1591

using System;

namespace Dravorix {
	/// <summary>
	/// Derives from Player and overrides its pointer-management members so that they call the
	/// PlayerSpectator-specific exports instead of the base class's. It then adds spectator
	/// settings and contact queries on top.
	/// </summary>
	public class PlayerSpectator : Player {
		/// <summary>
		/// Every import below targets the same library with the Cdecl convention. Passing the
		/// handle as HandleRef keeps the managed wrapper from being garbage-collected until the
		/// native call returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerSpectator_ctor(IntPtr self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerSpectator_getPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// MarshalAs U1 makes the marshaller read a one-byte native bool. Without it, the default
		/// four-byte Win32 BOOL layout would be assumed and the upper bytes would be misread.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PlayerSpectator_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PlayerSpectator_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PlayerSpectator_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Takes no arguments and returns a raw pointer. Only the parameterless constructor
		/// consumes it, passing it through the internal pointer constructor.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerSpectator_create();

		/// <summary>
		/// The `in` modifier passes the vector by read-only reference, so the struct is not copied
		/// into the call. The matching getter uses `out` instead, so native code writes into a
		/// struct the caller supplies rather than returning one by value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setViewDirection(System.Runtime.InteropServices.HandleRef self, in vec3 direction);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_getViewDirection(System.Runtime.InteropServices.HandleRef self, out vec3 ret);
		/// <summary>
		/// Collision and its mask cross the boundary as plain ints. The managed side applies no bit
		/// interpretation or validation to either value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setCollision(System.Runtime.InteropServices.HandleRef self, int collision);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int PlayerSpectator_getCollision(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setCollisionMask(System.Runtime.InteropServices.HandleRef self, int mask);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int PlayerSpectator_getCollisionMask(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setCollisionRadius(System.Runtime.InteropServices.HandleRef self, float radius);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float PlayerSpectator_getCollisionRadius(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setMinVelocity(System.Runtime.InteropServices.HandleRef self, float velocity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float PlayerSpectator_getMinVelocity(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setMaxVelocity(System.Runtime.InteropServices.HandleRef self, float velocity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float PlayerSpectator_getMaxVelocity(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The theta limits and the theta angle itself are separate exports. Nothing on the managed
		/// side compares ThetaAngle against MinThetaAngle or MaxThetaAngle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setMinThetaAngle(System.Runtime.InteropServices.HandleRef self, float angle);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float PlayerSpectator_getMinThetaAngle(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setMaxThetaAngle(System.Runtime.InteropServices.HandleRef self, float angle);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float PlayerSpectator_getMaxThetaAngle(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setAcceleration(System.Runtime.InteropServices.HandleRef self, float acceleration);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float PlayerSpectator_getAcceleration(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setDamping(System.Runtime.InteropServices.HandleRef self, float damping);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float PlayerSpectator_getDamping(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setTurning(System.Runtime.InteropServices.HandleRef self, float turning);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float PlayerSpectator_getTurning(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setPhiAngle(System.Runtime.InteropServices.HandleRef self, float angle);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float PlayerSpectator_getPhiAngle(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_setThetaAngle(System.Runtime.InteropServices.HandleRef self, float angle);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float PlayerSpectator_getThetaAngle(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Each contact export below takes an integer index and forwards it untouched. The managed
		/// side does no range check, so what happens with an index outside the count from
		/// getNumContacts depends entirely on the native call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int PlayerSpectator_getNumContacts(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float PlayerSpectator_getContactDepth(System.Runtime.InteropServices.HandleRef self, int contact);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_getContactNormal(System.Runtime.InteropServices.HandleRef self, int contact, out vec3 ret);
		/// <summary>
		/// Returns a raw native pointer rather than a managed object. The public wrapper further
		/// down resolves that pointer through CreateUtils.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerSpectator_getContactObject(System.Runtime.InteropServices.HandleRef self, int contact);
		/// <summary>
		/// The contact point is written into a dvec3, while the contact normal two imports above
		/// uses vec3. The point and the normal therefore come back as different vector types.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void PlayerSpectator_getContactPoint(System.Runtime.InteropServices.HandleRef self, int contact, out dvec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerSpectator_getContactShape(System.Runtime.InteropServices.HandleRef self, int num);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int PlayerSpectator_getContactSurface(System.Runtime.InteropServices.HandleRef self, int contact);


		/////////////////////////////////////////////////////////////////////////////
		// Wrapper instance & ownership management
		/////////////////////////////////////////////////////////////////////////////
		bool disposed = false;

		/// <summary>
		/// Wraps a native pointer obtained elsewhere by handing it unchanged to Player's
		/// constructor. This class adds no check of its own, so a zero pointer is passed on as is.
		/// </summary>
		internal PlayerSpectator(IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// Asks the native side for the pointer through the handle instead of returning a stored
		/// field. The value therefore comes from the PlayerSpectator export, not the base class's.
		/// </summary>
		public override IntPtr GetPtr() {
			return PlayerSpectator_getPtr(self);
		}

		/// <summary>
		/// Answered by the native side on each read. Nothing is cached, so the result can change
		/// between reads if the native object changes.
		/// </summary>
		public override bool IsValidPtr {
			get {
				return PlayerSpectator_isValidPtr(self);
			}
		}

		/// <summary>
		/// A separate native query from IsValidPtr. The two properties are not derived from each
		/// other on the managed side.
		/// </summary>
		public override bool IsNullPtr {
			get {
				return PlayerSpectator_isNullPtr(self);
			}
		}

		/// <summary>
		/// Forwards to the native deferred-delete export. The managed wrapper and its handle are
		/// left as they are, so IsDeleted is the way to learn what the native side did.
		/// </summary>
		public override void DeleteLater() {
			PlayerSpectator_deleteLaterPtr(self);
		}

		/// <summary>
		/// Queries the native side through the same handle that the delete calls used.
		/// </summary>
		public override bool IsDeleted {
			get {
				return PlayerSpectator_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Forwards to the native forced-delete export. As with DeleteLater, no managed state is
		/// changed here.
		/// </summary>
		public override void DeleteForce() {
			PlayerSpectator_deleteForcePtr(self);
		}

		/// <summary>
		/// Returns false for a null argument. Otherwise it compares the native pointers that both
		/// wrappers report, so two distinct managed wrappers around the same native spectator
		/// compare equal.
		/// </summary>
		public bool Equals(PlayerSpectator other) {
			if(other == null) return false;
			else return PlayerSpectator_getPtr(self) == PlayerSpectator_getPtr(other.self);
		}

		/// <summary>
		/// Chains to the internal pointer constructor with a freshly created native spectator. The
		/// new wrapper therefore starts bound to its own native object.
		/// </summary>
		public PlayerSpectator() : this(PlayerSpectator_create()) {}

		/// <summary>
		/// Each public property routes through a protected Internal getter and setter pair, and a
		/// subclass can call these directly. They are not virtual, so overriding them cannot change
		/// what the properties do.
		/// </summary>
		protected void InternalSetViewDirection(in vec3 direction) {
			PlayerSpectator_setViewDirection(self, in direction);
		}

		/// <summary>
		/// The local can stay unassigned before the call because the extern declares the parameter
		/// as `out`. That satisfies C#'s definite-assignment rules once the call returns.
		/// </summary>
		protected vec3 InternalGetViewDirection() {
			vec3 ret;
			PlayerSpectator_getViewDirection(self, out ret);
			return ret;
		}

		/// <summary>
		/// Each get and each set is a separate native call. Code such as `ViewDirection =
		/// ViewDirection` therefore makes two round trips across the boundary.
		/// </summary>
		public vec3 ViewDirection {
			get { return InternalGetViewDirection(); }
			set { InternalSetViewDirection(in value); }
		}

		protected void InternalSetCollision(int collision) {
			PlayerSpectator_setCollision(self, collision);
		}

		protected int InternalGetCollision() {
			return PlayerSpectator_getCollision(self);
		}

		/// <summary>
		/// Reads and writes go straight to the native side with the int unchanged. For example,
		/// setting 1 sends 1 and reading back returns whatever native code now holds.
		/// </summary>
		public int Collision {
			get { return InternalGetCollision(); }
			set { InternalSetCollision(value); }
		}

		protected void InternalSetCollisionMask(int mask) {
			PlayerSpectator_setCollisionMask(self, mask);
		}

		protected int InternalGetCollisionMask() {
			return PlayerSpectator_getCollisionMask(self);
		}

		/// <summary>
		/// Kept separate from Collision. Writing one never writes the other on the managed side.
		/// </summary>
		public int CollisionMask {
			get { return InternalGetCollisionMask(); }
			set { InternalSetCollisionMask(value); }
		}

		protected void InternalSetCollisionRadius(float radius) {
			PlayerSpectator_setCollisionRadius(self, radius);
		}

		protected float InternalGetCollisionRadius() {
			return PlayerSpectator_getCollisionRadius(self);
		}

		/// <summary>
		/// The float is forwarded without clamping. Negative or zero radii reach native code
		/// unchanged.
		/// </summary>
		public float CollisionRadius {
			get { return InternalGetCollisionRadius(); }
			set { InternalSetCollisionRadius(value); }
		}

		protected void InternalSetMinVelocity(float velocity) {
			PlayerSpectator_setMinVelocity(self, velocity);
		}

		protected float InternalGetMinVelocity() {
			return PlayerSpectator_getMinVelocity(self);
		}

		/// <summary>
		/// MinVelocity and MaxVelocity are written independently. Setting a minimum above the
		/// current maximum is not rejected by this wrapper.
		/// </summary>
		public float MinVelocity {
			get { return InternalGetMinVelocity(); }
			set { InternalSetMinVelocity(value); }
		}

		protected void InternalSetMaxVelocity(float velocity) {
			PlayerSpectator_setMaxVelocity(self, velocity);
		}

		protected float InternalGetMaxVelocity() {
			return PlayerSpectator_getMaxVelocity(self);
		}

		/// <summary>
		/// Like MinVelocity, this is a plain forward. Any relation between the two velocities is
		/// left to native code.
		/// </summary>
		public float MaxVelocity {
			get { return InternalGetMaxVelocity(); }
			set { InternalSetMaxVelocity(value); }
		}

		protected void InternalSetMinThetaAngle(float angle) {
			PlayerSpectator_setMinThetaAngle(self, angle);
		}

		protected float InternalGetMinThetaAngle() {
			return PlayerSpectator_getMinThetaAngle(self);
		}

		/// <summary>
		/// The lower theta limit is forwarded as is. Setting it does not adjust ThetaAngle on the
		/// managed side.
		/// </summary>
		public float MinThetaAngle {
			get { return InternalGetMinThetaAngle(); }
			set { InternalSetMinThetaAngle(value); }
		}

		protected void InternalSetMaxThetaAngle(float angle) {
			PlayerSpectator_setMaxThetaAngle(self, angle);
		}

		protected float InternalGetMaxThetaAngle() {
			return PlayerSpectator_getMaxThetaAngle(self);
		}

		/// <summary>
		/// The upper theta limit is forwarded as is, independent of MinThetaAngle.
		/// </summary>
		public float MaxThetaAngle {
			get { return InternalGetMaxThetaAngle(); }
			set { InternalSetMaxThetaAngle(value); }
		}

		protected void InternalSetAcceleration(float acceleration) {
			PlayerSpectator_setAcceleration(self, acceleration);
		}

		protected float InternalGetAcceleration() {
			return PlayerSpectator_getAcceleration(self);
		}

		/// <summary>
		/// A plain float forward, with no caching or validation in this wrapper.
		/// </summary>
		public float Acceleration {
			get { return InternalGetAcceleration(); }
			set { InternalSetAcceleration(value); }
		}

		protected void InternalSetDamping(float damping) {
			PlayerSpectator_setDamping(self, damping);
		}

		protected float InternalGetDamping() {
			return PlayerSpectator_getDamping(self);
		}

		/// <summary>
		/// A plain float forward. Reading right after writing returns the native value, not a
		/// managed copy.
		/// </summary>
		public float Damping {
			get { return InternalGetDamping(); }
			set { InternalSetDamping(value); }
		}

		protected void InternalSetTurning(float turning) {
			PlayerSpectator_setTurning(self, turning);
		}

		protected float InternalGetTurning() {
			return PlayerSpectator_getTurning(self);
		}

		/// <summary>
		/// A plain float forward through the protected Internal pair.
		/// </summary>
		public float Turning {
			get { return InternalGetTurning(); }
			set { InternalSetTurning(value); }
		}

		protected void InternalSetPhiAngle(float angle) {
			PlayerSpectator_setPhiAngle(self, angle);
		}

		protected float InternalGetPhiAngle() {
			return PlayerSpectator_getPhiAngle(self);
		}

		/// <summary>
		/// Like the other angle properties, this is a direct native read and write with no unit
		/// conversion in the managed code.
		/// </summary>
		public float PhiAngle {
			get { return InternalGetPhiAngle(); }
			set { InternalSetPhiAngle(value); }
		}

		protected void InternalSetThetaAngle(float angle) {
			PlayerSpectator_setThetaAngle(self, angle);
		}

		protected float InternalGetThetaAngle() {
			return PlayerSpectator_getThetaAngle(self);
		}

		/// <summary>
		/// Writing this does not check it against MinThetaAngle or MaxThetaAngle here. Any limiting
		/// would come from the native setter.
		/// </summary>
		public float ThetaAngle {
			get { return InternalGetThetaAngle(); }
			set { InternalSetThetaAngle(value); }
		}

		protected int InternalGetNumContacts() {
			return PlayerSpectator_getNumContacts(self);
		}

		/// <summary>
		/// Read-only because only a getter import exists. It is re-queried on every access, so a
		/// loop should read it once if the count must stay fixed during iteration.
		/// </summary>
		public int NumContacts {
			get { return InternalGetNumContacts(); }
		}

		/// <summary>
		/// Returns the native float for the given contact index directly.
		/// </summary>
		public float GetContactDepth(int contact) {
			return PlayerSpectator_getContactDepth(self, contact);
		}
		/// <summary>
		/// Uses the `out` pattern so native code fills the vector. The index is forwarded
		/// unchecked.
		/// </summary>
		public vec3 GetContactNormal(int contact) {
			vec3 ret;
			PlayerSpectator_getContactNormal(self, contact, out ret);
			return ret;
		}
		/// <summary>
		/// CreateUtils turns the native pointer into a managed node. The `as` cast then yields null
		/// rather than throwing when the result is null or is not a Dravorix.Object.
		/// </summary>
		public Dravorix.Object GetContactObject(int contact) {
			return CreateUtils.GetNodeFromPtr(PlayerSpectator_getContactObject(self, contact)) as Dravorix.Object;
		}
		/// <summary>
		/// Returns a dvec3 filled by native code, unlike GetContactNormal, which returns vec3.
		/// </summary>
		public dvec3 GetContactPoint(int contact) {
			dvec3 ret;
			PlayerSpectator_getContactPoint(self, contact, out ret);
			return ret;
		}
		/// <summary>
		/// The parameter is named `num` but is passed the same way as the `contact` index in the
		/// other getters. The returned pointer is wrapped by CreateUtils.GetShapeFromPtr.
		/// </summary>
		public Shape GetContactShape(int num) {
			return CreateUtils.GetShapeFromPtr(PlayerSpectator_getContactShape(self, num));
		}
		/// <summary>
		/// Returns the native int unchanged. The managed side does not interpret the value.
		/// </summary>
		public int GetContactSurface(int contact) {
			return PlayerSpectator_getContactSurface(self, contact);
		}
	}
}
