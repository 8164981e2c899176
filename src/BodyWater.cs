#pragma warning disable 1591

using System;

namespace Dravorix {
	public class BodyWater : Body {
		/// <summary>
		/// Wraps a native pointer that already exists. The public constructors allocate through
		/// BodyWater_create or BodyWater_create_1 and then pass the returned pointer here.
		/// </summary>
		internal BodyWater(IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// Every import in this class names the same native library and uses Cdecl. A mismatch in
		/// calling convention or entry-point name fails only when the method is first called, not
		/// when the class loads.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint =  "BodyWater_ctor", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr BodyWater_ctor(IntPtr self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint =  "BodyWater_dtor", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint =  "BodyWater_getPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr BodyWater_getPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint =  "BodyWater_isValidPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool BodyWater_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint =  "BodyWater_isNullPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool BodyWater_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint =  "BodyWater_deleteLaterPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint =  "BodyWater_isDeletedPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool BodyWater_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint =  "BodyWater_deleteForcePtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_create", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr BodyWater_create();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_create_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr BodyWater_create_1(System.Runtime.InteropServices.HandleRef obj);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_addParticleHeight", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_addParticleHeight(System.Runtime.InteropServices.HandleRef self, in vec3 position, float height);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_addParticleVelocity", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_addParticleVelocity(System.Runtime.InteropServices.HandleRef self, in vec3 position, in vec3 velocity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_getParticleHeight", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float BodyWater_getParticleHeight(System.Runtime.InteropServices.HandleRef self, in vec3 position);
		/// <summary>
		/// The result comes back through an out pointer, so this signature must stay in step with
		/// the native export's argument order: self, position, then the output slot.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_getParticleVelocity", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_getParticleVelocity(System.Runtime.InteropServices.HandleRef self, in vec3 position, out vec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_setAbsorption", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_setAbsorption(System.Runtime.InteropServices.HandleRef self, int absorption);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_getAbsorption", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int BodyWater_getAbsorption(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_setDensity", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_setDensity(System.Runtime.InteropServices.HandleRef self, float density);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_getDensity", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float BodyWater_getDensity(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_setDepth", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_setDepth(System.Runtime.InteropServices.HandleRef self, float depth);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_getDepth", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float BodyWater_getDepth(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_setDistance", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_setDistance(System.Runtime.InteropServices.HandleRef self, float distance);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_getDistance", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float BodyWater_getDistance(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_setAngularDamping", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_setAngularDamping(System.Runtime.InteropServices.HandleRef self, float damping);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_getAngularDamping", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float BodyWater_getAngularDamping(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_setLinearDamping", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_setLinearDamping(System.Runtime.InteropServices.HandleRef self, float damping);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_getLinearDamping", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float BodyWater_getLinearDamping(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_setInteractionForce", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_setInteractionForce(System.Runtime.InteropServices.HandleRef self, float force);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_getInteractionForce", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float BodyWater_getInteractionForce(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_setIntersection", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_setIntersection(System.Runtime.InteropServices.HandleRef self, int intersection);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_getIntersection", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int BodyWater_getIntersection(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_setLiquidity", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void BodyWater_setLiquidity(System.Runtime.InteropServices.HandleRef self, float liquidity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "BodyWater_getLiquidity", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float BodyWater_getLiquidity(System.Runtime.InteropServices.HandleRef self);

		bool disposed = false;

		public override IntPtr GetPtr() {
			// Every call crosses into native code, so this reflects the native object's current
			// address rather than a value cached at construction.
			return BodyWater_getPtr(self);
		}

		/// <summary>
		/// Queried from native code on each read, so the result can change between two reads if the
		/// engine alters the body in between.
		/// </summary>
		public override bool IsValidPtr {
			get {
				return BodyWater_isValidPtr(self);
			}
		}

		public override bool IsNullPtr {
			get {
				return BodyWater_isNullPtr(self);
			}
		}

		/// <summary>
		/// Only forwards the request to native code. When the body is actually freed is decided
		/// there, and IsDeleted reports the outcome.
		/// </summary>
		public override void DeleteLater() {
			BodyWater_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get {
				return BodyWater_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Also only forwards to native code. After this call, later calls through this wrapper
		/// depend on IsDeleted and IsValidPtr being checked first.
		/// </summary>
		public override void DeleteForce() {
			BodyWater_deleteForcePtr(self);
		}

		public bool Equals(BodyWater other) {
			// Identity is decided by the native address, not by the wrapper instance, so two
			// BodyWater wrappers around the same native body compare equal. A null argument
			// returns false without calling into native code.
			if (other is null) return false;
			else return BodyWater_getPtr(self) == BodyWater_getPtr(other.self);
		}

		/// <summary>
		///  Constructor.
		/// </summary>
		public BodyWater() : this(BodyWater_create()) {

		}

		/// <summary>
		///  Constructor with parameters.
		/// </summary>
		/// <param name="obj"> The node of the imitation of the water surface that will exert a force on the body.</param>
		public BodyWater(Object obj) : this(BodyWater_create_1(Node.GetSelf(obj))) {

		}

		/// <summary>
		/// Adding a given value to the deviation of a point on the water surface from its average level corresponding to the position.
		/// </summary>
		/// <param name="position"> Position of a point in world coordinates.</param>
		/// <param name="height"> Value to be added to the point deviation.</param>
		public void AddParticleHeight(in vec3 position, float height) {
			// The height is added to the point's current deviation, not assigned. Calling this
			// twice with 0.5 at the same position adds 1.0 in total.
			BodyWater_addParticleHeight(self, position, height);
		}

		/// <summary>
		/// Adding a given value to the velocity of a local point on the water surface corresponding to the position.
		/// </summary>
		/// <param name="position"> Local position of a point in world coordinates.</param>
		/// <param name="velocity"> Value to be added to the point velocity.</param>
		public void AddParticleVelocity(in vec3 position, in vec3 velocity) {
			// The velocity is accumulated, so repeated calls in one step sum their vectors. For
			// example, (1,0,0) applied twice gives (2,0,0).
			BodyWater_addParticleVelocity(self, position, velocity);
		}

		/// <summary>
		/// Returns the deviation in world units of a point on the water surface from its average level corresponding to the specified position.
		/// </summary>
		/// <param name="position"> Position of a point in world coordinates.</param>
		/// <returns> Deviation of the specified point (in world units) from its average value.</returns>
		public float GetParticleHeight(in vec3 position) {
			// Returns the deviation from the average level at that point, not an absolute world
			// height. Add the surface's average level to get a world-space position.
			return BodyWater_getParticleHeight(self, position);
		}

		/// <summary>
		/// Returns the velocity of a point on the water surface corresponding to the position in world units.
		/// </summary>
		/// <param name="position"> Position of a point in world coordinates.</param>
		/// <returns> Velocity of the specified point (in world units) from its average value.</returns>
		public vec3 GetParticleVelocity(in vec3 position) {
			// The native side writes the result into the caller's stack slot through the out
			// pointer instead of returning a struct by value. The copy in __ret is what the caller
			// receives, and later native changes do not affect it.
			BodyWater_getParticleVelocity(self, position, out vec3 __ret);
			return __ret;
		}


		/// <summary>
		///  Indicates whether the model allows light to pass through. Higher light attenuance values means that the model is more opaque.
		/// </summary>
		protected void InternalSetAbsorption(int absorption) {
			BodyWater_setAbsorption(self, absorption);
		}
		/// <summary>
		///  Indicates whether the model allows light to pass through. Higher light attenuance values means that the model is more opaque.
		/// </summary>
		protected int InternalGetAbsorption() {
			return BodyWater_getAbsorption(self);
		}
		/// <summary>
		/// Flag indicating whether the model allows light to pass through. Higher light attenuance values means the model is more opaque.
		/// 
		/// <note>The higher the value, the lower the transparency.</note>
		/// </summary>
		/// <value> Absorption value (in the 0.0 - 1.0 range).</value>
		public int Absorption {
			// Not cached. Each get and set is a native call, so reading right after a write
			// returns whatever value the native side stored.
			get => InternalGetAbsorption();
			set => InternalSetAbsorption(value);
		}

		/// <summary>
		///  Water density.
		/// </summary>
		protected void InternalSetDensity(float density) {
			BodyWater_setDensity(self, density);
		}
		/// <summary>
		///  Water density.
		/// </summary>
		protected float InternalGetDensity() {
			return BodyWater_getDensity(self);
		}
		/// <summary>
		/// Water density.
		/// </summary>
		/// <value> Density value in g/cm<sup>3</sup>.</value>
		public float Density {
			// Like every property below, this forwards straight to a native getter or setter with
			// no range check on the managed side.
			get => InternalGetDensity();
			set => InternalSetDensity(value);
		}

		/// <summary>
		///  Water depth.
		/// </summary>
		protected void InternalSetDepth(float depth) {
			BodyWater_setDepth(self, depth);
		}
		/// <summary>
		///  Water depth.
		/// </summary>
		protected float InternalGetDepth() {
			return BodyWater_getDepth(self);
		}
		/// <summary>
		/// Water depth.
		/// </summary>
		/// <value> The depth value at which the effect of water is 1.0 (in world units).</value>
		public float Depth {
			// According to the value description, water reaches full effect at this depth in world
			// units.
			get => InternalGetDepth();
			set => InternalSetDepth(value);
		}

		/// <summary>
		///  Distance at which bodies are attracted by the center of the velocity field.
		/// </summary>
		protected void InternalSetDistance(float distance) {
			BodyWater_setDistance(self, distance);
		}
		/// <summary>
		///  Distance at which bodies are attracted by the center of the velocity field.
		/// </summary>
		protected float InternalGetDistance() {
			return BodyWater_getDistance(self);
		}
		/// <summary>
		/// Distance at which bodies are attracted by the center of the velocity field.
		/// </summary>
		/// <value> Water-motion field radius (in world units).</value>
		public float Distance {
			// The radius of the water-motion field in world units. Bodies farther from the field's
			// center than this are outside the attraction described above.
			get => InternalGetDistance();
			set => InternalSetDistance(value);
		}

		/// <summary>
		///  Angular damping.
		/// </summary>
		protected void InternalSetAngularDamping(float damping) {
			BodyWater_setAngularDamping(self, damping);
		}
		/// <summary>
		///  Angular damping.
		/// </summary>
		protected float InternalGetAngularDamping() {
			return BodyWater_getAngularDamping(self);
		}
		/// <summary>
		/// Angular damping.
		/// 
		/// <note>Non-realistic property. Value 1.0 means no damping at all.</note>
		/// </summary>
		/// <value> Value representing the strength of the angular damping. Positive values must always be less than 1. Negative values can reach infinity, but within reasonable limits.</value>
		public float AngularDamping {
			// Per the value description, a positive value must stay below 1, and the note says 1.0
			// means no damping. Negative values are passed through unchecked.
			get => InternalGetAngularDamping();
			set => InternalSetAngularDamping(value);
		}

		/// <summary>
		///  Linear damping.
		/// </summary>
		protected void InternalSetLinearDamping(float damping) {
			BodyWater_setLinearDamping(self, damping);
		}
		/// <summary>
		///  Linear damping.
		/// </summary>
		protected float InternalGetLinearDamping() {
			return BodyWater_getLinearDamping(self);
		}
		/// <summary>
		/// Linear damping.
		/// 
		/// <note>Non-realistic property. Value 1.0 means no damping at all.</note>
		/// </summary>
		/// <value> Value representing the strength of the linear damping. Positive values must always be less than 1. Negative values can reach infinity, but within reasonable limits.</value>
		public float LinearDamping {
			// The same range rules apply as for AngularDamping: positive values must stay below 1,
			// and 1.0 means no damping.
			get => InternalGetLinearDamping();
			set => InternalSetLinearDamping(value);
		}

		/// <summary>
		///  Wave force of the bodies that penetrated into water.
		/// </summary>
		protected void InternalSetInteractionForce(float force) {
			BodyWater_setInteractionForce(self, force);
		}
		/// <summary>
		///  Wave force of the bodies that penetrated into water.
		/// </summary>
		protected float InternalGetInteractionForce() {
			return BodyWater_getInteractionForce(self);
		}
		/// <summary>
		/// Wave force of the bodies that penetrated into water.
		/// 
		/// <note>Negative values will cause the surface to retract.</note>
		/// </summary>
		/// <value> Force of the wave produced by the body's penetration into the water.</value>
		public float InteractionForce {
			// The sign matters. Per the note, a negative value makes the surface retract where
			// bodies enter instead of raising a wave.
			get => InternalGetInteractionForce();
			set => InternalSetInteractionForce(value);
		}

		/// <summary>
		///  Flag indicating whether the bodies' interaction with the water is enabled.
		/// </summary>
		protected void InternalSetIntersection(int intersection) {
			BodyWater_setIntersection(self, intersection);
		}
		/// <summary>
		///  Flag indicating whether the bodies' interaction with the water is enabled.
		/// </summary>
		protected int InternalGetIntersection() {
			return BodyWater_getIntersection(self);
		}
		/// <summary>
		/// Flag indicating whether the bodies' interaction with the water is enabled.
		/// </summary>
		/// <value> 1 to enable the interaction; 0 to disable it.</value>
		public int Intersection {
			// Carried as an int across the native boundary. The value description gives 1 to
			// enable body interaction and 0 to disable it.
			get => InternalGetIntersection();
			set => InternalSetIntersection(value);
		}

		/// <summary>
		///  Water liquidity.
		/// </summary>
		protected void InternalSetLiquidity(float liquidity) {
			BodyWater_setLiquidity(self, liquidity);
		}
		/// <summary>
		///  Water liquidity.
		/// </summary>
		protected float InternalGetLiquidity() {
			return BodyWater_getLiquidity(self);
		}
		/// <summary>
		/// Water liquidity.
		/// </summary>
		/// <value> Liquidity value lower than 1.0.</value>
		public float Liquidity {
			// Per the value description, the value should be lower than 1.0. Nothing on the
			// managed side enforces this.
			get => InternalGetLiquidity();
			set => InternalSetLiquidity(value);
		}
	}
}
