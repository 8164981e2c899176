/*
 * Turns off warning CS1591, about public members lacking XML documentation, from here to the end
 * of the file; the public constants and members below carry no doc comments.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class PlayerActor : Player
	{
		/** @cond HIDDEN_API **/
		public const int STATE_FORWARD = 0;
		/// <summary>
		/// The constants from STATE_FORWARD through STATE_FIRE run from 0 to 12 without gaps, and
		/// NUM_STATES is 13, one past the last, so it can serve as the exclusive bound when looping
		/// over that group.
		/// </summary>
		public const int STATE_BACKWARD = 1;
		public const int STATE_MOVE_LEFT = 2;
		public const int STATE_MOVE_RIGHT = 3;
		public const int STATE_TURN_UP = 4;
		public const int STATE_TURN_DOWN = 5;
		public const int STATE_TURN_LEFT = 6;
		public const int STATE_TURN_RIGHT = 7;
		public const int STATE_CROUCH = 8;
		public const int STATE_JUMP = 9;
		public const int STATE_RUN = 10;
		public const int STATE_USE = 11;
		public const int STATE_FIRE = 12;
		public const int NUM_STATES = 13;
		/// <summary>
		/// This second group reuses the values 0 to 3, so an int alone does not show which group it
		/// came from: STATE_DISABLED and STATE_FORWARD are both 0. Nothing in this class checks a
		/// value against either group.
		/// </summary>
		public const int STATE_DISABLED = 0;
		public const int STATE_ENABLED = 1;
		public const int STATE_BEGIN = 2;
		public const int STATE_END = 3;
		/** @endcond **/

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerActor_ctor(IntPtr self);

		/// <summary>
		/// Every import names the same native library and the Cdecl convention, so a change to
		/// either must be made on each declaration. A HandleRef argument keeps the managed wrapper
		/// reachable until the native call returns, so it cannot be finalized mid-call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerActor_getPtr(HandleRef self);

		/// <summary>
		/// MarshalAs U1 reads the native return as a single byte. Default bool marshaling would
		/// treat it as a four-byte value, which does not match a one-byte native bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool PlayerActor_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool PlayerActor_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool PlayerActor_isDeletedPtr(HandleRef self);

		/// <summary>
		/// DeleteForce and DeleteLater go to separate native functions. Neither one changes the
		/// managed handle, so the wrapper keeps its handle after either call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_deleteForcePtr(HandleRef self);

		/// <summary>
		/// create takes no handle and returns a raw pointer. The public parameterless constructor
		/// wraps that pointer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerActor_create();

		/// <summary>
		/// The bool parameter is also marshaled as one byte, matching the return marshaling of
		/// isPhysical below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setPhysical(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool physical);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool PlayerActor_isPhysical(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setPhysicalMass(HandleRef self, float mass);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getPhysicalMass(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setPhysicalMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerActor_getPhysicalMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setPhysicsIntersectionMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerActor_getPhysicsIntersectionMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setCollision(HandleRef self, int collision);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerActor_getCollision(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setCollisionMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerActor_getCollisionMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setCollisionRadius(HandleRef self, float radius);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getCollisionRadius(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setCollisionHeight(HandleRef self, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getCollisionHeight(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setMinFriction(HandleRef self, float friction);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getMinFriction(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setMaxFriction(HandleRef self, float friction);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getMaxFriction(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setMinVelocity(HandleRef self, float velocity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getMinVelocity(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setMaxVelocity(HandleRef self, float velocity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getMaxVelocity(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setMinThetaAngle(HandleRef self, float angle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getMinThetaAngle(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setMaxThetaAngle(HandleRef self, float angle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getMaxThetaAngle(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setAcceleration(HandleRef self, float acceleration);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getAcceleration(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setDamping(HandleRef self, float damping);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getDamping(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setTurning(HandleRef self, float turning);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getTurning(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setJumping(HandleRef self, float jumping);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getJumping(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setMaxStepHeight(HandleRef self, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getMaxStepHeight(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setPhiAngle(HandleRef self, float angle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getPhiAngle(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setThetaAngle(HandleRef self, float angle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getThetaAngle(HandleRef self);

		/// <summary>
		/// The in modifier passes the vec3 by read-only reference.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setViewDirection(HandleRef self, in vec3 direction);

		/// <summary>
		/// The out parameter lets the native side fill a vec3 owned by the caller instead of
		/// returning a struct by value; contact normals and contact points use the same pattern.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_getViewDirection(HandleRef self, out vec3 ret);

		/// <summary>
		/// Both state functions take their selector as a plain int named arg1; no enum or range is
		/// enforced at this boundary.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerActor_getState(HandleRef self, int arg1);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getStateTime(HandleRef self, int arg1);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setGround(HandleRef self, int ground);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerActor_getGround(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_setCeiling(HandleRef self, int ceiling);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerActor_getCeiling(HandleRef self);

		/// <summary>
		/// Body and shape come back as raw pointers. The managed accessors turn them into objects,
		/// and they handle a zero pointer differently (see InternalGetShape).
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerActor_getBody(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerActor_getShape(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerActor_getNumContacts(HandleRef self);

		/// <summary>
		/// Every per-contact function takes an int index after the handle; getContactShape names it
		/// num, the others contact.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PlayerActor_getContactDepth(HandleRef self, int contact);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_getContactNormal(HandleRef self, int contact, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerActor_getContactObject(HandleRef self, int contact);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PlayerActor_getContactPoint(HandleRef self, int contact, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PlayerActor_getContactShape(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PlayerActor_getContactSurface(HandleRef self, int contact);

		private bool disposed = false;

		/// <summary>
		/// Wraps a native object that already exists. The pointer goes to the base constructor, and
		/// this class adds no further setup.
		/// </summary>
		internal PlayerActor(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Queries the native side through the handle on every call rather than returning a stored
		/// value.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return PlayerActor_getPtr(self);
		}

		/// <summary>
		/// IsValidPtr, IsNullPtr and IsDeleted each cross into native code on every read; none of
		/// them is cached on the managed side.
		/// </summary>
		public override bool IsValidPtr
		{
			get
			{
				return PlayerActor_isValidPtr(self);
			}
		}

		public override bool IsNullPtr
		{
			get
			{
				return PlayerActor_isNullPtr(self);
			}
		}

		public override void DeleteLater()
		{
			PlayerActor_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get
			{
				return PlayerActor_isDeletedPtr(self);
			}
		}

		public override void DeleteForce()
		{
			PlayerActor_deleteForcePtr(self);
		}

		/// <summary>
		/// Two wrappers are equal when the native side reports the same pointer for both, so
		/// separate managed objects built around one native object compare equal. A null argument
		/// returns false before any native call. Because this overload takes PlayerActor, C# picks
		/// it only when the argument's static type is PlayerActor.
		/// </summary>
		public bool Equals(PlayerActor other)
		{
			if(other == null) return false;
			else return PlayerActor_getPtr(self) == PlayerActor_getPtr(other.self);
		}

		/// <summary>
		/// Creates a new native object through PlayerActor_create and hands its pointer to the
		/// internal constructor, so each call allocates a separate native actor.
		/// </summary>
		public PlayerActor() : this(PlayerActor_create()) { }

		/// <summary>
		/// Each property below follows one pattern. A protected Internal setter and getter call the
		/// native function directly, and a public property forwards to them. Every property access
		/// is therefore its own native call, with nothing cached in managed code.
		/// </summary>
		protected void InternalSetPhysical(bool physical)
		{
			PlayerActor_setPhysical(self, physical);
		}

		protected bool InternalIsPhysical()
		{
			return PlayerActor_isPhysical(self);
		}

		/// <summary>
		/// Reading Physical twice makes two native calls, because the value is not kept on the
		/// managed side.
		/// </summary>
		public bool Physical
		{
			get => InternalIsPhysical();
			set => InternalSetPhysical(value);
		}

		protected void InternalSetPhysicalMass(float mass)
		{
			PlayerActor_setPhysicalMass(self, mass);
		}

		protected float InternalGetPhysicalMass()
		{
			return PlayerActor_getPhysicalMass(self);
		}

		/// <summary>
		/// The mass is passed through as given, without clamping and without checks for negative or
		/// NaN values.
		/// </summary>
		public float PhysicalMass
		{
			get => InternalGetPhysicalMass();
			set => InternalSetPhysicalMass(value);
		}

		protected void InternalSetPhysicalMask(int mask)
		{
			PlayerActor_setPhysicalMask(self, mask);
		}

		protected int InternalGetPhysicalMask()
		{
			return PlayerActor_getPhysicalMask(self);
		}

		/// <summary>
		/// PhysicalMask, PhysicsIntersectionMask, Collision and CollisionMask are plain ints passed
		/// straight through; combining bits is left to the caller.
		/// </summary>
		public int PhysicalMask
		{
			get => InternalGetPhysicalMask();
			set => InternalSetPhysicalMask(value);
		}

		protected void InternalSetPhysicsIntersectionMask(int mask)
		{
			PlayerActor_setPhysicsIntersectionMask(self, mask);
		}

		protected int InternalGetPhysicsIntersectionMask()
		{
			return PlayerActor_getPhysicsIntersectionMask(self);
		}

		public int PhysicsIntersectionMask
		{
			get => InternalGetPhysicsIntersectionMask();
			set => InternalSetPhysicsIntersectionMask(value);
		}

		protected void InternalSetCollision(int collision)
		{
			PlayerActor_setCollision(self, collision);
		}

		protected int InternalGetCollision()
		{
			return PlayerActor_getCollision(self);
		}

		public int Collision
		{
			get => InternalGetCollision();
			set => InternalSetCollision(value);
		}

		protected void InternalSetCollisionMask(int mask)
		{
			PlayerActor_setCollisionMask(self, mask);
		}

		protected int InternalGetCollisionMask()
		{
			return PlayerActor_getCollisionMask(self);
		}

		public int CollisionMask
		{
			get => InternalGetCollisionMask();
			set => InternalSetCollisionMask(value);
		}

		protected void InternalSetCollisionRadius(float radius)
		{
			PlayerActor_setCollisionRadius(self, radius);
		}

		protected float InternalGetCollisionRadius()
		{
			return PlayerActor_getCollisionRadius(self);
		}

		/// <summary>
		/// Radius and height are set through separate native calls, so changing both takes two
		/// calls.
		/// </summary>
		public float CollisionRadius
		{
			get => InternalGetCollisionRadius();
			set => InternalSetCollisionRadius(value);
		}

		protected void InternalSetCollisionHeight(float height)
		{
			PlayerActor_setCollisionHeight(self, height);
		}

		protected float InternalGetCollisionHeight()
		{
			return PlayerActor_getCollisionHeight(self);
		}

		public float CollisionHeight
		{
			get => InternalGetCollisionHeight();
			set => InternalSetCollisionHeight(value);
		}

		protected void InternalSetMinFriction(float friction)
		{
			PlayerActor_setMinFriction(self, friction);
		}

		protected float InternalGetMinFriction()
		{
			return PlayerActor_getMinFriction(self);
		}

		/// <summary>
		/// Min and max friction are set independently, and nothing here enforces MinFriction &lt;=
		/// MaxFriction. The same holds for the velocity and theta-angle pairs, so this wrapper
		/// accepts them in either order.
		/// </summary>
		public float MinFriction
		{
			get => InternalGetMinFriction();
			set => InternalSetMinFriction(value);
		}

		protected void InternalSetMaxFriction(float friction)
		{
			PlayerActor_setMaxFriction(self, friction);
		}

		protected float InternalGetMaxFriction()
		{
			return PlayerActor_getMaxFriction(self);
		}

		public float MaxFriction
		{
			get => InternalGetMaxFriction();
			set => InternalSetMaxFriction(value);
		}

		protected void InternalSetMinVelocity(float velocity)
		{
			PlayerActor_setMinVelocity(self, velocity);
		}

		protected float InternalGetMinVelocity()
		{
			return PlayerActor_getMinVelocity(self);
		}

		public float MinVelocity
		{
			get => InternalGetMinVelocity();
			set => InternalSetMinVelocity(value);
		}

		protected void InternalSetMaxVelocity(float velocity)
		{
			PlayerActor_setMaxVelocity(self, velocity);
		}

		protected float InternalGetMaxVelocity()
		{
			return PlayerActor_getMaxVelocity(self);
		}

		public float MaxVelocity
		{
			get => InternalGetMaxVelocity();
			set => InternalSetMaxVelocity(value);
		}

		protected void InternalSetMinThetaAngle(float angle)
		{
			PlayerActor_setMinThetaAngle(self, angle);
		}

		protected float InternalGetMinThetaAngle()
		{
			return PlayerActor_getMinThetaAngle(self);
		}

		/// <summary>
		/// This class does not clamp ThetaAngle into the MinThetaAngle to MaxThetaAngle range when
		/// any of the three is set. Each one calls its own native setter.
		/// </summary>
		public float MinThetaAngle
		{
			get => InternalGetMinThetaAngle();
			set => InternalSetMinThetaAngle(value);
		}

		protected void InternalSetMaxThetaAngle(float angle)
		{
			PlayerActor_setMaxThetaAngle(self, angle);
		}

		protected float InternalGetMaxThetaAngle()
		{
			return PlayerActor_getMaxThetaAngle(self);
		}

		public float MaxThetaAngle
		{
			get => InternalGetMaxThetaAngle();
			set => InternalSetMaxThetaAngle(value);
		}

		protected void InternalSetAcceleration(float acceleration)
		{
			PlayerActor_setAcceleration(self, acceleration);
		}

		protected float InternalGetAcceleration()
		{
			return PlayerActor_getAcceleration(self);
		}

		/// <summary>
		/// Acceleration, Damping, Turning and Jumping each map one float to one native setter and
		/// getter, with no unit conversion in this wrapper.
		/// </summary>
		public float Acceleration
		{
			get => InternalGetAcceleration();
			set => InternalSetAcceleration(value);
		}

		protected void InternalSetDamping(float damping)
		{
			PlayerActor_setDamping(self, damping);
		}

		protected float InternalGetDamping()
		{
			return PlayerActor_getDamping(self);
		}

		public float Damping
		{
			get => InternalGetDamping();
			set => InternalSetDamping(value);
		}

		protected void InternalSetTurning(float turning)
		{
			PlayerActor_setTurning(self, turning);
		}

		protected float InternalGetTurning()
		{
			return PlayerActor_getTurning(self);
		}

		public float Turning
		{
			get => InternalGetTurning();
			set => InternalSetTurning(value);
		}

		protected void InternalSetJumping(float jumping)
		{
			PlayerActor_setJumping(self, jumping);
		}

		protected float InternalGetJumping()
		{
			return PlayerActor_getJumping(self);
		}

		public float Jumping
		{
			get => InternalGetJumping();
			set => InternalSetJumping(value);
		}

		protected void InternalSetMaxStepHeight(float height)
		{
			PlayerActor_setMaxStepHeight(self, height);
		}

		protected float InternalGetMaxStepHeight()
		{
			return PlayerActor_getMaxStepHeight(self);
		}

		public float MaxStepHeight
		{
			get => InternalGetMaxStepHeight();
			set => InternalSetMaxStepHeight(value);
		}

		protected void InternalSetPhiAngle(float angle)
		{
			PlayerActor_setPhiAngle(self, angle);
		}

		protected float InternalGetPhiAngle()
		{
			return PlayerActor_getPhiAngle(self);
		}

		/// <summary>
		/// This class converts nothing between PhiAngle, ThetaAngle and ViewDirection; each
		/// property calls only its own pair of native functions.
		/// </summary>
		public float PhiAngle
		{
			get => InternalGetPhiAngle();
			set => InternalSetPhiAngle(value);
		}

		protected void InternalSetThetaAngle(float angle)
		{
			PlayerActor_setThetaAngle(self, angle);
		}

		protected float InternalGetThetaAngle()
		{
			return PlayerActor_getThetaAngle(self);
		}

		public float ThetaAngle
		{
			get => InternalGetThetaAngle();
			set => InternalSetThetaAngle(value);
		}

		/// <summary>
		/// Takes the vector by read-only reference and forwards it with in, so the caller's struct
		/// cannot be reassigned through this path.
		/// </summary>
		protected void InternalSetViewDirection(in vec3 direction)
		{
			PlayerActor_setViewDirection(self, in direction);
		}

		protected vec3 InternalGetViewDirection()
		{
			// C# treats ret as definitely assigned after the out call, so it needs no initial
			// value; the filled struct is then returned by value.
			vec3 ret;
			PlayerActor_getViewDirection(self, out ret);
			return ret;
		}

		public vec3 ViewDirection
		{
			get => InternalGetViewDirection();
			set => InternalSetViewDirection(in value);
		}

		/// <summary>
		/// arg1 is forwarded unchanged, and the returned int comes straight from native code.
		/// </summary>
		public int GetState(int arg1)
		{
			return PlayerActor_getState(self, arg1);
		}

		/// <summary>
		/// Uses the same kind of int selector as GetState but returns a float.
		/// </summary>
		public float GetStateTime(int arg1)
		{
			return PlayerActor_getStateTime(self, arg1);
		}

		protected void InternalSetGround(int ground)
		{
			PlayerActor_setGround(self, ground);
		}

		protected int InternalGetGround()
		{
			return PlayerActor_getGround(self);
		}

		/// <summary>
		/// Ground and Ceiling are ints with both getters and setters, forwarded to native code with
		/// no conversion.
		/// </summary>
		public int Ground
		{
			get => InternalGetGround();
			set => InternalSetGround(value);
		}

		protected void InternalSetCeiling(int ceiling)
		{
			PlayerActor_setCeiling(self, ceiling);
		}

		protected int InternalGetCeiling()
		{
			return PlayerActor_getCeiling(self);
		}

		public int Ceiling
		{
			get => InternalGetCeiling();
			set => InternalSetCeiling(value);
		}

		/// <summary>
		/// CreateUtils.GetBodyFromPtr turns the raw pointer into a Body. Body has only a getter, so
		/// it cannot be replaced through this class.
		/// </summary>
		protected Body InternalGetBody()
		{
			return CreateUtils.GetBodyFromPtr(PlayerActor_getBody(self));
		}

		public Body Body
		{
			get => InternalGetBody();
		}

		protected ShapeCapsule InternalGetShape()
		{
			// A zero pointer becomes null. Otherwise a new ShapeCapsule wrapper is built on every
			// read, so two reads of Shape give different managed objects, and comparing them by
			// reference returns false.
			IntPtr ptr = PlayerActor_getShape(self);
			return ptr == IntPtr.Zero ? null : new ShapeCapsule(ptr);
		}

		public ShapeCapsule Shape
		{
			get => InternalGetShape();
		}

		/// <summary>
		/// NumContacts is read-only and queried on each read. The contact accessors below take an
		/// index that this class passes on without comparing it to this count.
		/// </summary>
		protected int InternalGetNumContacts()
		{
			return PlayerActor_getNumContacts(self);
		}

		public int NumContacts
		{
			get => InternalGetNumContacts();
		}

		/// <summary>
		/// Depth, normal, point and surface for one contact each need a separate native call with
		/// the same index.
		/// </summary>
		public float GetContactDepth(int contact)
		{
			return PlayerActor_getContactDepth(self, contact);
		}

		public vec3 GetContactNormal(int contact)
		{
			vec3 ret;
			PlayerActor_getContactNormal(self, contact, out ret);
			return ret;
		}

		/// <summary>
		/// The pointer goes through CreateUtils.GetNodeFromPtr and then an as cast. The cast yields
		/// null instead of throwing when the result is not an Object.
		/// </summary>
		public Object GetContactObject(int contact)
		{
			return CreateUtils.GetNodeFromPtr(PlayerActor_getContactObject(self, contact)) as Object;
		}

		/// <summary>
		/// The contact point is double precision (dvec3), while GetContactNormal returns a
		/// single-precision vec3.
		/// </summary>
		public dvec3 GetContactPoint(int contact)
		{
			dvec3 ret;
			PlayerActor_getContactPoint(self, contact, out ret);
			return ret;
		}

		/// <summary>
		/// The index, here named num, is forwarded unchanged. The pointer goes through
		/// CreateUtils.GetShapeFromPtr rather than into a new wrapper as in InternalGetShape.
		/// </summary>
		public Shape GetContactShape(int num)
		{
			return CreateUtils.GetShapeFromPtr(PlayerActor_getContactShape(self, num));
		}

		/// <summary>
		/// Returns the int from native code directly, with no conversion.
		/// </summary>
		public int GetContactSurface(int contact)
		{
			return PlayerActor_getContactSurface(self, contact);
		}
	}
}
