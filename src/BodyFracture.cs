using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Body Fracture class.
	/// </summary>
	public partial class BodyFracture : Body
	{
		#region Internals

		/// <summary>
		/// Every import uses Cdecl. It must match the native export's convention, or the stack is
		/// left unbalanced after each call.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyFracture_ctor(IntPtr self);
		/// <summary>
		/// The destructor takes a HandleRef so the wrapper cannot be collected while the native
		/// call is still running.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_dtor(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyFracture_getPtr(HandleRef self);
		/// <summary>
		/// The native side returns a one-byte bool. Without U1, the default marshaling reads a
		/// four-byte Win32 BOOL and can pick up garbage from the upper bytes. The same rule applies
		/// to every bool return and parameter in this file.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool BodyFracture_isValidPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool BodyFracture_isNullPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_deleteLaterPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool BodyFracture_isDeletedPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_deleteForcePtr(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyFracture_create();
		
		/// <summary>
		/// Creates a native body attached to an existing object, whose native handle is passed in.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyFracture_create_1(HandleRef obj);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setAngularDamping(HandleRef self, float damping);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getAngularDamping(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setLinearDamping(HandleRef self, float damping);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getLinearDamping(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyFracture_getBodyRigid(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setMass(HandleRef self, float mass);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getMass(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setFrozenLinearVelocity(HandleRef self, float velocity);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getFrozenLinearVelocity(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setFrozenAngularVelocity(HandleRef self, float velocity);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getFrozenAngularVelocity(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setMaxLinearVelocity(HandleRef self, float velocity);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getMaxLinearVelocity(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setMaxAngularVelocity(HandleRef self, float velocity);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getMaxAngularVelocity(HandleRef self);
		
		/// <summary>
		/// Masks are plain 32-bit ints, treated as bit sets. No bits are checked or adjusted here.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setPhysicsIntersectionMask(HandleRef self, int mask);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyFracture_getPhysicsIntersectionMask(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setRestitution(HandleRef self, float restitution);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getRestitution(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setThreshold(HandleRef self, float threshold);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getThreshold(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setFriction(HandleRef self, float friction);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getFriction(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setExclusionMask(HandleRef self, int mask);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyFracture_getExclusionMask(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setError(HandleRef self, float error);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getError(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setDensity(HandleRef self, float density);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyFracture_getDensity(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setCollisionMask(HandleRef self, int mask);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyFracture_getCollisionMask(HandleRef self);
		
		/// <summary>
		/// The parameter is marshaled as one byte to match the native bool. Removing the attribute
		/// would send a four-byte BOOL and shift the native call's view of its arguments.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setBroken(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool broken);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyFracture_isBroken(HandleRef self);
		
		/// <summary>
		/// Strings cross the boundary through the wrapper's UTF-8 marshaler rather than the default
		/// ANSI conversion, so non-ASCII surface names keep their characters. The setter and getter
		/// must use the same marshaler, or a value read back will not match the one written.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setSurfaceProperty(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string property);
		
		/// <summary>
		/// The returned string is converted from UTF-8 by the same custom marshaler. Its lifetime
		/// and freeing are handled by that marshaler, not by this declaration.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BodyFracture_getSurfaceProperty(HandleRef self);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setMaterialPath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string BodyFracture_getMaterialPath(HandleRef self);
		
		/// <summary>
		/// The UGUID is passed by reference with "in", so native code receives a pointer to the
		/// caller's struct and must only read it. The struct layout must match the native GUID type
		/// byte for byte.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setMaterialGUID(HandleRef self, in UGUID materialguid);

		/// <summary>
		/// The GUID is returned through an out pointer rather than as a return value, so its layout
		/// alone decides what lands in the managed struct.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_getMaterialGUID(HandleRef self, out UGUID ret);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_setMaterial(HandleRef self, HandleRef material);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyFracture_getMaterial(HandleRef self);
		
		/// <summary>
		/// Vectors are passed by reference with "in". The vec3 layout must match the native
		/// three-float vector exactly, or every component after the first is misread.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_addForce(HandleRef self, in vec3 force);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_addTorque(HandleRef self, in vec3 torque);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_addForce_1(HandleRef self, in vec3 radius, in vec3 force);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_addTorque_1(HandleRef self, in vec3 radius, in vec3 torque);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_addImpulse(HandleRef self, in vec3 radius, in vec3 impulse);

		/// <summary>
		/// The offset goes in by reference and the result comes back through an out pointer that
		/// the native side fills.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_getVelocity(HandleRef self, in vec3 radius, out vec3 ret);
		
		/// <summary>
		/// World points are double-precision dvec3, while forces stay single-precision vec3. The
		/// native signature depends on this mix, so swapping either type breaks the call.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_addWorldForce(HandleRef self, in dvec3 point, in vec3 force);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_addWorldTorque(HandleRef self, in dvec3 point, in vec3 torque);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_addWorldImpulse(HandleRef self, in dvec3 point, in vec3 impulse);

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyFracture_getWorldVelocity(HandleRef self, in dvec3 point, out vec3 ret);
		
		/// <summary>
		/// Returns the number of pieces created. The counts and step are passed through unchecked,
		/// so any range rules on them are enforced only natively.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyFracture_createCrackPieces(HandleRef self, in dvec3 point, in vec3 normal, int num_cuts, int num_rings, float step);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyFracture_createShatterPieces(HandleRef self, int num_pieces);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyFracture_createSlicePieces(HandleRef self, in dvec3 point, in vec3 normal);
		
		#endregion


		#region Mandatory
		private bool disposed = false;
		
		/// <summary>
		/// Wraps a native pointer that already exists without creating a new body. The base class
		/// owns the handle kept in self.
		/// </summary>
		internal BodyFracture(IntPtr ptr) : base(ptr) { }
		
		/// <summary>
		/// The pointer is asked of the native side on every call rather than cached, so it reflects
		/// the native object's current state.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return BodyFracture_getPtr(self);
		}
		
		public override bool IsValidPtr
		{
			get { return BodyFracture_isValidPtr(self); }
		}
		
		public override bool IsNullPtr
		{
			get { return BodyFracture_isNullPtr(self); }
		}
		
		/// <summary>
		/// Deletion is requested from the native side only. This wrapper object stays in place, and
		/// IsDeleted is the way to see the result.
		/// </summary>
		public override void DeleteLater()
		{
			BodyFracture_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted
		{
			get { return BodyFracture_isDeletedPtr(self); }
		}
		
		/// <summary>
		/// Unlike DeleteLater, this goes through a separate native entry. Calls made through self
		/// after it rely on the native side to cope with a removed body.
		/// </summary>
		public override void DeleteForce()
		{
			BodyFracture_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Two wrappers are equal when they point at the same native body, even if they are
		/// different managed objects. Comparing wrappers by reference would wrongly report them as
		/// distinct.
		/// </summary>
		public bool Equals(BodyFracture other)
		{
			// The cast to object forces a plain reference null test, so no overloaded == operator
			// runs here.
			if ((object)other == null) return false;
			// Both pointers are fetched fresh from native code, so equality follows the native
			// objects rather than any value cached at construction.
			return BodyFracture_getPtr(self) == BodyFracture_getPtr(other.self);
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Creates the native body first, then wraps the returned pointer through the internal
		/// constructor.
		/// </summary>
		public BodyFracture() : this(BodyFracture_create()) { }
		/// <summary>
		/// The object's native handle is taken through Node.GetSelf and used to build the body on
		/// that object.
		/// </summary>
		public BodyFracture(Dravorix.Object obj) : this(BodyFracture_create_1(Node.GetSelf(obj))) { }

		#endregion

		#region Properties

		#region AngularDamping

		protected void InternalSetAngularDamping(float damping)
		{
			BodyFracture_setAngularDamping(this.self, damping);
		}
		
		protected float InternalGetAngularDamping()
		{
			return BodyFracture_getAngularDamping(this.self);
		}
		
		/// <summary>
		/// Each get and set crosses into native code with no caching. Two reads in a row can differ
		/// if the simulation changes the value between them, and a set value may be adjusted
		/// natively before it is read back.
		/// </summary>
		public float AngularDamping { get => InternalGetAngularDamping(); set => InternalSetAngularDamping(value); }

		#endregion

		#region LinearDamping

		protected void InternalSetLinearDamping(float damping)
		{
			BodyFracture_setLinearDamping(this.self, damping);
		}
		
		protected float InternalGetLinearDamping()
		{
			return BodyFracture_getLinearDamping(this.self);
		}
		
		/// <summary>
		/// As with angular damping, the value goes straight to the native body without any range
		/// check here.
		/// </summary>
		public float LinearDamping { get => InternalGetLinearDamping(); set => InternalSetLinearDamping(value); }

		#endregion

		#region BodyRigid

		protected BodyRigid InternalGetBodyRigid()
		{
			IntPtr ptr = BodyFracture_getBodyRigid(this.self);
			return ptr == IntPtr.Zero ? null : new BodyRigid(ptr);
		}

		public BodyRigid BodyRigid { get => InternalGetBodyRigid(); }

		#endregion

		#region Mass

		protected void InternalSetMass(float mass)
		{
			BodyFracture_setMass(this.self, mass);
		}
		
		protected float InternalGetMass()
		{
			return BodyFracture_getMass(this.self);
		}
		
		/// <summary>
		/// Mass is stored natively. Whether Density and Mass affect each other is decided there, so
		/// read both back after setting either.
		/// </summary>
		public float Mass { get => InternalGetMass(); set => InternalSetMass(value); }

		#endregion

		#region FrozenLinearVelocity

		protected void InternalSetFrozenLinearVelocity(float velocity)
		{
			BodyFracture_setFrozenLinearVelocity(this.self, velocity);
		}
		
		protected float InternalGetFrozenLinearVelocity()
		{
			return BodyFracture_getFrozenLinearVelocity(this.self);
		}
		
		/// <summary>
		/// The value is forwarded unchanged. Its units and meaning come from the native body.
		/// </summary>
		public float FrozenLinearVelocity { get => InternalGetFrozenLinearVelocity(); set => InternalSetFrozenLinearVelocity(value); }

		#endregion

		#region FrozenAngularVelocity

		protected void InternalSetFrozenAngularVelocity(float velocity)
		{
			BodyFracture_setFrozenAngularVelocity(this.self, velocity);
		}
		
		protected float InternalGetFrozenAngularVelocity()
		{
			return BodyFracture_getFrozenAngularVelocity(this.self);
		}
		
		public float FrozenAngularVelocity { get => InternalGetFrozenAngularVelocity(); set => InternalSetFrozenAngularVelocity(value); }

		#endregion

		#region MaxLinearVelocity

		protected void InternalSetMaxLinearVelocity(float velocity)
		{
			BodyFracture_setMaxLinearVelocity(this.self, velocity);
		}
		
		protected float InternalGetMaxLinearVelocity()
		{
			return BodyFracture_getMaxLinearVelocity(this.self);
		}
		
		/// <summary>
		/// No limit is applied on the managed side. Negative or zero values reach native code as
		/// given.
		/// </summary>
		public float MaxLinearVelocity { get => InternalGetMaxLinearVelocity(); set => InternalSetMaxLinearVelocity(value); }

		#endregion

		#region MaxAngularVelocity

		protected void InternalSetMaxAngularVelocity(float velocity)
		{
			BodyFracture_setMaxAngularVelocity(this.self, velocity);
		}
		
		protected float InternalGetMaxAngularVelocity()
		{
			return BodyFracture_getMaxAngularVelocity(this.self);
		}
		
		public float MaxAngularVelocity { get => InternalGetMaxAngularVelocity(); set => InternalSetMaxAngularVelocity(value); }

		#endregion

		#region PhysicsIntersectionMask

		protected void InternalSetPhysicsIntersectionMask(int mask)
		{
			BodyFracture_setPhysicsIntersectionMask(this.self, mask);
		}
		
		protected int InternalGetPhysicsIntersectionMask()
		{
			return BodyFracture_getPhysicsIntersectionMask(this.self);
		}
		
		public int PhysicsIntersectionMask { get => InternalGetPhysicsIntersectionMask(); set => InternalSetPhysicsIntersectionMask(value); }

		#endregion

		#region Restitution

		protected void InternalSetRestitution(float restitution)
		{
			BodyFracture_setRestitution(this.self, restitution);
		}
		
		protected float InternalGetRestitution()
		{
			return BodyFracture_getRestitution(this.self);
		}
		
		public float Restitution { get => InternalGetRestitution(); set => InternalSetRestitution(value); }

		#endregion

		#region Threshold

		protected void InternalSetThreshold(float threshold)
		{
			BodyFracture_setThreshold(this.self, threshold);
		}
		
		protected float InternalGetThreshold()
		{
			return BodyFracture_getThreshold(this.self);
		}
		
		/// <summary>
		/// Threshold is forwarded unchanged. Any clamping happens in native code.
		/// </summary>
		public float Threshold { get => InternalGetThreshold(); set => InternalSetThreshold(value); }

		#endregion

		#region Friction

		protected void InternalSetFriction(float friction)
		{
			BodyFracture_setFriction(this.self, friction);
		}
		
		protected float InternalGetFriction()
		{
			return BodyFracture_getFriction(this.self);
		}
		
		public float Friction { get => InternalGetFriction(); set => InternalSetFriction(value); }

		#endregion

		#region ExclusionMask

		protected void InternalSetExclusionMask(int mask)
		{
			BodyFracture_setExclusionMask(this.self, mask);
		}
		
		protected int InternalGetExclusionMask()
		{
			return BodyFracture_getExclusionMask(this.self);
		}
		
		public int ExclusionMask { get => InternalGetExclusionMask(); set => InternalSetExclusionMask(value); }

		#endregion

		#region Error

		protected void InternalSetError(float error)
		{
			BodyFracture_setError(this.self, error);
		}
		
		protected float InternalGetError()
		{
			return BodyFracture_getError(this.self);
		}
		
		public float Error { get => InternalGetError(); set => InternalSetError(value); }

		#endregion

		#region Density

		protected void InternalSetDensity(float density)
		{
			BodyFracture_setDensity(this.self, density);
		}
		
		protected float InternalGetDensity()
		{
			return BodyFracture_getDensity(this.self);
		}
		
		public float Density { get => InternalGetDensity(); set => InternalSetDensity(value); }

		#endregion

		#region CollisionMask

		protected void InternalSetCollisionMask(int mask)
		{
			BodyFracture_setCollisionMask(this.self, mask);
		}
		
		protected int InternalGetCollisionMask()
		{
			return BodyFracture_getCollisionMask(this.self);
		}
		
		public int CollisionMask { get => InternalGetCollisionMask(); set => InternalSetCollisionMask(value); }

		#endregion

		#region Broken

		protected void InternalSetBroken(bool broken)
		{
			BodyFracture_setBroken(this.self, broken);
		}
		
		protected bool InternalIsBroken()
		{
			return BodyFracture_isBroken(this.self);
		}
		
		/// <summary>
		/// Reading and writing both go to native state, so a body broken by the simulation reports
		/// true here without any managed update.
		/// </summary>
		public bool Broken { get => InternalIsBroken(); set => InternalSetBroken(value); }

		#endregion

		#region SurfaceProperty

		protected void InternalSetSurfaceProperty(string property)
		{
			BodyFracture_setSurfaceProperty(this.self, property);
		}
		
		protected string InternalGetSurfaceProperty()
		{
			return BodyFracture_getSurfaceProperty(this.self);
		}
		
		/// <summary>
		/// A null string is handed to the UTF-8 marshaler as is. What native code does with it is
		/// not decided here.
		/// </summary>
		public string SurfaceProperty { get => InternalGetSurfaceProperty(); set => InternalSetSurfaceProperty(value); }

		#endregion

		#region MaterialPath

		protected void InternalSetMaterialPath(string path)
		{
			BodyFracture_setMaterialPath(this.self, path);
		}
		
		protected string InternalGetMaterialPath()
		{
			return BodyFracture_getMaterialPath(this.self);
		}
		
		/// <summary>
		/// A path set here and the material set through Material or MaterialGUID all go to the same
		/// native body, so the last one written decides what is read back.
		/// </summary>
		public string MaterialPath { get => InternalGetMaterialPath(); set => InternalSetMaterialPath(value); }

		#endregion

		#region MaterialGUID

		protected void InternalSetMaterialGUID(in UGUID materialguid)
		{
			// "in" passes the caller's struct by reference. A value that came through the property
			// setter is a copy held for the duration of the call.
			BodyFracture_setMaterialGUID(this.self, in materialguid);
		}

		protected UGUID InternalGetMaterialGUID()
		{
			UGUID __ret;
			// The out parameter is always assigned by the call, so __ret needs no prior
			// initialization.
			BodyFracture_getMaterialGUID(this.self, out __ret);
			return __ret;
		}
		
		public UGUID MaterialGUID { get => InternalGetMaterialGUID(); set => InternalSetMaterialGUID(value); }

		#endregion

		#region Material

		protected void InternalSetMaterial(Dravorix.Material material)
		{
			// GetSelf turns the material wrapper into a HandleRef, which keeps that wrapper alive
			// until the native call returns.
			BodyFracture_setMaterial(this.self, Dravorix.Material.GetSelf(material));
		}
		
		protected Dravorix.Material InternalGetMaterial()
		{
			IntPtr ptr = BodyFracture_getMaterial(this.self);
			return ptr == IntPtr.Zero ? null : new Dravorix.Material(ptr);
		}
		
		public Dravorix.Material Material { get => InternalGetMaterial(); set => InternalSetMaterial(value); }

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Adds a force to the center of the body frame.
		/// </summary>
		/// <param name="force">Vector with components of the force (N). This vector is set in world-space coordinates.</param>
		public void AddForce(in vec3 force)
		{
			// This overload takes no point, so the force acts at the center and adds no torque.
			BodyFracture_addForce(this.self, in force);
		}

		/// <summary>
		/// Adds a torque applied to the origin of the object (N*m).
		/// </summary>
		/// <param name="torque">Vector of the torque (N*m). This vector is set in world-space coordinates.</param>
		public void AddTorque(in vec3 torque)
		{
			BodyFracture_addTorque(this.self, in torque);
		}

		/// <summary>
		/// Adds a force to the body.
		/// </summary>
		/// <param name="radius">Force application offset relative to the mass center (in world space coordinates).</param>
		/// <param name="force">Vector with components of the force (N).</param>
		public void AddForce(in vec3 radius, in vec3 force)
		{
			// The offset is relative to the mass center, not a world position. For a world
			// position, use AddWorldForce with a dvec3 point.
			BodyFracture_addForce_1(this.self, in radius, in force);
		}

		/// <summary>
		/// Adds a torque applied to the body.
		/// </summary>
		/// <param name="radius">Torque application offset relative to the mass center (in world space coordinates).</param>
		/// <param name="torque">Vector of the torque (N*m).</param>
		public void AddTorque(in vec3 radius, in vec3 torque)
		{
			BodyFracture_addTorque_1(this.self, in radius, in torque);
		}

		/// <summary>
		/// Adds a collision impulse to the body. The impulse will affect the body at any frequency step. This function is used when simulating collisions or explosions.
		/// </summary>
		/// <param name="radius">Impulse application offset relative to the mass center (in world space coordinates).</param>
		/// <param name="impulse">Vector of the impulse (N*s).</param>
		public void AddImpulse(in vec3 radius, in vec3 impulse)
		{
			// The impulse is applied at an offset from the mass center. AddWorldImpulse takes an
			// absolute world point instead.
			BodyFracture_addImpulse(this.self, in radius, in impulse);
		}

		/// <summary>
		/// Returns the velocity of a the body at a given point.
		/// </summary>
		/// <param name="radius">Offset used to determine the velocity of the object (in local space coordinates).</param>
		/// <returns>The velocity of the object (m/s).</returns>
		public vec3 GetVelocity(in vec3 radius)
		{
			// The native call fills the whole vector through the out pointer and overwrites this
			// default.
			vec3 __ret = new vec3();
			BodyFracture_getVelocity(this.self, in radius, out __ret);
			return __ret;
		}

		/// <summary>
		/// Adds a force to the body at a given point.
		/// </summary>
		/// <param name="point">Point of the force applying (in world space coordinates).</param>
		/// <param name="force">Vector with components of the force (N). This vector is set in world space coordinates.</param>
		public void AddWorldForce(in dvec3 point, in vec3 force)
		{
			// The point is an absolute world position in double precision, unlike the float
			// offsets taken by AddForce.
			BodyFracture_addWorldForce(this.self, in point, in force);
		}

		/// <summary>
		/// Adds a torque applied to the body.
		/// </summary>
		/// <param name="point">Point of the torque applying (in world space coordinates).</param>
		/// <param name="torque">Vector of the torque (N*m). This vector is set in world-space coordinates.</param>
		public void AddWorldTorque(in dvec3 point, in vec3 torque)
		{
			BodyFracture_addWorldTorque(this.self, in point, in torque);
		}

		/// <summary>
		/// Adds a collision impulse to the body. The impulse will affect the body at any frequency step. This function is used when simulating collisions or explosions.
		/// </summary>
		/// <param name="point">Point of the impulse applying (in world space coordinates).</param>
		/// <param name="impulse">Vector of the impulse (N*s).</param>
		public void AddWorldImpulse(in dvec3 point, in vec3 impulse)
		{
			BodyFracture_addWorldImpulse(this.self, in point, in impulse);
		}

		/// <summary>
		/// Returns the world velocity at a given point.
		/// </summary>
		/// <param name="point">Point to get velocity (in world space coordinates).</param>
		/// <returns>The velocity of the object (m/s).</returns>
		public vec3 GetWorldVelocity(in dvec3 point)
		{
			vec3 __ret = new vec3();
			// The point is passed as double-precision world coordinates. The velocity is written
			// back as a float vector.
			BodyFracture_getWorldVelocity(this.self, in point, out __ret);
			return __ret;
		}

		/// <summary>
		/// Creates new cracked fragments from this body based on point, normal, rings and cuts.
		/// </summary>
		/// <param name="point">The point of impact in world space coordinates.</param>
		/// <param name="normal">The normal of the impact in world space coordinates.</param>
		/// <param name="num_cuts">Number of cracks.</param>
		/// <param name="num_rings">Number of rings.</param>
		/// <param name="step">The size of the cracked piece. The higher the size is, the smaller the number of cracked pieces.</param>
		/// <returns>Number of created cracked pieces from this body.</returns>
		public int CreateCrackPieces(in dvec3 point, in vec3 normal, int num_cuts, int num_rings, float step)
		{
			// The count comes back from native code unchanged. A result of zero means no pieces
			// were made, and the caller should check it before acting on pieces.
			return BodyFracture_createCrackPieces(this.self, in point, in normal, num_cuts, num_rings, step);
		}

		/// <summary>
		/// Creates new shattered fragments from this body based on the specified number of pieces.
		/// </summary>
		/// <param name="num_pieces">Number of pices to be cracked.</param>
		/// <returns>Number of created cracked pieces from this body.</returns>
		public int CreateShatterPieces(int num_pieces)
		{
			// The requested count is forwarded as is. The returned count is what native code
			// actually produced and may differ from the request.
			return BodyFracture_createShatterPieces(this.self, num_pieces);
		}

		/// <summary>
		/// Creates new cracked fragments from this body based on point and normal.
		/// </summary>
		/// <param name="point">The point of impact in world space coordinates.</param>
		/// <param name="normal">The normal of the impact in world space coordinates.</param>
		/// <returns>Number of created cracked pieces from this body.</returns>
		public int CreateSlicePieces(in dvec3 point, in vec3 normal)
		{
			// The point and normal define the cut. The return value is the number of pieces
			// created natively.
			return BodyFracture_createSlicePieces(this.self, in point, in normal);
		}

		#endregion


	}
}
