/*
 * Binds a native environment-probe light to managed code: every member forwards to a function
 * exported by the native wrapper library and passes this wrapper's stored handle `self` as the
 * first argument. A probe is obtained either through the public constructor, which asks native
 * code to create the object and wraps the returned pointer, or through the internal pointer
 * constructor for an object that already exists. Each setting is a public property that routes
 * through a protected Internal get/set pair to an extern call, and this class keeps no copy of any
 * setting, so every read queries the native object afresh. Lifetime and identity members (pointer
 * access, validity, deletion, equality) also go straight to native code, and texture access wraps
 * native texture pointers in new managed objects.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

using Dravorix;

#pragma warning disable 1591

namespace Dravorix {
public partial class LightEnvironmentProbe : Light {

	/// <summary>
	/// Every import below names the same native library with the cdecl convention. The runtime
	/// resolves each entry point lazily, so a name or signature that does not match an export shows
	/// up only when that method is first called, not when the class loads.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr LightEnvironmentProbe_ctor(IntPtr self);
	/// <summary>
	/// Lifetime and query calls take a HandleRef instead of a bare IntPtr; the runtime keeps the
	/// wrapper object that HandleRef refers to reachable until the native call returns, so the
	/// wrapper cannot be collected in the middle of a call.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_dtor(HandleRef self);
	/// <summary>
	/// Returns the raw native address of the object; GetPtr and Equals both obtain it through this
	/// call rather than reading a cached field.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr LightEnvironmentProbe_getPtr(HandleRef self);
	/// <summary>
	/// UnmanagedType.U1 makes the bool cross as a single byte: the marshaler reads zero as false
	/// and any nonzero byte as true. Every bool return and bool parameter in this list uses the
	/// same one-byte form.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isNullPtr(HandleRef self);
	/// <summary>
	/// The two deletion calls take only the handle and return nothing, so the managed side gets no
	/// result from either one; IsDeleted is the separate query for the native object's deletion
	/// state.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_deleteForcePtr(HandleRef self);
	/// <summary>
	/// The color and attenuation distance are passed by read-only reference through `in`, and the
	/// name goes through the custom marshaler Wrapper.UTF8Marshaler. The call returns a raw pointer
	/// that the public constructor hands to the pointer constructor.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr LightEnvironmentProbe_create(in vec4 color, in vec3 attenuation_distance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))] string name);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setAttenuationDistance(HandleRef self, in vec3 distance);
	/// <summary>
	/// Vector getters fill a caller-supplied `out` parameter instead of returning the vector; the
	/// managed wrappers declare a local, let native code write into it, then return that local.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_getAttenuationDistance(HandleRef self, out vec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setDynamic(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool dynamic);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isDynamic(HandleRef self);
	/// <summary>
	/// The Render.CORRECT_ROUGHNESS enum crosses as its underlying integer value, in both
	/// directions.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setDynamicCorrectRoughness(HandleRef self, Render.CORRECT_ROUGHNESS roughness);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Render.CORRECT_ROUGHNESS LightEnvironmentProbe_getDynamicCorrectRoughness(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setGrabByBakeLighting(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool lighting);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isGrabByBakeLighting(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBoxProjection(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool projection);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isBoxProjection(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setUseSunColor(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool color);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isUseSunColor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setAdditiveBlending(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool blending);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isAdditiveBlending(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setSkyCutout(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool cutout);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isSkyCutout(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setCutoutByShadow(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool shadow);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isCutoutByShadow(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setLocalSpace(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool space);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isLocalSpace(HandleRef self);
	/// <summary>
	/// Float settings cross by value as 32-bit floats, and the managed side does no range checking
	/// in either direction.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBoxGI(HandleRef self, float boxgi);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float LightEnvironmentProbe_getBoxGI(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBoxGlossCorners(HandleRef self, float corners);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float LightEnvironmentProbe_getBoxGlossCorners(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBoxSize(HandleRef self, in vec3 size);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_getBoxSize(HandleRef self, out vec3 ret);
	/// <summary>
	/// Integer settings cross by value as 32-bit signed ints; every value the caller passes,
	/// negatives included, reaches native code unchanged.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setRenderFacesPerFrame(HandleRef self, int frame);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int LightEnvironmentProbe_getRenderFacesPerFrame(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setResolution(HandleRef self, int resolution);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int LightEnvironmentProbe_getResolution(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setSupersampling(HandleRef self, int supersampling);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int LightEnvironmentProbe_getSupersampling(HandleRef self);
	/// <summary>
	/// The mask crosses as a plain int, so every one of its 32 bits is forwarded as is; for example
	/// -1 arrives with all bits set.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setReflectionViewportMask(HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int LightEnvironmentProbe_getReflectionViewportMask(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setDistanceScale(HandleRef self, float scale);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float LightEnvironmentProbe_getDistanceScale(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setZNear(HandleRef self, float znear);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float LightEnvironmentProbe_getZNear(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setZFar(HandleRef self, float zfar);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float LightEnvironmentProbe_getZFar(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setParallax(HandleRef self, float parallax);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float LightEnvironmentProbe_getParallax(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setAmbientEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isAmbientEnabled(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setAmbientContrast(HandleRef self, float contrast);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float LightEnvironmentProbe_getAmbientContrast(HandleRef self);
	/// <summary>
	/// The texture path uses the same custom marshaler as the name in the create call; the getter
	/// below applies it to the return value instead of a parameter.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setTexturePath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))] string path);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]
	internal static extern string LightEnvironmentProbe_getTexturePath(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBakeMipmapsQuality(HandleRef self, float quality);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float LightEnvironmentProbe_getBakeMipmapsQuality(HandleRef self);
	/// <summary>
	/// The bake visibility flags below are seven independent setter/getter pairs, each carrying a
	/// single bool to native code and back with the one-byte layout.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBakeVisibilityEmission(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool emission);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isBakeVisibilityEmission(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBakeVisibilitySky(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool sky);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isBakeVisibilitySky(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBakeVisibilityLightWorld(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool world);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isBakeVisibilityLightWorld(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBakeVisibilityLightOmni(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool omni);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isBakeVisibilityLightOmni(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBakeVisibilityLightProj(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool proj);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isBakeVisibilityLightProj(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBakeVisibilityVoxelProbe(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool probe);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isBakeVisibilityVoxelProbe(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBakeVisibilityEnvironmentProbe(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool probe);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isBakeVisibilityEnvironmentProbe(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setBakeVisibilityLightmap(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool lightmap);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool LightEnvironmentProbe_isBakeVisibilityLightmap(HandleRef self);
	/// <summary>
	/// Unlike the other setters this one returns an int, which the managed wrapper passes back to
	/// its caller without interpreting it; the image arrives as a handle and `dynamic` as a
	/// one-byte bool.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int LightEnvironmentProbe_setTextureImage(HandleRef self, HandleRef image, [MarshalAs(UnmanagedType.U1)] bool dynamic);
	/// <summary>
	/// The caller supplies the image as a handle argument rather than getting a new image back; the
	/// int result is returned unchanged to the caller.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int LightEnvironmentProbe_getTextureImage(HandleRef self, HandleRef image);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void LightEnvironmentProbe_setTexture(HandleRef self, HandleRef texture);
	/// <summary>
	/// Returns a raw texture pointer that can be zero; InternalGetTexture turns zero into null
	/// before wrapping.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr LightEnvironmentProbe_getTexture(HandleRef self);

	private bool disposed = false;

	/// <summary>
	/// Wraps a pointer to a native object that already exists and hands it to the Light base
	/// constructor. The public constructor chains here after native creation, and no native call is
	/// made on this path.
	/// </summary>
	internal LightEnvironmentProbe(IntPtr ptr) : base(ptr) {}

	/// <summary>
	/// Asks native code for the pointer on each call instead of returning a stored value.
	/// </summary>
	public override IntPtr GetPtr() {
		return LightEnvironmentProbe_getPtr(self);
	}

	/// <summary>
	/// Validity is reported by native code on every read; the managed wrapper does not cache it.
	/// </summary>
	public override bool IsValidPtr { get { return LightEnvironmentProbe_isValidPtr(self); } }

	/// <summary>
	/// Like IsValidPtr, this is a fresh native query on each read, through its own export.
	/// </summary>
	public override bool IsNullPtr { get { return LightEnvironmentProbe_isNullPtr(self); } }

	/// <summary>
	/// Forwards the request to native code and returns at once with no result. The wrapper stays
	/// usable as an object afterwards, and IsDeleted reports the native state.
	/// </summary>
	public override void DeleteLater() {
		LightEnvironmentProbe_deleteLaterPtr(self);
	}

	/// <summary>
	/// Reads the native deletion state each time, so the value can change between reads as native
	/// code processes deletions.
	/// </summary>
	public override bool IsDeleted { get { return LightEnvironmentProbe_isDeletedPtr(self); } }

	/// <summary>
	/// Forwards to the forced-deletion export. After this the handle in `self` is still held by the
	/// wrapper, and IsDeleted and IsNullPtr are the queries for its native state.
	/// </summary>
	public override void DeleteForce() {
		LightEnvironmentProbe_deleteForcePtr(self);
	}

	/// <summary>
	/// Two wrappers count as equal when native code reports the same address for both. For example,
	/// a wrapper from the public constructor and a second wrapper built later over the same pointer
	/// compare equal even though they are different managed objects.
	/// </summary>
	public bool Equals(LightEnvironmentProbe other) {
		// Casting to object makes this a reference null check that bypasses any user-defined ==
		// operator. A null argument returns false before `other.self` is touched.
		if((object)other == null) return false;
		else return LightEnvironmentProbe_getPtr(self) == LightEnvironmentProbe_getPtr(other.self);
	}

	/// <summary>
	/// Native creation runs first, inside the constructor initializer, and only then does the
	/// pointer constructor wrap the result. `name` defaults to null and is passed to the marshaler
	/// as is.
	/// </summary>
	public LightEnvironmentProbe(vec4 color,vec3 attenuation_distance,string name = null) : this(LightEnvironmentProbe_create(in color,in attenuation_distance,name)) {}

	/// <summary>
	/// Each setting has a protected Internal pair that derived classes can call directly; the
	/// public property is a thin layer over that pair.
	/// </summary>
	protected void InternalSetAttenuationDistance(in vec3 distance) {
		LightEnvironmentProbe_setAttenuationDistance(self,in distance);
	}
	/// <summary>
	/// The local is assigned only by native code through the `out` parameter; C# treats an `out`
	/// argument as definitely assigned once the call returns.
	/// </summary>
	protected vec3 InternalGetAttenuationDistance() {
		vec3 result;
		LightEnvironmentProbe_getAttenuationDistance(self, out result);
		return result;
	}
	/// <summary>
	/// Every get queries native code and every set writes through to it, so a value read back
	/// reflects what the native object holds, not a managed copy.
	/// </summary>
	public vec3 AttenuationDistance {
		get { return InternalGetAttenuationDistance(); }
		set { InternalSetAttenuationDistance(in value); }
	}

	protected void InternalSetDynamic(bool dynamic) {
		LightEnvironmentProbe_setDynamic(self,dynamic);
	}
	protected bool InternalIsDynamic() {
		return LightEnvironmentProbe_isDynamic(self);
	}
	/// <summary>
	/// Reading Dynamic after setting it performs a second native call instead of echoing the value
	/// that was written.
	/// </summary>
	public bool Dynamic {
		get { return InternalIsDynamic(); }
		set { InternalSetDynamic(value); }
	}

	protected void InternalSetDynamicCorrectRoughness(Render.CORRECT_ROUGHNESS roughness) {
		LightEnvironmentProbe_setDynamicCorrectRoughness(self,roughness);
	}
	protected Render.CORRECT_ROUGHNESS InternalGetDynamicCorrectRoughness() {
		return LightEnvironmentProbe_getDynamicCorrectRoughness(self);
	}
	/// <summary>
	/// A C# enum variable can hold any value of its underlying type, including ones that no named
	/// member covers, and the wrapper forwards whatever it receives without checking.
	/// </summary>
	public Render.CORRECT_ROUGHNESS DynamicCorrectRoughness {
		get { return InternalGetDynamicCorrectRoughness(); }
		set { InternalSetDynamicCorrectRoughness(value); }
	}

	protected void InternalSetGrabByBakeLighting(bool lighting) {
		LightEnvironmentProbe_setGrabByBakeLighting(self,lighting);
	}
	protected bool InternalIsGrabByBakeLighting() {
		return LightEnvironmentProbe_isGrabByBakeLighting(self);
	}
	/// <summary>
	/// Bool property pattern: the setter sends one byte (1 for true, 0 for false), and the getter
	/// turns the returned byte back into a bool.
	/// </summary>
	public bool GrabByBakeLighting {
		get { return InternalIsGrabByBakeLighting(); }
		set { InternalSetGrabByBakeLighting(value); }
	}

	protected void InternalSetBoxProjection(bool projection) {
		LightEnvironmentProbe_setBoxProjection(self,projection);
	}
	protected bool InternalIsBoxProjection() {
		return LightEnvironmentProbe_isBoxProjection(self);
	}
	/// <summary>
	/// Each get and set here is one native call; code that reads the same flag many times per frame
	/// crosses the managed/native boundary on every read.
	/// </summary>
	public bool BoxProjection {
		get { return InternalIsBoxProjection(); }
		set { InternalSetBoxProjection(value); }
	}

	protected void InternalSetUseSunColor(bool color) {
		LightEnvironmentProbe_setUseSunColor(self,color);
	}
	protected bool InternalIsUseSunColor() {
		return LightEnvironmentProbe_isUseSunColor(self);
	}
	/// <summary>
	/// The getter calls the export named isUseSunColor and the setter calls setUseSunColor, keeping
	/// the is/set naming that the bool pairs use throughout.
	/// </summary>
	public bool UseSunColor {
		get { return InternalIsUseSunColor(); }
		set { InternalSetUseSunColor(value); }
	}

	protected void InternalSetAdditiveBlending(bool blending) {
		LightEnvironmentProbe_setAdditiveBlending(self,blending);
	}
	protected bool InternalIsAdditiveBlending() {
		return LightEnvironmentProbe_isAdditiveBlending(self);
	}
	/// <summary>
	/// A plain pass-through pair with no managed-side state.
	/// </summary>
	public bool AdditiveBlending {
		get { return InternalIsAdditiveBlending(); }
		set { InternalSetAdditiveBlending(value); }
	}

	protected void InternalSetSkyCutout(bool cutout) {
		LightEnvironmentProbe_setSkyCutout(self,cutout);
	}
	protected bool InternalIsSkyCutout() {
		return LightEnvironmentProbe_isSkyCutout(self);
	}
	/// <summary>
	/// The same one-byte bool mapping as the other flags, with no extra logic in the wrapper.
	/// </summary>
	public bool SkyCutout {
		get { return InternalIsSkyCutout(); }
		set { InternalSetSkyCutout(value); }
	}

	protected void InternalSetCutoutByShadow(bool shadow) {
		LightEnvironmentProbe_setCutoutByShadow(self,shadow);
	}
	protected bool InternalIsCutoutByShadow() {
		return LightEnvironmentProbe_isCutoutByShadow(self);
	}
	/// <summary>
	/// Setting this flag does not touch SkyCutout or any other property on the managed side; each
	/// flag has its own native call.
	/// </summary>
	public bool CutoutByShadow {
		get { return InternalIsCutoutByShadow(); }
		set { InternalSetCutoutByShadow(value); }
	}

	protected void InternalSetLocalSpace(bool space) {
		LightEnvironmentProbe_setLocalSpace(self,space);
	}
	protected bool InternalIsLocalSpace() {
		return LightEnvironmentProbe_isLocalSpace(self);
	}
	/// <summary>
	/// A pass-through pair; the wrapper does not transform the value in either direction.
	/// </summary>
	public bool LocalSpace {
		get { return InternalIsLocalSpace(); }
		set { InternalSetLocalSpace(value); }
	}

	protected void InternalSetBoxGI(float boxgi) {
		LightEnvironmentProbe_setBoxGI(self,boxgi);
	}
	protected float InternalGetBoxGI() {
		return LightEnvironmentProbe_getBoxGI(self);
	}
	/// <summary>
	/// Float pass-through: the setter forwards the value unchanged and the getter returns whatever
	/// the native side reports.
	/// </summary>
	public float BoxGI {
		get { return InternalGetBoxGI(); }
		set { InternalSetBoxGI(value); }
	}

	protected void InternalSetBoxGlossCorners(float corners) {
		LightEnvironmentProbe_setBoxGlossCorners(self,corners);
	}
	protected float InternalGetBoxGlossCorners() {
		return LightEnvironmentProbe_getBoxGlossCorners(self);
	}
	/// <summary>
	/// No clamping happens here, so a negative or NaN value reaches native code unchanged.
	/// </summary>
	public float BoxGlossCorners {
		get { return InternalGetBoxGlossCorners(); }
		set { InternalSetBoxGlossCorners(value); }
	}

	protected void InternalSetBoxSize(in vec3 size) {
		LightEnvironmentProbe_setBoxSize(self,in size);
	}
	protected vec3 InternalGetBoxSize() {
		vec3 result;
		LightEnvironmentProbe_getBoxSize(self, out result);
		return result;
	}
	/// <summary>
	/// The getter builds its result through an `out` call, in the same way as AttenuationDistance.
	/// </summary>
	public vec3 BoxSize {
		get { return InternalGetBoxSize(); }
		set { InternalSetBoxSize(in value); }
	}

	protected void InternalSetRenderFacesPerFrame(int frame) {
		LightEnvironmentProbe_setRenderFacesPerFrame(self,frame);
	}
	protected int InternalGetRenderFacesPerFrame() {
		return LightEnvironmentProbe_getRenderFacesPerFrame(self);
	}
	/// <summary>
	/// Forwarded without validation, so 0 or a negative count reaches native code unchanged.
	/// </summary>
	public int RenderFacesPerFrame {
		get { return InternalGetRenderFacesPerFrame(); }
		set { InternalSetRenderFacesPerFrame(value); }
	}

	protected void InternalSetResolution(int resolution) {
		LightEnvironmentProbe_setResolution(self,resolution);
	}
	protected int InternalGetResolution() {
		return LightEnvironmentProbe_getResolution(self);
	}
	/// <summary>
	/// The wrapper does no rounding or range checking; for example, 100 is forwarded as 100 and the
	/// getter returns what native code stored.
	/// </summary>
	public int Resolution {
		get { return InternalGetResolution(); }
		set { InternalSetResolution(value); }
	}

	protected void InternalSetSupersampling(int supersampling) {
		LightEnvironmentProbe_setSupersampling(self,supersampling);
	}
	protected int InternalGetSupersampling() {
		return LightEnvironmentProbe_getSupersampling(self);
	}
	/// <summary>
	/// The int passes through in both directions with no managed-side checks.
	/// </summary>
	public int Supersampling {
		get { return InternalGetSupersampling(); }
		set { InternalSetSupersampling(value); }
	}

	protected void InternalSetReflectionViewportMask(int mask) {
		LightEnvironmentProbe_setReflectionViewportMask(self,mask);
	}
	protected int InternalGetReflectionViewportMask() {
		return LightEnvironmentProbe_getReflectionViewportMask(self);
	}
	/// <summary>
	/// The full 32-bit value round-trips through native code; the wrapper applies no masking of its
	/// own.
	/// </summary>
	public int ReflectionViewportMask {
		get { return InternalGetReflectionViewportMask(); }
		set { InternalSetReflectionViewportMask(value); }
	}

	protected void InternalSetDistanceScale(float scale) {
		LightEnvironmentProbe_setDistanceScale(self,scale);
	}
	protected float InternalGetDistanceScale() {
		return LightEnvironmentProbe_getDistanceScale(self);
	}
	/// <summary>
	/// Float pass-through with no managed-side limits.
	/// </summary>
	public float DistanceScale {
		get { return InternalGetDistanceScale(); }
		set { InternalSetDistanceScale(value); }
	}

	protected void InternalSetZNear(float znear) {
		LightEnvironmentProbe_setZNear(self,znear);
	}
	protected float InternalGetZNear() {
		return LightEnvironmentProbe_getZNear(self);
	}
	/// <summary>
	/// ZNear and ZFar are set by separate calls, and the managed side never compares them, so the
	/// caller decides the order of the two writes and keeps them consistent.
	/// </summary>
	public float ZNear {
		get { return InternalGetZNear(); }
		set { InternalSetZNear(value); }
	}

	protected void InternalSetZFar(float zfar) {
		LightEnvironmentProbe_setZFar(self,zfar);
	}
	protected float InternalGetZFar() {
		return LightEnvironmentProbe_getZFar(self);
	}
	/// <summary>
	/// Independent of ZNear on the managed side; see the note on ZNear.
	/// </summary>
	public float ZFar {
		get { return InternalGetZFar(); }
		set { InternalSetZFar(value); }
	}

	protected void InternalSetParallax(float parallax) {
		LightEnvironmentProbe_setParallax(self,parallax);
	}
	protected float InternalGetParallax() {
		return LightEnvironmentProbe_getParallax(self);
	}
	/// <summary>
	/// Float pass-through; each read is a fresh native call.
	/// </summary>
	public float Parallax {
		get { return InternalGetParallax(); }
		set { InternalSetParallax(value); }
	}

	protected void InternalSetAmbientEnabled(bool enabled) {
		LightEnvironmentProbe_setAmbientEnabled(self,enabled);
	}
	protected bool InternalIsAmbientEnabled() {
		return LightEnvironmentProbe_isAmbientEnabled(self);
	}
	/// <summary>
	/// One-byte bool pass-through like the other flags.
	/// </summary>
	public bool AmbientEnabled {
		get { return InternalIsAmbientEnabled(); }
		set { InternalSetAmbientEnabled(value); }
	}

	protected void InternalSetAmbientContrast(float contrast) {
		LightEnvironmentProbe_setAmbientContrast(self,contrast);
	}
	protected float InternalGetAmbientContrast() {
		return LightEnvironmentProbe_getAmbientContrast(self);
	}
	/// <summary>
	/// Float pass-through with no managed-side range checks.
	/// </summary>
	public float AmbientContrast {
		get { return InternalGetAmbientContrast(); }
		set { InternalSetAmbientContrast(value); }
	}

	protected void InternalSetTexturePath(string path) {
		LightEnvironmentProbe_setTexturePath(self,path);
	}
	protected string InternalGetTexturePath() {
		return LightEnvironmentProbe_getTexturePath(self);
	}
	/// <summary>
	/// The string is converted by the custom marshaler on each set and on each get, so every read
	/// performs a native call and a conversion.
	/// </summary>
	public string TexturePath {
		get { return InternalGetTexturePath(); }
		set { InternalSetTexturePath(value); }
	}

	protected void InternalSetBakeMipmapsQuality(float quality) {
		LightEnvironmentProbe_setBakeMipmapsQuality(self,quality);
	}
	protected float InternalGetBakeMipmapsQuality() {
		return LightEnvironmentProbe_getBakeMipmapsQuality(self);
	}
	/// <summary>
	/// Float pass-through; the value reaches native code unchanged.
	/// </summary>
	public float BakeMipmapsQuality {
		get { return InternalGetBakeMipmapsQuality(); }
		set { InternalSetBakeMipmapsQuality(value); }
	}

	protected void InternalSetBakeVisibilityEmission(bool emission) {
		LightEnvironmentProbe_setBakeVisibilityEmission(self,emission);
	}
	protected bool InternalIsBakeVisibilityEmission() {
		return LightEnvironmentProbe_isBakeVisibilityEmission(self);
	}
	/// <summary>
	/// The first of the bake visibility flags; each is a separate pass-through with no effect on
	/// the others on the managed side.
	/// </summary>
	public bool BakeVisibilityEmission {
		get { return InternalIsBakeVisibilityEmission(); }
		set { InternalSetBakeVisibilityEmission(value); }
	}

	protected void InternalSetBakeVisibilitySky(bool sky) {
		LightEnvironmentProbe_setBakeVisibilitySky(self,sky);
	}
	protected bool InternalIsBakeVisibilitySky() {
		return LightEnvironmentProbe_isBakeVisibilitySky(self);
	}
	/// <summary>
	/// Same one-byte bool pattern as the emission flag above.
	/// </summary>
	public bool BakeVisibilitySky {
		get { return InternalIsBakeVisibilitySky(); }
		set { InternalSetBakeVisibilitySky(value); }
	}

	protected void InternalSetBakeVisibilityLightWorld(bool world) {
		LightEnvironmentProbe_setBakeVisibilityLightWorld(self,world);
	}
	protected bool InternalIsBakeVisibilityLightWorld() {
		return LightEnvironmentProbe_isBakeVisibilityLightWorld(self);
	}
	/// <summary>
	/// Independent bool pass-through; setting it does not change any other bake visibility flag on
	/// the managed side.
	/// </summary>
	public bool BakeVisibilityLightWorld {
		get { return InternalIsBakeVisibilityLightWorld(); }
		set { InternalSetBakeVisibilityLightWorld(value); }
	}

	protected void InternalSetBakeVisibilityLightOmni(bool omni) {
		LightEnvironmentProbe_setBakeVisibilityLightOmni(self,omni);
	}
	protected bool InternalIsBakeVisibilityLightOmni() {
		return LightEnvironmentProbe_isBakeVisibilityLightOmni(self);
	}
	/// <summary>
	/// Independent bool pass-through with a fresh native read on each get.
	/// </summary>
	public bool BakeVisibilityLightOmni {
		get { return InternalIsBakeVisibilityLightOmni(); }
		set { InternalSetBakeVisibilityLightOmni(value); }
	}

	protected void InternalSetBakeVisibilityLightProj(bool proj) {
		LightEnvironmentProbe_setBakeVisibilityLightProj(self,proj);
	}
	protected bool InternalIsBakeVisibilityLightProj() {
		return LightEnvironmentProbe_isBakeVisibilityLightProj(self);
	}
	/// <summary>
	/// Independent bool pass-through, set and read through its own pair of exports.
	/// </summary>
	public bool BakeVisibilityLightProj {
		get { return InternalIsBakeVisibilityLightProj(); }
		set { InternalSetBakeVisibilityLightProj(value); }
	}

	protected void InternalSetBakeVisibilityVoxelProbe(bool probe) {
		LightEnvironmentProbe_setBakeVisibilityVoxelProbe(self,probe);
	}
	protected bool InternalIsBakeVisibilityVoxelProbe() {
		return LightEnvironmentProbe_isBakeVisibilityVoxelProbe(self);
	}
	/// <summary>
	/// Independent bool pass-through; the wrapper does no caching.
	/// </summary>
	public bool BakeVisibilityVoxelProbe {
		get { return InternalIsBakeVisibilityVoxelProbe(); }
		set { InternalSetBakeVisibilityVoxelProbe(value); }
	}

	protected void InternalSetBakeVisibilityEnvironmentProbe(bool probe) {
		LightEnvironmentProbe_setBakeVisibilityEnvironmentProbe(self,probe);
	}
	protected bool InternalIsBakeVisibilityEnvironmentProbe() {
		return LightEnvironmentProbe_isBakeVisibilityEnvironmentProbe(self);
	}
	/// <summary>
	/// Independent bool pass-through like the other bake visibility flags.
	/// </summary>
	public bool BakeVisibilityEnvironmentProbe {
		get { return InternalIsBakeVisibilityEnvironmentProbe(); }
		set { InternalSetBakeVisibilityEnvironmentProbe(value); }
	}

	protected void InternalSetBakeVisibilityLightmap(bool lightmap) {
		LightEnvironmentProbe_setBakeVisibilityLightmap(self,lightmap);
	}
	protected bool InternalIsBakeVisibilityLightmap() {
		return LightEnvironmentProbe_isBakeVisibilityLightmap(self);
	}
	/// <summary>
	/// Last of the bake visibility flags; same pattern as the other six.
	/// </summary>
	public bool BakeVisibilityLightmap {
		get { return InternalIsBakeVisibilityLightmap(); }
		set { InternalSetBakeVisibilityLightmap(value); }
	}

	/// <summary>
	/// `dynamic` defaults to false. The image is turned into a handle by Image.GetSelf, and the int
	/// result of the native call is returned to the caller unchanged, so its meaning is defined by
	/// the native side.
	/// </summary>
	public int SetTextureImage(Image image,bool dynamic = false) {
		return LightEnvironmentProbe_setTextureImage(self,Image.GetSelf(image),dynamic);
	}

	/// <summary>
	/// The caller passes in an Image whose handle goes to native code; the only value returned is
	/// the native int.
	/// </summary>
	public int GetTextureImage(Image image) {
		return LightEnvironmentProbe_getTextureImage(self,Image.GetSelf(image));
	}

	/// <summary>
	/// The texture wrapper is turned into a handle by Texture.GetSelf before the call, so the
	/// native side receives the handle, not the managed object.
	/// </summary>
	protected void InternalSetTexture(Texture texture) {
		LightEnvironmentProbe_setTexture(self,Dravorix.Texture.GetSelf(texture));
	}

	/// <summary>
	/// Zero maps to null; any other pointer gets a new Texture wrapper on every call. Two reads of
	/// the property therefore return distinct managed objects even when both refer to the same
	/// native texture, so compare them by pointer rather than by reference.
	/// </summary>
	protected Texture InternalGetTexture() {
		IntPtr ptr = LightEnvironmentProbe_getTexture(self);
		return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr);
	}

	/// <summary>
	/// The getter goes through InternalGetTexture, so it returns null when the native pointer is
	/// zero; the setter forwards whatever handle Texture.GetSelf produces.
	/// </summary>
	public Texture Texture {
		get { return InternalGetTexture(); }
		set { InternalSetTexture(value); }
	}

}
}       // namespace Dravorix
