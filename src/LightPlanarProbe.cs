/*
 * Gives managed code a Light subclass whose settings all live in a native object reached through
 * the wrapper library. Each public property pairs a protected Internal getter and setter. These
 * forward the inherited self handle to one Cdecl entry point, so every read or write crosses into
 * native code and nothing is cached in managed fields. The parameterless constructor asks the
 * native side to create an instance and hands the returned pointer to the base constructor. All
 * later calls act on that instance. Pointer, lifetime and identity checks are overridden to go
 * through this type's own entry points rather than the base ones.
 */
using System;
using System.Runtime.InteropServices;
namespace Dravorix {
	public unsafe class LightPlanarProbe : Light {
		/// <summary>
		/// Every import names the same library, which .NET loads on the first call that needs it. A
		/// missing library raises DllNotFoundException there, and a missing export raises
		/// EntryPointNotFoundException, not an error at class load. Cdecl must match how the native
		/// functions were exported.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern nint LightPlanarProbe_ctor( nint self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_dtor( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern nint LightPlanarProbe_getPtr( HandleRef self );
		/// <summary>
		/// I1 marshals the bool as a single byte. Without it the runtime would expect a four-byte
		/// Win32 BOOL and could read bytes the native function never set.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		unsafe internal static extern bool LightPlanarProbe_isValidPtr( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		unsafe internal static extern bool LightPlanarProbe_isNullPtr( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_deleteLaterPtr( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		unsafe internal static extern bool LightPlanarProbe_isDeletedPtr( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_deleteForcePtr( HandleRef self );

		/// <summary>
		/// Takes no handle because no object exists yet. The native-sized pointer it returns is
		/// what the public constructor passes on to the base class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern nint LightPlanarProbe_create( );
		/// <summary>
		/// The in modifier passes the vec3 by reference, so the native function receives an
		/// address. The vec3 layout must therefore match what the native side expects.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setProjectionSize( HandleRef self, in Dravorix.vec3 size );
		/// <summary>
		/// The out modifier lets the native function write the result straight into the caller's
		/// variable instead of returning it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_getProjectionSize( HandleRef self, out Dravorix.vec3 ret );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setAttenuationDistance( HandleRef self, in Dravorix.vec3 distance );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_getAttenuationDistance( HandleRef self, out Dravorix.vec3 ret );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setRoughnessSamples( HandleRef self, int samples );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int LightPlanarProbe_getRoughnessSamples( HandleRef self );
		/// <summary>
		/// The enum crosses the boundary as its underlying int, so the numeric value of each member
		/// is what the native side actually receives.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setReflectionResolution( HandleRef self, Dravorix.LightPlanarProbe.REFLECTION_RESOLUTION resolution );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern Dravorix.LightPlanarProbe.REFLECTION_RESOLUTION LightPlanarProbe_getReflectionResolution( HandleRef self );
		/// <summary>
		/// Bool parameters use the same one-byte I1 marshaling as the bool return values above.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setTwoSided( HandleRef self, [MarshalAs(UnmanagedType.I1)] bool sided );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		unsafe internal static extern bool LightPlanarProbe_isTwoSided( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setStereoPerEyeEnabled( HandleRef self, [MarshalAs(UnmanagedType.I1)] bool enabled );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		unsafe internal static extern bool LightPlanarProbe_isStereoPerEyeEnabled( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setDistanceScale( HandleRef self, float scale );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LightPlanarProbe_getDistanceScale( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setReflectionDistance( HandleRef self, float distance );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LightPlanarProbe_getReflectionDistance( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setReflectionViewportMask( HandleRef self, int mask );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int LightPlanarProbe_getReflectionViewportMask( HandleRef self );
		/// <summary>
		/// Only a getter is imported for these flags, which is why the matching property further
		/// down is read-only.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int LightPlanarProbe_getVisibilitySkipFlags( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setZNear( HandleRef self, float znear );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LightPlanarProbe_getZNear( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setZFar( HandleRef self, float zfar );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LightPlanarProbe_getZFar( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setReflectionVisibilityRoughnessMin( HandleRef self, float val );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LightPlanarProbe_getReflectionVisibilityRoughnessMin( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setReflectionVisibilityRoughnessMax( HandleRef self, float val );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LightPlanarProbe_getReflectionVisibilityRoughnessMax( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setVisibilitySky( HandleRef self, [MarshalAs(UnmanagedType.I1)] bool sky );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		unsafe internal static extern bool LightPlanarProbe_isVisibilitySky( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setParallax( HandleRef self, float parallax );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LightPlanarProbe_getParallax( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setNoiseIntensity( HandleRef self, float intensity );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LightPlanarProbe_getNoiseIntensity( HandleRef self );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LightPlanarProbe_setReflectionOffset( HandleRef self, float offset );
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LightPlanarProbe_getReflectionOffset( HandleRef self );

