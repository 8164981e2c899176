#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Dravorix
{
	
	public partial class LightVoxelProbe : Light
	{
		/// <summary>
		/// None of these imports sets EntryPoint, so the runtime looks up an export whose name
		/// equals the C# method name. Renaming a method therefore breaks its binding, and every
		/// import must stay Cdecl to match the library. This constructor import takes and returns a
		/// raw IntPtr rather than a HandleRef.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightVoxelProbe_ctor(IntPtr self);
		
		/// <summary>
		/// The HandleRef keeps the managed wrapper reachable until the native call returns, so the
		/// garbage collector cannot finalize it in the middle of the call. The same holds for every
		/// import below that takes self.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_dtor(HandleRef self);
		
		/// <summary>
		/// Returns the raw native address behind the handle. GetPtr exposes it, and Equals compares
		/// two wrappers by it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightVoxelProbe_getPtr(HandleRef self);
		
		/// <summary>
		/// The boolean return is marshaled as I1, a single byte. Without this the default
		/// marshaling treats bool as a four-byte Win32 BOOL and would read three bytes the native
		/// side never wrote.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_deleteForcePtr(HandleRef self);
		
		/// <summary>
		/// Creates a new native object and returns its address. The parameterless constructor
		/// passes this straight into the pointer constructor.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightVoxelProbe_create();
		
		/// <summary>
		/// vec3 is passed with in, so the native side receives a read-only reference to the
		/// caller's value rather than a separate argument. The matching getter uses out, and the
		/// native code writes its result into the caller's storage.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBoxSize(HandleRef self, in vec3 size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_getBoxSize(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setVoxelSize(HandleRef self, float size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightVoxelProbe_getVoxelSize(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setAttenuationDistance(HandleRef self, in vec3 distance);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_getAttenuationDistance(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setAttenuationPower(HandleRef self, float power);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightVoxelProbe_getAttenuationPower(HandleRef self);
		
		/// <summary>
		/// Boolean parameters are also marshaled as I1, so the native side receives one byte. This
		/// matches the I1 returns of the paired is... functions.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setUseSkyColor(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool color);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isUseSkyColor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setAdditiveBlending(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool blending);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isAdditiveBlending(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setAmbientBias(HandleRef self, float bias);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightVoxelProbe_getAmbientBias(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setAmbientCubicFiltering(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool filtering);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isAmbientCubicFiltering(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setReflectionEnabled(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool enabled);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isReflectionEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setReflectionVisibilityRoughnessMin(HandleRef self, float val);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightVoxelProbe_getReflectionVisibilityRoughnessMin(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setReflectionVisibilityRoughnessMax(HandleRef self, float val);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightVoxelProbe_getReflectionVisibilityRoughnessMax(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setReflectionBias(HandleRef self, float bias);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightVoxelProbe_getReflectionBias(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setReflectionCubicFiltering(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool filtering);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isReflectionCubicFiltering(HandleRef self);
		
		/// <summary>
		/// The mask crosses the boundary as a plain 32-bit int. No bit meanings are defined on the
		/// managed side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeViewportMask(HandleRef self, int mask);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LightVoxelProbe_getBakeViewportMask(HandleRef self);
		
		/// <summary>
		/// BAKE_QUALITY is int-backed, so it crosses the boundary as its integer value. A value
		/// cast from an int outside the declared members is passed through unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeQuality(HandleRef self, BAKE_QUALITY quality);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern BAKE_QUALITY LightVoxelProbe_getBakeQuality(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeZFar(HandleRef self, float zfar);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightVoxelProbe_getBakeZFar(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeInternalVolume(HandleRef self, BAKE_INTERNAL_VOLUME volume);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern BAKE_INTERNAL_VOLUME LightVoxelProbe_getBakeInternalVolume(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeVisibilityEmission(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool emission);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isBakeVisibilityEmission(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeVisibilitySky(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool sky);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isBakeVisibilitySky(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeVisibilityLightWorld(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool world);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isBakeVisibilityLightWorld(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeVisibilityLightOmni(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool omni);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isBakeVisibilityLightOmni(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeVisibilityLightProj(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool proj);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isBakeVisibilityLightProj(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeVisibilityVoxelProbe(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool probe);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isBakeVisibilityVoxelProbe(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeVisibilityEnvironmentProbe(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool probe);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isBakeVisibilityEnvironmentProbe(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setBakeVisibilityLightmap(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool lightmap);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool LightVoxelProbe_isBakeVisibilityLightmap(HandleRef self);
		
		/// <summary>
		/// Strings in both directions go through the custom UTF8Marshaler. The native side
		/// therefore deals in UTF-8 rather than the default ANSI conversion DllImport applies to
		/// strings.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setTexturePath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string LightVoxelProbe_getTexturePath(HandleRef self);
		
		/// <summary>
		/// The Image is taken by handle and a native int is returned. dynamic is sent as a one-byte
		/// bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LightVoxelProbe_setTextureImage(HandleRef self, HandleRef image, [MarshalAs(UnmanagedType.I1)] bool dynamic);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LightVoxelProbe_getTextureImage(HandleRef self, HandleRef image);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_setTexture(HandleRef self, HandleRef texture);
		
		/// <summary>
		/// Returns a raw pointer rather than a handle. InternalGetTexture turns zero into null and
		/// wraps any other value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightVoxelProbe_getTexture(HandleRef self);
		
		/// <summary>
		/// The native side writes the ivec3 through out. This is the integer counterpart of the
		/// vec3 getters above.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightVoxelProbe_getResolution(HandleRef self, out ivec3 ret);
		
		/// <summary>
		/// The value is returned as an unsigned 32-bit number, so the managed side never sees it
		/// negative.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint LightVoxelProbe_getVideoMemoryUsage(HandleRef self);
		/// <summary>
		/// Both enums are nested and int-backed, which lets the property setters pass them directly
		/// to the native functions. Their numbers are what the native side receives, so members
		/// must not be reordered or renumbered.
		/// </summary>
		public enum BAKE_INTERNAL_VOLUME : int
		{
			HALF = 0,
			FULL = 1,
		}
		
		/// <summary>
		/// The levels run from DRAFT at 0 to ULTRA at 4 in steps of one. BakeQuality sends and
		/// receives these integers.
		/// </summary>
		public enum BAKE_QUALITY : int
		{
			DRAFT = 0,
			LOW = 1,
			MEDIUM = 2,
			HIGH = 3,
			ULTRA = 4,
		}
		
		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native object without creating a new one. The address goes to the
		/// Light constructor, and no LightVoxelProbe export is called here.
		/// </summary>
		internal LightVoxelProbe(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Routes the pointer query through the LightVoxelProbe export. The other pointer and
		/// lifetime members below follow the same one-call pattern.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return LightVoxelProbe_getPtr(self);
		}

		/// <summary>
		/// Evaluated by the native side on every read; the wrapper keeps no copy of this state.
		/// </summary>
		public override bool IsValidPtr
		{
			get { 
				return LightVoxelProbe_isValidPtr(self);
			}
		}

		/// <summary>
		/// Like IsValidPtr, this is a fresh native query on each read with nothing remembered on
		/// the managed side.
		/// </summary>
		public override bool IsNullPtr
		{
			get { 
				return LightVoxelProbe_isNullPtr(self);
			}
		}
		
		/// <summary>
		/// Forwards to the native delete-later export. The wrapper keeps its handle, and IsDeleted
		/// reports the native state afterward.
		/// </summary>
		public override void DeleteLater()
		{
			LightVoxelProbe_deleteLaterPtr(self);
		}

		/// <summary>
		/// Asks the native side each time. The managed wrapper has no flag of its own that tracks
		/// deletion.
		/// </summary>
		public override bool IsDeleted
		{
			get { 
				return LightVoxelProbe_isDeletedPtr(self);
			}
		}
		
		/// <summary>
		/// Forwards to the native force-delete export. The managed wrapper remains and still holds
		/// the same handle afterward.
		/// </summary>
		public override void DeleteForce()
		{
			LightVoxelProbe_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Compares identity by native address, so two separate wrapper objects around the same
		/// native probe are equal. For example, a probe built with new and a second wrapper made
		/// from its pointer both return the same address, so Equals gives true. A null argument
		/// returns false before any native call is made.
		/// </summary>
		public bool Equals(LightVoxelProbe other) {
			if(other == null) return false;
			else return LightVoxelProbe_getPtr(self) == LightVoxelProbe_getPtr(other.self);
		}

		/// <summary>
		/// Creates the native object first, then wraps it through the pointer constructor, so the
		/// instance is bound to a live native probe from the start.
		/// </summary>
		public LightVoxelProbe() : this (LightVoxelProbe_create()) { }

		/// <summary>
		/// The Internal* methods hold the native call, and the public properties only delegate to
		/// them. They are protected so derived classes can reach the same calls.
		/// </summary>
		protected void InternalSetBoxSize(in vec3 size) {
			LightVoxelProbe_setBoxSize(self,in size);
		}

		/// <summary>
		/// result is left unassigned on purpose. As an out argument the compiler treats it as
		/// written once the call returns, and the native side supplies the value.
		/// </summary>
		protected vec3 InternalGetBoxSize() {
			vec3 result;
			LightVoxelProbe_getBoxSize(self,out result);
			return result;
		}
		/// <summary>
		/// Each read makes a fresh native call and each write is sent at once. What the getter
		/// returns is whatever the native side stored, not the value last assigned here.
		/// </summary>
		public vec3 BoxSize {
			get {return InternalGetBoxSize(); }
			set { InternalSetBoxSize(value); }
		}

		protected void InternalSetVoxelSize(float size) {
			LightVoxelProbe_setVoxelSize(self,size);
		}

		protected float InternalGetVoxelSize() {
			return LightVoxelProbe_getVoxelSize(self);
		}
		/// <summary>
		/// Passed as a single float with no range check, so zero or negative sizes reach the native
		/// side exactly as given.
		/// </summary>
		public float VoxelSize {
			get {return InternalGetVoxelSize(); }
			set { InternalSetVoxelSize(value); }
		}

		protected void InternalSetAttenuationDistance(in vec3 distance) {
			LightVoxelProbe_setAttenuationDistance(self,in distance);
		}

		protected vec3 InternalGetAttenuationDistance() {
			vec3 result;
			LightVoxelProbe_getAttenuationDistance(self,out result);
			return result;
		}
		/// <summary>
		/// Uses the same in/out pattern as BoxSize, setting or reading the whole vector in one
		/// call.
		/// </summary>
		public vec3 AttenuationDistance {
			get {return InternalGetAttenuationDistance(); }
			set { InternalSetAttenuationDistance(value); }
		}

		protected void InternalSetAttenuationPower(float power) {
			LightVoxelProbe_setAttenuationPower(self,power);
		}

		protected float InternalGetAttenuationPower() {
			return LightVoxelProbe_getAttenuationPower(self);
		}
		/// <summary>
		/// The float is passed unchanged. Like every setter in this class, it validates nothing
		/// before the native call.
		/// </summary>
		public float AttenuationPower {
			get {return InternalGetAttenuationPower(); }
			set { InternalSetAttenuationPower(value); }
		}

		protected void InternalSetUseSkyColor(bool color) {
			LightVoxelProbe_setUseSkyColor(self,color);
		}

		protected bool InternalIsUseSkyColor() {
			return LightVoxelProbe_isUseSkyColor(self);
		}
		/// <summary>
		/// Boolean properties read through an is... export and write through a set... export, each
		/// carrying a one-byte bool.
		/// </summary>
		public bool UseSkyColor {
			get {return InternalIsUseSkyColor(); }
			set { InternalSetUseSkyColor(value); }
		}

		protected void InternalSetAdditiveBlending(bool blending) {
			LightVoxelProbe_setAdditiveBlending(self,blending);
		}

		protected bool InternalIsAdditiveBlending() {
			return LightVoxelProbe_isAdditiveBlending(self);
		}
		public bool AdditiveBlending {
			get {return InternalIsAdditiveBlending(); }
			set { InternalSetAdditiveBlending(value); }
		}

		protected void InternalSetAmbientBias(float bias) {
			LightVoxelProbe_setAmbientBias(self,bias);
		}

		protected float InternalGetAmbientBias() {
			return LightVoxelProbe_getAmbientBias(self);
		}
		/// <summary>
		/// The bias is sent and returned as a float with no clamping on this side.
		/// </summary>
		public float AmbientBias {
			get {return InternalGetAmbientBias(); }
			set { InternalSetAmbientBias(value); }
		}

		protected void InternalSetAmbientCubicFiltering(bool filtering) {
			LightVoxelProbe_setAmbientCubicFiltering(self,filtering);
		}

		protected bool InternalIsAmbientCubicFiltering() {
			return LightVoxelProbe_isAmbientCubicFiltering(self);
		}
		/// <summary>
		/// Writes and reads the ambient filtering flag in two separate exports; the reflection
		/// filtering flag is independent.
		/// </summary>
		public bool AmbientCubicFiltering {
			get {return InternalIsAmbientCubicFiltering(); }
			set { InternalSetAmbientCubicFiltering(value); }
		}

		protected void InternalSetReflectionEnabled(bool enabled) {
			LightVoxelProbe_setReflectionEnabled(self,enabled);
		}

		protected bool InternalIsReflectionEnabled() {
			return LightVoxelProbe_isReflectionEnabled(self);
		}
		/// <summary>
		/// Toggles the reflection flag alone. The roughness limits, bias and filtering below are
		/// stored separately and keep their values when this flag changes.
		/// </summary>
		public bool ReflectionEnabled {
			get {return InternalIsReflectionEnabled(); }
			set { InternalSetReflectionEnabled(value); }
		}

		protected void InternalSetReflectionVisibilityRoughnessMin(float val) {
			LightVoxelProbe_setReflectionVisibilityRoughnessMin(self,val);
		}

		protected float InternalGetReflectionVisibilityRoughnessMin() {
			return LightVoxelProbe_getReflectionVisibilityRoughnessMin(self);
		}
		/// <summary>
		/// Min and Max are separate native calls with no managed check between them, so setting one
		/// alone can leave them in either order.
		/// </summary>
		public float ReflectionVisibilityRoughnessMin {
			get {return InternalGetReflectionVisibilityRoughnessMin(); }
			set { InternalSetReflectionVisibilityRoughnessMin(value); }
		}

		protected void InternalSetReflectionVisibilityRoughnessMax(float val) {
			LightVoxelProbe_setReflectionVisibilityRoughnessMax(self,val);
		}

		protected float InternalGetReflectionVisibilityRoughnessMax() {
			return LightVoxelProbe_getReflectionVisibilityRoughnessMax(self);
		}
		/// <summary>
		/// Pairs with ReflectionVisibilityRoughnessMin, and neither setter reads the other's value
		/// first.
		/// </summary>
		public float ReflectionVisibilityRoughnessMax {
			get {return InternalGetReflectionVisibilityRoughnessMax(); }
			set { InternalSetReflectionVisibilityRoughnessMax(value); }
		}

		protected void InternalSetReflectionBias(float bias) {
			LightVoxelProbe_setReflectionBias(self,bias);
		}

		protected float InternalGetReflectionBias() {
			return LightVoxelProbe_getReflectionBias(self);
		}
		/// <summary>
		/// A plain float passed through unchanged, like AmbientBias but for the reflection path.
		/// </summary>
		public float ReflectionBias {
			get {return InternalGetReflectionBias(); }
			set { InternalSetReflectionBias(value); }
		}

		protected void InternalSetReflectionCubicFiltering(bool filtering) {
			LightVoxelProbe_setReflectionCubicFiltering(self,filtering);
		}

		protected bool InternalIsReflectionCubicFiltering() {
			return LightVoxelProbe_isReflectionCubicFiltering(self);
		}
		public bool ReflectionCubicFiltering {
			get {return InternalIsReflectionCubicFiltering(); }
			set { InternalSetReflectionCubicFiltering(value); }
		}

		protected void InternalSetBakeViewportMask(int mask) {
			LightVoxelProbe_setBakeViewportMask(self,mask);
		}

		protected int InternalGetBakeViewportMask() {
			return LightVoxelProbe_getBakeViewportMask(self);
		}
		/// <summary>
		/// The whole int is stored and returned; no bits are interpreted here.
		/// </summary>
		public int BakeViewportMask {
			get {return InternalGetBakeViewportMask(); }
			set { InternalSetBakeViewportMask(value); }
		}

		protected void InternalSetBakeQuality(BAKE_QUALITY quality) {
			LightVoxelProbe_setBakeQuality(self,quality);
		}

		protected BAKE_QUALITY InternalGetBakeQuality() {
			return LightVoxelProbe_getBakeQuality(self);
		}
		/// <summary>
		/// The getter returns the native integer typed as BAKE_QUALITY. If the native side returns
		/// a number outside 0 to 4, it still comes back as an enum value with no named member.
		/// </summary>
		public BAKE_QUALITY BakeQuality {
			get {return InternalGetBakeQuality(); }
			set { InternalSetBakeQuality(value); }
		}

		protected void InternalSetBakeZFar(float zfar) {
			LightVoxelProbe_setBakeZFar(self,zfar);
		}

		protected float InternalGetBakeZFar() {
			return LightVoxelProbe_getBakeZFar(self);
		}
		/// <summary>
		/// The far distance is a float sent as given; zero or negative values are not rejected
		/// here.
		/// </summary>
		public float BakeZFar {
			get {return InternalGetBakeZFar(); }
			set { InternalSetBakeZFar(value); }
		}

		protected void InternalSetBakeInternalVolume(BAKE_INTERNAL_VOLUME volume) {
			LightVoxelProbe_setBakeInternalVolume(self,volume);
		}

		protected BAKE_INTERNAL_VOLUME InternalGetBakeInternalVolume() {
			return LightVoxelProbe_getBakeInternalVolume(self);
		}
		/// <summary>
		/// Sent as 0 for HALF and 1 for FULL.
		/// </summary>
		public BAKE_INTERNAL_VOLUME BakeInternalVolume {
			get {return InternalGetBakeInternalVolume(); }
			set { InternalSetBakeInternalVolume(value); }
		}

		protected void InternalSetBakeVisibilityEmission(bool emission) {
			LightVoxelProbe_setBakeVisibilityEmission(self,emission);
		}

		protected bool InternalIsBakeVisibilityEmission() {
			return LightVoxelProbe_isBakeVisibilityEmission(self);
		}
		/// <summary>
		/// The BakeVisibility* flags all follow this shape: one native setter and one native getter
		/// per flag, with no combined mask.
		/// </summary>
		public bool BakeVisibilityEmission {
			get {return InternalIsBakeVisibilityEmission(); }
			set { InternalSetBakeVisibilityEmission(value); }
		}

		protected void InternalSetBakeVisibilitySky(bool sky) {
			LightVoxelProbe_setBakeVisibilitySky(self,sky);
		}

		protected bool InternalIsBakeVisibilitySky() {
			return LightVoxelProbe_isBakeVisibilitySky(self);
		}
		public bool BakeVisibilitySky {
			get {return InternalIsBakeVisibilitySky(); }
			set { InternalSetBakeVisibilitySky(value); }
		}

		protected void InternalSetBakeVisibilityLightWorld(bool world) {
			LightVoxelProbe_setBakeVisibilityLightWorld(self,world);
		}

		protected bool InternalIsBakeVisibilityLightWorld() {
			return LightVoxelProbe_isBakeVisibilityLightWorld(self);
		}
		public bool BakeVisibilityLightWorld {
			get {return InternalIsBakeVisibilityLightWorld(); }
			set { InternalSetBakeVisibilityLightWorld(value); }
		}

		protected void InternalSetBakeVisibilityLightOmni(bool omni) {
			LightVoxelProbe_setBakeVisibilityLightOmni(self,omni);
		}

		protected bool InternalIsBakeVisibilityLightOmni() {
			return LightVoxelProbe_isBakeVisibilityLightOmni(self);
		}
		public bool BakeVisibilityLightOmni {
			get {return InternalIsBakeVisibilityLightOmni(); }
			set { InternalSetBakeVisibilityLightOmni(value); }
		}

		protected void InternalSetBakeVisibilityLightProj(bool proj) {
			LightVoxelProbe_setBakeVisibilityLightProj(self,proj);
		}

		protected bool InternalIsBakeVisibilityLightProj() {
			return LightVoxelProbe_isBakeVisibilityLightProj(self);
		}
		public bool BakeVisibilityLightProj {
			get {return InternalIsBakeVisibilityLightProj(); }
			set { InternalSetBakeVisibilityLightProj(value); }
		}

		protected void InternalSetBakeVisibilityVoxelProbe(bool probe) {
			LightVoxelProbe_setBakeVisibilityVoxelProbe(self,probe);
		}

		protected bool InternalIsBakeVisibilityVoxelProbe() {
			return LightVoxelProbe_isBakeVisibilityVoxelProbe(self);
		}
		public bool BakeVisibilityVoxelProbe {
			get {return InternalIsBakeVisibilityVoxelProbe(); }
			set { InternalSetBakeVisibilityVoxelProbe(value); }
		}

		protected void InternalSetBakeVisibilityEnvironmentProbe(bool probe) {
			LightVoxelProbe_setBakeVisibilityEnvironmentProbe(self,probe);
		}

		protected bool InternalIsBakeVisibilityEnvironmentProbe() {
			return LightVoxelProbe_isBakeVisibilityEnvironmentProbe(self);
		}
		public bool BakeVisibilityEnvironmentProbe {
			get {return InternalIsBakeVisibilityEnvironmentProbe(); }
			set { InternalSetBakeVisibilityEnvironmentProbe(value); }
		}

		protected void InternalSetBakeVisibilityLightmap(bool lightmap) {
			LightVoxelProbe_setBakeVisibilityLightmap(self,lightmap);
		}

		protected bool InternalIsBakeVisibilityLightmap() {
			return LightVoxelProbe_isBakeVisibilityLightmap(self);
		}
		public bool BakeVisibilityLightmap {
			get {return InternalIsBakeVisibilityLightmap(); }
			set { InternalSetBakeVisibilityLightmap(value); }
		}

		protected void InternalSetTexturePath(string path) {
			LightVoxelProbe_setTexturePath(self,path);
		}

		protected string InternalGetTexturePath() {
			return LightVoxelProbe_getTexturePath(self);
		}
		/// <summary>
		/// Both directions use UTF8Marshaler, and every read returns a new managed string built
		/// from the native value.
		/// </summary>
		public string TexturePath {
			get {return InternalGetTexturePath(); }
			set { InternalSetTexturePath(value); }
		}

		/// <summary>
		/// Sets a new Image instance to be used as a 3D texture in the light probe.
		/// </summary>
		/// <param name="image">3D-Image instance.</param>
		public int SetTextureImage(Dravorix.Image image, bool dynamic = false) {
			// GetSelf turns the managed Image into the HandleRef the import expects. The int
			// result is returned unchanged, so callers must inspect it themselves.
			return LightVoxelProbe_setTextureImage(self, Dravorix.Image.GetSelf(image), dynamic);
		}

		/// <summary>
		/// The caller supplies the Image, whose handle is passed together with self. The native int
		/// result is returned without interpretation.
		/// </summary>
		public int GetTextureImage(Dravorix.Image image) {
			return LightVoxelProbe_getTextureImage(self, Dravorix.Image.GetSelf(image));
		}

		/// <summary>
		/// Texture.GetSelf supplies the handle that is passed as the texture argument, whatever
		/// value was assigned.
		/// </summary>
		protected void InternalSetTexture(Dravorix.Texture texture) {
			LightVoxelProbe_setTexture(self,Dravorix.Texture.GetSelf(texture));
		}
		
		/// <summary>
		/// A zero pointer becomes null. Any other pointer gets a new Texture wrapper on each call,
		/// so two reads yield different objects for the same native texture and reference
		/// comparison between them is false.
		/// </summary>
		protected Dravorix.Texture InternalGetTexture() {
			IntPtr ptr = LightVoxelProbe_getTexture(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}
		
		public Dravorix.Texture Texture {
			get {return InternalGetTexture(); }
			set { InternalSetTexture(value); }
		}
		
		/// <summary>
		/// Resolution has no setter here and is only read, through an out ivec3 that the native
		/// code fills.
		/// </summary>
		public ivec3 GetResolution() {
			ivec3 result;
			LightVoxelProbe_getResolution(self,out result);
			return result;
		}

		/// <summary>
		/// Reads the figure straight from the native side on each call, so it reflects the current
		/// native state rather than a stored value.
		/// </summary>
		public uint GetVideoMemoryUsage() {
			return LightVoxelProbe_getVideoMemoryUsage(self);
		}
		
	}
}
