using System;
using System.Runtime.InteropServices;

// WARNING! This file is the part of the auto-generated code. Do not edit it.
namespace Dravorix {
	public partial class RenderEnvironmentPreset {
		internal HandleRef self;
		private static RenderEnvironmentPreset empty_class = null;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderEnvironmentPreset_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderEnvironmentPreset_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool RenderEnvironmentPreset_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool RenderEnvironmentPreset_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool RenderEnvironmentPreset_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderEnvironmentPreset_getNum(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getIntensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazeColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_getHazeColor(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazeDensity(HandleRef self, float density);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazeDensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazeMaxDistance(HandleRef self, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazeMaxDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazeScatteringMieIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazeScatteringMieIntensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazeScatteringMieFrontSideIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazeScatteringMieFrontSideIntensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazeScatteringMieFresnelPower(HandleRef self, float power);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazeScatteringMieFresnelPower(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazePhysicalStartHeight(HandleRef self, float height);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazePhysicalStartHeight(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazePhysicalHalfVisibilityDistance(HandleRef self, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazePhysicalHalfVisibilityDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazePhysicalHalfFalloffHeight(HandleRef self, float height);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazePhysicalHalfFalloffHeight(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazePhysicalAmbientLightIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazePhysicalAmbientLightIntensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazePhysicalAmbientColorSaturation(HandleRef self, float saturation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazePhysicalAmbientColorSaturation(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazePhysicalSunLightIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazePhysicalSunLightIntensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setHazePhysicalSunColorSaturation(HandleRef self, float saturation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getHazePhysicalSunColorSaturation(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setScatteringBaseLUTName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string RenderEnvironmentPreset_getScatteringBaseLUTName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setScatteringMieLUTName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string RenderEnvironmentPreset_getScatteringMieLUTName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setScatteringLightColorLUTName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string RenderEnvironmentPreset_getScatteringLightColorLUTName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setSunTextureName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string RenderEnvironmentPreset_getSunTextureName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setSunAngularSize(HandleRef self, float size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getSunAngularSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setSunTextureColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_getSunTextureColor(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setSunTextureIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getSunTextureIntensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setMoonTextureName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string RenderEnvironmentPreset_getMoonTextureName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setMoonAngularSize(HandleRef self, float size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getMoonAngularSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setMoonTextureColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_getMoonTextureColor(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setMoonTextureIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getMoonTextureIntensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setTextureColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_getTextureColor(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setTextureRotation(HandleRef self, in vec3 rotation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_getTextureRotation(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setTextureBlur(HandleRef self, float blur);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getTextureBlur(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setTextureName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string RenderEnvironmentPreset_getTextureName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setTexture(HandleRef self, HandleRef texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderEnvironmentPreset_getTexture(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setAmbientIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getAmbientIntensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setReflectionIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getReflectionIntensity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderEnvironmentPreset_setSkyIntensity(HandleRef self, float intensity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderEnvironmentPreset_getSkyIntensity(HandleRef self);
		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				RenderEnvironmentPreset_dtor(self);
				disposed = true;
			}
		}
		
		internal RenderEnvironmentPreset(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}
		
		internal static HandleRef GetSelf(RenderEnvironmentPreset obj) {
			return obj == null ? EmptyPtr : obj.self;
		}
		
		private static HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					IntPtr ptr = RenderEnvironmentPreset_createEmptyPtr();
					empty_class = new RenderEnvironmentPreset(ptr);
				}
				
				return empty_class.self;
			}
		}
		
		public virtual IntPtr GetPtr() {
			return RenderEnvironmentPreset_getPtr(self);
		}
		
		public virtual bool IsValidPtr {
			get {
				return RenderEnvironmentPreset_isValidPtr(self);
			}
		}
		
		public virtual bool IsNullPtr {
			get {
				return RenderEnvironmentPreset_isNullPtr(self);
			}
		}
		
		public virtual void DeleteLater() {
			RenderEnvironmentPreset_deleteLaterPtr(self);
		}
		
		public virtual bool IsDeleted {
			get {
				return RenderEnvironmentPreset_isDeletedPtr(self);
			}
		}
		
		public virtual void DeleteForce() {
			RenderEnvironmentPreset_deleteForcePtr(self);
		}
		
		~RenderEnvironmentPreset() {
			DeleteNativeObject();
		}

		public static bool operator ==(RenderEnvironmentPreset left, RenderEnvironmentPreset right) {
			if (left is null) {
				if (right is null) return true;
				else return false;
			}
			else
				return left.Equals(right);
		}

		public static bool operator !=(RenderEnvironmentPreset left, RenderEnvironmentPreset right) {
			return !(left == right);
		}
		
		public static implicit operator bool(RenderEnvironmentPreset obj) {
			return obj is not null && obj.IsValidPtr;
		}

		public bool Equals(RenderEnvironmentPreset other) {
			if (other is null) return false;
			else return RenderEnvironmentPreset_getPtr(self) == RenderEnvironmentPreset_getPtr(other.self);
		}

		public override bool Equals(object obj) {
				return Equals(obj as RenderEnvironmentPreset);
		}

		public override int GetHashCode() {
			return RenderEnvironmentPreset_getPtr(self).GetHashCode();
		}
		
		protected int InternalGetNum() {
			return RenderEnvironmentPreset_getNum(self);
		}
		public int Num { get => InternalGetNum(); }
		
		protected void InternalSetIntensity(float intensity) {
			RenderEnvironmentPreset_setIntensity(self, intensity);
		}
		
		protected float InternalGetIntensity() {
			return RenderEnvironmentPreset_getIntensity(self);
		}
		public float Intensity { get => InternalGetIntensity(); set => InternalSetIntensity(value); }
		
		protected void InternalSetHazeColor(in vec4 color) {
			RenderEnvironmentPreset_setHazeColor(self, in color);
		}
		
		protected vec4 InternalGetHazeColor() {
			RenderEnvironmentPreset_getHazeColor(self, out vec4 ret);
			return ret;
		}
		public vec4 HazeColor { get => InternalGetHazeColor(); set => InternalSetHazeColor(in value); }
		
		protected void InternalSetHazeDensity(float density) {
			RenderEnvironmentPreset_setHazeDensity(self, density);
		}
		
		protected float InternalGetHazeDensity() {
			return RenderEnvironmentPreset_getHazeDensity(self);
		}
		public float HazeDensity { get => InternalGetHazeDensity(); set => InternalSetHazeDensity(value); }
		
		protected void InternalSetHazeMaxDistance(float distance) {
			RenderEnvironmentPreset_setHazeMaxDistance(self, distance);
		}
		
		protected float InternalGetHazeMaxDistance() {
			return RenderEnvironmentPreset_getHazeMaxDistance(self);
		}
		public float HazeMaxDistance { get => InternalGetHazeMaxDistance(); set => InternalSetHazeMaxDistance(value); }
		
		protected void InternalSetHazeScatteringMieIntensity(float intensity) {
			RenderEnvironmentPreset_setHazeScatteringMieIntensity(self, intensity);
		}
		
		protected float InternalGetHazeScatteringMieIntensity() {
			return RenderEnvironmentPreset_getHazeScatteringMieIntensity(self);
		}
		public float HazeScatteringMieIntensity { get => InternalGetHazeScatteringMieIntensity(); set => InternalSetHazeScatteringMieIntensity(value); }
		
		protected void InternalSetHazeScatteringMieFrontSideIntensity(float intensity) {
			RenderEnvironmentPreset_setHazeScatteringMieFrontSideIntensity(self, intensity);
		}
		
		protected float InternalGetHazeScatteringMieFrontSideIntensity() {
			return RenderEnvironmentPreset_getHazeScatteringMieFrontSideIntensity(self);
		}
		public float HazeScatteringMieFrontSideIntensity { get => InternalGetHazeScatteringMieFrontSideIntensity(); set => InternalSetHazeScatteringMieFrontSideIntensity(value); }
		
		protected void InternalSetHazeScatteringMieFresnelPower(float power) {
			RenderEnvironmentPreset_setHazeScatteringMieFresnelPower(self, power);
		}
		
		protected float InternalGetHazeScatteringMieFresnelPower() {
			return RenderEnvironmentPreset_getHazeScatteringMieFresnelPower(self);
		}
		public float HazeScatteringMieFresnelPower { get => InternalGetHazeScatteringMieFresnelPower(); set => InternalSetHazeScatteringMieFresnelPower(value); }
		
		protected void InternalSetHazePhysicalStartHeight(float height) {
			RenderEnvironmentPreset_setHazePhysicalStartHeight(self, height);
		}
		
		protected float InternalGetHazePhysicalStartHeight() {
			return RenderEnvironmentPreset_getHazePhysicalStartHeight(self);
		}
		public float HazePhysicalStartHeight { get => InternalGetHazePhysicalStartHeight(); set => InternalSetHazePhysicalStartHeight(value); }
		
		protected void InternalSetHazePhysicalHalfVisibilityDistance(float distance) {
			RenderEnvironmentPreset_setHazePhysicalHalfVisibilityDistance(self, distance);
		}
		
		protected float InternalGetHazePhysicalHalfVisibilityDistance() {
			return RenderEnvironmentPreset_getHazePhysicalHalfVisibilityDistance(self);
		}
		public float HazePhysicalHalfVisibilityDistance { get => InternalGetHazePhysicalHalfVisibilityDistance(); set => InternalSetHazePhysicalHalfVisibilityDistance(value); }
		
		protected void InternalSetHazePhysicalHalfFalloffHeight(float height) {
			RenderEnvironmentPreset_setHazePhysicalHalfFalloffHeight(self, height);
		}
		
		protected float InternalGetHazePhysicalHalfFalloffHeight() {
			return RenderEnvironmentPreset_getHazePhysicalHalfFalloffHeight(self);
		}
		public float HazePhysicalHalfFalloffHeight { get => InternalGetHazePhysicalHalfFalloffHeight(); set => InternalSetHazePhysicalHalfFalloffHeight(value); }
		
		protected void InternalSetHazePhysicalAmbientLightIntensity(float intensity) {
			RenderEnvironmentPreset_setHazePhysicalAmbientLightIntensity(self, intensity);
		}
		
		protected float InternalGetHazePhysicalAmbientLightIntensity() {
			return RenderEnvironmentPreset_getHazePhysicalAmbientLightIntensity(self);
		}
		public float HazePhysicalAmbientLightIntensity { get => InternalGetHazePhysicalAmbientLightIntensity(); set => InternalSetHazePhysicalAmbientLightIntensity(value); }
		
		protected void InternalSetHazePhysicalAmbientColorSaturation(float saturation) {
			RenderEnvironmentPreset_setHazePhysicalAmbientColorSaturation(self, saturation);
		}
		
		protected float InternalGetHazePhysicalAmbientColorSaturation() {
			return RenderEnvironmentPreset_getHazePhysicalAmbientColorSaturation(self);
		}
		public float HazePhysicalAmbientColorSaturation { get => InternalGetHazePhysicalAmbientColorSaturation(); set => InternalSetHazePhysicalAmbientColorSaturation(value); }
		
		protected void InternalSetHazePhysicalSunLightIntensity(float intensity) {
			RenderEnvironmentPreset_setHazePhysicalSunLightIntensity(self, intensity);
		}
		
		protected float InternalGetHazePhysicalSunLightIntensity() {
			return RenderEnvironmentPreset_getHazePhysicalSunLightIntensity(self);
		}
		public float HazePhysicalSunLightIntensity { get => InternalGetHazePhysicalSunLightIntensity(); set => InternalSetHazePhysicalSunLightIntensity(value); }
		
		protected void InternalSetHazePhysicalSunColorSaturation(float saturation) {
			RenderEnvironmentPreset_setHazePhysicalSunColorSaturation(self, saturation);
		}
		
		protected float InternalGetHazePhysicalSunColorSaturation() {
			return RenderEnvironmentPreset_getHazePhysicalSunColorSaturation(self);
		}
		public float HazePhysicalSunColorSaturation { get => InternalGetHazePhysicalSunColorSaturation(); set => InternalSetHazePhysicalSunColorSaturation(value); }
		
		protected void InternalSetScatteringBaseLUTName(string name) {
			RenderEnvironmentPreset_setScatteringBaseLUTName(self, name);
		}
		
		protected string InternalGetScatteringBaseLUTName() {
			return RenderEnvironmentPreset_getScatteringBaseLUTName(self);
		}
		public string ScatteringBaseLUTName { get => InternalGetScatteringBaseLUTName(); set => InternalSetScatteringBaseLUTName(value); }
		
		protected void InternalSetScatteringMieLUTName(string name) {
			RenderEnvironmentPreset_setScatteringMieLUTName(self, name);
		}
		
		protected string InternalGetScatteringMieLUTName() {
			return RenderEnvironmentPreset_getScatteringMieLUTName(self);
		}
		public string ScatteringMieLUTName { get => InternalGetScatteringMieLUTName(); set => InternalSetScatteringMieLUTName(value); }
		
		protected void InternalSetScatteringLightColorLUTName(string name) {
			RenderEnvironmentPreset_setScatteringLightColorLUTName(self, name);
		}
		
		protected string InternalGetScatteringLightColorLUTName() {
			return RenderEnvironmentPreset_getScatteringLightColorLUTName(self);
		}
		public string ScatteringLightColorLUTName { get => InternalGetScatteringLightColorLUTName(); set => InternalSetScatteringLightColorLUTName(value); }
		
		protected void InternalSetSunTextureName(string name) {
			RenderEnvironmentPreset_setSunTextureName(self, name);
		}
		
		protected string InternalGetSunTextureName() {
			return RenderEnvironmentPreset_getSunTextureName(self);
		}
		public string SunTextureName { get => InternalGetSunTextureName(); set => InternalSetSunTextureName(value); }
		
		protected void InternalSetSunAngularSize(float size) {
			RenderEnvironmentPreset_setSunAngularSize(self, size);
		}
		
		protected float InternalGetSunAngularSize() {
			return RenderEnvironmentPreset_getSunAngularSize(self);
		}
		public float SunAngularSize { get => InternalGetSunAngularSize(); set => InternalSetSunAngularSize(value); }
		
		protected void InternalSetSunTextureColor(in vec4 color) {
			RenderEnvironmentPreset_setSunTextureColor(self, in color);
		}
		
		protected vec4 InternalGetSunTextureColor() {
			RenderEnvironmentPreset_getSunTextureColor(self, out vec4 ret);
			return ret;
		}
		public vec4 SunTextureColor { get => InternalGetSunTextureColor(); set => InternalSetSunTextureColor(in value); }
		
		protected void InternalSetSunTextureIntensity(float intensity) {
			RenderEnvironmentPreset_setSunTextureIntensity(self, intensity);
		}
		
		protected float InternalGetSunTextureIntensity() {
			return RenderEnvironmentPreset_getSunTextureIntensity(self);
		}
		public float SunTextureIntensity { get => InternalGetSunTextureIntensity(); set => InternalSetSunTextureIntensity(value); }
		
		protected void InternalSetMoonTextureName(string name) {
			RenderEnvironmentPreset_setMoonTextureName(self, name);
		}
		
		protected string InternalGetMoonTextureName() {
			return RenderEnvironmentPreset_getMoonTextureName(self);
		}
		public string MoonTextureName { get => InternalGetMoonTextureName(); set => InternalSetMoonTextureName(value); }
		
		protected void InternalSetMoonAngularSize(float size) {
			RenderEnvironmentPreset_setMoonAngularSize(self, size);
		}
		
		protected float InternalGetMoonAngularSize() {
			return RenderEnvironmentPreset_getMoonAngularSize(self);
		}
		public float MoonAngularSize { get => InternalGetMoonAngularSize(); set => InternalSetMoonAngularSize(value); }
		
		protected void InternalSetMoonTextureColor(in vec4 color) {
			RenderEnvironmentPreset_setMoonTextureColor(self, in color);
		}
		
		protected vec4 InternalGetMoonTextureColor() {
			RenderEnvironmentPreset_getMoonTextureColor(self, out vec4 ret);
			return ret;
		}
		public vec4 MoonTextureColor { get => InternalGetMoonTextureColor(); set => InternalSetMoonTextureColor(in value); }
		
		protected void InternalSetMoonTextureIntensity(float intensity) {
			RenderEnvironmentPreset_setMoonTextureIntensity(self, intensity);
		}
		
		protected float InternalGetMoonTextureIntensity() {
			return RenderEnvironmentPreset_getMoonTextureIntensity(self);
		}
		public float MoonTextureIntensity { get => InternalGetMoonTextureIntensity(); set => InternalSetMoonTextureIntensity(value); }
		
		protected void InternalSetTextureColor(in vec4 color) {
			RenderEnvironmentPreset_setTextureColor(self, in color);
		}
		
		protected vec4 InternalGetTextureColor() {
			RenderEnvironmentPreset_getTextureColor(self, out vec4 ret);
			return ret;
		}
		public vec4 TextureColor { get => InternalGetTextureColor(); set => InternalSetTextureColor(in value); }
		
		protected void InternalSetTextureRotation(in vec3 rotation) {
			RenderEnvironmentPreset_setTextureRotation(self, in rotation);
		}
		
		protected vec3 InternalGetTextureRotation() {
			RenderEnvironmentPreset_getTextureRotation(self, out vec3 ret);
			return ret;
		}
		public vec3 TextureRotation { get => InternalGetTextureRotation(); set => InternalSetTextureRotation(in value); }
		
		protected void InternalSetTextureBlur(float blur) {
			RenderEnvironmentPreset_setTextureBlur(self, blur);
		}
		
		protected float InternalGetTextureBlur() {
			return RenderEnvironmentPreset_getTextureBlur(self);
		}
		public float TextureBlur { get => InternalGetTextureBlur(); set => InternalSetTextureBlur(value); }
		
		protected void InternalSetTextureName(string name) {
			RenderEnvironmentPreset_setTextureName(self, name);
		}
		
		protected string InternalGetTextureName() {
			return RenderEnvironmentPreset_getTextureName(self);
		}
		public string TextureName { get => InternalGetTextureName(); set => InternalSetTextureName(value); }
		
		protected void InternalSetTexture(Dravorix.Texture texture) {
			RenderEnvironmentPreset_setTexture(self, Dravorix.Texture.GetSelf(texture));
		}
		
		protected Dravorix.Texture InternalGetTexture() {
			IntPtr ptr = RenderEnvironmentPreset_getTexture(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}
		
		public Dravorix.Texture Texture { get => InternalGetTexture(); set => InternalSetTexture(value); }
		
		protected void InternalSetAmbientIntensity(float intensity) {
			RenderEnvironmentPreset_setAmbientIntensity(self, intensity);
		}
		
		protected float InternalGetAmbientIntensity() {
			return RenderEnvironmentPreset_getAmbientIntensity(self);
		}
		public float AmbientIntensity { get => InternalGetAmbientIntensity(); set => InternalSetAmbientIntensity(value); }
		
		protected void InternalSetReflectionIntensity(float intensity) {
			RenderEnvironmentPreset_setReflectionIntensity(self, intensity);
		}
		
		protected float InternalGetReflectionIntensity() {
			return RenderEnvironmentPreset_getReflectionIntensity(self);
		}
		public float ReflectionIntensity { get => InternalGetReflectionIntensity(); set => InternalSetReflectionIntensity(value); }
		
		protected void InternalSetSkyIntensity(float intensity) {
			RenderEnvironmentPreset_setSkyIntensity(self, intensity);
		}
		
		protected float InternalGetSkyIntensity() {
			return RenderEnvironmentPreset_getSkyIntensity(self);
		}
		public float SkyIntensity { get => InternalGetSkyIntensity(); set => InternalSetSkyIntensity(value); }
	}
}