		/// <exclude/>
		public new enum REFLECTION_RESOLUTION {
			/// <summary>
			/// The new modifier hides an inherited member of the same name. Members take the
			/// implicit values 0 to 8 in declaration order, so MODE_128 is 3 and MODE_4096 is 8.
			/// Inserting or reordering members changes which int setReflectionResolution sends.
			/// </summary>
			MODE_HEIGHT,
			MODE_HALF_HEIGHT,
			MODE_QUART_HEIGHT,
			MODE_128,
			MODE_256,
			MODE_512,
			MODE_1024,
			MODE_2048,
			MODE_4096,
		}

		bool disposed = false;
		/// <summary>
		/// Adopts an existing native pointer by passing it to the base constructor. This
		/// constructor does no check of its own, so whatever pointer it gets, zero included, is
		/// handed on as is.
		/// </summary>
		internal LightPlanarProbe( System.IntPtr ptr ) : base( ptr ) {
		}

		/// <summary>
		/// Asks the native side for the pointer on each call rather than returning a stored field.
		/// </summary>
		override public System.IntPtr GetPtr() {
			return LightPlanarProbe_getPtr( self );
		}

		/// <summary>
		/// Each read is a separate native query, so checking IsValidPtr and then IsNullPtr costs
		/// two boundary crossings.
		/// </summary>
		override public bool IsValidPtr {
			get {
				return LightPlanarProbe_isValidPtr( self );
			}
		}

		override public bool IsNullPtr {
			get {
				return LightPlanarProbe_isNullPtr( self );
			}
		}

		/// <summary>
		/// Only forwards the request. Nothing on the managed side changes, and the wrapper keeps
		/// its handle afterwards, so IsDeleted is how callers learn the native state.
		/// </summary>
		override public void DeleteLater() {
			LightPlanarProbe_deleteLaterPtr( self );
		}

		/// <summary>
		/// Queried from native code on every read, so it reflects deletions requested through
		/// DeleteLater or DeleteForce.
		/// </summary>
		override public bool IsDeleted {
			get {
				return LightPlanarProbe_isDeletedPtr( self );
			}
		}

		/// <summary>
		/// Like DeleteLater, this leaves the managed wrapper and its handle in place.
		/// </summary>
		override public void DeleteForce() {
			LightPlanarProbe_deleteForcePtr( self );
		}

		/// <summary>
		/// Identity is the native pointer, not the managed reference. Two wrappers compare equal
		/// when getPtr returns the same address for both. The cast to object makes the null test a
		/// plain reference check that bypasses any == overload, and a null argument yields false
		/// without a native call.
		/// </summary>
		public bool Equals( LightPlanarProbe other ) {
			if ((object)other == null) return false;
			return LightPlanarProbe_getPtr( self ) == LightPlanarProbe_getPtr( other.self );
		}

		/// <summary>
		/// Chains to the internal constructor with a freshly created native object. Construction
		/// costs one native call before the base constructor runs.
		/// </summary>
		public LightPlanarProbe() : this ( LightPlanarProbe_create( ) ) {
		}

		protected void InternalSetProjectionSize(in Dravorix.vec3 size) {
			LightPlanarProbe_setProjectionSize( self, in size );
		}

		/// <summary>
		/// The local is left unassigned because the out parameter obliges the call to fill it
		/// before it is returned.
		/// </summary>
		protected Dravorix.vec3 InternalGetProjectionSize() {
			vec3 ret;
			LightPlanarProbe_getProjectionSize( self, out ret );
			return ret;
		}

		/// <summary>
		/// Each get makes a fresh native call and returns the value it filled in, and each set
		/// sends the whole vec3 at once.
		/// </summary>
		public Dravorix.vec3 ProjectionSize {
			get {
				return InternalGetProjectionSize();
			}set {
				InternalSetProjectionSize( in value );
			}
		}

		protected void InternalSetAttenuationDistance(in Dravorix.vec3 distance) {
			LightPlanarProbe_setAttenuationDistance( self, in distance );
		}

		/// <summary>
		/// Follows the same out-parameter pattern as the projection size getter.
		/// </summary>
		protected Dravorix.vec3 InternalGetAttenuationDistance() {
			vec3 ret;
			LightPlanarProbe_getAttenuationDistance( self, out ret );
			return ret;
		}

