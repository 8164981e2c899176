using System;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace Dravorix
{
	// structure PlayerPersecutor
	public class PlayerPersecutor : Player {

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerPersecutor_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerPersecutor_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool PlayerPersecutor_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool PlayerPersecutor_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool PlayerPersecutor_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_deleteForcePtr(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// This constructor wraps a pointer that already exists. The public constructor below uses
		/// it with a newly created native object.
		/// </summary>
		internal PlayerPersecutor(IntPtr ptr) : base(ptr) { }

		public override IntPtr GetPtr() {
			// This routes through the exports for this type rather than the base Player exports,
			// so the checks and deletion below act on this type's native entry points.
			return PlayerPersecutor_getPtr(self);
		}

		public override bool IsValidPtr {
			get {
				return PlayerPersecutor_isValidPtr(self);
			}
		}

		public override bool IsNullPtr {
			get {
				return PlayerPersecutor_isNullPtr(self);
			}
		}

		public override void DeleteLater() {
			// The native side is asked to delete later. Use IsDeleted to learn whether that has
			// happened, instead of assuming it is immediate.
			PlayerPersecutor_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get {
				return PlayerPersecutor_isDeletedPtr(self);
			}
		}

		public override void DeleteForce() {
			// This deletes through native code at once. Any other wrapper holding the same pointer
			// then refers to a deleted object.
			PlayerPersecutor_deleteForcePtr(self);
		}

		/// <summary>
		/// Two wrappers are equal when they point at the same native object, not when they are the
		/// same managed instance. The null check comes first because other.self would be read
		/// otherwise.
		/// </summary>
		public bool Equals(PlayerPersecutor other) {
			if (other == null)
			return false;
			// The pointer is fetched from native code on both sides at each call, so equality
			// follows the native object even if the handle field is shared between wrappers.
			return (PlayerPersecutor_getPtr(self) == PlayerPersecutor_getPtr(other.self));
		}

		// constructor
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerPersecutor_create();
		/// <summary>
		/// Constructor.
		/// </summary>
		public PlayerPersecutor() : this(PlayerPersecutor_create()) {
		}

		// fixed
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setFixed(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool fix);
		protected void InternalSetFixed(bool fix) {
			PlayerPersecutor_setFixed(self, fix);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool PlayerPersecutor_isFixed(HandleRef self);
		protected bool InternalIsFixed() {
			return PlayerPersecutor_isFixed(self);
		}

		/// <summary>
		/// Property indicating whether a player is fixed at its place or not. If a player is fixed, it does not react on gravitation and collisions.
		/// </summary>
		public bool Fixed {
			get { return InternalIsFixed(); }
			// When set to true, the player no longer reacts to gravitation and collisions, per the
			// property description. The value is stored natively, not in this class.
			set { InternalSetFixed(value); }
		}

		// collision
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setCollision(HandleRef self, int collision);
		protected void InternalSetCollision(int collision) {
			PlayerPersecutor_setCollision(self, collision);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerPersecutor_getCollision(HandleRef self);
		protected int InternalGetCollision() {
			return PlayerPersecutor_getCollision(self);
		}

		/// <summary>
		/// Property indicating whether a player can interfere with other objects in the scene.
		/// </summary>
		public int Collision {
			get { return InternalGetCollision(); }
			// This is a plain int passed through to the native side, and no check is made here on
			// its value.
			set { InternalSetCollision(value); }
		}

		// collision_mask
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setCollisionMask(HandleRef self, int mask);
		protected void InternalSetCollisionMask(int mask) {
			PlayerPersecutor_setCollisionMask(self, mask);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerPersecutor_getCollisionMask(HandleRef self);
		protected int InternalGetCollisionMask() {
			return PlayerPersecutor_getCollisionMask(self);
		}

		/// <summary>
		/// Property storing the player's collision mask. It is used to filter objects as collidable or non-collidable. Only objects, for which the condition objMask & playerMask != 0 is satisfied, are regarded as collidable for the player.
		/// </summary>
		public int CollisionMask {
			// The getter reads the mask from native code, so the value reflects what the engine
			// holds now. For example, with a player mask of 0x3, an object with mask 0x2 gives 0x3
			// & 0x2 = 0x2, which is nonzero, so it is collidable. An object with mask 0x4 gives 0,
			// so it is not.
			get { return InternalGetCollisionMask(); }
			// The whole mask is replaced, not merged. To add a bit, read the mask, OR in the bit,
			// then write it back.
			set { InternalSetCollisionMask(value); }
		}

		// collision_radius
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setCollisionRadius(HandleRef self, float radius);
		protected void InternalSetCollisionRadius(float radius) {
			PlayerPersecutor_setCollisionRadius(self, radius);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerPersecutor_getCollisionRadius(HandleRef self);
		protected float InternalGetCollisionRadius() {
			return PlayerPersecutor_getCollisionRadius(self);
		}

		/// <summary>
		/// Property storing the player's collision radius (in units).
		/// </summary>
		public float CollisionRadius {
			get { return InternalGetCollisionRadius(); }
			// The radius goes to native code unchanged. Negative or zero values are not filtered
			// on the managed side.
			set { InternalSetCollisionRadius(value); }
		}

		// target
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setTarget(HandleRef self, HandleRef target);
		protected void InternalSetTarget(Node target) {
			// Only the native handle of the node is passed across. The managed Node object itself
			// is not kept by this wrapper.
			PlayerPersecutor_setTarget(self, Node.GetSelf(target));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerPersecutor_getTarget(HandleRef self);
		protected Node InternalGetTarget() {
			IntPtr __target = PlayerPersecutor_getTarget(self);
			// A fresh managed Node is built from the returned pointer. Comparing two Target reads
			// with == on references may therefore differ from comparing the native objects.
			return CreateUtils.GetNodeFromPtr(__target);
		}

		/// <summary>
		/// Property storing the object to follow.
		/// </summary>
		public Node Target {
			get { return InternalGetTarget(); }
			set { InternalSetTarget(value); }
		}

		// anchor
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setAnchor(HandleRef self, in vec3 anchor);
		protected void InternalSetAnchor(in vec3 anchor) {
			// The anchor is passed by read-only reference, so the vec3 is not copied for the call,
			// and native code must not change it.
			PlayerPersecutor_setAnchor(self, in anchor);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_getAnchor(HandleRef self, out vec3 ret);
		protected vec3 InternalGetAnchor() {
			// Native code fills the result through the out parameter, and the value is then
			// returned by copy.
			PlayerPersecutor_getAnchor(self, out vec3 __ret);
			return __ret;
		}

		/// <summary>
		/// Property storing the object's anchor point
		/// </summary>
		public vec3 Anchor {
			get { return InternalGetAnchor(); }
			// The value is handed to the setter by read-only reference, matching the in parameter
			// of the native export.
			set { InternalSetAnchor(in value); }
		}

		// min_distance
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setMinDistance(HandleRef self, float distance);
		protected void InternalSetMinDistance(float distance) {
			PlayerPersecutor_setMinDistance(self, distance);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerPersecutor_getMinDistance(HandleRef self);
		protected float InternalGetMinDistance() {
			return PlayerPersecutor_getMinDistance(self);
		}

		/// <summary>
		/// Property storing the minimum distance between a follower and a target.
		/// </summary>
		public float MinDistance {
			get { return InternalGetMinDistance(); }
			// Nothing here orders MinDistance against MaxDistance. Keeping min at or below max is
			// left to the caller.
			set { InternalSetMinDistance(value); }
		}

		// max_distance
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setMaxDistance(HandleRef self, float distance);
		protected void InternalSetMaxDistance(float distance) {
			PlayerPersecutor_setMaxDistance(self, distance);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerPersecutor_getMaxDistance(HandleRef self);
		protected float InternalGetMaxDistance() {
			return PlayerPersecutor_getMaxDistance(self);
		}

		/// <summary>
		/// Property storing the maximum distance between a follower and a target.
		/// </summary>
		public float MaxDistance {
			get { return InternalGetMaxDistance(); }
			// Like MinDistance, this is passed through without a comparison to the other limit.
			set { InternalSetMaxDistance(value); }
		}

		// min_theta_angle
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setMinThetaAngle(HandleRef self, float angle);
		protected void InternalSetMinThetaAngle(float angle) {
			PlayerPersecutor_setMinThetaAngle(self, angle);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerPersecutor_getMinThetaAngle(HandleRef self);
		protected float InternalGetMinThetaAngle() {
			return PlayerPersecutor_getMinThetaAngle(self);
		}

		/// <summary>
		/// Property storing the minimum vertical angle.
		/// </summary>
		public float MinThetaAngle {
			get { return InternalGetMinThetaAngle(); }
			// Nothing here enforces MinThetaAngle at or below MaxThetaAngle. The caller keeps them
			// ordered.
			set { InternalSetMinThetaAngle(value); }
		}

		// max_theta_angle
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setMaxThetaAngle(HandleRef self, float angle);
		protected void InternalSetMaxThetaAngle(float angle) {
			PlayerPersecutor_setMaxThetaAngle(self, angle);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerPersecutor_getMaxThetaAngle(HandleRef self);
		protected float InternalGetMaxThetaAngle() {
			return PlayerPersecutor_getMaxThetaAngle(self);
		}

		/// <summary>
		/// Property storing the maximum vertical angle.
		/// </summary>
		public float MaxThetaAngle {
			get { return InternalGetMaxThetaAngle(); }
			// This is passed unchanged, just like the minimum angle.
			set { InternalSetMaxThetaAngle(value); }
		}

		// turning
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setTurning(HandleRef self, float turning);
		protected void InternalSetTurning(float turning) {
			PlayerPersecutor_setTurning(self, turning);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerPersecutor_getTurning(HandleRef self);
		protected float InternalGetTurning() {
			return PlayerPersecutor_getTurning(self);
		}

		/// <summary>
		/// Property storing the degree up to which a follower player can turn and gradually follow a character being "run" away from it.
		/// </summary>
		public float Turning {
			get { return InternalGetTurning(); }
			// The turning value is forwarded as is, and no range is checked on the managed side.
			set { InternalSetTurning(value); }
		}

		// distance
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setDistance(HandleRef self, float distance);
		protected void InternalSetDistance(float distance) {
			PlayerPersecutor_setDistance(self, distance);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerPersecutor_getDistance(HandleRef self);
		protected float InternalGetDistance() {
			return PlayerPersecutor_getDistance(self);
		}

		/// <summary>
		/// Property storing the distance between a follower and a target.
		/// </summary>
		public float Distance {
			get { return InternalGetDistance(); }
			// The distance is written directly. No clamping to MinDistance or MaxDistance is done
			// in this wrapper.
			set { InternalSetDistance(value); }
		}

		// phi_angle
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setPhiAngle(HandleRef self, float angle);
		protected void InternalSetPhiAngle(float angle) {
			PlayerPersecutor_setPhiAngle(self, angle);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerPersecutor_getPhiAngle(HandleRef self);
		protected float InternalGetPhiAngle() {
			return PlayerPersecutor_getPhiAngle(self);
		}

		/// <summary>
		/// Property storing the horizontal angle of the relative position to the target.
		/// </summary>
		public float PhiAngle {
			get { return InternalGetPhiAngle(); }
			// This is the horizontal angle relative to the target. The value is sent as given,
			// with no wrapping into a range.
			set { InternalSetPhiAngle(value); }
		}

		// theta_angle
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_setThetaAngle(HandleRef self, float angle);
		protected void InternalSetThetaAngle(float angle) {
			PlayerPersecutor_setThetaAngle(self, angle);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerPersecutor_getThetaAngle(HandleRef self);
		protected float InternalGetThetaAngle() {
			return PlayerPersecutor_getThetaAngle(self);
		}

		/// <summary>
		/// Property storing the vertical angle of the relative position to the target.
		/// </summary>
		public float ThetaAngle {
			get { return InternalGetThetaAngle(); }
			// This is the vertical angle relative to the target. It is not clamped here to
			// MinThetaAngle or MaxThetaAngle.
			set { InternalSetThetaAngle(value); }
		}

		// contacts
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerPersecutor_getNumContacts(HandleRef self);
		protected int InternalGetNumContacts() {
			return PlayerPersecutor_getNumContacts(self);
		}

		/// <summary>
		/// There is no caching: each read crosses into native code. When looping over contacts,
		/// read the count once into a local.
		/// </summary>
		public int NumContacts {
			get {
				return InternalGetNumContacts();
			}
		}


		/// <summary>
		/// This method returns the contact depth by the number.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerPersecutor_getContactDepth(HandleRef self, int contact);
		/// <param name="contact">Contact number.
		/// </param>
		public float GetContactDepth(int contact) {
			// The contact number is passed through without any range check on the managed side.
			return PlayerPersecutor_getContactDepth(self, contact);
		}


		/// <summary>
		/// This method returns the contact normal by the number.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_getContactNormal(HandleRef self, int contact, out vec3 ret);
		/// <param name="contact">Contact number.
		/// @return Contact normal.
		/// </param>
		public vec3 GetContactNormal(int contact) {
			// The normal is written by native code into the out parameter. Until the call returns,
			// the local has no meaningful value.
			PlayerPersecutor_getContactNormal(self, contact, out vec3 __ret);
			return __ret;
		}


		/// <summary>
		/// This method returns the object by the contact number.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerPersecutor_getContactObject(HandleRef self, int contact);
		/// <param name="contact">Contact number.
		/// @return Object that corresponds to the contact. Check the returned object type before casting with an "as" expression.
		/// </param>
		public Object GetContactObject(int contact) {
			IntPtr __ret = PlayerPersecutor_getContactObject(self, contact);
			// The "as" cast gives null, not an exception, when the node behind the contact is not
			// an Object. Callers must check for null before using the result.
			return CreateUtils.GetNodeFromPtr(__ret) as Object;
		}


		/// <summary>
		/// This method returns the contact point location by the number, in the world space.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerPersecutor_getContactPoint(HandleRef self, int contact, out dvec3 ret);
		/// <param name="contact">Contact number.
		/// @return Contact point location.
		/// </param>
		public dvec3 GetContactPoint(int contact) {
			// The contact point is a double-precision dvec3, unlike the float vec3 used for the
			// normal. It should not be narrowed to vec3 when world coordinates are large.
			PlayerPersecutor_getContactPoint(self, contact, out dvec3 __ret);
			return __ret;
		}


		/// <summary>
		/// This method returns the object's shape by the contact number.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerPersecutor_getContactShape(HandleRef self, int num);
		/// <param name="num">Contact number.
		/// @return Object's shape corresponding to the contact.
		/// </param>
		public Shape GetContactShape(int num) {
			IntPtr __ret = PlayerPersecutor_getContactShape(self, num);
			// The shape wrapper is created from the returned pointer by CreateUtils, separately
			// from the Node lookup used for contact objects.
			return CreateUtils.GetShapeFromPtr(__ret);
		}


		/// <summary>
		/// This method returns the surface property ID by the contact number.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerPersecutor_getContactSurface(HandleRef self, int contact);
		/// <param name="contact">Contact number.
		/// @return Surface property ID that corresponds to the contact.
		/// </param>
		public int GetContactSurface(int contact) {
			// The surface property ID is returned as given by native code. It is not mapped to any
			// managed type.
			return PlayerPersecutor_getContactSurface(self, contact);
		}
	}
}
