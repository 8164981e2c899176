using System;
using System.Runtime.InteropServices;
using System.Security;

// WARNING! Generated file! Do not edit manually!

#pragma warning disable 1591

namespace Dravorix {
	public class WorldClutter : Node {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldClutter_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldClutter_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldClutter_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldClutter_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldClutter_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldClutter_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_addReference(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_removeReference(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_clearReferences(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getNumReferences(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setReferenceName(HandleRef self, int num, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WorldClutter_getReferenceName(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setReferenceProbability(HandleRef self, int num, float probability);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getReferenceProbability(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setOrientation(HandleRef self, int orientation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getOrientation(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setIntersection(HandleRef self, int intersection);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getIntersection(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setVisibleDistance(HandleRef self,float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getVisibleDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setFadeDistance(HandleRef self,float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getFadeDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setSpawnRate(HandleRef self,int rate);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getSpawnRate(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setSeed(HandleRef self,int seed);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getSeed(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setSizeX(HandleRef self,float sizex);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getSizeX(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setSizeY(HandleRef self,float sizey);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getSizeY(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setStep(HandleRef self,float step);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getStep(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setDensity(HandleRef self,float density);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getDensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setThreshold(HandleRef self,float threshold);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getThreshold(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setAngle(HandleRef self,float angle);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getAngle(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setMinScale(HandleRef self,float mean,float spread);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getMinScaleMean(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getMinScaleSpread(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setMaxScale(HandleRef self,float mean,float spread);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getMaxScaleMean(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getMaxScaleSpread(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setOffset(HandleRef self,float mean,float spread);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getOffsetMean(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldClutter_getOffsetSpread(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setNodesRotation(HandleRef self,in vec3 mean,in vec3 spread);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_getNodesRotationMean(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_getNodesRotationSpread(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_setMaskImage(HandleRef self,HandleRef image,[MarshalAs(UnmanagedType.U1)] bool invalidate);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getMaskImage(HandleRef self,HandleRef image);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setMaskImageName(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string image_name,[MarshalAs(UnmanagedType.U1)] bool invalidate);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WorldClutter_getMaskImageName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setMaskFlipX(HandleRef self,int maskflipx);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getMaskFlipX(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setMaskFlipY(HandleRef self,int maskflipy);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getMaskFlipY(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setMaskMinValue(HandleRef self,int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getMaskMinValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setMaskMaxValue(HandleRef self,int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getMaskMaxValue(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_setMaskMesh(HandleRef self,HandleRef mesh,[MarshalAs(UnmanagedType.U1)] bool invalidate);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getMaskMesh(HandleRef self,HandleRef mesh);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setMaskMeshName(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string mesh_name,[MarshalAs(UnmanagedType.U1)] bool invalidate);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WorldClutter_getMaskMeshName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setMaskInverse(HandleRef self,int inverse);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getMaskInverse(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setCutoutIntersectionMask(HandleRef self,int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getCutoutIntersectionMask(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_setCutoutInverse(HandleRef self,int inverse);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldClutter_getCutoutInverse(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_invalidate(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldClutter_invalidate_1(HandleRef self,in WorldBoundBox bounds);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldClutter_saveStateReferences(HandleRef self,HandleRef stream);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldClutter_restoreStateReferences(HandleRef self, HandleRef stream);

		private bool disposed = false;

		internal WorldClutter(IntPtr ptr) : base(ptr) {
		}

		public override IntPtr GetPtr() {
			return WorldClutter_getPtr(self);
		}

		public override bool IsValidPtr {
			get { return WorldClutter_isValidPtr(self); }
		}

		public override bool IsNullPtr {
			get { return WorldClutter_isNullPtr(self); }
		}

		public override void DeleteLater() {
			WorldClutter_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get { return WorldClutter_isDeletedPtr(self); }
		}

		public override void DeleteForce() {
			WorldClutter_deleteForcePtr(self);
		}

		public bool Equals(WorldClutter other) {
			if (other == null) return false;
			else return WorldClutter_getPtr(self) == WorldClutter_getPtr(other.self);
		}

		public WorldClutter() : this(WorldClutter_create()) {
		}


		public int AddReference(string name) {
			return WorldClutter_addReference(self, name);
		}

		public void RemoveReference(int num) {
			WorldClutter_removeReference(self, num);
		}

		public void ClearReferences() {
			WorldClutter_clearReferences(self);
		}


		protected int InternalGetNumReferences() {
			return WorldClutter_getNumReferences(self);
		}

		public int NumReferences {
			get => InternalGetNumReferences();
		}

		public void SetReferenceName(int num, string name) {
			WorldClutter_setReferenceName(self, num, name);
		}

		public string GetReferenceName(int num) {
			return WorldClutter_getReferenceName(self, num);
		}

		public void SetReferenceProbability(int num, float probability) {
			WorldClutter_setReferenceProbability(self, num, probability);
		}

		public float GetReferenceProbability(int num) {
			return WorldClutter_getReferenceProbability(self, num);
		}


		protected void InternalSetOrientation(int orientation) {
			WorldClutter_setOrientation(self, orientation);
		}

		protected int InternalGetOrientation() {
			return WorldClutter_getOrientation(self);
		}

		public int Orientation {
			get => InternalGetOrientation();
			set => InternalSetOrientation(value);
		}


		protected void InternalSetIntersection(int intersection) {
			WorldClutter_setIntersection(self, intersection);
		}

		protected int InternalGetIntersection() {
			return WorldClutter_getIntersection(self);
		}

		public int Intersection {
			get => InternalGetIntersection();
			set => InternalSetIntersection(value);
		}


		protected void InternalSetVisibleDistance(float distance) {
			WorldClutter_setVisibleDistance(self, distance);
		}

		protected float InternalGetVisibleDistance() {
			return WorldClutter_getVisibleDistance(self);
		}

		public float VisibleDistance {
			get => InternalGetVisibleDistance();
			set => InternalSetVisibleDistance(value);
		}


		protected void InternalSetFadeDistance(float distance) {
			WorldClutter_setFadeDistance(self, distance);
		}

		protected float InternalGetFadeDistance() {
			return WorldClutter_getFadeDistance(self);
		}

		public float FadeDistance {
			get => InternalGetFadeDistance();
			set => InternalSetFadeDistance(value);
		}


		protected void InternalSetSpawnRate(int rate) {
			WorldClutter_setSpawnRate(self, rate);
		}

		protected int InternalGetSpawnRate() {
			return WorldClutter_getSpawnRate(self);
		}

		public int SpawnRate {
			get => InternalGetSpawnRate();
			set => InternalSetSpawnRate(value);
		}


		protected void InternalSetSeed(int seed) {
			WorldClutter_setSeed(self, seed);
		}

		protected int InternalGetSeed() {
			return WorldClutter_getSeed(self);
		}

		public int Seed {
			get => InternalGetSeed();
			set => InternalSetSeed(value);
		}


		protected void InternalSetSizeX(float sizex) {
			WorldClutter_setSizeX(self, sizex);
		}

		protected float InternalGetSizeX() {
			return WorldClutter_getSizeX(self);
		}

		public float SizeX {
			get => InternalGetSizeX();
			set => InternalSetSizeX(value);
		}


		protected void InternalSetSizeY(float sizey) {
			WorldClutter_setSizeY(self, sizey);
		}

		protected float InternalGetSizeY() {
			return WorldClutter_getSizeY(self);
		}

		public float SizeY {
			get => InternalGetSizeY();
			set => InternalSetSizeY(value);
		}


		protected void InternalSetStep(float step) {
			WorldClutter_setStep(self, step);
		}

		protected float InternalGetStep() {
			return WorldClutter_getStep(self);
		}

		public float Step {
			get => InternalGetStep();
			set => InternalSetStep(value);
		}


		protected void InternalSetDensity(float density) {
			WorldClutter_setDensity(self, density);
		}

		protected float InternalGetDensity() {
			return WorldClutter_getDensity(self);
		}

		public float Density {
			get => InternalGetDensity();
			set => InternalSetDensity(value);
		}


		protected void InternalSetThreshold(float threshold) {
			WorldClutter_setThreshold(self, threshold);
		}

		protected float InternalGetThreshold() {
			return WorldClutter_getThreshold(self);
		}

		public float Threshold {
			get => InternalGetThreshold();
			set => InternalSetThreshold(value);
		}


		protected void InternalSetAngle(float angle) {
			WorldClutter_setAngle(self, angle);
		}

		protected float InternalGetAngle() {
			return WorldClutter_getAngle(self);
		}

		public float Angle {
			get => InternalGetAngle();
			set => InternalSetAngle(value);
		}


		public void SetMinScale(float mean, float spread) {
			WorldClutter_setMinScale(self, mean, spread);
		}

		public float GetMinScaleMean() {
			return WorldClutter_getMinScaleMean(self);
		}

		public float GetMinScaleSpread() {
			return WorldClutter_getMinScaleSpread(self);
		}

		public void SetMaxScale(float mean, float spread) {
			WorldClutter_setMaxScale(self, mean, spread);
		}

		public float GetMaxScaleMean() {
			return WorldClutter_getMaxScaleMean(self);
		}

		public float GetMaxScaleSpread() {
			return WorldClutter_getMaxScaleSpread(self);
		}

		public void SetOffset(float mean, float spread) {
			WorldClutter_setOffset(self, mean, spread);
		}

		public float GetOffsetMean() {
			return WorldClutter_getOffsetMean(self);
		}

		public float GetOffsetSpread() {
			return WorldClutter_getOffsetSpread(self);
		}

		public void SetNodesRotation(in vec3 mean, in vec3 spread) {
			WorldClutter_setNodesRotation(self, in mean, in spread);
		}

		public vec3 GetNodesRotationMean() {
			vec3 ret;
			WorldClutter_getNodesRotationMean(self, out ret);
			return ret;
		}

		public vec3 GetNodesRotationSpread() {
			vec3 ret;
			WorldClutter_getNodesRotationSpread(self, out ret);
			return ret;
		}

		public int SetMaskImage(Image image, bool invalidate = true) {
			return WorldClutter_setMaskImage(self, Image.GetSelf(image), invalidate);
		}

		public int GetMaskImage(Image image) {
			return WorldClutter_getMaskImage(self, Image.GetSelf(image));
		}

		public void SetMaskImageName(string image_name, bool invalidate = true) {
			WorldClutter_setMaskImageName(self, image_name, invalidate);
		}

		public string GetMaskImageName() {
			return WorldClutter_getMaskImageName(self);
		}


		protected void InternalSetMaskFlipX(int maskflipx) {
			WorldClutter_setMaskFlipX(self, maskflipx);
		}

		protected int InternalGetMaskFlipX() {
			return WorldClutter_getMaskFlipX(self);
		}

		public int MaskFlipX {
			get => InternalGetMaskFlipX();
			set => InternalSetMaskFlipX(value);
		}


		protected void InternalSetMaskFlipY(int maskflipy) {
			WorldClutter_setMaskFlipY(self, maskflipy);
		}

		protected int InternalGetMaskFlipY() {
			return WorldClutter_getMaskFlipY(self);
		}

		public int MaskFlipY {
			get => InternalGetMaskFlipY();
			set => InternalSetMaskFlipY(value);
		}


		protected void InternalSetMaskMinValue(int val) {
			WorldClutter_setMaskMinValue(self, val);
		}

		protected int InternalGetMaskMinValue() {
			return WorldClutter_getMaskMinValue(self);
		}

		public int MaskMinValue {
			get => InternalGetMaskMinValue();
			set => InternalSetMaskMinValue(value);
		}


		protected void InternalSetMaskMaxValue(int val) {
			WorldClutter_setMaskMaxValue(self, val);
		}

		protected int InternalGetMaskMaxValue() {
			return WorldClutter_getMaskMaxValue(self);
		}

		public int MaskMaxValue {
			get => InternalGetMaskMaxValue();
			set => InternalSetMaskMaxValue(value);
		}


		public int SetMaskMesh(Mesh mesh, bool invalidate = true) {
			return WorldClutter_setMaskMesh(self, Mesh.GetSelf(mesh), invalidate);
		}

		public int GetMaskMesh(Mesh mesh) {
			return WorldClutter_getMaskMesh(self, Mesh.GetSelf(mesh));
		}

		public void SetMaskMeshName(string mesh_name, bool invalidate = true) {
			WorldClutter_setMaskMeshName(self, mesh_name, invalidate);
		}

		public string GetMaskMeshName() {
			return WorldClutter_getMaskMeshName(self);
		}


		protected void InternalSetMaskInverse(int inverse) {
			WorldClutter_setMaskInverse(self, inverse);
		}

		protected int InternalGetMaskInverse() {
			return WorldClutter_getMaskInverse(self);
		}

		public int MaskInverse {
			get => InternalGetMaskInverse();
			set => InternalSetMaskInverse(value);
		}


		protected void InternalSetCutoutIntersectionMask(int mask) {
			WorldClutter_setCutoutIntersectionMask(self, mask);
		}

		protected int InternalGetCutoutIntersectionMask() {
			return WorldClutter_getCutoutIntersectionMask(self);
		}

		public int CutoutIntersectionMask {
			get => InternalGetCutoutIntersectionMask();
			set => InternalSetCutoutIntersectionMask(value);
		}


		protected void InternalSetCutoutInverse(int inverse) {
			WorldClutter_setCutoutInverse(self, inverse);
		}

		protected int InternalGetCutoutInverse() {
			return WorldClutter_getCutoutInverse(self);
		}

		public int CutoutInverse {
			get => InternalGetCutoutInverse();
			set => InternalSetCutoutInverse(value);
		}


		public void Invalidate() {
			WorldClutter_invalidate(self);
		}

		public void Invalidate(in WorldBoundBox bounds) {
			WorldClutter_invalidate_1(self, bounds);
		}

		public bool SaveStateReferences(Stream stream) {
			return WorldClutter_saveStateReferences(self, Stream.GetSelf(stream));
		}

		public bool RestoreStateReferences(Stream stream) {
			return WorldClutter_restoreStateReferences(self, Stream.GetSelf(stream));
		}
	}
}
