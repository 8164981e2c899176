/*
 * Wraps a native entity object behind a pointer, exposing its identity, geo position, offset,
 * rotation, type, state, collision, parenting, alpha, ground clamping, animation, interpolation,
 * velocity, acceleration and articulated parts. The flow is the same throughout: a public property
 * or method calls a protected Internal* helper or calls a P/Invoke import directly, passing the
 * HandleRef held in self. Results are read from the native side on every access and are never
 * cached here. Equality, hashing and the bool conversion all look only at the wrapped pointer, and
 * the nested Marshaler lets other imports pass Entity objects across the native boundary.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Numerics;

namespace Dravorix.Plugins.IG
{
	public partial class Entity
	{
		/// <summary>
		/// Holds the native pointer together with this wrapper; while a call using it runs, the
		/// HandleRef keeps the wrapper from being collected. The field is only set in the
		/// constructor, so a wrapper stays bound to one pointer for its whole life.
		/// </summary>
		internal HandleRef self;

		/// <summary>
		/// Every import in this class binds to the same wrapper library with the cdecl convention.
		/// The managed signatures have to match the exported functions exactly, because the runtime
		/// does not check them.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long IG_Entity_getID(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Entity_getNode(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Entity_getNodeReference(HandleRef self);

		/// <summary>
		/// Vector getters use an out parameter: the native function fills a caller-owned dvec3 or
		/// vec3, and the public wrapper returns that struct by value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_getGeoPosition(HandleRef self, out dvec3 ret);

		/// <summary>
		/// Setters take the vector as an in parameter, so it is passed by readonly reference. The
		/// timestamp is forwarded unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setGeoPosition(HandleRef self, in dvec3 geo_pos, double timestamp);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_getPositionOffset(HandleRef self, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setPositionOffset(HandleRef self, in dvec3 offset, double timestamp);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_getRotationEuler(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setRotationEuler(HandleRef self, in vec3 euler, double timestamp);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setType(HandleRef self, long type);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long IG_Entity_getType(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long IG_Entity_getInternalType(HandleRef self);

		/// <summary>
		/// The returned string is converted by the custom marshaler named here. The runtime
		/// resolves that type from the string when the call is made, so renaming or moving the
		/// marshaler type breaks this import only at run time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string IG_Entity_getTypeName(HandleRef self);

		/// <summary>
		/// Booleans cross the boundary as one byte (U1) in both directions, matching a one-byte
		/// native bool instead of the default four-byte one.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_Entity_isPrespawned(HandleRef self);

		/// <summary>
		/// Enum arguments and results travel as their underlying integers, so the numbers in the
		/// enums below must match what the native side uses.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setState(HandleRef self, Entity.STATE state);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Entity.STATE IG_Entity_getState(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setCollision(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool collision);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_Entity_isCollision(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setParent(HandleRef self, HandleRef entity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_unparent(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long IG_Entity_getParentID(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int IG_Entity_getAttachState(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setAlpha(HandleRef self, int alpha);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int IG_Entity_getAlpha(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setInheritAlpha(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool alpha);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_Entity_isInheritAlpha(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setGroundClamp(HandleRef self, Entity.CLAMP clamp);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Entity.CLAMP IG_Entity_getGroundClamp(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setGroundClampHeightMode(HandleRef self, Entity.CLAMP_HEIGHT_MODE mode);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Entity.CLAMP_HEIGHT_MODE IG_Entity_getGroundClampHeightMode(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_getGroundClampPoint(HandleRef self, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setAnimationDirection(HandleRef self, Entity.ANIMATION_DIRECTION direction);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Entity.ANIMATION_DIRECTION IG_Entity_getAnimationDirection(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setAnimationLoop(HandleRef self, Entity.ANIMATION_LOOP loop);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Entity.ANIMATION_LOOP IG_Entity_getAnimationLoop(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setAnimationState(HandleRef self, Entity.ANIMATION_STATE state);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Entity.ANIMATION_STATE IG_Entity_getAnimationState(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setInterpolation(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool interpolation);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_Entity_isInterpolation(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_clearInterpolationData(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setExtrapolationCoordSystem(HandleRef self, Entity.COORDINATE_SYSTEM system);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Entity.COORDINATE_SYSTEM IG_Entity_getExtrapolationCoordSystem(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setVelocity(HandleRef self, in dvec3 linear, in vec3 angular_deg);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_getLinearVelocity(HandleRef self, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_getAngularVelocity(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_setAcceleration(HandleRef self, in dvec3 linear, in vec3 angular_deg);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_getLinearAcceleration(HandleRef self, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Entity_getAngularAcceleration(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Entity_getComponent(HandleRef self, int id, [MarshalAs(UnmanagedType.U1)] bool auto_create);

		/// <summary>
		/// auto_create is passed through unchanged. The result may be IntPtr.Zero, which
		/// GetArticulatedPart maps to null.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Entity_getArticulatedPart(HandleRef self, int id, [MarshalAs(UnmanagedType.U1)] bool auto_create);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Entity_getCollisionSegment(HandleRef self, int id, [MarshalAs(UnmanagedType.U1)] bool auto_create);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Entity_getCollisionVolume(HandleRef self, int id, [MarshalAs(UnmanagedType.U1)] bool auto_create);
		/// <summary>
		/// Explicit numbers are kept on every member of these enums because they are exchanged with
		/// native code as raw integers. Reordering or renumbering them would change their meaning.
		/// </summary>
		public enum STATE
		{
			INACTIVE = 0,
			ACTIVE = 1,
			DESTROYED = 2,
		}

		public enum ANIMATION_DIRECTION
		{
			FORWARD = 0,
			BACKWARD = 1,
		}

		public enum ANIMATION_LOOP
		{
			ONESHOT = 0,
			CONTINUOUS = 1,
		}

		public enum ANIMATION_STATE
		{
			STOP = 0,
			PAUSE = 1,
			PLAY = 2,
			CONTINUE = 3,
		}

		public enum CLAMP
		{
			NO_CLAMP = 0,
			NON_CONFORMAL = 1,
			CONFORMAL = 2,
		}

		public enum CLAMP_HEIGHT_MODE
		{
			RELATIVE = 0,
			IGNORE = 1,
		}

		public enum COORDINATE_SYSTEM
		{
			WORLD = 0,
			LOCAL = 1,
		}

		/// <summary>
		/// Internal, so wrappers come only from code in this assembly, such as the Marshaler below.
		/// The pointer is stored as given, and a zero pointer is accepted.
		/// </summary>
		internal Entity(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// A default HandleRef, whose Handle is IntPtr.Zero and whose wrapper is null. It is shared
		/// and never changed.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef();

		/// <summary>
		/// Lets a null Entity be passed to native code as a zero handle instead of throwing. For
		/// example, SetParent(null) sends IntPtr.Zero.
		/// </summary>
		internal static HandleRef GetSelf(Entity obj) { return obj == null ? empty_self : obj.self; }

		public virtual IntPtr GetPtr() { return self.Handle; }

		/// <summary>
		/// Both flags test only the stored pointer; neither checks whether the native object still
		/// exists.
		/// </summary>
		public virtual bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
		public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

		/// <summary>
		/// Null is handled before Equals is called, so null == null is true and null == x is false.
		/// Otherwise two separate wrappers are equal exactly when they hold the same pointer.
		/// </summary>
		public static bool operator ==(Entity left, Entity right) { if (left is null) { if (right is null) return true; else return false; } else return left.Equals(right); }

		public static bool operator !=(Entity left, Entity right) { return !(left == right); }

		/// <summary>
		/// False both for a null reference and for a wrapper holding a zero pointer, so if (entity)
		/// guards against both.
		/// </summary>
		public static implicit operator bool(Entity obj) { return obj != null && obj.IsValidPtr; }

		/// <summary>
		/// Compares raw pointers, matching GetHashCode, which also hashes the pointer. This keeps
		/// wrappers usable as dictionary keys when several of them are created for one native
		/// object.
		/// </summary>
		public bool Equals(Entity other) { if (other is null) return false; else return self.Handle.Equals(other.self.Handle); }

		public override bool Equals(object obj) { return Equals(obj as Entity); }

		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		/// <summary>
		/// Each read of ID, and of every other property here, makes a fresh native call. Reading it
		/// twice can give different values if native state changes in between.
		/// </summary>
		protected long InternalGetID() { return IG_Entity_getID(self); }

		public long ID { get { return InternalGetID(); }}

		/// <summary>
		/// The conversion from pointer to Node is done by CreateUtils.GetNodeFromPtr. This class
		/// adds nothing to its result.
		/// </summary>
		protected Node InternalGetNode() { return Dravorix.CreateUtils.GetNodeFromPtr(IG_Entity_getNode(self)); }

		public Node Node { get { return InternalGetNode(); }}

		/// <summary>
		/// Because of the as cast, this yields null when the node built from the pointer is not a
		/// NodeReference, rather than throwing.
		/// </summary>
		protected NodeReference InternalGetNodeReference() { return Dravorix.CreateUtils.GetNodeFromPtr(IG_Entity_getNodeReference(self)) as NodeReference; }

		public NodeReference NodeReference { get { return InternalGetNodeReference(); }}

		/// <summary>
		/// Returns a copy, so changing the returned dvec3 does not move the entity. Call
		/// SetGeoPosition to write it back.
		/// </summary>
		public dvec3 GetGeoPosition()
		{
			dvec3 output;
			IG_Entity_getGeoPosition(self, out output);
			return output;
		}

		/// <summary>
		/// The float literal -1f becomes -1.0 as the double default. Callers who omit the timestamp
		/// send -1.0 to the native setter.
		/// </summary>
		public void SetGeoPosition(in dvec3 geo_pos, double timestamp = -1f)
		{
			IG_Entity_setGeoPosition(self, geo_pos, timestamp);
		}

		public dvec3 GetPositionOffset()
		{
			dvec3 output;
			IG_Entity_getPositionOffset(self, out output);
			return output;
		}

		public void SetPositionOffset(in dvec3 offset, double timestamp = -1f)
		{
			IG_Entity_setPositionOffset(self, offset, timestamp);
		}

		public vec3 GetRotationEuler()
		{
			vec3 output;
			IG_Entity_getRotationEuler(self, out output);
			return output;
		}

		public void SetRotationEuler(in vec3 euler, double timestamp = -1f)
		{
			IG_Entity_setRotationEuler(self, euler, timestamp);
		}

		protected void InternalSetType(long type) { IG_Entity_setType(self, type); }
		protected long InternalGetType() { return IG_Entity_getType(self); }

		/// <summary>
		/// Type and InternalType are read through separate imports, and only Type has a setter.
		/// Writing Type does not touch the value InternalType reads.
		/// </summary>
		public long Type
		{
			get { return InternalGetType(); }
			set { InternalSetType(value); }
		}

		protected long InternalGetInternalType() { return IG_Entity_getInternalType(self); }

		public long InternalType { get { return InternalGetInternalType(); }}

		public string GetTypeName() { return IG_Entity_getTypeName(self); }

		protected bool InternalIsPrespawned() { return IG_Entity_isPrespawned(self); }

		public bool IsPrespawned { get { return InternalIsPrespawned(); }}

		protected void InternalSetState(Entity.STATE state) { IG_Entity_setState(self, state); }
		protected Entity.STATE InternalGetState() { return IG_Entity_getState(self); }

		public Entity.STATE State
		{
			get { return InternalGetState(); }
			set { InternalSetState(value); }
		}

		protected void InternalSetCollision(bool collision) { IG_Entity_setCollision(self, collision); }
		protected bool InternalIsCollision() { return IG_Entity_isCollision(self); }

		public bool Collision
		{
			get { return InternalIsCollision(); }
			set { InternalSetCollision(value); }
		}

		/// <summary>
		/// Passing null sends the zero handle from empty_self instead of failing in managed code.
		/// Whatever happens next is up to the native side.
		/// </summary>
		public void SetParent(Entity entity)
		{
			IG_Entity_setParent(self, GetSelf(entity));
		}

		/// <summary>
		/// Takes no argument; it detaches through the entity's own handle only.
		/// </summary>
		public void Unparent() { IG_Entity_unparent(self); }

		protected long InternalGetParentID() { return IG_Entity_getParentID(self); }

		public long ParentID { get { return InternalGetParentID(); }}

		/// <summary>
		/// AttachState comes back as a plain int with no enum, so its values are not interpreted
		/// here.
		/// </summary>
		protected int InternalGetAttachState() { return IG_Entity_getAttachState(self); }

		public int AttachState { get { return InternalGetAttachState(); }}

		/// <summary>
		/// Alpha is an int and is passed through unchanged. No range is enforced in managed code.
		/// </summary>
		protected void InternalSetAlpha(int alpha) { IG_Entity_setAlpha(self, alpha); }
		protected int InternalGetAlpha() { return IG_Entity_getAlpha(self); }

		public int Alpha
		{
			get { return InternalGetAlpha(); }
			set { InternalSetAlpha(value); }
		}

		protected void InternalSetInheritAlpha(bool alpha) { IG_Entity_setInheritAlpha(self, alpha); }
		protected bool InternalIsInheritAlpha() { return IG_Entity_isInheritAlpha(self); }

		public bool InheritAlpha
		{
			get { return InternalIsInheritAlpha(); }
			set { InternalSetInheritAlpha(value); }
		}

		protected void InternalSetGroundClamp(Entity.CLAMP clamp) { IG_Entity_setGroundClamp(self, clamp); }
		protected Entity.CLAMP InternalGetGroundClamp() { return IG_Entity_getGroundClamp(self); }

		public Entity.CLAMP GroundClamp
		{
			get { return InternalGetGroundClamp(); }
			set { InternalSetGroundClamp(value); }
		}

		protected void InternalSetGroundClampHeightMode(Entity.CLAMP_HEIGHT_MODE mode) { IG_Entity_setGroundClampHeightMode(self, mode); }
		protected Entity.CLAMP_HEIGHT_MODE InternalGetGroundClampHeightMode() { return IG_Entity_getGroundClampHeightMode(self); }

		public Entity.CLAMP_HEIGHT_MODE GroundClampHeightMode
		{
			get { return InternalGetGroundClampHeightMode(); }
			set { InternalSetGroundClampHeightMode(value); }
		}

		/// <summary>
		/// Read-only: there is no matching setter for the clamp point, and it is fetched fresh on
		/// each call.
		/// </summary>
		public dvec3 GetGroundClampPoint()
		{
			dvec3 output;
			IG_Entity_getGroundClampPoint(self, out output);
			return output;
		}

		protected void InternalSetAnimationDirection(Entity.ANIMATION_DIRECTION direction) { IG_Entity_setAnimationDirection(self, direction); }
		protected Entity.ANIMATION_DIRECTION InternalGetAnimationDirection() { return IG_Entity_getAnimationDirection(self); }

		public Entity.ANIMATION_DIRECTION AnimationDirection
		{
			get { return InternalGetAnimationDirection(); }
			set { InternalSetAnimationDirection(value); }
		}

		protected void InternalSetAnimationLoop(Entity.ANIMATION_LOOP loop) { IG_Entity_setAnimationLoop(self, loop); }
		protected Entity.ANIMATION_LOOP InternalGetAnimationLoop() { return IG_Entity_getAnimationLoop(self); }

		public Entity.ANIMATION_LOOP AnimationLoop
		{
			get { return InternalGetAnimationLoop(); }
			set { InternalSetAnimationLoop(value); }
		}

		protected void InternalSetAnimationState(Entity.ANIMATION_STATE state) { IG_Entity_setAnimationState(self, state); }
		protected Entity.ANIMATION_STATE InternalGetAnimationState() { return IG_Entity_getAnimationState(self); }

		public Entity.ANIMATION_STATE AnimationState
		{
			get { return InternalGetAnimationState(); }
			set { InternalSetAnimationState(value); }
		}

		protected void InternalSetInterpolation(bool interpolation) { IG_Entity_setInterpolation(self, interpolation); }
		protected bool InternalIsInterpolation() { return IG_Entity_isInterpolation(self); }

		public bool Interpolation
		{
			get { return InternalIsInterpolation(); }
			set { InternalSetInterpolation(value); }
		}

		public void ClearInterpolationData() { IG_Entity_clearInterpolationData(self); }

		protected void InternalSetExtrapolationCoordSystem(Entity.COORDINATE_SYSTEM system) { IG_Entity_setExtrapolationCoordSystem(self, system); }
		protected Entity.COORDINATE_SYSTEM InternalGetExtrapolationCoordSystem() { return IG_Entity_getExtrapolationCoordSystem(self); }

		public Entity.COORDINATE_SYSTEM ExtrapolationCoordSystem
		{
			get { return InternalGetExtrapolationCoordSystem(); }
			set { InternalSetExtrapolationCoordSystem(value); }
		}

		/// <summary>
		/// Linear and angular parts are set in one call, and only together. They are read back
		/// separately through LinearVelocity and AngularVelocity.
		/// </summary>
		public void SetVelocity(in dvec3 linear, in vec3 angular_deg)
		{
			IG_Entity_setVelocity(self, linear, angular_deg);
		}

		protected dvec3 InternalGetLinearVelocity()
		{
			dvec3 output;
			IG_Entity_getLinearVelocity(self, out output);
			return output;
		}

		public dvec3 LinearVelocity { get { return InternalGetLinearVelocity(); }}

		protected vec3 InternalGetAngularVelocity()
		{
			vec3 output;
			IG_Entity_getAngularVelocity(self, out output);
			return output;
		}

		public vec3 AngularVelocity { get { return InternalGetAngularVelocity(); }}

		/// <summary>
		/// Mirrors SetVelocity: one call writes both parts, and two separate properties read them
		/// back.
		/// </summary>
		public void SetAcceleration(in dvec3 linear, in vec3 angular_deg)
		{
			IG_Entity_setAcceleration(self, linear, angular_deg);
		}

		protected dvec3 InternalGetLinearAcceleration()
		{
			dvec3 output;
			IG_Entity_getLinearAcceleration(self, out output);
			return output;
		}

		public dvec3 LinearAcceleration { get { return InternalGetLinearAcceleration(); }}

		protected vec3 InternalGetAngularAcceleration()
		{
			vec3 output;
			IG_Entity_getAngularAcceleration(self, out output);
			return output;
		}

		public vec3 AngularAcceleration { get { return InternalGetAngularAcceleration(); }}

		/// <summary>
		/// A zero pointer becomes null, so callers must null-check when auto_create is false. Any
		/// other pointer gets a new wrapper, so repeated calls for the same id return distinct
		/// objects.
		/// </summary>
		public ArticulatedPart GetArticulatedPart(int id, bool auto_create = false)
		{
			IntPtr ptr = IG_Entity_getArticulatedPart(self, id, auto_create);
			return ptr == IntPtr.Zero ? null : new ArticulatedPart(ptr);
		}

		/// <summary>
		/// Custom marshaler that lets imports declare Entity parameters or results directly. A
		/// native pointer becomes a new Entity, and an Entity becomes its raw pointer.
		/// </summary>
		public class Marshaler : ICustomMarshaler
		{
			/// <summary>
			/// One shared instance serves every import; GetInstance ignores its cookie and always
			/// returns it. This works because the marshaler holds no per-call state.
			/// </summary>
			static Marshaler marshaler = new Marshaler();

			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }

			/// <summary>
			/// The native form is a single pointer, so its size is the platform pointer size: 8
			/// bytes on x64.
			/// </summary>
			public int GetNativeDataSize()
			{
				return IntPtr.Size;
			}

			/// <summary>
			/// Nothing is freed in either direction. The wrapper never owns the native object, so
			/// marshaling must not release it.
			/// </summary>
			public void CleanUpNativeData(System.IntPtr ptr)
			{
			}

			public void CleanUpManagedData(object obj)
			{
			}

			/// <summary>
			/// A zero pointer still produces an Entity, one whose IsNullPtr is true, rather than
			/// null. Callers of imports that use this marshaler should test IsValidPtr or the bool
			/// conversion.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr)
			{
				return new Entity(ptr);
			}

			/// <summary>
			/// A null argument, or an object that is not an Entity, is sent as IntPtr.Zero.
			/// Anything else sends the wrapper's stored pointer unchanged.
			/// </summary>
			public IntPtr MarshalManagedToNative(object obj)
			{
				var entity = obj as Entity;
				return (entity != null) ? entity.self.Handle : IntPtr.Zero;
			}
		}

	}
}