		/// <summary>
		/// Like ProjectionSize, the whole vector is read or written in one native call.
		/// </summary>
		public Dravorix.vec3 AttenuationDistance {
			get {
				return InternalGetAttenuationDistance();
			}set {
				InternalSetAttenuationDistance( in value );
			}
		}

		/// <summary>
		/// The int passes straight through, and no range checking happens on the managed side, so
		/// zero or negative counts reach native code unchanged.
		/// </summary>
		protected void InternalSetRoughnessSamples(int samples) {
			LightPlanarProbe_setRoughnessSamples( self, samples );
		}

		protected int InternalGetRoughnessSamples() {
			return LightPlanarProbe_getRoughnessSamples( self );
		}

		/// <summary>
		/// Setting and then reading back costs two native calls. The value returned is whatever the
		/// native side reports, not a managed copy of what was set.
		/// </summary>
		public int RoughnessSamples {
			get {
				return InternalGetRoughnessSamples();
			}set {
				InternalSetRoughnessSamples( value );
			}
		}

		protected void InternalSetReflectionResolution(Dravorix.LightPlanarProbe.REFLECTION_RESOLUTION resolution) {
			LightPlanarProbe_setReflectionResolution( self, resolution );
		}

		protected Dravorix.LightPlanarProbe.REFLECTION_RESOLUTION InternalGetReflectionResolution() {
			return LightPlanarProbe_getReflectionResolution( self );
		}

		/// <summary>
		/// The setter accepts any value of the enum type, including a cast integer outside 0 to 8
		/// such as (REFLECTION_RESOLUTION)12, and sends it unchanged.
		/// </summary>
		public Dravorix.LightPlanarProbe.REFLECTION_RESOLUTION ReflectionResolution {
			get {
				return InternalGetReflectionResolution();
			}set {
				InternalSetReflectionResolution( value );
			}
		}

		protected void InternalSetTwoSided(bool sided) {
			LightPlanarProbe_setTwoSided( self, sided );
		}

		protected bool InternalIsTwoSided() {
			return LightPlanarProbe_isTwoSided( self );
		}

		/// <summary>
		/// The getter goes through the is-prefixed entry point, and both directions use one-byte
		/// bools.
		/// </summary>
		public bool TwoSided {
			get {
				return InternalIsTwoSided();
			}set {
				InternalSetTwoSided( value );
			}
		}

		protected void InternalSetStereoPerEyeEnabled(bool enabled) {
			LightPlanarProbe_setStereoPerEyeEnabled( self, enabled );
		}

		protected bool InternalIsStereoPerEyeEnabled() {
			return LightPlanarProbe_isStereoPerEyeEnabled( self );
		}

		/// <summary>
		/// Like TwoSided, the value is stored only natively and read back on each access.
		/// </summary>
		public bool StereoPerEyeEnabled {
			get {
				return InternalIsStereoPerEyeEnabled();
			}set {
				InternalSetStereoPerEyeEnabled( value );
			}
		}

		protected void InternalSetDistanceScale(float scale) {
			LightPlanarProbe_setDistanceScale( self, scale );
		}

		protected float InternalGetDistanceScale() {
			return LightPlanarProbe_getDistanceScale( self );
		}

		/// <summary>
		/// The float passes through unmodified. NaN or infinity would reach native code as is.
		/// </summary>
		public float DistanceScale {
			get {
				return InternalGetDistanceScale();
			}set {
				InternalSetDistanceScale( value );
			}
		}

		protected void InternalSetReflectionDistance(float distance) {
			LightPlanarProbe_setReflectionDistance( self, distance );
		}

		protected float InternalGetReflectionDistance() {
			return LightPlanarProbe_getReflectionDistance( self );
		}

		/// <summary>
		/// Like DistanceScale, the managed side keeps no copy and does no validation.
		/// </summary>
		public float ReflectionDistance {
			get {
				return InternalGetReflectionDistance();
			}set {
				InternalSetReflectionDistance( value );
			}
		}

		protected void InternalSetReflectionViewportMask(int mask) {
			LightPlanarProbe_setReflectionViewportMask( self, mask );
		}

		protected int InternalGetReflectionViewportMask() {
			return LightPlanarProbe_getReflectionViewportMask( self );
		}

		/// <summary>
		/// The whole int is sent and returned as one value, and no bits are masked or combined on
		/// the managed side.
		/// </summary>
		public int ReflectionViewportMask {
			get {
				return InternalGetReflectionViewportMask();
			}set {
				InternalSetReflectionViewportMask( value );
			}
		}

		/// <summary>
		/// Has no setter counterpart, matching the single imported getter.
		/// </summary>
		protected int InternalGetVisibilitySkipFlags() {
			return LightPlanarProbe_getVisibilitySkipFlags( self );
		}

