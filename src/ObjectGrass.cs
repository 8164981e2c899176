using System;
using System.Runtime.InteropServices;
namespace Dravorix
{
	/// <summary>
	/// This class allows you to use the Grass plugin to create procedurally scattered grass on objects.
	/// </summary>
	public partial class ObjectGrass : Object {
		// vvv -- NativeDelegates -- vvv
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectGrass_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectGrass_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectGrass_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectGrass_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ObjectGrass_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectGrass_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setFieldMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getFieldMask(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setThinning(HandleRef self, int thinning);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getThinning(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setVariation(HandleRef self, int variation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getVariation(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setOrientation(HandleRef self, int orientation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getOrientation(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setIntersection(HandleRef self, int intersection);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getIntersection(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setNumTextures(HandleRef self, int textures);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getNumTextures(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getSpawnCount(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setSeed(HandleRef self, int seed);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getSeed(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setSizeX(HandleRef self, float sizex);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectGrass_getSizeX(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setSizeY(HandleRef self, float sizey);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectGrass_getSizeY(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setStep(HandleRef self, float step);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectGrass_getStep(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setSubdivision(HandleRef self, int subdivision);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getSubdivision(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setDensity(HandleRef self, float density);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectGrass_getDensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setThreshold(HandleRef self, float threshold);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectGrass_getThreshold(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setAngle(HandleRef self, float angle);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectGrass_getAngle(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setProbability(HandleRef self, in vec4 probability);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getProbability(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setMinBend(HandleRef self, in vec4 mean, in vec4 spread);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getMinBendMean(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getMinBendSpread(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setMaxBend(HandleRef self, in vec4 mean, in vec4 spread);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getMaxBendMean(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getMaxBendSpread(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setMinHeight(HandleRef self, in vec4 mean, in vec4 spread);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getMinHeightMean(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getMinHeightSpread(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setMaxHeight(HandleRef self, in vec4 mean, in vec4 spread);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getMaxHeightMean(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getMaxHeightSpread(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setAspect(HandleRef self, in vec4 mean, in vec4 spread);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getAspectMean(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getAspectSpread(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setOffset(HandleRef self, in vec4 mean, in vec4 spread);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getOffsetMean(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getOffsetSpread(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setRotation(HandleRef self, in vec4 mean, in vec4 spread);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getRotationMean(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getRotationSpread(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_setMaskImage(HandleRef self, HandleRef image, int invalidate);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getMaskImage(HandleRef self, HandleRef image);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setMaskImageName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string image_name, int invalidate);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ObjectGrass_getMaskImageName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setMaskFlipX(HandleRef self, int maskflipx);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getMaskFlipX(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setMaskFlipY(HandleRef self, int maskflipy);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getMaskFlipY(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setMaskMinValue(HandleRef self, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getMaskMinValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setMaskMaxValue(HandleRef self, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getMaskMaxValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_setMaskMesh(HandleRef self, HandleRef mesh, int invalidate);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getMaskMesh(HandleRef self, HandleRef mesh);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setMaskMeshName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string mesh_name, int invalidate);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ObjectGrass_getMaskMeshName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setTerrainMasks(HandleRef self, in ivec4 masks);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_getTerrainMasks(HandleRef self, out ivec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setMaskInverse(HandleRef self, int inverse);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getMaskInverse(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setCutoutIntersectionMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getCutoutIntersectionMask(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_setCutoutInverse(HandleRef self, int inverse);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectGrass_getCutoutInverse(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_invalidate(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectGrass_invalidate_1(HandleRef self, in WorldBoundBox bounds);
		// ^^^ -- NativeDelegates -- ^^^
		bool disposed = false;
		
		/// <summary>
		/// Wraps an existing native pointer without creating a new engine object; the public
		/// parameterless constructor routes through here with the pointer returned by
		/// ObjectGrass_create.
		/// </summary>
		internal ObjectGrass(IntPtr ptr) : base(ptr) {	}
		
		
		// object GetPtr() override
		public override IntPtr GetPtr() {
			// The pointer comes from the native side on every call and is not cached, so it
			// reflects the engine's current view of this object.
			return ObjectGrass_getPtr(self);
		}
		// bool IsValidPtr override
		public override bool IsValidPtr {
			get {
				// Validity is queried from the native side on each read; the managed wrapper keeps
				// no flag of its own.
				return ObjectGrass_isValidPtr(self);
			}
		}
		// bool IsNullPtr override
		public override bool IsNullPtr {
			get {
				// Each read asks the native side; this is separate from IsValidPtr, and the
				// wrapper does not derive one from the other.
				return ObjectGrass_isNullPtr(self);
			}
		}
		// void DeleteLater() override
		public override void DeleteLater() {
			// Deletion is handed to the native side and deferred; the wrapper stays usable as a
			// handle until the engine acts, and IsDeleted is the way to observe it.
			ObjectGrass_deleteLaterPtr(self);
		}
		// bool IsDeleted override
		public override bool IsDeleted {
			get {
				// Reports the native deletion state; after DeleteLater or DeleteForce, check this
				// before making further calls through the same handle.
				return ObjectGrass_isDeletedPtr(self);
			}
		}
		// void DeleteForce() override
		public override void DeleteForce() {
			// Forces immediate native deletion; any later call through this wrapper passes a
			// handle to an object the engine has already removed.
			ObjectGrass_deleteForcePtr(self);
		}
		/// <summary>
		/// Identity is decided by the native pointer, not by the managed wrapper, so two distinct
		/// ObjectGrass wrappers around the same engine object compare equal.
		/// </summary>
		public bool Equals(ObjectGrass other) {
			// A null argument returns false before other.self is read, so no native call is made
			// with a missing handle.
			if (other == null) return false;
			// Both sides go through ObjectGrass_getPtr rather than comparing the stored handles
			// directly, so the comparison is made on what the native side reports for each
			// wrapper.
			return ObjectGrass_getPtr(self) == ObjectGrass_getPtr(other.self);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		// ObjectGrass() const
		public ObjectGrass() : this(ObjectGrass_create()) { }
		
		/// <summary>
		/// Sets a new mask for culling out the objects by field index - 0 for all first textures, 1 for all second ones, 2 for objects to be culled out on the second textures and not culled out on the first one.
		/// </summary>
		/// <param name="mask">New mask.</param>
		// void setFieldMask(int mask)
		protected void InternalSetFieldMask(int mask) {
			// Per the summary, 0 selects the first textures, 1 the second, and 2 keeps objects
			// culled on the second textures but not on the first; the value is forwarded without
			// any range check here.
			ObjectGrass_setFieldMask(self, mask);
		}
		
		/// <summary>
		/// Returns the field objects mask.
		/// </summary>
		/// <returns>Field mask.</returns>
		// int getFieldMask() const
		protected int InternalGetFieldMask() {
			return ObjectGrass_getFieldMask(self);
		}
		
		/// <summary>
		/// Field mask.
		/// </summary>
		public int FieldMask { get => InternalGetFieldMask(); set => InternalSetFieldMask(value); }
		
		/// <summary>
		/// Sets a new thinning power for the grass spawner.
		/// </summary>
		/// <param name="thinning">New thinning power (0, 1, or 2).</param>
		// void setThinning(int thinning)
		protected void InternalSetThinning(int thinning) {
			// The documented range is 0 to 2, but this method does not clamp or validate the value
			// before sending it to the native side.
			ObjectGrass_setThinning(self, thinning);
		}
		
		/// <summary>
		/// Returns the grass thinning power.
		/// </summary>
		/// <returns>Thinning power.</returns>
		// int getThinning() const
		protected int InternalGetThinning() {
			return ObjectGrass_getThinning(self);
		}
		
		/// <summary>
		/// Grass thinning power.
		/// </summary>
		public int Thinning { get => InternalGetThinning(); set => InternalSetThinning(value); }
		
		/// <summary>
		/// Sets a new grass variation.
		/// </summary>
		/// <param name="variation">0 - 3D, 1 - 2D</param>
		// void setVariation(int variation)
		protected void InternalSetVariation(int variation) {
			// The value is forwarded as is: 0 means 3D and 1 means 2D.
			ObjectGrass_setVariation(self, variation);
		}
		
		/// <summary>
		/// Returns the grass variation.
		/// </summary>
		/// <returns>Grass variation.</returns>
		// int getVariation() const
		protected int InternalGetVariation() {
			return ObjectGrass_getVariation(self);
		}
		
		/// <summary>
		/// Grass variation.
		/// </summary>
		public int Variation { get => InternalGetVariation(); set => InternalSetVariation(value); }
		
		/// <summary>
		/// Sets a new grass orientation.
		/// </summary>
		/// <param name="orientation">New orientation: 0 - camera up, 1 - orthonormal basis of triangle, 2 - Z world.</param>
		// void setOrientation(int orientation)
		protected void InternalSetOrientation(int orientation) {
			// The value is forwarded without validation: 0 means camera up, 1 the triangle's
			// orthonormal basis, and 2 world Z.
			ObjectGrass_setOrientation(self, orientation);
		}
		
		/// <summary>
		/// Returns the grass orientation.
		/// </summary>
		/// <returns>Grass orientation.</returns>
		// int getOrientation() const
		protected int InternalGetOrientation() {
			return ObjectGrass_getOrientation(self);
		}
		
		/// <summary>
		/// Grass orientation.
		/// </summary>
		public int Orientation { get => InternalGetOrientation(); set => InternalSetOrientation(value); }
		
		/// <summary>
		/// Sets a new intersection mode.
		/// </summary>
		/// <param name="intersection">New intersection mode: 0 - only second color, 1 - alpha transparency blend, 2 - two grasses intersected, 3 - two full grasses, 4 - only first color.</param>
		// void setIntersection(int intersection)
		protected void InternalSetIntersection(int intersection) {
			// Modes 0 to 4 are documented, and no check is made here.
			ObjectGrass_setIntersection(self, intersection);
		}
		
		/// <summary>
		/// Returns the intersection mode.
		/// </summary>
		/// <returns>Intersection mode.</returns>
		// int getIntersection() const
		protected int InternalGetIntersection() {
			return ObjectGrass_getIntersection(self);
		}
		
		/// <summary>
		/// Grass intersection mode.
		/// </summary>
		public int Intersection { get => InternalGetIntersection(); set => InternalSetIntersection(value); }
		
		/// <summary>
		/// Sets a new number of textures, which the grass will contain.
		/// </summary>
		/// <param name="textures">New number of textures - 1 or 2.</param>
		// void setNumTextures(int textures)
		protected void InternalSetNumTextures(int textures) {
			// The documented values are 1 or 2; the value is not checked before it is passed.
			ObjectGrass_setNumTextures(self, textures);
		}
		
		/// <summary>
		/// Returns the number of textures the grass contains.
		/// </summary>
		/// <returns>Number of textures.</returns>
		// int getNumTextures() const
		protected int InternalGetNumTextures() {
			return ObjectGrass_getNumTextures(self);
		}
		
		/// <summary>
		/// Grass number of textures.
		/// </summary>
		public int NumTextures { get => InternalGetNumTextures(); set => InternalSetNumTextures(value); }
		
		/// <summary>
		/// Returns the number of spawned objects the grass contains.
		/// </summary>
		/// <returns>Number of spawned objects.</returns>
		// int getSpawnCount() const
		protected int InternalGetSpawnCount() {
			// This is a read-only count; there is no setter because it is derived from the spawn
			// result.
			return ObjectGrass_getSpawnCount(self);
		}
		
		/// <summary>
		/// Grass spawned objects count.
		/// </summary>
		public int SpawnCount { get => InternalGetSpawnCount(); }
		
		/// <summary>
		/// Sets random seed.
		/// </summary>
		/// <param name="seed">Random seed.</param>
		// void setSeed(int seed)
		protected void InternalSetSeed(int seed) {
			// With the same seed and settings the scatter is reproduced, because the seed is the
			// grass's random source.
			ObjectGrass_setSeed(self, seed);
		}
		
		/// <summary>
		/// Returns random seed.
		/// </summary>
		/// <returns>Random seed.</returns>
		// int getSeed() const
		protected int InternalGetSeed() {
			return ObjectGrass_getSeed(self);
		}
		
		/// <summary>
		/// Seed.
		/// </summary>
		public int Seed { get => InternalGetSeed(); set => InternalSetSeed(value); }
		
		/// <summary>
		/// Sets a new grass texture size along X axis.
		/// </summary>
		/// <param name="sizex">Grass texture size X.</param>
		// void setSizeX(float sizex)
		protected void InternalSetSizeX(float sizex) {
			ObjectGrass_setSizeX(self, sizex);
		}
		
		/// <summary>
		/// Returns the grass texture size along X axis.
		/// </summary>
		/// <returns> Grass texture size X</returns>
		// float getSizeX() const
		protected float InternalGetSizeX() {
			return ObjectGrass_getSizeX(self);
		}
		
		/// <summary>
		/// Grass texture size X.
		/// </summary>
		public float SizeX { get => InternalGetSizeX(); set => InternalSetSizeX(value); }
		
		/// <summary>
		/// Sets a new grass texture size along Y axis.
		/// </summary>
		/// <param name="sizey">Grass texture size Y.</param>
		// void setSizeY(float sizey)
		protected void InternalSetSizeY(float sizey) {
			ObjectGrass_setSizeY(self, sizey);
		}
		
		/// <summary>
		/// Returns the grass texture size along Y axis.
		/// </summary>
		/// <returns>Grass texture size Y.</returns>
		// float getSizeY() const
		protected float InternalGetSizeY() {
			return ObjectGrass_getSizeY(self);
		}
		
		/// <summary>
		/// Grass texture size Y.
		/// </summary>
		public float SizeY { get => InternalGetSizeY(); set => InternalSetSizeY(value); }
		
		/// <summary>
		/// Sets a new step parameter that makes every next row be in a new position. The 0.0 value won't make any impact while the 1.0 value will fully move row to the next position.
		/// </summary>
		/// <param name="step">Step parameter.</param>
		// void setStep(float step)
		protected void InternalSetStep(float step) {
			ObjectGrass_setStep(self, step);
		}
		
		/// <summary>
		/// Returns the step parameter that makes every next row be in a new position. The 0.0 value won't make any impact while the 1.0 value will fully move row to the next position.
		/// </summary>
		/// <returns>Step parameter.</returns>
		// float getStep() const
		protected float InternalGetStep() {
			return ObjectGrass_getStep(self);
		}
		
		/// <summary>
		/// Grass texture lines step.
		/// </summary>
		public float Step { get => InternalGetStep(); set => InternalSetStep(value); }
		
		/// <summary>
		/// Sets a new grass subdivision level.
		/// </summary>
		/// <param name="subdivision">Subdivision level - between 0 and 8.</param>
		// void setSubdivision(int subdivision)
		protected void InternalSetSubdivision(int subdivision) {
			// The documented range is 0 to 8, which is not enforced here.
			ObjectGrass_setSubdivision(self, subdivision);
		}
		
		/// <summary>
		/// Returns the grass subdivision level.
		/// </summary>
		/// <returns>Subdivision level.</returns>
		// int getSubdivision() const
		protected int InternalGetSubdivision() {
			return ObjectGrass_getSubdivision(self);
		}
		
		/// <summary>
		/// Grass subdivision level.
		/// </summary>
		public int Subdivision { get => InternalGetSubdivision(); set => InternalSetSubdivision(value); }
		
		/// <summary>
		/// Sets a new density of the grass along X and Y axes.
		/// </summary>
		/// <param name="density">Grass density - between 0.0 and 1.0.</param>
		// void setDensity(float density)
		protected void InternalSetDensity(float density) {
			// The documented range is 0.0 to 1.0, which is not enforced here.
			ObjectGrass_setDensity(self, density);
		}
		
		/// <summary>
		/// Density of the grass along X and Y axes.
		/// </summary>
		/// <returns>Density of grass.</returns>
		// float getDensity() const
		protected float InternalGetDensity() {
			return ObjectGrass_getDensity(self);
		}
		
		/// <summary>
		/// Grass density.
		/// </summary>
		public float Density { get => InternalGetDensity(); set => InternalSetDensity(value); }
		
		/// <summary>
		/// Sets a new threshold of the grass - it's an alpha texture sampling threshold used for smooth grass border.
		/// </summary>
		/// <param name="threshold">Grass threshold - between 0.0 and 1.0.</param>
		// void setThreshold(float threshold)
		protected void InternalSetThreshold(float threshold) {
			// The documented range is 0.0 to 1.0, which is not enforced here.
			ObjectGrass_setThreshold(self, threshold);
		}
		
		/// <summary>
		/// Returns the grass threshold - an alpha-texture sampling threshold used for smooth grass border.
		/// </summary>
		/// <returns>Threshold of grass.</returns>
		// float getThreshold() const
		protected float InternalGetThreshold() {
			return ObjectGrass_getThreshold(self);
		}
		
		/// <summary>
		/// Grass threshold.
		/// </summary>
		public float Threshold { get => InternalGetThreshold(); set => InternalSetThreshold(value); }
		
		/// <summary>
		/// Sets a new rotation angle of grass, if Rotation Parameter of grass = 0.0.
		/// </summary>
		/// <param name="angle">Grass angle.</param>
		// void setAngle(float angle)
		protected void InternalSetAngle(float angle) {
			// Per its summary, the angle takes effect only when the rotation parameter is 0.0.
			ObjectGrass_setAngle(self, angle);
		}
		
		/// <summary>
		/// Returns the rotation angle of grass, if Rotation Parameter of grass = 0.0.
		/// </summary>
		/// <returns>Grass angle.</returns>
		// float getAngle() const
		protected float InternalGetAngle() {
			return ObjectGrass_getAngle(self);
		}
		
		/// <summary>
		/// Grass rotation angle (if Rotation Parameter of grass is 0.0).
		/// </summary>
		public float Angle { get => InternalGetAngle(); set => InternalSetAngle(value); }
		
		/// <summary>
		/// Sets a new probability for each texture, which grass can contain; all values must be higher than 0.0 and lower than 1.0.
		/// </summary>
		/// <param name="probability">Texture probability.</param>
		// void setProbability(const vec4 &amp;probability)
		protected void InternalSetProbability(in vec4 probability) {
			// Passed by readonly reference; the native side receives the caller's vec4 without a
			// defensive copy being made by this method.
			ObjectGrass_setProbability(self, in probability);
		}
		
		/// <summary>
		/// Returns the probability for each texture grass can contain.
		/// </summary>
		/// <returns>Probability for each texture.</returns>
		// const vec4 getProbability() const
		protected vec4 InternalGetProbability() {
			vec4 _out_result;
			// The native getter writes the vec4 through an out parameter because struct results
			// are returned by filling caller storage across this interop boundary; _out_result is
			// definitely assigned by the out call before it is returned.
			ObjectGrass_getProbability(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Grass texture probability.
		/// </summary>
		public vec4 Probability { get => InternalGetProbability(); set => InternalSetProbability(value); }
		
		/// <summary>
		/// Sets minimum value of bend.
		/// </summary>
		/// <param name="mean">Mean value of bend.</param>
		/// <param name="spread">Spread of bend.</param>
		// void setMinBend(const vec4 &amp;mean, const vec4 &amp;spread)
		public void SetMinBend(in vec4 mean, in vec4 spread) {
			// Mean and spread are set together in one native call, so there is no state in which a
			// new mean is paired with an old spread. The other mean/spread setters follow the same
			// pattern.
			ObjectGrass_setMinBend(self, in mean, in spread);
		}
		
		/// <summary>
		/// Returns the mean of minimum bend.
		/// </summary>
		/// <returns>Mean of minimum bend.</returns>
		// const vec4 getMinBendMean() const
		public vec4 GetMinBendMean() {
			// Mean and spread are read by separate native calls, so a change made between the two
			// reads can yield a pair that was never set together.
			vec4 _out_result;
			ObjectGrass_getMinBendMean(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Returns the spread of minimum bend.
		/// </summary>
		/// <returns>Spread of minimum bend.</returns>
		// const vec4 getMinBendSpread() const
		public vec4 GetMinBendSpread() {
			vec4 _out_result;
			ObjectGrass_getMinBendSpread(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Sets a maximum value of bend.
		/// </summary>
		/// <param name="mean">Mean value of bend.</param>
		/// <param name="spread">Spread of bend.</param>
		// void setMaxBend(const vec4 &amp;mean, const vec4 &amp;spread)
		public void SetMaxBend(in vec4 mean, in vec4 spread) {
			ObjectGrass_setMaxBend(self, in mean, in spread);
		}
		
		/// <summary>
		/// Returns the mean of maximum bend.
		/// </summary>
		/// <returns>Mean of maximum bend.</returns>
		// const vec4 getMaxBendMean() const
		public vec4 GetMaxBendMean() {
			vec4 _out_result;
			ObjectGrass_getMaxBendMean(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Returns the spread of maximum bend.
		/// </summary>
		/// <returns>Spread of maximum bend.</returns>
		// const vec4 getMaxBendSpread() const
		public vec4 GetMaxBendSpread() {
			vec4 _out_result;
			ObjectGrass_getMaxBendSpread(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Sets the minimum value of height.
		/// </summary>
		/// <param name="mean">Mean value of height.</param>
		/// <param name="spread">Spread of height.</param>
		// void setMinHeight(const vec4 &amp;mean, const vec4 &amp;spread)
		public void SetMinHeight(in vec4 mean, in vec4 spread) {
			ObjectGrass_setMinHeight(self, in mean, in spread);
		}
		
		/// <summary>
		/// Returns the mean of minimum height.
		/// </summary>
		/// <returns>Mean of minimum height.</returns>
		// const vec4 getMinHeightMean() const
		public vec4 GetMinHeightMean() {
			vec4 _out_result;
			ObjectGrass_getMinHeightMean(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Returns the spread of minimum height.
		/// </summary>
		/// <returns>Spread of minimum height.</returns>
		// const vec4 getMinHeightSpread() const
		public vec4 GetMinHeightSpread() {
			vec4 _out_result;
			ObjectGrass_getMinHeightSpread(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Sets the maximum height of grass.
		/// </summary>
		/// <param name="mean">Mean value of height.</param>
		/// <param name="spread">Spread of height.</param>
		// void setMaxHeight(const vec4 &amp;mean, const vec4 &amp;spread)
		public void SetMaxHeight(in vec4 mean, in vec4 spread) {
			ObjectGrass_setMaxHeight(self, in mean, in spread);
		}
		
		/// <summary>
		/// Returns the mean of maximum height.
		/// </summary>
		/// <returns>Mean of maximum height.</returns>
		// const vec4 getMaxHeightMean() const
		public vec4 GetMaxHeightMean() {
			vec4 _out_result;
			ObjectGrass_getMaxHeightMean(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Returns the spread of maximum height.
		/// </summary>
		/// <returns>Spread of maximum height.</returns>
		// const vec4 getMaxHeightSpread() const
		public vec4 GetMaxHeightSpread() {
			vec4 _out_result;
			ObjectGrass_getMaxHeightSpread(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Sets the aspect of grass.
		/// </summary>
		/// <param name="mean">Mean value of aspect.</param>
		/// <param name="spread">Spread of aspect.</param>
		// void setAspect(const vec4 &amp;mean, const vec4 &amp;spread)
		public void SetAspect(in vec4 mean, in vec4 spread) {
			ObjectGrass_setAspect(self, in mean, in spread);
		}
		
		/// <summary>
		/// Returns the mean of aspect.
		/// </summary>
		/// <returns>Mean of aspect.</returns>
		// const vec4 getAspectMean() const
		public vec4 GetAspectMean() {
			vec4 _out_result;
			ObjectGrass_getAspectMean(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Returns the spread of aspect.
		/// </summary>
		/// <returns>Spread of aspect.</returns>
		// const vec4 getAspectSpread() const
		public vec4 GetAspectSpread() {
			vec4 _out_result;
			ObjectGrass_getAspectSpread(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Sets a new grass offset.
		/// </summary>
		/// <param name="mean">Mean values of grass offset.</param>
		/// <param name="spread">Spread of grass offset.</param>
		// void setOffset(const vec4 &amp;mean, const vec4 &amp;spread)
		public void SetOffset(in vec4 mean, in vec4 spread) {
			ObjectGrass_setOffset(self, in mean, in spread);
		}
		
		/// <summary>
		/// Returns the grass offset.
		/// </summary>
		/// <returns>Offset mean.</returns>
		// const vec4 getOffsetMean() const
		public vec4 GetOffsetMean() {
			vec4 _out_result;
			ObjectGrass_getOffsetMean(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Returns the spread of grass offset.
		/// </summary>
		/// <returns>Spread of grass offset.</returns>
		// const vec4 getOffsetSpread() const
		public vec4 GetOffsetSpread() {
			vec4 _out_result;
			ObjectGrass_getOffsetSpread(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Sets a new grass rotation.
		/// </summary>
		/// <param name="mean">Grass rotation mean.</param>
		/// <param name="spread">Spread of grass rotation.</param>
		// void setRotation(const vec4 &amp;mean, const vec4 &amp;spread)
		public void SetRotation(in vec4 mean, in vec4 spread) {
			ObjectGrass_setRotation(self, in mean, in spread);
		}
		
		/// <summary>
		/// Returns the mean of grass rotation.
		/// </summary>
		/// <returns>Grass rotation.</returns>
		// const vec4 getRotationMean() const
		public vec4 GetRotationMean() {
			vec4 _out_result;
			ObjectGrass_getRotationMean(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Returns the spread of rotation.
		/// </summary>
		/// <returns>Rotation spread.</returns>
		// const vec4 getRotationSpread() const
		public vec4 GetRotationSpread() {
			vec4 _out_result;
			ObjectGrass_getRotationSpread(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Sets a new grass mask image.
		/// </summary>
		/// <param name="image">New mask image.</param>
		/// <param name="invalidate">Mask mesh will be invalidated when set to true. False otherwise.</param>
		/// <returns>Returns 1 if error occurs, otherwise returns 0.</returns>
		// int setMaskImage(Image *image, int invalidate)
		public int SetMaskImage(Image image, int invalidate = 1) {
			// Image.GetSelf turns the managed image into the handle the native call expects. The
			// int result is passed through unchanged: 1 signals an error and 0 success, so callers
			// must check it because no exception is thrown.
			return ObjectGrass_setMaskImage(self, Image.GetSelf(image), invalidate);
		}
		
		/// <summary>
		/// Returns the grass mask image.
		/// </summary>
		/// <param name="image">Returned mask image.</param>
		/// <returns>Returns 1 if error occurs, otherwise returns 0.</returns>
		// int getMaskImage(Image *image) const
		public int GetMaskImage(Image image) {
			// The native side fills the caller-supplied image rather than returning a new one, so
			// the caller must pass an existing Image. The result follows the same 1 = error, 0 =
			// success rule.
			return ObjectGrass_getMaskImage(self, Image.GetSelf(image));
		}
		
		/// <summary>
		/// Sets a new grass mask image name.
		/// </summary>
		/// <param name="image_name">New mask image name.</param>
		/// <param name="invalidate">Mask mesh will be invalidated when set to true. False otherwise.</param>
		// void setMaskImageName(const char *image_name, int invalidate)
		public void SetMaskImageName(string image_name, int invalidate = 1) {
			// The name is marshalled as UTF-8 by the custom marshaler. The invalidate default of 1
			// means the grass is rebuilt unless the caller passes 0, for example to batch several
			// changes before one Invalidate call.
			ObjectGrass_setMaskImageName(self, image_name, invalidate);
		}
		
		/// <summary>
		/// Returns the grass mask image name.
		/// </summary>
		/// <returns>Mask image name.</returns>
		// const char* getMaskImageName() const
		public string GetMaskImageName() {
			// The returned native UTF-8 string is converted to a managed string by the custom
			// marshaler.
			return ObjectGrass_getMaskImageName(self);	
		}
		
		/// <summary>
		/// Sets how the X axis of the mask image is flipped: 1 - horizontally, 0 - no flipping.
		/// </summary>
		/// <param name="maskflipx">Mask flip X value.</param>
		// void setMaskFlipX(int maskflipx)
		protected void InternalSetMaskFlipX(int maskflipx) {
			// Per its summary, 1 flips the mask horizontally and 0 leaves it unflipped.
			ObjectGrass_setMaskFlipX(self, maskflipx);
		}
		
		/// <summary>
		/// Returns how the X axis of the mask image is flipped: 1 - horizontally, 0 - no flipping.
		/// </summary>
		/// <returns>Mask flip X value.</returns>
		// int getMaskFlipX() const
		protected int InternalGetMaskFlipX() {
			return ObjectGrass_getMaskFlipX(self);
		}
		
		/// <summary>
		/// Mask flip X value.
		/// </summary>
		public int MaskFlipX { get => InternalGetMaskFlipX(); set => InternalSetMaskFlipX(value); }
		
		/// <summary>
		/// Sets how the Y axis of the mask image is flipped: 1 - vertically, 0 - no flipping.
		/// </summary>
		/// <param name="maskflipy">Mask flip Y value.</param>
		// void setMaskFlipY(int maskflipy)
		protected void InternalSetMaskFlipY(int maskflipy) {
			// Per its summary, 1 flips the mask vertically and 0 leaves it unflipped.
			ObjectGrass_setMaskFlipY(self, maskflipy);
		}
		
		/// <summary>
		/// Returns how the Y axis of the mask image is flipped: 1 - vertically, 0 - no flipping.
		/// </summary>
		/// <returns>Mask flip Y value.</returns>
		// int getMaskFlipY() const
		protected int InternalGetMaskFlipY() {
			return ObjectGrass_getMaskFlipY(self);
		}
		
		/// <summary>
		/// Mask flip Y value.
		/// </summary>
		public int MaskFlipY { get => InternalGetMaskFlipY(); set => InternalSetMaskFlipY(value); }
		
		/// <summary>
		/// Sets a new minimum value of the mask image. Values ranging from 0 to MaskMinValue will set the mask to 0.
		/// </summary>
		/// <param name="val">Mask minimum value.</param>
		// void setMaskMinValue(int val)
		protected void InternalSetMaskMinValue(int val) {
			// Mask image values from 0 up to this value map to 0; with a minimum of 64, a pixel of
			// 40 gives no grass.
			ObjectGrass_setMaskMinValue(self, val);
		}
		
		/// <summary>
		/// Returns the minimum value of the mask image. Values ranging from 0 to Dravorix.ObjectGrass.MaskMinValue will set the mask to 0.
		/// </summary>
		/// <returns>Minimum value of the mask.</returns>
		// int getMaskMinValue() const
		protected int InternalGetMaskMinValue() {
			return ObjectGrass_getMaskMinValue(self);
		}
		
		/// <summary>
		/// Mask minimum value of the mask image. Values ranging from 0 to Dravorix.ObjectGrass.MaskMinValue will set the mask to 0.
		/// </summary>
		public int MaskMinValue { get => InternalGetMaskMinValue(); set => InternalSetMaskMinValue(value); }
		
		/// <summary>
		/// Sets a new maximum value of the mask image. Values ranging from MaskMaxValue to 255 will set mask to 1.
		/// </summary>
		/// <param name="val">Mask maximum value.</param>
		// void setMaskMaxValue(int val)
		protected void InternalSetMaskMaxValue(int val) {
			// Mask image values from this value up to 255 map to 1; with a maximum of 192, a pixel
			// of 220 gives full mask.
			ObjectGrass_setMaskMaxValue(self, val);
		}
		
		/// <summary>
		/// Returns the maximum value of the mask image. Values ranging from Dravorix.ObjectGrass.MaskMaxValue to 255 will set mask to 1.
		/// </summary>
		/// <returns>Maximum value of the mask image.</returns>
		// int getMaskMaxValue() const
		protected int InternalGetMaskMaxValue() {
			return ObjectGrass_getMaskMaxValue(self);
		}
		
		/// <summary>
		/// Mask maximum value of the mask image. Values ranging from Dravorix.ObjectGrass.MaskMaxValue to 255 will set mask to 1.
		/// </summary>
		public int MaskMaxValue { get => InternalGetMaskMaxValue(); set => InternalSetMaskMaxValue(value); }
		
		/// <summary>
		/// Sets a new grass mask mesh.
		/// </summary>
		/// <param name="mesh">New grass mask mesh.</param>
		/// <param name="invalidate">Mask mesh will be invalidated when set to true. False otherwise.</param>
		/// <returns>Returns 1 if error occurs, otherwise returns 0.</returns>
		// int setMaskMesh(Mesh *mesh, int invalidate)
		public int SetMaskMesh(Mesh mesh, int invalidate = 1) {
			// Same contract as SetMaskImage: the mesh handle comes from Mesh.GetSelf, the return
			// of 1 means error and 0 success, and invalidate defaults to 1.
			return ObjectGrass_setMaskMesh(self, Mesh.GetSelf(mesh), invalidate);
		}
		
		/// <summary>
		/// Returns the grass mask mesh.
		/// </summary>
		/// <param name="mesh">Returned grass mask mesh.</param>
		/// <returns>Returns 1 if error occurs, otherwise returns 0.</returns>
		// int getMaskMesh(Mesh *mesh) const
		public int GetMaskMesh(Mesh mesh) {
			// Fills the caller-supplied mesh rather than returning one; 1 means error and 0
			// success.
			return ObjectGrass_getMaskMesh(self, Mesh.GetSelf(mesh));
		}
		
		/// <summary>
		/// Sets a new grass mask image name.
		/// </summary>
		/// <param name="mesh_name">New Mask image name.</param>
		/// <param name="invalidate">Mask mesh will be invalidated when set to true. False otherwise.</param>
		// void setMaskMeshName(const char *mesh_name, int invalidate)
		public void SetMaskMeshName(string mesh_name, int invalidate = 1) {
			// The mesh name is passed as UTF-8; as with the image name, leaving invalidate at its
			// default of 1 triggers invalidation on every call.
			ObjectGrass_setMaskMeshName(self, mesh_name, invalidate);
		}
		
		/// <summary>
		/// Returns the grass mask image name.
		/// </summary>
		/// <returns>Mask image name.</returns>
		// const char* getMaskMeshName() const
		public string GetMaskMeshName() {
			// Converts the native UTF-8 mesh name into a managed string.
			return ObjectGrass_getMaskMeshName(self);	
		}
		
		/// <summary>
		/// Sets new terrain masks for grass. This allows you to use the terrain texture (if specified one) as a texture mask.
		/// </summary>
		/// <param name="masks">New terrain masks.</param>
		// void setTerrainMasks(const ivec4 &amp;masks)
		protected void InternalSetTerrainMasks(in ivec4 masks) {
			// Four terrain mask indices travel as one ivec4 by readonly reference.
			ObjectGrass_setTerrainMasks(self, in masks);
		}
		
		/// <summary>
		/// Returns terrain masks for grass. This allows you to use the terrain texture (if any is specified) as a grass texture mask.
		/// </summary>
		/// <returns>Terrain masks.</returns>
		// const ivec4 getTerrainMasks() const
		protected ivec4 InternalGetTerrainMasks() {
			ivec4 _out_result;
			// Filled through an out parameter in the same way as the vec4 getters.
			ObjectGrass_getTerrainMasks(self, out _out_result);
			return _out_result;
		}
		
		/// <summary>
		/// Terrain mask.
		/// </summary>
		public ivec4 TerrainMasks { get => InternalGetTerrainMasks(); set => InternalSetTerrainMasks(value); }
		
		/// <summary>
		/// Sets a new value that allows you to invert the grass mask:   0 - sets mask values to 0   1 - sets mask values to 1
		/// </summary>
		/// <param name="inverse">Inverse mask value.</param>
		// void setMaskInverse(int inverse)
		protected void InternalSetMaskInverse(int inverse) {
			// Per its summary, 0 sets mask values to 0 and 1 sets them to 1.
			ObjectGrass_setMaskInverse(self, inverse);
		}
		
		/// <summary>
		/// Returns a value that allows you to invert the mask:   0 - sets mask values to 0   1 - sets mask values to 1
		/// </summary>
		/// <returns>Grass mask inverse value.</returns>
		// int getMaskInverse() const
		protected int InternalGetMaskInverse() {
			return ObjectGrass_getMaskInverse(self);
		}
		
		/// <summary>
		/// Grass mask inverse value.
		/// </summary>
		public int MaskInverse { get => InternalGetMaskInverse(); set => InternalSetMaskInverse(value); }
		
		/// <summary>
		/// Sets a new intersection mask for cutout technology.
		/// </summary>
		/// <param name="mask">Mask value.</param>
		// void setCutoutIntersectionMask(int mask)
		protected void InternalSetCutoutIntersectionMask(int mask) {
			// Per the getter's summary, border pixels greater than half of this value are assigned
			// to the grass; for a mask of 200, that means pixels above 100.
			ObjectGrass_setCutoutIntersectionMask(self, mask);
		}
		
		/// <summary>
		/// Returns the intersection mask for cutout technology. This mask controls how the cutout and background textures will be mixed in the border regions (pixels greater than half of this value are assigned to the grass)
		/// </summary>
		/// <returns>Cutout intersection mask.</returns>
		// int getCutoutIntersectionMask() const
		protected int InternalGetCutoutIntersectionMask() {
			return ObjectGrass_getCutoutIntersectionMask(self);
		}
		
		/// <summary>
		/// Cutout intersection mask.
		/// </summary>
		public int CutoutIntersectionMask { get => InternalGetCutoutIntersectionMask(); set => InternalSetCutoutIntersectionMask(value); }
		
		/// <summary>
		/// Sets a new value that allows you to invert the cutout technology mask:  0 - sets mask values to 0  1 - sets mask values to 1
		/// </summary>
		/// <param name="inverse">Inverse value.</param>
		// void setCutoutInverse(int inverse)
		protected void InternalSetCutoutInverse(int inverse) {
			// Per its summary, 0 sets cutout mask values to 0 and 1 sets them to 1.
			ObjectGrass_setCutoutInverse(self, inverse);
		}
		
		/// <summary>
		/// Returns a value that allows you to invert the mask:   0 - sets mask values to 0   1 - sets mask values to 1
		/// </summary>
		/// <returns>Cutout inverse value.</returns>
		// int getCutoutInverse() const
		protected int InternalGetCutoutInverse() {
			return ObjectGrass_getCutoutInverse(self);
		}
		
		/// <summary>
		/// Cutout inverse value.
		/// </summary>
		public int CutoutInverse { get => InternalGetCutoutInverse(); set => InternalSetCutoutInverse(value); }
		
		/// <summary>
		/// <b>ObjectGrass</b></br>
		/// This method is used to manually invalidate grass. It can be used to recalculate the grass after any settings have been changed, without need to rebuild the whole grass.
		/// </summary>
		// void invalidate()
		public void Invalidate() {
			// Rebuilds the grass across the whole object; this is the call to make after changes
			// made with invalidate set to 0.
			ObjectGrass_invalidate(self);
		}
		
		/// <summary>
		/// Grass invalidation method, can be used if need to invalidate only a particular region.
		/// </summary>
		/// <param name="bounds">World space Bound box.</param>
		// void invalidate(const WorldBoundBox &amp;bounds)
		public void Invalidate(in WorldBoundBox bounds) {
			 // Limits the rebuild to the given world-space bounds, which is cheaper than a full
			 // Invalidate when only a region has changed. The box is passed by readonly reference.
			 ObjectGrass_invalidate_1(self, in bounds);
		}
		
	}
}
