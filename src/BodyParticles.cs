using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Physical body simulated as a set of particles.
	/// </summary>
	public class BodyParticles : Body
	{
		#region PInvoke

		/// <summary>
		/// Every import in this class binds to the same native wrapper library with the Cdecl
		/// convention. If the library name or convention changes, it must change in every
		/// declaration here and in BodyCloth, or some calls will fail to resolve or will corrupt
		/// the stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyParticles_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyParticles_getPtr(HandleRef self);

		/// <summary>
		/// The native side returns a one-byte bool, so U1 marshalling is required. The default
		/// four-byte Win32 BOOL would read stray bytes into the result.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyParticles_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyParticles_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyParticles_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_deleteForcePtr(HandleRef self);

		/// <summary>
		/// The force is passed by readonly reference, so the native side receives a pointer to the
		/// caller's vec3 rather than a copy on the stack. The native signature must therefore take
		/// a pointer or const reference.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_addParticleForce(HandleRef self, int num, in vec3 force);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_addParticleImpulse(HandleRef self, int num, in vec3 impulse);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setAngularRestitution(HandleRef self, float restitution);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getAngularRestitution(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setAngularThreshold(HandleRef self, float threshold);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getAngularThreshold(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setCollisionMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyParticles_getCollisionMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setCollision(HandleRef self, int collision);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyParticles_getCollision(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setDistance(HandleRef self, float distance);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getDistance(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setFriction(HandleRef self, float friction);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getFriction(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setLinearDamping(HandleRef self, float damping);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getLinearDamping(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setLinearRestitution(HandleRef self, float restitution);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getLinearRestitution(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setLinearStretch(HandleRef self, float stretch);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getLinearStretch(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setLinearThreshold(HandleRef self, float threshold);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getLinearThreshold(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setMass(HandleRef self, float mass);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getMass(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setNumIterations(HandleRef self, int iterations);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyParticles_getNumIterations(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setIterationsMode(HandleRef self, ITERATIONS_MODE mode);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern ITERATIONS_MODE BodyParticles_getIterationsMode(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setRadius(HandleRef self, float radius);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getRadius(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setRestitution(HandleRef self, float restitution);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getRestitution(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setRigidity(HandleRef self, float rigidity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getRigidity(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int BodyParticles_getNumParticles(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setParticleMass(HandleRef self, int num, float mass);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float BodyParticles_getParticleMass(HandleRef self, int num);

		/// <summary>
		/// Positions use dvec3 (double precision) while velocities, forces and impulses use vec3
		/// (float). The wrapper signatures have to match each of these exactly.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setParticlePosition(HandleRef self, int num, in dvec3 position);

		/// <summary>
		/// The native function fills the out parameter in place. The managed struct layout must
		/// match the native one field for field.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_getParticlePosition(HandleRef self, int num, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_setParticleVelocity(HandleRef self, int num, in vec3 velocity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyParticles_getParticleVelocity(HandleRef self, int num, out vec3 ret);

		#endregion

		#region Delete

		/// <summary>
		/// This field is declared but never read in this class, and it hides no state used by the
		/// Body base.
		/// </summary>
		private bool disposed = false;
		#endregion

		#region Internal constructors

		/// <summary>
		/// The class only wraps an existing native pointer here. Ownership and the handle stored in
		/// self are handled by the Body base constructor.
		/// </summary>
		internal BodyParticles(IntPtr ptr) : base(ptr)
		{
		}
		#endregion

		/// <summary>
		/// Returns a pointer to the Node instance.
		/// 
		/// </summary>
		/// <returns>Pointer to the Node instance.</returns>
		public override IntPtr GetPtr()
		{
			// This asks the wrapper for the pointer instead of returning the stored handle, so it
			// reflects what the native side currently holds for this object.
			return BodyParticles_getPtr(this.self);
		}

		/// <summary>
		/// Checks the validity of the pointer to the Node instance. The method returns true if the Node exists; otherwise it returns false.
		/// </summary>
		public override bool IsValidPtr
		{
			get
			{
				return BodyParticles_isValidPtr(this.self);
			}
		}
		/// <summary>
		/// Checks if the pointer is null. If the pointer is null, the method returns true; otherwise it returns false.
		/// </summary>
		public override bool IsNullPtr
		{
			get
			{
				return BodyParticles_isNullPtr(this.self);
			}
		}
		/// <summary>
		/// This method is used to delete the Node instance by the pointer in a lazy manner and to clear the memory only when it's unused.
		/// 
		/// </summary>
		public override void DeleteLater()
		{
			// Deletion is deferred on the native side. The managed object stays usable until
			// IsDeleted reports true, and calls made after that point go to a released object.
			BodyParticles_deleteLaterPtr(this.self);
		}
		/// <summary>
		/// This method checks if the Node instance is already deleted. If it is, the method returns true; otherwise, it returns false.
		/// 
		/// </summary>
		/// <returns>True if the Node has already been deleted; otherwise false.</returns>
		public override bool IsDeleted
		{
			get
			{
				return BodyParticles_isDeletedPtr(this.self);
			}
		}
		/// <summary>
		/// This method is used to delete the Node instance by the pointer in a harsh manner.
		/// 
		/// </summary>
		public override void DeleteForce()
		{
			// Unlike DeleteLater, this releases the native object immediately. Any other managed
			// wrapper holding the same pointer is left referring to freed memory.
			BodyParticles_deleteForcePtr(this.self);
		}

		/// <summary>
		/// Checks whether this instance and the specified object refer to the same native body.
		/// </summary>
		/// <param name="other"> Object to compare to.</param>
		/// <returns> true if this == other; otherwise false.</returns>
		public bool Equals(BodyParticles other)
		{
			// A null argument compares unequal instead of throwing. Both operands are dereferenced
			// through self, so this instance must itself still wrap a native object.
			if(other is null)
				return false;

			// Equality is identity of the native object, not of the managed wrappers. Two separate
			// BodyParticles instances created over the same pointer compare equal.
			return BodyParticles_getPtr(this.self) == BodyParticles_getPtr(other.self);
		}



		/// <summary>
		/// Adds a force of the given direction to the specified particle. The force is represented by a vector that specifies the force direction and magnitude in world coordinates.
		/// 
		/// </summary>
		/// <param name="num">Zero-based index of the particle.</param>
		/// <param name="force">Applied force vector.</param>
		public void AddParticleForce(int num, in vec3 force)
		{
			// The index is passed through unchecked. Valid values are presumably 0 to NumParticles
			// - 1, and range handling is left to the native side.
			BodyParticles_addParticleForce(this.self, num, force);
		}

		/// <summary>
		/// Applies an impulse to the particle.
		/// </summary>
		/// <param name="num">Particle index.</param>
		/// <param name="impulse">Impulse value.</param>
		public void AddParticleImpulse(int num, in vec3 impulse)
		{
			BodyParticles_addParticleImpulse(this.self, num, impulse);
		}

		/// <summary>
		/// The numeric values are part of the native contract, because the enum is marshalled as
		/// its underlying int. Reordering or renumbering members would change which mode the engine
		/// receives.
		/// </summary>
		public enum ITERATIONS_MODE
		{
			OVERRIDE = 0,
			MULTIPLICATION = 1,
		};

		#region Properties

		/// <summary>
		/// Angular restitution.
		/// </summary>
		protected void InternalSetAngularRestitution(float restitution)
		{
			BodyParticles_setAngularRestitution(this.self, restitution);
		}
		protected float InternalGetAngularRestitution()
		{
			return BodyParticles_getAngularRestitution(this.self);
		}
		public float AngularRestitution
		{
			get => InternalGetAngularRestitution();
			set => InternalSetAngularRestitution(value);
		}

		/// <summary>
		/// Angular threshold.
		/// </summary>
		protected void InternalSetAngularThreshold(float threshold)
		{
			BodyParticles_setAngularThreshold(this.self, threshold);
		}
		protected float InternalGetAngularThreshold()
		{
			return BodyParticles_getAngularThreshold(this.self);
		}
		public float AngularThreshold
		{
			get => InternalGetAngularThreshold();
			set => InternalSetAngularThreshold(value);
		}

		/// <summary>
		/// Collision mask that defines with which objects the body should collide.
		/// 
		/// </summary>
		protected void InternalSetCollisionMask(int mask)
		{
			BodyParticles_setCollisionMask(this.self, mask);
		}
		protected int InternalGetCollisionMask()
		{
			return BodyParticles_getCollisionMask(this.self);
		}
		/// <summary>
		/// This value is an int bit mask. Bits are passed through unchanged, so a negative value
		/// still sets the high bit.
		/// </summary>
		public int CollisionMask
		{
			get => InternalGetCollisionMask();
			set => InternalSetCollisionMask(value);
		}

		/// <summary>
		/// Enables collision generation by this body.
		/// </summary>
		protected void InternalSetCollision(int collision)
		{
			BodyParticles_setCollision(this.self, collision);
		}
		protected int InternalGetCollision()
		{
			return BodyParticles_getCollision(this.self);
		}
		/// <summary>
		/// This is an int, not a bool, even though it works as an on/off switch. Any value is
		/// forwarded to the native side as-is.
		/// </summary>
		public int Collision
		{
			get => InternalGetCollision();
			set => InternalSetCollision(value);
		}

		/// <summary>
		/// Minimum distance between particles at which new constraints should be resolved. If the distance is smaller, the constraint will be removed in the next iteration.
		/// 
		/// </summary>
		protected void InternalSetDistance(float distance)
		{
			BodyParticles_setDistance(this.self, distance);
		}
		protected float InternalGetDistance()
		{
			return BodyParticles_getDistance(this.self);
		}
		public float Distance
		{
			get => InternalGetDistance();
			set => InternalSetDistance(value);
		}

		/// <summary>
		/// Friction coefficient of this body. Modifies the friction between objects in collision.
		/// 
		/// </summary>
		protected void InternalSetFriction(float friction)
		{
			BodyParticles_setFriction(this.self, friction);
		}
		protected float InternalGetFriction()
		{
			return BodyParticles_getFriction(this.self);
		}
		public float Friction
		{
			get => InternalGetFriction();
			set => InternalSetFriction(value);
		}

		/// <summary>
		/// Linear damping of the body defining how quickly the object slows down.
		/// 
		/// </summary>
		protected void InternalSetLinearDamping(float damping)
		{
			BodyParticles_setLinearDamping(this.self, damping);
		}
		protected float InternalGetLinearDamping()
		{
			return BodyParticles_getLinearDamping(this.self);
		}
		public float LinearDamping
		{
			get => InternalGetLinearDamping();
			set => InternalSetLinearDamping(value);
		}

		/// <summary>
		/// Linear restitution.
		/// </summary>
		protected void InternalSetLinearRestitution(float restitution)
		{
			BodyParticles_setLinearRestitution(this.self, restitution);
		}
		protected float InternalGetLinearRestitution()
		{
			return BodyParticles_getLinearRestitution(this.self);
		}
		public float LinearRestitution
		{
			get => InternalGetLinearRestitution();
			set => InternalSetLinearRestitution(value);
		}

		/// <summary>
		/// Particles stretch.
		/// </summary>
		protected void InternalSetLinearStretch(float stretch)
		{
			BodyParticles_setLinearStretch(this.self, stretch);
		}
		protected float InternalGetLinearStretch()
		{
			return BodyParticles_getLinearStretch(this.self);
		}
		public float LinearStretch
		{
			get => InternalGetLinearStretch();
			set => InternalSetLinearStretch(value);
		}

		/// <summary>
		/// Linear threshold.
		/// </summary>
		protected void InternalSetLinearThreshold(float threshold)
		{
			BodyParticles_setLinearThreshold(this.self, threshold);
		}
		protected float InternalGetLinearThreshold()
		{
			return BodyParticles_getLinearThreshold(this.self);
		}
		public float LinearThreshold
		{
			get => InternalGetLinearThreshold();
			set => InternalSetLinearThreshold(value);
		}

		/// <summary>
		/// Mass of each particle.
		/// </summary>
		protected void InternalSetMass(float mass)
		{
			BodyParticles_setMass(this.self, mass);
		}
		protected float InternalGetMass()
		{
			return BodyParticles_getMass(this.self);
		}
		/// <summary>
		/// This is a body-wide value. Per-particle masses are read and written separately through
		/// SetParticleMass and GetParticleMass.
		/// </summary>
		public float Mass
		{
			get => InternalGetMass();
			set => InternalSetMass(value);
		}

		/// <summary>
		/// Number of constraints resolving iterations.
		/// </summary>
		protected void InternalSetNumIterations(int iterations)
		{
			BodyParticles_setNumIterations(this.self, iterations);
		}
		protected int InternalGetNumIterations()
		{
			return BodyParticles_getNumIterations(this.self);
		}
		public int NumIterations
		{
			get => InternalGetNumIterations();
			set => InternalSetNumIterations(value);
		}

		/// <summary>
		/// Constraints resolution algorithm.
		/// </summary>
		protected void InternalSetIterationsMode(ITERATIONS_MODE mode)
		{
			BodyParticles_setIterationsMode(this.self, mode);
		}
		protected ITERATIONS_MODE InternalGetIterationsMode()
		{
			return BodyParticles_getIterationsMode(this.self);
		}
		/// <summary>
		/// The getter converts the native int straight to the enum. A value outside OVERRIDE or
		/// MULTIPLICATION comes back as an unnamed enum value rather than raising an error.
		/// </summary>
		public ITERATIONS_MODE IterationsMode
		{
			get => InternalGetIterationsMode();
			set => InternalSetIterationsMode(value);
		}

		/// <summary>
		/// Radius of a single particle.
		/// 
		/// </summary>
		protected void InternalSetRadius(float radius)
		{
			BodyParticles_setRadius(this.self, radius);
		}
		protected float InternalGetRadius()
		{
			return BodyParticles_getRadius(this.self);
		}
		public float Radius
		{
			get => InternalGetRadius();
			set => InternalSetRadius(value);
		}

		/// <summary>
		/// Restitution.
		/// </summary>
		protected void InternalSetRestitution(float restitution)
		{
			BodyParticles_setRestitution(this.self, restitution);
		}
		protected float InternalGetRestitution()
		{
			return BodyParticles_getRestitution(this.self);
		}
		public float Restitution
		{
			get => InternalGetRestitution();
			set => InternalSetRestitution(value);
		}

		/// <summary>
		/// Rigidity of each fiber [0;1].
		/// </summary>
		protected void InternalSetRigidity(float rigidity)
		{
			BodyParticles_setRigidity(this.self, rigidity);
		}
		protected float InternalGetRigidity()
		{
			return BodyParticles_getRigidity(this.self);
		}
		public float Rigidity
		{
			get => InternalGetRigidity();
			set => InternalSetRigidity(value);
		}

		/// <summary>
		/// Number of particles.
		/// 
		/// </summary>
		protected int InternalGetNumParticles()
		{
			return BodyParticles_getNumParticles(this.self);
		}
		/// <summary>
		/// This property is read-only. The particle count is determined on the native side and
		/// cannot be set from here.
		/// </summary>
		public int NumParticles
		{
			get => InternalGetNumParticles();
		}
		#endregion

		#region Property Functions

		/// <summary>
		/// Sets a mass of the specified particle.
		/// </summary>
		/// <param name="num">Particle index.</param>
		/// <param name="mass">New mass value.</param>
		public void SetParticleMass(int num, float mass)
		{
			// As with the other per-particle calls, num is forwarded without a bounds check
			// against NumParticles.
			BodyParticles_setParticleMass(this.self, num, mass);
		}

		/// <summary>
		/// Returns a mass of the specified particle.
		/// </summary>
		/// <param name="num">Particle index.</param>
		/// <returns>Mass value.</returns>
		public float GetParticleMass(int num)
		{
			return BodyParticles_getParticleMass(this.self, num);
		}

		/// <summary>
		/// Sets a position of the specified particle.
		/// </summary>
		/// <param name="num">Particle index.</param>
		/// <param name="position">Position vector.</param>
		public void SetParticlePosition(int num, in dvec3 position)
		{
			BodyParticles_setParticlePosition(this.self, num, position);
		}

		/// <summary>
		/// Returns a position of the specified particle.
		/// </summary>
		/// <param name="num">Particle index.</param>
		/// <returns>Position vector.</returns>
		public dvec3 GetParticlePosition(int num)
		{
			// This stays uninitialized until the native call writes it through the out parameter.
			// The method relies on that call always assigning it.
			dvec3 ret;
			BodyParticles_getParticlePosition(this.self, num, out ret);
			return ret;
		}

		/// <summary>
		/// Sets a velocity of the specified particle.
		/// </summary>
		/// <param name="num">Particle index.</param>
		/// <param name="velocity">Velocity vector.</param>
		public void SetParticleVelocity(int num, in vec3 velocity)
		{
			BodyParticles_setParticleVelocity(this.self, num, velocity);
		}

		/// <summary>
		/// Returns a velocity of the specified particle.
		/// </summary>
		/// <param name="num">Particle index.</param>
		/// <returns>Velocity vector.</returns>
		public vec3 GetParticleVelocity(int num)
		{
			// This follows the same out-parameter pattern as GetParticlePosition, but with a float
			// vector.
			vec3 ret;
			BodyParticles_getParticleVelocity(this.self, num, out ret);
			return ret;
		}
		#endregion
	}
}