		/// <summary>
		/// Read-only from managed code, and every read re-queries the native object.
		/// </summary>
		public int VisibilitySkipFlags {
			get {
				return InternalGetVisibilitySkipFlags();
			}
		}

		protected void InternalSetZNear(float znear) {
			LightPlanarProbe_setZNear( self, znear );
		}

		protected float InternalGetZNear() {
			return LightPlanarProbe_getZNear( self );
		}

		/// <summary>
		/// ZNear and ZFar are set independently. Nothing here keeps ZNear below ZFar, and no order
		/// of assignment is enforced.
		/// </summary>
		public float ZNear {
			get {
				return InternalGetZNear();
			}set {
				InternalSetZNear( value );
			}
		}

		protected void InternalSetZFar(float zfar) {
			LightPlanarProbe_setZFar( self, zfar );
		}

		protected float InternalGetZFar() {
			return LightPlanarProbe_getZFar( self );
		}

		/// <summary>
		/// Reading ZFar right after setting ZNear returns whatever the native side holds, with no
		/// managed adjustment between the two.
		/// </summary>
		public float ZFar {
			get {
				return InternalGetZFar();
			}set {
				InternalSetZFar( value );
			}
		}

		protected void InternalSetReflectionVisibilityRoughnessMin(float val) {
			LightPlanarProbe_setReflectionVisibilityRoughnessMin( self, val );
		}

		protected float InternalGetReflectionVisibilityRoughnessMin() {
			return LightPlanarProbe_getReflectionVisibilityRoughnessMin( self );
		}

		/// <summary>
		/// The minimum and maximum are separate native calls, and nothing here keeps the minimum at
		/// or below the maximum.
		/// </summary>
		public float ReflectionVisibilityRoughnessMin {
			get {
				return InternalGetReflectionVisibilityRoughnessMin();
			}set {
				InternalSetReflectionVisibilityRoughnessMin( value );
			}
		}

		protected void InternalSetReflectionVisibilityRoughnessMax(float val) {
			LightPlanarProbe_setReflectionVisibilityRoughnessMax( self, val );
		}

		protected float InternalGetReflectionVisibilityRoughnessMax() {
			return LightPlanarProbe_getReflectionVisibilityRoughnessMax( self );
		}

		/// <summary>
		/// Pairs with ReflectionVisibilityRoughnessMin, and each side is written on its own.
		/// </summary>
		public float ReflectionVisibilityRoughnessMax {
			get {
				return InternalGetReflectionVisibilityRoughnessMax();
			}set {
				InternalSetReflectionVisibilityRoughnessMax( value );
			}
		}

		protected void InternalSetVisibilitySky(bool sky) {
			LightPlanarProbe_setVisibilitySky( self, sky );
		}

		protected bool InternalIsVisibilitySky() {
			return LightPlanarProbe_isVisibilitySky( self );
		}

		/// <summary>
		/// Uses one-byte bool marshaling in both directions.
		/// </summary>
		public bool VisibilitySky {
			get {
				return InternalIsVisibilitySky();
			}set {
				InternalSetVisibilitySky( value );
			}
		}

		protected void InternalSetParallax(float parallax) {
			LightPlanarProbe_setParallax( self, parallax );
		}

		protected float InternalGetParallax() {
			return LightPlanarProbe_getParallax( self );
		}

		/// <summary>
		/// A plain float forwarded both ways with no clamping on the managed side.
		/// </summary>
		public float Parallax {
			get {
				return InternalGetParallax();
			}set {
				InternalSetParallax( value );
			}
		}

		protected void InternalSetNoiseIntensity(float intensity) {
			LightPlanarProbe_setNoiseIntensity( self, intensity );
		}

		protected float InternalGetNoiseIntensity() {
			return LightPlanarProbe_getNoiseIntensity( self );
		}

		/// <summary>
		/// Like the other float settings, each access makes exactly one native call.
		/// </summary>
		public float NoiseIntensity {
			get {
				return InternalGetNoiseIntensity();
			}set {
				InternalSetNoiseIntensity( value );
			}
		}

		protected void InternalSetReflectionOffset(float offset) {
			LightPlanarProbe_setReflectionOffset( self, offset );
		}

		protected float InternalGetReflectionOffset() {
			return LightPlanarProbe_getReflectionOffset( self );
		}

		/// <summary>
		/// Follows the same get-and-set forwarding as every other property, so changing the native
		/// signature means changing the extern, the Internal pair and this property together.
		/// </summary>
		public float ReflectionOffset {
			get {
				return InternalGetReflectionOffset();
			}set {
				InternalSetReflectionOffset( value );
			}
		}

	}
}
