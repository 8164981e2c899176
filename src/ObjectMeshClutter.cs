/*
 * Wraps one native mesh-clutter object from the DravorixWrapper_double_x64d library so it can be
 * driven from C#. Each public member forwards straight to a matching P/Invoke import and passes
 * the inherited `self` handle, so every setting is read and written on the native object on each
 * access, with no managed copy. Names are set or looked up through string entry points, meshes and
 * images through other wrappers' handles, and vectors and bounds through `in` references. The
 * transform getters copy a native matrix array into a caller-supplied collection and free that
 * array in a `finally` block. Once constructed through the native create call, an instance can be
 * configured, invalidated and queried in any order the native side accepts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using U32 = System.UInt32;

#pragma warning disable CA1707
#pragma warning disable CS1591

namespace Dravorix {
	/// <summary>
	/// All of this class's data lives on the native side and is reached through the `self` handle
	/// it inherits from Object, so two wrappers around the same pointer see the same settings.
	/// </summary>
	public class ObjectMeshClutter : Object {

	/// <summary>
	/// Every import here binds by name to the same native library with the Cdecl convention; if the
	/// library cannot be found at runtime the first call throws DllNotFoundException, and a missing
	/// export throws EntryPointNotFoundException.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ObjectMeshClutter_ctor(System.IntPtr self);
	/// <summary>
	/// The handle is passed as a HandleRef, which keeps the managed wrapper from being collected
	/// until the native call returns, so the native object is not released mid-call.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectMeshClutter_dtor(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ObjectMeshClutter_getPtr(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// UnmanagedType.U1 makes the return a one-byte bool; without it the marshaler would read a
	/// four-byte BOOL and could misread the native result. The same attribute is used for every
	/// bool result and bool argument below.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ObjectMeshClutter_isValidPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ObjectMeshClutter_isNullPtr(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Deferred deletion entry point; the immediate counterpart is deleteForcePtr below, and
	/// isDeletedPtr reports the state between them.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectMeshClutter_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ObjectMeshClutter_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectMeshClutter_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// The name is converted by Wrapper.UTF8Marshaler on the way in, and the raw pointer returned
	/// is what the public constructor hands to the internal one.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ObjectMeshClutter_create([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]System.String arg1, [MarshalAs(UnmanagedType.U1)]bool unique);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectMeshClutter_createMesh(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]System.String name, [MarshalAs(UnmanagedType.U1)]bool unique);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectMeshClutter_loadMesh(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]System.String name);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectMeshClutter_saveMesh(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]System.String name);
	/// <summary>
	/// The mesh is passed as the handle of another wrapper, so the caller's Mesh object has to stay
	/// alive for the length of the call.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_setMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_flushMesh(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMeshName(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]System.String name);
	/// <summary>
	/// String results come back through the same custom marshaler, which turns the native string
	/// into a managed System.String.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] internal static extern System.String ObjectMeshClutter_getMeshName(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMeshNameForce(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]System.String name);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setCollision(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.U1)]bool collision);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectMeshClutter_getCollision(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setOrientation(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.U1)]bool orientation);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectMeshClutter_getOrientation(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setIntersection(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.U1)]bool intersection);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectMeshClutter_getIntersection(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setVisibleDistance(System.Runtime.InteropServices.HandleRef self, float distance);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getVisibleDistance(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setFadeDistance(System.Runtime.InteropServices.HandleRef self, float distance);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getFadeDistance(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getSpawnCount(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setSeed(System.Runtime.InteropServices.HandleRef self, int seed);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getSeed(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setSizeX(System.Runtime.InteropServices.HandleRef self, float sizex);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getSizeX(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setSizeY(System.Runtime.InteropServices.HandleRef self, float sizey);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getSizeY(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setStep(System.Runtime.InteropServices.HandleRef self, float step);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getStep(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setDensity(System.Runtime.InteropServices.HandleRef self, float density);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getDensity(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setThreshold(System.Runtime.InteropServices.HandleRef self, float threshold);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getThreshold(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setAngle(System.Runtime.InteropServices.HandleRef self, float angle);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getAngle(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Scale and offset are set as one mean/spread pair per call but read back through two separate
	/// getters each.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMinScale(System.Runtime.InteropServices.HandleRef self, float mean, float spread);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getMinScaleMean(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getMinScaleSpread(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMaxScale(System.Runtime.InteropServices.HandleRef self, float mean, float spread);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getMaxScaleMean(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getMaxScaleSpread(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setOffset(System.Runtime.InteropServices.HandleRef self, float mean, float spread);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getOffsetMean(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern float ObjectMeshClutter_getOffsetSpread(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// `in` passes both vectors by readonly reference, so the native side receives pointers to the
	/// caller's values rather than copies on the stack.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMeshesRotation(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 mean, in Dravorix.vec3 spread);
	/// <summary>
	/// The result is written into an out vec3 rather than returned by value.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_getMeshesRotationMean(System.Runtime.InteropServices.HandleRef self, out Dravorix.vec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_getMeshesRotationSpread(System.Runtime.InteropServices.HandleRef self, out Dravorix.vec3 ret);
	/// <summary>
	/// The int result is passed back unchanged by SetMaskImage; the bool chooses whether the change
	/// invalidates the clutter at once.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_setMaskImage(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef image, [MarshalAs(UnmanagedType.U1)]bool invalidate);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getMaskImage(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef image);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMaskImageName(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]System.String image_name, [MarshalAs(UnmanagedType.U1)]bool invalidate);
	/// <summary>
	/// The _1 overload takes only a name and no invalidate flag; the MaskImageName property setter
	/// uses it, while SetMaskImageName uses the two-argument form above.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMaskImageName_1(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]System.String name);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] internal static extern System.String ObjectMeshClutter_getMaskImageName(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMaskFlipX(System.Runtime.InteropServices.HandleRef self, int val);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getMaskFlipX(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMaskFlipY(System.Runtime.InteropServices.HandleRef self, int val);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getMaskFlipY(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMaskMinValue(System.Runtime.InteropServices.HandleRef self, int val);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getMaskMinValue(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMaskMaxValue(System.Runtime.InteropServices.HandleRef self, int val);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getMaskMaxValue(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_setMaskMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh, [MarshalAs(UnmanagedType.U1)]bool invalidate);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getMaskMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMaskMeshName(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]System.String mesh_name, [MarshalAs(UnmanagedType.U1)]bool invalidate);
	/// <summary>
	/// Same split as for the mask image: the name-only overload backs the MaskMeshName property,
	/// the overload with invalidate backs SetMaskMeshName.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMaskMeshName_1(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]System.String name);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] internal static extern System.String ObjectMeshClutter_getMaskMeshName(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setTerrainMask(System.Runtime.InteropServices.HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getTerrainMask(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setMaskInverse(System.Runtime.InteropServices.HandleRef self, int inverse);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getMaskInverse(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setCutoutIntersectionMask(System.Runtime.InteropServices.HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getCutoutIntersectionMask(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setCutoutInverse(System.Runtime.InteropServices.HandleRef self, int inverse);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getCutoutInverse(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getNumSurfaceTargets(System.Runtime.InteropServices.HandleRef self, int surface);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] internal static extern System.String ObjectMeshClutter_getSurfaceTargetName(System.Runtime.InteropServices.HandleRef self, int surface, int target);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_findSurfaceTarget(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]System.String name, int surface);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_invalidate(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// The _1 variant restricts invalidation to a WorldBoundBox passed by reference; the plain
	/// variant above takes no bounds.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_invalidate_1(System.Runtime.InteropServices.HandleRef self, in Dravorix.WorldBoundBox bounds);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_createClutterTransforms(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// The native side reports a pointer to a contiguous matrix array and its element count; the
	/// managed wrappers copy the elements out and then release the pointer through DeleteUtils.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectMeshClutter_getClutterTransforms(System.Runtime.InteropServices.HandleRef self, out System.IntPtr transforms, out int transforms_size);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectMeshClutter_getClutterWorldTransforms(System.Runtime.InteropServices.HandleRef self, out System.IntPtr transforms, out int transforms_size);
	/// <summary>
	/// Here precise and force are marshaled as one-byte bools, while the local-transforms import
	/// below takes them as plain ints and returns an int instead of a bool.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectMeshClutter_getClutterTransforms_1(System.Runtime.InteropServices.HandleRef self, in Dravorix.WorldBoundBox bounds, out System.IntPtr transforms, out int transforms_size, [MarshalAs(UnmanagedType.U1)]bool precise, [MarshalAs(UnmanagedType.U1)]bool force);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectMeshClutter_getClutterWorldTransforms_1(System.Runtime.InteropServices.HandleRef self, in Dravorix.WorldBoundBox bounds, out System.IntPtr transforms, out int transforms_size, [MarshalAs(UnmanagedType.U1)]bool precise, [MarshalAs(UnmanagedType.U1)]bool force);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ObjectMeshClutter_getClutterLocalTransforms(System.Runtime.InteropServices.HandleRef self, in Dravorix.BoundBox bounds, out System.IntPtr transforms, out int transforms_size, int precise, int force);
	/// <summary>
	/// Exclusion is keyed by a world-space box; clearClutterExcludes below removes every exclusion
	/// set this way in a single call.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_setClutterExclude(System.Runtime.InteropServices.HandleRef self, in Dravorix.WorldBoundBox bounds, int exclude);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ObjectMeshClutter_clearClutterExcludes(System.Runtime.InteropServices.HandleRef self);
		private bool disposed = false;
		/// <summary>
		/// Takes a raw native pointer and passes it to the Object base constructor, which supplies
		/// the `self` handle used by every member here.
		/// </summary>
		internal ObjectMeshClutter(System.IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Asks the native side for the pointer through the handle on each call instead of
		/// returning a stored value.
		/// </summary>
		public override IntPtr GetPtr() {
			return ObjectMeshClutter_getPtr(self);
		}

		/// <summary>
		/// Validity and null checks are both answered natively, so they reflect the native object's
		/// current state at the moment of the call.
		/// </summary>
		public override bool IsValidPtr {
			get {
				return ObjectMeshClutter_isValidPtr(self);
			}
		}

		public override bool IsNullPtr {
			get {
				return ObjectMeshClutter_isNullPtr(self);
			}
		}

		/// <summary>
		/// Requests deletion without forcing it; IsDeleted can be checked afterwards, and
		/// DeleteForce is the immediate alternative.
		/// </summary>
		public override void DeleteLater() {
			ObjectMeshClutter_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get {
				return ObjectMeshClutter_isDeletedPtr(self);
			}
		}

		public override void DeleteForce() {
			ObjectMeshClutter_deleteForcePtr(self);
		}
		/// <summary>
		/// Two wrappers count as equal when the native side reports the same pointer for both, even
		/// if they are different managed objects; a null argument short-circuits to false before
		/// any native call.
		/// </summary>
		public bool Equals(ObjectMeshClutter other) {
			// The cast to object makes this a reference null test, so no user-defined == operator
			// runs here.
			if ((object)other == null) return false;
			return ObjectMeshClutter_getPtr(self) == ObjectMeshClutter_getPtr(other.self);
		}
		/// <summary>
		/// Creates the native object from a name string and the unique flag, then chains to the
		/// internal constructor with the returned pointer; unique defaults to false.
		/// </summary>
		public ObjectMeshClutter(System.String arg1, bool unique = false) : this(ObjectMeshClutter_create(arg1, unique)) {
		}
		/// <summary>
		/// Returns the native bool result as is, so callers must check it themselves; nothing here
		/// throws on failure.
		/// </summary>
		public bool CreateMesh(System.String name, bool unique = false) {
			return ObjectMeshClutter_createMesh(self, name, unique);
		}
		/// <summary>
		/// Load and save report success or failure only through their bool result.
		/// </summary>
		public bool LoadMesh(System.String name) {
			return ObjectMeshClutter_loadMesh(self, name);
		}
		public bool SaveMesh(System.String name) {
			return ObjectMeshClutter_saveMesh(self, name);
		}
		/// <summary>
		/// Passes the handle of the caller's Mesh wrapper and returns the native int result without
		/// interpreting it.
		/// </summary>
		public int SetMesh(Dravorix.Mesh mesh) {
			return ObjectMeshClutter_setMesh(self, global::Dravorix.Mesh.GetSelf(mesh));
		}
		/// <summary>
		/// Takes a Mesh to work on rather than returning one, so the caller supplies the Mesh
		/// object the native call receives.
		/// </summary>
		public int GetMesh(Dravorix.Mesh mesh) {
			return ObjectMeshClutter_getMesh(self, global::Dravorix.Mesh.GetSelf(mesh));
		}
		public void FlushMesh() {
			ObjectMeshClutter_flushMesh(self);
		}
		/// <summary>
		/// The protected Internal getter and setter pairs hold the native calls, and the public
		/// property wraps them, so subclasses can reach the same calls without going through the
		/// property.
		/// </summary>
		protected void InternalSetMeshName(System.String name) {
			ObjectMeshClutter_setMeshName(self, name);
		}
		protected System.String InternalGetMeshName() {
			return ObjectMeshClutter_getMeshName(self);
		}
		/// <summary>
		/// Every get and set crosses into native code; reading MeshName twice makes two native
		/// calls and can return different strings if something changed it in between.
		/// </summary>
		public System.String MeshName {
			get => InternalGetMeshName();
			set => InternalSetMeshName(value);
		}
		/// <summary>
		/// Uses its own native entry point, separate from the one behind the MeshName setter.
		/// </summary>
		public void SetMeshNameForce(System.String name) {
			ObjectMeshClutter_setMeshNameForce(self, name);
		}
		protected void InternalSetCollision(bool collision) {
			ObjectMeshClutter_setCollision(self, collision);
		}
		protected bool InternalGetCollision() {
			return ObjectMeshClutter_getCollision(self);
		}
		/// <summary>
		/// Collision, Orientation and Intersection each map one bool onto a separate native getter
		/// and setter, marshaled as a single byte.
		/// </summary>
		public bool Collision {
			get => InternalGetCollision();
			set => InternalSetCollision(value);
		}
		protected void InternalSetOrientation(bool orientation) {
			ObjectMeshClutter_setOrientation(self, orientation);
		}
		protected bool InternalGetOrientation() {
			return ObjectMeshClutter_getOrientation(self);
		}
		public bool Orientation {
			get => InternalGetOrientation();
			set => InternalSetOrientation(value);
		}
		protected void InternalSetIntersection(bool intersection) {
			ObjectMeshClutter_setIntersection(self, intersection);
		}
		protected bool InternalGetIntersection() {
			return ObjectMeshClutter_getIntersection(self);
		}
		public bool Intersection {
			get => InternalGetIntersection();
			set => InternalSetIntersection(value);
		}
		protected void InternalSetVisibleDistance(float distance) {
			ObjectMeshClutter_setVisibleDistance(self, distance);
		}
		protected float InternalGetVisibleDistance() {
			return ObjectMeshClutter_getVisibleDistance(self);
		}
		/// <summary>
		/// Visible and fade distances are floats passed straight through; no range is checked on
		/// the managed side.
		/// </summary>
		public float VisibleDistance {
			get => InternalGetVisibleDistance();
			set => InternalSetVisibleDistance(value);
		}
		protected void InternalSetFadeDistance(float distance) {
			ObjectMeshClutter_setFadeDistance(self, distance);
		}
		protected float InternalGetFadeDistance() {
			return ObjectMeshClutter_getFadeDistance(self);
		}
		public float FadeDistance {
			get => InternalGetFadeDistance();
			set => InternalSetFadeDistance(value);
		}
		protected int InternalGetSpawnCount() {
			return ObjectMeshClutter_getSpawnCount(self);
		}
		/// <summary>
		/// Read-only: there is no setter and no managed value behind it, so every read asks the
		/// native side.
		/// </summary>
		public int SpawnCount {
			get => InternalGetSpawnCount();
		}
		protected void InternalSetSeed(int seed) {
			ObjectMeshClutter_setSeed(self, seed);
		}
		protected int InternalGetSeed() {
			return ObjectMeshClutter_getSeed(self);
		}
		/// <summary>
		/// The seed is an int passed unchanged to the native setter; this wrapper does not check
		/// its range.
		/// </summary>
		public int Seed {
			get => InternalGetSeed();
			set => InternalSetSeed(value);
		}
		protected void InternalSetSizeX(float sizex) {
			ObjectMeshClutter_setSizeX(self, sizex);
		}
		protected float InternalGetSizeX() {
			return ObjectMeshClutter_getSizeX(self);
		}
		/// <summary>
		/// SizeX, SizeY, Step, Density, Threshold and Angle all follow the same float pattern with
		/// no managed validation, so any float, including NaN or a negative value, reaches the
		/// native setter.
		/// </summary>
		public float SizeX {
			get => InternalGetSizeX();
			set => InternalSetSizeX(value);
		}
		protected void InternalSetSizeY(float sizey) {
			ObjectMeshClutter_setSizeY(self, sizey);
		}
		protected float InternalGetSizeY() {
			return ObjectMeshClutter_getSizeY(self);
		}
		public float SizeY {
			get => InternalGetSizeY();
			set => InternalSetSizeY(value);
		}
		protected void InternalSetStep(float step) {
			ObjectMeshClutter_setStep(self, step);
		}
		protected float InternalGetStep() {
			return ObjectMeshClutter_getStep(self);
		}
		public float Step {
			get => InternalGetStep();
			set => InternalSetStep(value);
		}
		protected void InternalSetDensity(float density) {
			ObjectMeshClutter_setDensity(self, density);
		}
		protected float InternalGetDensity() {
			return ObjectMeshClutter_getDensity(self);
		}
		public float Density {
			get => InternalGetDensity();
			set => InternalSetDensity(value);
		}
		protected void InternalSetThreshold(float threshold) {
			ObjectMeshClutter_setThreshold(self, threshold);
		}
		protected float InternalGetThreshold() {
			return ObjectMeshClutter_getThreshold(self);
		}
		public float Threshold {
			get => InternalGetThreshold();
			set => InternalSetThreshold(value);
		}
		protected void InternalSetAngle(float angle) {
			ObjectMeshClutter_setAngle(self, angle);
		}
		protected float InternalGetAngle() {
			return ObjectMeshClutter_getAngle(self);
		}
		public float Angle {
			get => InternalGetAngle();
			set => InternalSetAngle(value);
		}
		/// <summary>
		/// Mean and spread are set together in one call; reading them back needs GetMinScaleMean
		/// and GetMinScaleSpread separately.
		/// </summary>
		public void SetMinScale(float mean, float spread) {
			ObjectMeshClutter_setMinScale(self, mean, spread);
		}
		public float GetMinScaleMean() {
			return ObjectMeshClutter_getMinScaleMean(self);
		}
		public float GetMinScaleSpread() {
			return ObjectMeshClutter_getMinScaleSpread(self);
		}
		/// <summary>
		/// Same mean/spread pattern as SetMinScale, with its own pair of getters.
		/// </summary>
		public void SetMaxScale(float mean, float spread) {
			ObjectMeshClutter_setMaxScale(self, mean, spread);
		}
		public float GetMaxScaleMean() {
			return ObjectMeshClutter_getMaxScaleMean(self);
		}
		public float GetMaxScaleSpread() {
			return ObjectMeshClutter_getMaxScaleSpread(self);
		}
		/// <summary>
		/// Offset uses the same mean/spread pattern as the scale setters.
		/// </summary>
		public void SetOffset(float mean, float spread) {
			ObjectMeshClutter_setOffset(self, mean, spread);
		}
		public float GetOffsetMean() {
			return ObjectMeshClutter_getOffsetMean(self);
		}
		public float GetOffsetSpread() {
			return ObjectMeshClutter_getOffsetSpread(self);
		}
		/// <summary>
		/// Both vectors are forwarded by readonly reference, so the caller's values are not copied
		/// on the managed side.
		/// </summary>
		public void SetMeshesRotation(in Dravorix.vec3 mean, in Dravorix.vec3 spread) {
			ObjectMeshClutter_setMeshesRotation(self, in mean, in spread);
		}
		/// <summary>
		/// The native call fills the out local, which is then returned by value to the caller.
		/// </summary>
		public Dravorix.vec3 GetMeshesRotationMean() {
			Dravorix.vec3 __ret;
			ObjectMeshClutter_getMeshesRotationMean(self, out __ret);
			return __ret;
		}
		public Dravorix.vec3 GetMeshesRotationSpread() {
			Dravorix.vec3 __ret;
			ObjectMeshClutter_getMeshesRotationSpread(self, out __ret);
			return __ret;
		}
		/// <summary>
		/// invalidate defaults to true here, while SetMaskImageName below has no default and must
		/// be given one.
		/// </summary>
		public int SetMaskImage(Dravorix.Image image, bool invalidate = true) {
			return ObjectMeshClutter_setMaskImage(self, global::Dravorix.Image.GetSelf(image), invalidate);
		}
		public int GetMaskImage(Dravorix.Image image) {
			return ObjectMeshClutter_getMaskImage(self, global::Dravorix.Image.GetSelf(image));
		}
		/// <summary>
		/// The explicit-invalidate form; assigning MaskImageName instead goes through the name-only
		/// native overload.
		/// </summary>
		public void SetMaskImageName(System.String image_name, bool invalidate) {
			ObjectMeshClutter_setMaskImageName(self, image_name, invalidate);
		}
		protected void InternalSetMaskImageName(System.String name) {
			ObjectMeshClutter_setMaskImageName_1(self, name);
		}
		protected System.String InternalGetMaskImageName() {
			return ObjectMeshClutter_getMaskImageName(self);
		}
		/// <summary>
		/// The getter and setter use different native entry points: the setter's _1 overload takes
		/// no invalidate flag.
		/// </summary>
		public System.String MaskImageName {
			get => InternalGetMaskImageName();
			set => InternalSetMaskImageName(value);
		}
		protected void InternalSetMaskFlipX(int val) {
			ObjectMeshClutter_setMaskFlipX(self, val);
		}
		protected int InternalGetMaskFlipX() {
			return ObjectMeshClutter_getMaskFlipX(self);
		}
		/// <summary>
		/// The flip flags are ints rather than bools and are forwarded untouched, so any int value
		/// reaches the native side.
		/// </summary>
		public int MaskFlipX {
			get => InternalGetMaskFlipX();
			set => InternalSetMaskFlipX(value);
		}
		protected void InternalSetMaskFlipY(int val) {
			ObjectMeshClutter_setMaskFlipY(self, val);
		}
		protected int InternalGetMaskFlipY() {
			return ObjectMeshClutter_getMaskFlipY(self);
		}
		public int MaskFlipY {
			get => InternalGetMaskFlipY();
			set => InternalSetMaskFlipY(value);
		}
		protected void InternalSetMaskMinValue(int val) {
			ObjectMeshClutter_setMaskMinValue(self, val);
		}
		protected int InternalGetMaskMinValue() {
			return ObjectMeshClutter_getMaskMinValue(self);
		}
		/// <summary>
		/// Minimum and maximum mask values are independent ints; nothing here checks that the
		/// minimum stays below the maximum.
		/// </summary>
		public int MaskMinValue {
			get => InternalGetMaskMinValue();
			set => InternalSetMaskMinValue(value);
		}
		protected void InternalSetMaskMaxValue(int val) {
			ObjectMeshClutter_setMaskMaxValue(self, val);
		}
		protected int InternalGetMaskMaxValue() {
			return ObjectMeshClutter_getMaskMaxValue(self);
		}
		public int MaskMaxValue {
			get => InternalGetMaskMaxValue();
			set => InternalSetMaskMaxValue(value);
		}
		/// <summary>
		/// Like SetMaskImage, invalidate defaults to true and the native int result is returned
		/// unchanged.
		/// </summary>
		public int SetMaskMesh(Dravorix.Mesh mesh, bool invalidate = true) {
			return ObjectMeshClutter_setMaskMesh(self, global::Dravorix.Mesh.GetSelf(mesh), invalidate);
		}
		public int GetMaskMesh(Dravorix.Mesh mesh) {
			return ObjectMeshClutter_getMaskMesh(self, global::Dravorix.Mesh.GetSelf(mesh));
		}
		/// <summary>
		/// The explicit-invalidate form; the MaskMeshName property setter uses the name-only
		/// overload instead.
		/// </summary>
		public void SetMaskMeshName(System.String mesh_name, bool invalidate) {
			ObjectMeshClutter_setMaskMeshName(self, mesh_name, invalidate);
		}
		protected void InternalSetMaskMeshName(System.String name) {
			ObjectMeshClutter_setMaskMeshName_1(self, name);
		}
		protected System.String InternalGetMaskMeshName() {
			return ObjectMeshClutter_getMaskMeshName(self);
		}
		public System.String MaskMeshName {
			get => InternalGetMaskMeshName();
			set => InternalSetMaskMeshName(value);
		}
		protected void InternalSetTerrainMask(int mask) {
			ObjectMeshClutter_setTerrainMask(self, mask);
		}
		protected int InternalGetTerrainMask() {
			return ObjectMeshClutter_getTerrainMask(self);
		}
		/// <summary>
		/// The terrain mask is an int forwarded untouched, so every bit of the value reaches the
		/// native setter.
		/// </summary>
		public int TerrainMask {
			get => InternalGetTerrainMask();
			set => InternalSetTerrainMask(value);
		}
		protected void InternalSetMaskInverse(int inverse) {
			ObjectMeshClutter_setMaskInverse(self, inverse);
		}
		protected int InternalGetMaskInverse() {
			return ObjectMeshClutter_getMaskInverse(self);
		}
		/// <summary>
		/// MaskInverse, CutoutIntersectionMask and CutoutInverse are int settings passed straight
		/// through with no managed checks.
		/// </summary>
		public int MaskInverse {
			get => InternalGetMaskInverse();
			set => InternalSetMaskInverse(value);
		}
		protected void InternalSetCutoutIntersectionMask(int mask) {
			ObjectMeshClutter_setCutoutIntersectionMask(self, mask);
		}
		protected int InternalGetCutoutIntersectionMask() {
			return ObjectMeshClutter_getCutoutIntersectionMask(self);
		}
		public int CutoutIntersectionMask {
			get => InternalGetCutoutIntersectionMask();
			set => InternalSetCutoutIntersectionMask(value);
		}
		protected void InternalSetCutoutInverse(int inverse) {
			ObjectMeshClutter_setCutoutInverse(self, inverse);
		}
		protected int InternalGetCutoutInverse() {
			return ObjectMeshClutter_getCutoutInverse(self);
		}
		public int CutoutInverse {
			get => InternalGetCutoutInverse();
			set => InternalSetCutoutInverse(value);
		}
		/// <summary>
		/// Surface and target indices are forwarded unchecked, so any bounds checking happens on
		/// the native side.
		/// </summary>
		public int GetNumSurfaceTargets(int surface) {
			return ObjectMeshClutter_getNumSurfaceTargets(self, surface);
		}
		public System.String GetSurfaceTargetName(int surface, int target) {
			return ObjectMeshClutter_getSurfaceTargetName(self, surface, target);
		}
		/// <summary>
		/// Looks a target up by name within one surface and returns the native int result directly.
		/// </summary>
		public int FindSurfaceTarget(System.String name, int surface) {
			return ObjectMeshClutter_findSurfaceTarget(self, name, surface);
		}
		/// <summary>
		/// Invalidates with no bounds; the overload below limits invalidation to a world-space box
		/// passed by reference.
		/// </summary>
		public void Invalidate() {
			ObjectMeshClutter_invalidate(self);
		}
		public void Invalidate(in Dravorix.WorldBoundBox bounds) {
			ObjectMeshClutter_invalidate_1(self, in bounds);
		}
		/// <summary>
		/// Forwards a single native call; the transform getters below read back what the native
		/// side reports.
		/// </summary>
		public void CreateClutterTransforms() {
			ObjectMeshClutter_createClutterTransforms(self);
		}
		/// <summary>
		/// The collection is cleared before the native call, so on a zero count it ends up empty
		/// rather than keeping old entries.
		/// </summary>
		public bool GetClutterTransforms(System.Collections.Generic.ICollection<mat4> transforms) {
			transforms.Clear();
			// Starting at Zero means the finally block has a defined pointer to pass even if the
			// native call throws before setting the out value.
			IntPtr transforms_ptr = System.IntPtr.Zero;
			int transforms_size = 0;
			try {
				// The bool result is held until the copy loop has finished; elements are copied
				// whatever it says, for as many as the native count reports.
				bool __ret = ObjectMeshClutter_getClutterTransforms(self, out transforms_ptr, out transforms_size);
				// A zero or negative count skips the loop, so nothing is added.
				for (int i = 0; i < transforms_size; i++) {
					// Each element's address is the base plus i times the marshaled size of mat4;
					// if that size were 64 bytes, element 2 would start at byte 128.
					IntPtr current_transforms = System.IntPtr.Add(transforms_ptr, i * Marshal.SizeOf(typeof(mat4)));
					// PtrToStructure copies the matrix into a new managed value, so the collection
					// holds no reference into native memory once the pointer is freed.
					transforms.Add((mat4)Marshal.PtrToStructure(current_transforms, typeof(mat4)));
				}
				return __ret;
			} finally {
				// Runs on success and on any exception from the loop, so the native array is
				// handed back to DeleteUtils exactly once per call.
				DeleteUtils.delete_mat4_array(transforms_ptr);
			}
		}
		/// <summary>
		/// Same copy-and-free sequence as GetClutterTransforms, but for double-precision dmat4
		/// world matrices, stepping by the marshaled size of dmat4.
		/// </summary>
		public bool GetClutterWorldTransforms(System.Collections.Generic.ICollection<dmat4> transforms) {
			transforms.Clear();
			IntPtr transforms_ptr = System.IntPtr.Zero;
			int transforms_size = 0;
			try {
				bool __ret = ObjectMeshClutter_getClutterWorldTransforms(self, out transforms_ptr, out transforms_size);
				for (int i = 0; i < transforms_size; i++) {
					// The stride must come from dmat4 here; using the size of mat4 would read each
					// element from the wrong offset.
					IntPtr current_transforms = System.IntPtr.Add(transforms_ptr, i * Marshal.SizeOf(typeof(dmat4)));
					transforms.Add((dmat4)Marshal.PtrToStructure(current_transforms, typeof(dmat4)));
				}
				return __ret;
			} finally {
				// The double-precision array is released through its own DeleteUtils routine
				// rather than the mat4 one.
				DeleteUtils.delete_Mat4_array(transforms_ptr);
			}
		}
		/// <summary>
		/// Bounded form: only the box, precise and force differ from the overload above, and both
		/// flags default to true.
		/// </summary>
		public bool GetClutterTransforms(in Dravorix.WorldBoundBox bounds, System.Collections.Generic.ICollection<mat4> transforms, bool precise = true, bool force = true) {
			transforms.Clear();
			IntPtr transforms_ptr = System.IntPtr.Zero;
			int transforms_size = 0;
			try {
				bool __ret = ObjectMeshClutter_getClutterTransforms_1(self, in bounds, out transforms_ptr, out transforms_size, precise, force);
				for (int i = 0; i < transforms_size; i++) {
					IntPtr current_transforms = System.IntPtr.Add(transforms_ptr, i * Marshal.SizeOf(typeof(mat4)));
					transforms.Add((mat4)Marshal.PtrToStructure(current_transforms, typeof(mat4)));
				}
				return __ret;
			} finally {
				DeleteUtils.delete_mat4_array(transforms_ptr);
			}
		}
		/// <summary>
		/// Bounded world-space form; precise and force default to true, and the copy and release
		/// follow the same sequence as the other getters.
		/// </summary>
		public bool GetClutterWorldTransforms(in Dravorix.WorldBoundBox bounds, System.Collections.Generic.ICollection<dmat4> transforms, bool precise = true, bool force = true) {
			transforms.Clear();
			IntPtr transforms_ptr = System.IntPtr.Zero;
			int transforms_size = 0;
			try {
				bool __ret = ObjectMeshClutter_getClutterWorldTransforms_1(self, in bounds, out transforms_ptr, out transforms_size, precise, force);
				for (int i = 0; i < transforms_size; i++) {
					IntPtr current_transforms = System.IntPtr.Add(transforms_ptr, i * Marshal.SizeOf(typeof(dmat4)));
					transforms.Add((dmat4)Marshal.PtrToStructure(current_transforms, typeof(dmat4)));
				}
				return __ret;
			} finally {
				DeleteUtils.delete_Mat4_array(transforms_ptr);
			}
		}
		/// <summary>
		/// Takes a local BoundBox and int flags defaulting to 1, and returns the native int result
		/// instead of a bool; the copy and release steps match the other getters.
		/// </summary>
		public int GetClutterLocalTransforms(in Dravorix.BoundBox bounds, System.Collections.Generic.ICollection<mat4> transforms, int precise = 1, int force = 1) {
			transforms.Clear();
			IntPtr transforms_ptr = System.IntPtr.Zero;
			int transforms_size = 0;
			try {
				int __ret = ObjectMeshClutter_getClutterLocalTransforms(self, in bounds, out transforms_ptr, out transforms_size, precise, force);
				for (int i = 0; i < transforms_size; i++) {
					IntPtr current_transforms = System.IntPtr.Add(transforms_ptr, i * Marshal.SizeOf(typeof(mat4)));
					transforms.Add((mat4)Marshal.PtrToStructure(current_transforms, typeof(mat4)));
				}
				return __ret;
			} finally {
				DeleteUtils.delete_mat4_array(transforms_ptr);
			}
		}
		/// <summary>
		/// Passes the world-space box by reference together with the int exclude value;
		/// ClearClutterExcludes removes all of these at once.
		/// </summary>
		public void SetClutterExclude(in Dravorix.WorldBoundBox bounds, int exclude) {
			ObjectMeshClutter_setClutterExclude(self, in bounds, exclude);
		}
		/// <summary>
		/// Removes every exclusion in a single native call with no arguments.
		/// </summary>
		public void ClearClutterExcludes() {
			ObjectMeshClutter_clearClutterExcludes(self);
		}
	}
}
