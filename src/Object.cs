#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
/// <summary>
/// This class is used to control objects: place them in any place of a virtual world, to enable or disable rendering and shadow casting, attach physics and so on. 
/// 
/// Object
/// </summary>
/// <remarks>
/// The main types of 3D objects in Dravorix Editor are (according to World Outliner):
/// <ul>
/// <li>Mesh Cluster (static mesh)</li>
/// <li>Dynamic Mesh</li>
/// <li>Billboard</li>
/// <li>Decal</li>
/// <li>Landscape</li>
/// <li>Mesh Probe</li>
/// <li>Volume Light</li>
/// <li>Constructor (used to visualize Collider objects)</li>
/// </ul>
/// See here for more.
/// </remarks>
public partial class Object : Node
{
    [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Object_ctor(IntPtr self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_dtor(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Object_getPtr(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_isValidPtr(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_isNullPtr(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_deleteLaterPtr(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_isDeletedPtr(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_deleteForcePtr(HandleRef self);


	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setBody(HandleRef self, HandleRef body, [MarshalAs(UnmanagedType.U1)] bool update);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setBody_1(HandleRef self, HandleRef body);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Object_getBody(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_isVisibleCamera(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_isVisibleShadow(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Object_getBodyRigid(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_flushBodyTransform(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_isEnabled(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getNumSurfaces(HandleRef self);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string Object_getSurfaceName(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_findSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setEnabled_1(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_isEnabled_1(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setParent(HandleRef self, int parent, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getParent(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setCastShadow(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getCastShadow(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setCastWorldShadow(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getCastWorldShadow(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setBakeToEnvProbe(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getBakeToEnvProbe(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setBakeToGI(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getBakeToGI(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setCastEnvProbeShadow(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getCastEnvProbeShadow(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setShadowMode(HandleRef self, SURFACE_SHADOW_MODE mode, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern SURFACE_SHADOW_MODE Object_getShadowMode(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setPhysicsIntersection(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getPhysicsIntersection(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setIntersection(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getIntersection(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setCollision(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getCollision(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setShadowMask(HandleRef self, int mask, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getShadowMask(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setViewportMask(HandleRef self, int mask, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getViewportMask(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setPhysicsIntersectionMask(HandleRef self, int mask, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getPhysicsIntersectionMask(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setIntersectionMask(HandleRef self, int mask, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getIntersectionMask(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setCollisionMask(HandleRef self, int mask, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getCollisionMask(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMinParent(HandleRef self, int parent, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getMinParent(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMinVisibleDistance(HandleRef self, float distance, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Object_getMinVisibleDistance(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMinFadeDistance(HandleRef self, float distance, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Object_getMinFadeDistance(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaxParent(HandleRef self, int parent, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getMaxParent(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaxVisibleDistance(HandleRef self, float distance, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Object_getMaxVisibleDistance(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaxFadeDistance(HandleRef self, float distance, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Object_getMaxFadeDistance(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setSoundOcclusionMask(HandleRef self, int mask, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getSoundOcclusionMask(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setSoundOcclusion(HandleRef self, float occlusion, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Object_getSoundOcclusion(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setPhysicsFriction(HandleRef self, float val, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Object_getPhysicsFriction(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setPhysicsRestitution(HandleRef self, float val, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Object_getPhysicsRestitution(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialPath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialPath_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pattern);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string Object_getMaterialPath(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialGUID(HandleRef self, in UGUID guid, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialGUID_1(HandleRef self, in UGUID guid, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pattern);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getMaterialGUID(HandleRef self, int surface, out UGUID ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterial(HandleRef self, HandleRef mat, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterial_1(HandleRef self, HandleRef mat, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pattern);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Object_getMaterial(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Object_getMaterialInherit(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_isMaterialInherited(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_clearMaterialInherit(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialState(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int state, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getMaterialState(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string texture, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string Object_getMaterialTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialParameterFloat4(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec4 parameter, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getMaterialParameterFloat4(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface, out vec4 ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialParameterFloat3(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec3 parameter, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getMaterialParameterFloat3(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface, out vec3 ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialParameterFloat2(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec2 parameter, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getMaterialParameterFloat2(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface, out vec2 ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialParameterFloat(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float parameter, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Object_getMaterialParameterFloat(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialParameterInt4(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in ivec4 parameter, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getMaterialParameterInt4(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface, out ivec4 ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialParameterInt3(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in ivec3 parameter, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getMaterialParameterInt3(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface, out ivec3 ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialParameterInt2(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in ivec2 parameter, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getMaterialParameterInt2(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface, out ivec2 ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setMaterialParameterInt(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int parameter, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getMaterialParameterInt(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getLostMaterialGUID(HandleRef self, int surface, out UGUID ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_setSurfaceProperty(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_setSurfaceProperty_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pattern);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_setSurfaceProperty_2(HandleRef self, in UGUID guid, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_setSurfaceProperty_3(HandleRef self, in UGUID guid, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pattern);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_setSurfaceProperty_4(HandleRef self, HandleRef property, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_setSurfaceProperty_5(HandleRef self, HandleRef property, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pattern);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_clearSurfaceProperty(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Object_getSurfaceProperty(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string Object_getSurfacePropertyName(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Object_getSurfacePropertyInherit(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_clearSurfacePropertyInherit(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_isSurfacePropertyInherited(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getLostSurfacePropertyGUID(HandleRef self, int surface, out UGUID ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getBoundBox(HandleRef self, int surface, out BoundBox ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getBoundSphere(HandleRef self, int surface, out BoundSphere ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getIntersection_1(HandleRef self, in dvec3 p0, in dvec3 p1, dvec3[] ret_point, vec3[] ret_normal, vec4[] ret_texcoord, int[] ret_index, int[] ret_instance, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getIntersection_2(HandleRef self, in dvec3 p0, in dvec3 p1, int mask, dvec3[] ret_point, vec3[] ret_normal, vec4[] ret_texcoord, int[] ret_index, int[] ret_instance, int[] ret_surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getIntersection_3(HandleRef self, in dvec3 p0, in dvec3 p1, int mask, HandleRef v, int[] ret_surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getIntersection_4(HandleRef self, in dvec3 p0, in dvec3 p1, int mask, HandleRef v, int[] ret_surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getIntersection_5(HandleRef self, in dvec3 p0, in dvec3 p1, int mask, HandleRef v, int[] ret_surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getIntersection_6(HandleRef self, in dvec3 p0, in dvec3 p1, HandleRef v, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getIntersection_7(HandleRef self, in dvec3 p0, in dvec3 p1, HandleRef v, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool Object_getIntersection_8(HandleRef self, in dvec3 p0, in dvec3 p1, HandleRef v, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Object_getNumTriangles(HandleRef self, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getWorldBoundBox(HandleRef self, int surface, out WorldBoundBox ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_getWorldBoundSphere(HandleRef self, int surface, out WorldBoundSphere ret);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_render(HandleRef self, Render.PASS pass, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Object_setLightingMode(HandleRef self, SURFACE_LIGHTING_MODE mode, int surface);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern SURFACE_LIGHTING_MODE Object_getLightingMode(HandleRef self, int surface);


	/// <summary>
	/// The flag is declared in this partial class, but no code shown reads or writes it; disposal
	/// goes through the base Node handle.
	/// </summary>
	private bool disposed = false;

	/// <summary>
	/// The pointer is handed straight to Node, which owns the handle; this constructor does no work
	/// of its own, so the wrapper is only as valid as the native pointer it was given.
	/// </summary>
	internal Object(IntPtr ptr) : base(ptr)
	{}

	#region Backend

	public override IntPtr GetPtr()
	{
		// Returns the pointer the native side reports for this handle, which is what Equals
		// compares; it can differ from the raw handle value held in self.
		return Object_getPtr(self);
	}

	public override bool IsValidPtr
	{
		// Asked of the native library each time rather than cached, so it reflects deletions made
		// on the engine side since this wrapper was created.
		get { return Object_isValidPtr(self); }
	}

	public override bool IsNullPtr
	{
		get { return Object_isNullPtr(self); }
	}

	public override void DeleteLater()
	{
		// Marks the native object for deferred deletion; the wrapper stays alive and IsDeleted can
		// be queried afterwards.
		Object_deleteLaterPtr(self);
	}

	public override bool IsDeleted
	{
		get { return Object_isDeletedPtr(self); }
	}

	public override void DeleteForce()
	{
		// Deletes the native object right away; any further call through this wrapper then points
		// at a freed object, so check IsDeleted or IsValidPtr before reuse.
		Object_deleteForcePtr(self);
	}

	#endregion

	/// <summary>
	/// Compares two object instances.
	/// </summary>
	/// <param name="other">Other object of Object type.</param>
	/// <returns>True if the instances refer to the same object; otherwise, false.</returns>
	public bool Equals(Object other)
	{
		// A null argument returns false before any native call, so Object_getPtr is never given a
		// null handle from the other side.
		if (other == null)
			return false;
		// Identity is decided by the native pointer, not by the managed wrapper, so two separate
		// wrappers around the same engine object compare equal; comparing the HandleRefs
		// themselves would report false for them.
		return Object_getPtr(self) == Object_getPtr(other.self);
	}

	/// <summary>
	/// Sets an interaction body.
	/// </summary>
	/// <param name="body">Body instance.</param>
	/// <param name="update">A value of true to re-calculate physical and bounding information for the object, false otherwise.</param>
	public void SetBody(Body body, bool update)
	{
		// Body.GetSelf turns the managed Body into the handle the native call expects; passing
		// update as true makes the engine recompute physical and bounding data, which costs more
		// than the property setter.
		Object_setBody(self, Dravorix.Body.GetSelf(body), update);
	}
	
	/// <summary>
	/// Sets an interaction body.
	/// </summary>
	/// <param name="body">Body instance.</param>
	protected void InternalSetBody(Body body)
	{
		// This overload omits the update argument, so whatever the native side does by default
		// applies; the Body property setter goes through here.
		Object_setBody_1(self, Dravorix.Body.GetSelf(body));
	}

	protected Dravorix.Body InternalGetBody()
	{
		// The raw pointer is wrapped through CreateUtils so the caller gets a Body of the matching
		// managed type, or whatever that helper returns for a null pointer.
		return CreateUtils.GetBodyFromPtr(Object_getBody(self));
	}

	/// <summary>
	/// Body of the object representing collision models for different physics simulation tasks: trajectory traces, contact reaction calculation, rigid body dynamic simulation, interactions with player or the world (collision), and so on.
	/// </summary>
	public Dravorix.Body Body
	{
		// Each read crosses into native code and builds a wrapper, so hold the result in a local
		// rather than reading the property repeatedly in a loop.
		get => InternalGetBody();
		// Setting the property never passes an update flag; call SetBody(body, true) when bounds
		// must be recalculated at once.
		set => InternalSetBody(value);
	}

	protected bool InternalIsVisibleCamera()
	{
		// Queried live each call; the answer depends on the last frame the engine rendered, not on
		// the Enabled flag alone.
		return Object_isVisibleCamera(self);
	}

	/// <summary>
	/// Flag indicating visibility of the object in the main camera.
	/// </summary>
	public bool IsVisibleCamera { get => InternalIsVisibleCamera(); }

	protected bool InternalIsVisibleShadow()
	{
		return Object_isVisibleShadow(self);
	}

	/// <summary>
	/// Flag indicating visibility of a shadow from a source in the main camera.
	/// </summary>
	public bool IsVisibleShadow { get => InternalIsVisibleShadow(); }

	protected BodyRigid InternalGetBodyRigid()
	{
		IntPtr ptr = Object_getBodyRigid(self);
		return ptr == IntPtr.Zero ? null : new BodyRigid(ptr);
	}

	/// <summary>
	/// Gets an instance of the rigid body associated with the node.
	/// </summary>
	/// <returns>BodyRigid instance.</returns>
	public BodyRigid BodyRigid { get => InternalGetBodyRigid(); }

	/// <summary>
	/// Pushes the body transform to the native side on demand, for code that changes the body and
	/// needs the object to follow before the next engine update.
	/// </summary>
	public void FlushBodyTransform()
	{
		Object_flushBodyTransform(self);
	}

	/// <summary>
	/// Activates or deactivates rendering of the whole object.
	/// </summary>
	/// <param name="enabled">A value of true to enable, false to disable.</param>
	protected void InternalSetEnabled(bool enabled)
	{
		// Whole-object switch; per-surface flags set with SetEnabled(bool, int) are stored
		// separately and are not changed by this call.
		Object_setEnabled(self, enabled);
	}

	/// <summary>
	///  Returns a flag indicating if the rendering of the whole object is active.
	/// </summary>
	/// <returns>A value of true if the object is enabled, false otherwise.</returns>
	protected bool InternalIsEnabled()
	{
		return Object_isEnabled(self);
	}

	/// <summary>
	/// Gets or sets the flag indicating if the rendering of the whole object is active.
	/// </summary>
	public bool Enabled { get => InternalIsEnabled(); set => InternalSetEnabled(value); }

	/// <summary>
	/// Returns a number of the object's surfaces without taking into account disabled surfaces. If there is no surface bound with index association, they will be indexed in natural order from 0 to GetNumSurfaces() - 1.
	/// </summary>
	/// <returns>A number of the object's surfaces.</returns>
	protected int InternalGetNumSurfaces()
	{
		// Each read is a native call; when looping over surfaces, read NumSurfaces once into a
		// local instead of in the loop condition.
		return Object_getNumSurfaces(self);
	}

	/// <summary>
	/// A number of the object's surfaces without taking into account disabled surfaces. If there is no surface bound with index association, they will be indexed in natural order from 0 to NumSurfaces - 1.
	/// </summary>
	public int NumSurfaces { get => InternalGetNumSurfaces(); }

	
	/// <summary>
	/// Returns the name of the object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns></returns>
	public string GetSurfaceName(int surface)
	{
		// The returned native UTF-8 string is converted by Wrapper.UTF8Marshaler into a managed
		// string.
		return Object_getSurfaceName(self, surface);
	}

	
	/// <summary>
	/// Returns the number of the surface, the name of which was specified.
	/// </summary>
	/// <param name="name">Name of the surface.</param>
	/// <returns>Surface index. Surface indexes are sequential starting from 0.</returns>
	public int FindSurface(string name)
	{
		// The name is sent as UTF-8 through the custom marshaler; the result is the index to pass
		// to the per-surface methods, and the caller should check it before use, since a name with
		// no match has no valid surface to return.
		return Object_findSurface(self, name);
	}
	
	/// <summary>
	/// Activates or deactivates rendering of the specified object surface.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="enabled">A value of true to enable, false to disable.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetEnabled(bool enabled, int surface)
	{
		// Overload with a surface index; distinct from the Enabled property, which maps to a
		// different native entry point.
		Object_setEnabled_1(self, enabled, surface);
	}
	
	/// <summary>
	/// Returns the flag indicating if the rendering of the specified object surface is active.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A value of true if the surface is enabled, false otherwise.</returns>
	public bool IsEnabled(int surface)
	{
		return Object_isEnabled_1(self, surface);
	}
	
	/// <summary>
	/// Sets the object surface parent node, specified by its index.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="parent">Parent node index. (Node::GetID())</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetParent(int parent, int surface)
	{
		// The parent is given as a node ID integer, not as a Node reference, so no managed wrapper
		// is kept alive by this call.
		Object_setParent(self, parent, surface);
	}
	
	/// <summary>
	/// Returns the index of the specified surface parent node.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Parent node index. (Node::GetID())</returns>
	public int GetParent(int surface)
	{
		return Object_getParent(self, surface);
	}
	
	/// <summary>
	/// Sets a flag indicating if a shadow from the object in the main camera is casted for the specified object surface.
	/// </summary>
	/// <param name="enabled">A value of true to enable, false to disable.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetCastShadow(bool enabled, int surface)
	{
		Object_setCastShadow(self, enabled, surface);
	}
	
	/// <summary>
	/// Returns a flag indicating if a shadow from the object in the main camera is casted for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A value of true if the shadow is casted, false otherwise.</returns>
	public bool GetCastShadow(int surface)
	{
		return Object_getCastShadow(self, surface);
	}
	
	/// <summary>
	/// Sets the flag indicating if a shadow from the object in the main camera hitting the world in the shadow map is casted for the specified object surface.
	/// Sets a flag indicating if a shadow from this object hitting the world is rendered in the shadow map for the specified object surface.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="enabled">A value of true to enable, false to disable.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetCastWorldShadow(bool enabled, int surface)
	{
		Object_setCastWorldShadow(self, enabled, surface);
	}
	
	/// <summary>
	/// Returns the flag indicating if a shadow from the object in the main camera hitting the world in the shadow map is casted for the specified object surface.
	/// Returns a flag indicating if a shadow from this object hitting the world is rendered in the shadow map for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A value of true if the shadow is casted, false otherwise.</returns>
	public bool GetCastWorldShadow(int surface)
	{
		return Object_getCastWorldShadow(self, surface);
	}

	/// <summary>
	/// Sets the flag indicating if the object for the specified object surface can be captured by environment probes.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="enabled"> 1 to enable, 0 to disable.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetBakeToEnvProbe(bool enabled, int surface)
	{
		Object_setBakeToEnvProbe(self, enabled, surface);
	}
	
	/// <summary>
	/// Returns the flag indicating if the object for the specified object surface can be captured by environment probes.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>1 if the flag is enabled, 0 otherwise.</returns>
	public bool GetBakeToEnvProbe(int surface)
	{
		return Object_getBakeToEnvProbe(self, surface);
	}
	
	/// <summary>
	/// Sets the flag indicating if the object for the specified object surface can be captured by surface GI probes.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="enabled">1 to enable, 0 to disable.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetBakeToGI(bool enabled, int surface)
	{
		Object_setBakeToGI(self, enabled, surface);
	}
	
	/// <summary>
	/// Returns flag indicating if the object for the specified object surface can be captured by surface GI probes.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>1 if the flag is enabled, 0 otherwise.</returns>
	public bool GetBakeToGI(int surface)
	{
		return Object_getBakeToGI(self, surface);
	}
	
	/// <summary>
	/// Sets a flag indicating if a shadow from the object in the main camera is rendered in the cubemap of Cube Environment Probe is casted for the specified object surface.
	/// </summary>
	/// <param name="enabled">A value of true to enable, false to disable.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetCastEnvProbeShadow(bool enabled, int surface)
	{
		Object_setCastEnvProbeShadow(self, enabled, surface);
	}
	
	/// <summary>
	/// Returns flag indicating if a shadow from the object in the main camera is rendered in the cubemap of Cube Environment Probe is casted for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>true if the flag is enabled, false otherwise.</returns>
	public bool GetCastEnvProbeShadow(int surface)
	{
		return Object_getCastEnvProbeShadow(self, surface);
	}
	
	/// <summary>
	/// Sets the flag indicating if the object is rendered in the main camera and in any light shadow map for the specified object surface.
	/// Sets how the object cast shadow should be rendered for the specified object surface.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="mode">Shadow rendering mode.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetShadowMode(SURFACE_SHADOW_MODE mode, int surface)
	{
		// The enum is passed by its int value, so the native side must agree with MIXED = 0 and
		// DYNAMIC = 1 as declared at the end of this class.
		Object_setShadowMode(self, mode, surface);
	}
	
	/// <summary>
	/// Returns the flag indicating if the object is rendered in the main camera and in any light shadow map for the specified object surface.
	/// Returns how the object cast shadow should be rendered for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>One of the shadow rendering mode values.</returns>
	public SURFACE_SHADOW_MODE GetShadowMode(int surface)
	{
		return Object_getShadowMode(self, surface);
	}
	
	/// <summary>
	/// Sets the flag allowing to ignore an intersection with the object cast by physical rays for the specified object surface.
	/// Sets the flag indicating if a physical ray intersection is casted for the specified object surface.
	/// </summary>
	/// <param name="enabled">A value of true (default) to enable, false to disable.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetPhysicsIntersection(bool enabled, int surface)
	{
		Object_setPhysicsIntersection(self, enabled, surface);
	}
	
	/// <summary>
	/// Returns the flag allowing to ignore an intersection with the object cast by physical rays for the specified object surface.
	/// Returns a flag indicating if a physical ray intersection is casted for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A value of true if the flag is set, false otherwise.</returns>
	public bool GetPhysicsIntersection(int surface)
	{
		return Object_getPhysicsIntersection(self, surface);
	}
	
	/// <summary>
	/// Sets the flag allowing to ignore an intersection with the object cast by rays for the specified object surface.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="enabled">A value of true (default) to enable, false to disable.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetIntersection(bool enabled, int surface)
	{
		Object_setIntersection(self, enabled, surface);
	}
	
	/// <summary>
	/// Returns the flag allowing to ignore an intersection with the object cast by rays for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A value of true if the flag is set, false otherwise.</returns>
	public bool GetIntersection(int surface)
	{
		// Name clash: this one-argument overload reads a per-surface flag, while the overloads
		// taking points run a ray query through Object_getIntersection_1 to _8.
		return Object_getIntersection(self, surface);
	}
	
	/// <summary>
	/// Sets the flag indicating if the object participates in collisions created for player interactions with the world and serves as an obstacle for walking and flying player for the specified object surface.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="enabled">A value of true to enable, false to disable.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetCollision(bool enabled, int surface)
	{
		Object_setCollision(self, enabled, surface);
	}
	
	/// <summary>
	/// Returns a flag indicating if the object participates in collisions created for player interactions with the world and serves as an obstacle for walking and flying player for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A value of true if the object can participate in collisions, false otherwise.</returns>
	public bool GetCollision(int surface)
	{
		return Object_getCollision(self, surface);
	}
	
	/// <summary>
	/// Sets a shadow mask for the specified object surface.
	/// </summary>
	/// <param name="mask">Specified shadow mask.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetShadowMask(int mask, int surface)
	{
		// Masks are plain ints passed through unchanged; bit meanings are set by the engine.
		Object_setShadowMask(self, mask, surface);
	}
	
	/// <summary>
	/// Returns the shadow mask that was set for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>The shadow mask for the surface.</returns>
	public int GetShadowMask(int surface)
	{
		return Object_getShadowMask(self, surface);
	}
	
	/// <summary>
	/// Sets a viewport mask for the specified object surface that limits render to viewports covered by this mask.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="mask">Viewport mask.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetViewportMask(int mask, int surface)
	{
		Object_setViewportMask(self, mask, surface);
	}
	
	/// <summary>
	/// Returns a viewport mask for the specified object surface, that is set to limit render.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Viewport mask the surface renders in.</returns>
	public int GetViewportMask(int surface)
	{
		return Object_getViewportMask(self, surface);
	}
	
	/// <summary>
	/// Sets an intersection mask for the specified object surface to allow being hit by physical rays.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="mask">Physical Intersection mask.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetPhysicsIntersectionMask(int mask, int surface)
	{
		Object_setPhysicsIntersectionMask(self, mask, surface);
	}
	
	/// <summary>
	/// Returns an intersection mask for the specified object surface allowing the surface to be hit by physical rays.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Physical Intersection mask.</returns>
	public int GetPhysicsIntersectionMask(int surface)
	{
		return Object_getPhysicsIntersectionMask(self, surface);
	}
	
	/// <summary>
	/// Sets an intersection mask for the specified object surface to allow being hit by rays.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="mask">Intersection mask.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetIntersectionMask(int mask, int surface)
	{
		Object_setIntersectionMask(self, mask, surface);
	}
	
	/// <summary>
	/// Returns an intersection mask for the specified object surface allowing the surface to be hit by rays.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Intersection mask.</returns>
	public int GetIntersectionMask(int surface)
	{
		return Object_getIntersectionMask(self, surface);
	}
	
	/// <summary>
	/// Sets a collision mask for the specified object surface.
	/// </summary>
	/// <param name="mask">Collision mask.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetCollisionMask(int mask, int surface)
	{
		Object_setCollisionMask(self, mask, surface);
	}
	
	/// <summary>
	/// Returns a collision mask for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Collision mask.</returns>
	public int GetCollisionMask(int surface)
	{
		return Object_getCollisionMask(self, surface);
	}
	
	/// <summary>
	/// Sets a minimum parent for the specified object surface.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="parent">The index of the minimum parent node. (Node.getID())</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMinParent(int parent, int surface)
	{
		Object_setMinParent(self, parent, surface);
	}
	
	/// <summary>
	/// Returns the index of minimum parent for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Index of the minimum parent. (Node.getID())</returns>
	public int GetMinParent(int surface)
	{
		return Object_getMinParent(self, surface);
	}
	
	/// <summary>
	/// Sets the minimum distance within which the specified object surface will be visible.
	/// If the object surface is visible, the surface will go out of view if you move back along the sight vector, increasing the distance from the viewer to the object.
	/// However, if the Min Fade Distance property is set, the object surface may go into fading and its progress will be increased depending on the distance value set in this property.
	/// <b>Learn more</b> in a similar example in the Object_fade demo.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="distance">Min Visible Distance.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMinVisibleDistance(float distance, int surface)
	{
		// Distances are float, while intersection points use dvec3; values past float precision
		// lose detail here.
		Object_setMinVisibleDistance(self, distance, surface);
	}
	
	/// <summary>
	/// Returns the minimum distance within which the specified object surface will be visible.
	/// If the object surface is visible, the surface will go out of view if you move back along the sight vector, increasing the distance from the viewer to the object.
	/// However, if the Min Fade Distance property is set, the object surface may go into fading and its progress will be increased depending on the distance value set in this property.
	/// <b>Learn more</b> in a similar example in the Object_fade demo.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Min Visible Distance.</returns>
	public float GetMinVisibleDistance(int surface)
	{
		return Object_getMinVisibleDistance(self, surface);
	}
	
	/// <summary>
	/// Specifies how strongly the object surface will be faded if it goes out of the minimum visible distance.
	/// In this case the object surface will start the fade process in the camera view, when it is still not shown.
	/// If the object surface is visible, the surface will try to go out of view if you move back along the sight vector, increasing the distance from the viewer to the object.
	/// However, if the Min Fade Distance property is set, the object surface it may go into fading and its progress will be increased depending on the distance values set in the Min Fade Distance and Max Fade Distance properties.
	/// If the object surface passes the distance specified in this property, the surface becomes fully invisible.
	/// <b>Learn more</b> in a similar example in the Object_fade demo.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="distance">Min Fade Distance.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMinFadeDistance(float distance, int surface)
	{
		Object_setMinFadeDistance(self, distance, surface);
	}
	
	/// <summary>
	/// Returns how strongly the object surface is faded if it goes out of the minimum visible distance.
	/// In this case the object surface starts the fade process in the camera view, when it is still not shown.
	/// If the object surface is visible, the surface will try to go out of view if you move back along the sight vector, increasing the distance from the viewer to the object.
	/// However, if the Min Fade Distance property is set, the object surface it may go into fading and its progress will be increased depending on the distance values set in the Min Fade Distance and Max Fade Distance properties.
	/// If the object surface passes the distance specified in this property, the surface becomes fully invisible.
	/// <b>Learn more</b> in a similar example in the Object_fade demo.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Min Fade Distance.</returns>
	public float GetMinFadeDistance(int surface)
	{
		return Object_getMinFadeDistance(self, surface);
	}
	
	/// <summary>
	/// Sets a maximum parent for the specified object surface.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="parent">The index of the maximum parent node. (Node::GetID())</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaxParent(int parent, int surface)
	{
		Object_setMaxParent(self, parent, surface);
	}
	
	/// <summary>
	/// Returns the index of maximum parent for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Index of the maximum parent. (Node::GetID())</returns>
	public int GetMaxParent(int surface)
	{
		return Object_getMaxParent(self, surface);
	}
	
	/// <summary>
	/// Sets the maximum distance within which the specified object surface will be visible.
	/// If the object surface is visible, the surface will go out of view if you move back along the sight vector, increasing the distance from the viewer to the object.
	/// However, if the Max Fade Distance property is set, the object surface may go into fading and its progress will be increased depending on the distance value set in this property.
	/// <b>Learn more</b> in a similar example in the Object_fade demo.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="distance">Max Visible Distance.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaxVisibleDistance(float distance, int surface)
	{
		Object_setMaxVisibleDistance(self, distance, surface);
	}
	
	/// <summary>
	/// Returns the maximum distance within which the specified object surface will be visible.
	/// If the object surface is visible, the surface will go out of view if you move back along the sight vector, increasing the distance from the viewer to the object.
	/// However, if the Max Fade Distance property is set, the object surface may go into fading and its progress will be increased depending on the distance value set in this property.
	/// <b>Learn more</b> in a similar example in the Object_fade demo.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Max Visible Distance.</returns>
	public float GetMaxVisibleDistance(int surface)
	{
		return Object_getMaxVisibleDistance(self, surface);
	}
	
	/// <summary>
	/// Specifies how strongly the object surface will be faded if it goes out of the maximum visible distance.
	/// In this case the object surface will start the fade process in the camera view, when it is still not shown.
	/// If the object surface is visible, the surface will try to go out of view if you move back along the sight vector, increasing the distance from the viewer to the object.
	/// However, if the Max Fade Distance property is set, the object surface it may go into fading and its progress will be increased depending on the distance values set in the Min Fade Distance and Max Fade Distance properties.
	/// If the object surface passes the distance specified in this property, the surface becomes fully invisible.
	/// <b>Learn more</b> in a similar example in the Object_fade demo.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="distance">Max Fade Distance.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaxFadeDistance(float distance, int surface)
	{
		Object_setMaxFadeDistance(self, distance, surface);
	}
	
	/// <summary>
	/// Returns how strongly the object surface is faded if it goes out of the maximum visible distance.
	/// In this case the object surface starts the fade process in the camera view, when it is still not shown.
	/// If the object surface is visible, the surface will try to go out of view if you move back along the sight vector, increasing the distance from the viewer to the object.
	/// However, if the Max Fade Distance property is set, the object surface it may go into fading and its progress will be increased depending on the distance values set in the Min Fade Distance and Max Fade Distance properties.
	/// If the object surface passes the distance specified in this property, the surface becomes fully invisible.
	/// <b>Learn more</b> in a similar example in the Object_fade demo.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Max Fade Distance.</returns>
	public float GetMaxFadeDistance(int surface)
	{
		return Object_getMaxFadeDistance(self, surface);
	}
	
	/// <summary>
	/// Sets a sound occlusion mask for the specified object surface that limits the object sound occlusion to affect only sound sources included to this mask.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="mask">Specified occlusion mask.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetSoundOcclusionMask(int mask, int surface)
	{
		Object_setSoundOcclusionMask(self, mask, surface);
	}
	
	/// <summary>
	/// Returns a sound occlusion mask for the specified object surface that is set to limit sound occlusions to affect only sound sources included to this mask.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Occlusion mask.</returns>
	public int GetSoundOcclusionMask(int surface)
	{
		return Object_getSoundOcclusionMask(self, surface);
	}
	
	/// <summary>
	/// Sets the value of sound occlusion for the object for the specified surface.
	/// The object can occlude dynamically a prerecorded sound that is either played by a sound source (SoundSource) or played as a simple one-shot sound using the built-in API (SoundManager::play()).
	/// Whereas the sound muffle can be both static or dynamic taking into account the user's distance to the source (<see cref="SoundBase_t_setAttenuationMinDistance(const SoundBase *,double)">Sound attenuation</see> effect, sound can also be muffled depending on the material type of objects standing between the sound source and the player (<see cref="Word_fe_">Sound occlusion</see> effect, in case this is implemented in the DravorixScript code of the application). Thus, you can make sure that the sound will be muffled differently if it is played behind a wall or a glass, as well as for two players at different distances from the sound source.
	/// 
	/// Note
	/// The sound occlusion in this method will be ignored for sounds played within Ogg Vorbis format.
	/// </summary>
	/// <param name="occlusion">Value of sound occlusion. 0 - there is no sound occlusion, the default value.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetSoundOcclusion(float occlusion, int surface)
	{
		Object_setSoundOcclusion(self, occlusion, surface);
	}
	
	/// <summary>
	/// Returns the value of sound occlusion for the object for the specified surface.
	/// The object can occlude dynamically a prerecorded sound that is either played by a sound source (SoundSource) or played as a simple one-shot sound using the built-in API (SoundManager::play()).
	/// Whereas the sound muffle can be both static or dynamic taking into account the user's distance to the source (<see cref="SoundBase_t_setAttenuationMinDistance(const SoundBase *,double)">Sound attenuation</see> effect, sound can also be muffled depending on the material type of objects standing between the sound source and the player (<see cref="Word_fe_">Sound occlusion</see> effect, in case this is implemented in the DravorixScript code of the application). Thus, you can make sure that the sound will be muffled differently if it is played behind a wall or a glass, as well as for two players at different distances from the sound source.
	/// 
	/// Note
	/// The sound occlusion in this method will be ignored for sounds played within Ogg Vorbis format.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Value of sound occlusion.</returns>
	public float GetSoundOcclusion(int surface)
	{
		return Object_getSoundOcclusion(self, surface);
	}
	
	/// <summary>
	/// Sets the physical friction control value for the specified object surface.
	/// </summary>
	/// <param name="val">Friction value for all collisions with the object.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetPhysicsFriction(float val, int surface)
	{
		Object_setPhysicsFriction(self, val, surface);
	}
	
	/// <summary>
	/// Returns the physical friction control value for the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns> Friction coefficient value.</returns>
	public float GetPhysicsFriction(int surface)
	{
		return Object_getPhysicsFriction(self, surface);
	}
	
	/// <summary>
	/// Sets the physical restitution control value for the specified object surface.
	/// In Dravorix, there are three kinds of restitution:
	/// <ul>
	/// <li>Values of restitution for meshes of the objects in the application.</li>
	/// <li>Values of restitution for bodies of the objects in the application. This can be performed using interface.</li>
	/// <li>Values of restitution for Dynamic Mesh Deformers (Dynamic Deformer component) using the appropriate <i>Deform Restitution</i> property.</li>
	/// </ul>
	/// </summary>
	/// <param name="val"> 	 Restitution coefficient value for all collisions with this object.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetPhysicsRestitution(float val, int surface)
	{
		Object_setPhysicsRestitution(self, val, surface);
	}
	
	/// <summary>
	/// Returns the physical restitution control value for the specified object surface.
	/// In Dravorix, there are three kinds of restitution:
	/// <ul>
	/// <li>Values of restitution for meshes of the objects in the application.</li>
	/// <li>Values of restitution for bodies of the objects in the application. This can be performed using interface.</li>
	/// <li>Values of restitution for Dynamic Mesh Deformers (Dynamic Deformer component) using the appropriate <i>Deform Restitution</i> property.</li>
	/// </ul>
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Restitution coefficient value.</returns>
	public float GetPhysicsRestitution(int surface)
	{
		return Object_getPhysicsRestitution(self, surface);
	}
	
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Sets a path to the material of the object surface.
	/// 
	/// C#
	/// <code>
	/// object.SetMaterialPath("materials/material.mat","surface");
	/// </code>
	/// </summary>
	/// <param name="path">Path to material file (e.g. materials/material.mat).</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialPath(string path, int surface)
	{
		// Path and pattern strings go through the UTF-8 marshaler, so non-ASCII paths are kept
		// intact across the call.
		Object_setMaterialPath(self, path, surface);
	}
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Sets a path to the material of the object surface.
	/// 
	/// Note
	/// In the second version pattern argument specifies the list of surface names the material will be applied to.
	/// There are thee ways to specify surface names in the pattern list:
	/// <ul>
	/// <li><i>surface_name</i> - specify exact surface name to set material to</li>
	/// <li>"MASK:<i>surface_mask</i>b" - specify a mask of surface names to set material to. <i>surface_mask</i> is: * any symbols, ? single symbol, and . substitution.</li>
	/// <li>empty string - set material to all surfaces</li>
	/// </ul>
	/// Use <c>,</c> to separate names from one another (e.g. <i>surface1,surface2</i> for exact surface names or <i>mask1,mask2</i> for masks).
	/// 
	/// C#
	/// <code>
	/// object.SetMaterialPath("materials/material.mat", "surface1,surface2"); // exact surface names
	/// object.SetMaterialPath("materials/material.mat", "MASK:*.mat,MASK:*.brk"); // masks: surface1.mat, surface2.mat | surface1.brk, surface2.brk
	/// </code>
	/// </summary>
	/// <param name="path">Path to material file (e.g. materials/material.mat).</param>
	/// <param name="pattern">Pattern of surface names or masks to apply the material to.</param>
	public void SetMaterialPath(string path, string pattern)
	{
		// Pattern overload: one native call applies the material to every surface the pattern
		// matches, instead of a loop over indices.
		Object_setMaterialPath_1(self, path, pattern);
	}
	
	/// <summary>
	/// Returns the path to the material of the object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A path (relative to <i>data/</i>) to the material of the surface.</returns>
	public string GetMaterialPath(int surface)
	{
		return Object_getMaterialPath(self, surface);
	}
	
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Guid
	/// </summary>
	/// <param name="guid">GUID of the material.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialGUID(in UGUID guid, int surface)
	{
		// The GUID is passed by in reference, so the struct is not copied on the managed side
		// before the call.
		Object_setMaterialGUID(self, guid, surface);
	}
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Guid
	/// </summary>
	/// <param name="guid">GUID of the material.</param>
	/// <param name="pattern">Pattern of surface names or masks to apply the material to.</param>
	public void SetMaterialGUID(in UGUID guid, string pattern)
	{
		Object_setMaterialGUID_1(self, guid, pattern);
	}
	
	/// <summary>
	/// Returns the GUID of the material played by the object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>GUID of the material.</returns>
	public UGUID GetMaterialGUID(int surface)
	{
		// Filled by the native call through out; the struct layout must match the native one field
		// for field.
		UGUID result;
		 Object_getMaterialGUID(self, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Overloads version 1.
	/// 
	/// Sets the material for the specified object surface.
	/// </summary>
	/// <param name="mat">Material instance.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterial(Material mat, int surface)
	{
		// Material.GetSelf supplies the native handle for the managed Material.
		Object_setMaterial(self, Dravorix.Material.GetSelf(mat), surface);
	}

	/// <summary>
	/// Returns the material of the specified object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Material instance, or null when the surface has none.</returns>
	public Material GetMaterial(int surface)
	{
		IntPtr ptr = Object_getMaterial(self, surface);
		return ptr == IntPtr.Zero ? null : new Material(ptr);
	}

	/// <summary>
	/// Overloads version 1.
	/// 
	/// Sets the list of surfaces to set the material to.
	/// 
	/// Note
	/// In the second version pattern argument specifies the list of surface names the material will be applied to.
	/// There are thee ways to specify surface names in the pattern list:
	/// <ul>
	/// <li><i>surface_name</i> - specify exact surface name to set material to</li>
	/// <li>"MASK:<i>surface_mask</i>b" - specify a mask of surface names to set material to. <i>surface_mask</i> is: * any symbols, ? single symbol, and . substitution.</li>
	/// <li>empty string - set material to all surfaces</li>
	/// </ul>
	/// Use <c>,</c> to separate names from one another (e.g. <i>surface1,surface2</i> for exact surface names or <i>mask1,mask2</i> for masks).
	/// </summary>
	/// <param name="mat">Material instance.</param>
	/// <param name="pattern">Pattern of surface names or masks to apply the material to.</param>
	public void SetMaterial(Material mat, string pattern)
	{
		// Same pattern rules as SetMaterialPath(string, string).
		Object_setMaterial_1(self, Dravorix.Material.GetSelf(mat), pattern);
	}

	
	/// <summary>
	/// Checks if the material is inherited from a parent node. This function can be useful while designing materials for non-static objects with identical materials.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>True if the material is inherited, false otherwise.</returns>
	public bool IsMaterialInherited(int surface)
	{
		return Object_isMaterialInherited(self, surface);
	}
	
	/// <summary>
	/// Clears inherit flag from object material.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void ClearMaterialInherit(int surface)
	{
		Object_clearMaterialInherit(self, surface);
	}
	
	/// <summary>
	/// Sets state for object material.
	/// </summary>
	/// <param name="name">Name of the state.</param>
	/// <param name="state">State value.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialState(string name, int state, int surface)
	{
		Object_setMaterialState(self, name, state, surface);
	}
	
	/// <summary>
	/// Returns state value from object material.
	/// </summary>
	/// <param name="name">Name of the state.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Integer value of the state.</returns>
	public int GetMaterialState(string name, int surface)
	{
		return Object_getMaterialState(self, name, surface);
	}
	
	/// <summary>
	/// Sets texture for object material.
	/// </summary>
	/// <param name="name">Name of the texture slot.</param>
	/// <param name="texture">Path to the texture file (e.g. materials/textures/texture.dds).</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialTexture(string name, string texture, int surface)
	{
		Object_setMaterialTexture(self, name, texture, surface);
	}
	
	/// <summary>
	/// Returns name of the texture bound to sampler from slot.
	/// </summary>
	/// <param name="name">Name of the texture slot.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Path to the texture (e.g. materials/textures/texture.dds).</returns>
	public string GetMaterialTexture(string name, int surface)
	{
		return Object_getMaterialTexture(self, name, surface);
	}
	
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Assigns float4 parameter to a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="parameter">Value of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialParameterFloat4(string name, in vec4 parameter, int surface)
	{
		Object_setMaterialParameterFloat4(self, name, parameter, surface);
	}
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Returns a float4 parameter from a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Value of the parameter.</returns>
	public vec4 GetMaterialParameterFloat4(string name, int surface)
	{
		vec4 result;
		 // The out parameter lets the native side write the vector into managed memory, because
		 // returning a struct by value across this Cdecl boundary is avoided.
		 Object_getMaterialParameterFloat4(self, name, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Assigns float3 parameter to a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="parameter">Value of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialParameterFloat3(string name, in vec3 parameter, int surface)
	{
		Object_setMaterialParameterFloat3(self, name, parameter, surface);
	}
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Returns a float3 parameter from a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Value of the parameter.</returns>
	public vec3 GetMaterialParameterFloat3(string name, int surface)
	{
		vec3 result;
		 Object_getMaterialParameterFloat3(self, name, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Assigns float2 parameter to a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="parameter">Value of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialParameterFloat2(string name, in vec2 parameter, int surface)
	{
		Object_setMaterialParameterFloat2(self, name, parameter, surface);
	}
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Returns a float2 parameter from a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Value of the parameter.</returns>
	public vec2 GetMaterialParameterFloat2(string name, int surface)
	{
		vec2 result;
		 Object_getMaterialParameterFloat2(self, name, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Assigns float parameter to a named material slot.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="parameter">Value of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialParameterFloat(string name, float parameter, int surface)
	{
		Object_setMaterialParameterFloat(self, name, parameter, surface);
	}
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Returns a float parameter from a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Value of the parameter.</returns>
	public float GetMaterialParameterFloat(string name, int surface)
	{
		return Object_getMaterialParameterFloat(self, name, surface);
	}
	
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Assigns int4 parameter to a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="parameter">Value of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialParameterInt4(string name, in ivec4 parameter, int surface)
	{
		Object_setMaterialParameterInt4(self, name, parameter, surface);
	}
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Returns an int4 parameter from a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Value of the parameter.</returns>
	public ivec4 GetMaterialParameterInt4(string name, int surface)
	{
		ivec4 result;
		 Object_getMaterialParameterInt4(self, name, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Assigns int3 parameter to a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="parameter">Value of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialParameterInt3(string name, in ivec3 parameter, int surface)
	{
		Object_setMaterialParameterInt3(self, name, parameter, surface);
	}
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Returns an int3 parameter from a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Value of the parameter.</returns>
	public ivec3 GetMaterialParameterInt3(string name, int surface)
	{
		ivec3 result;
		 Object_getMaterialParameterInt3(self, name, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Assigns int2 parameter to a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="parameter">Value of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialParameterInt2(string name, in ivec2 parameter, int surface)
	{
		Object_setMaterialParameterInt2(self, name, parameter, surface);
	}
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Returns an int2 parameter from a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Value of the parameter.</returns>
	public ivec2 GetMaterialParameterInt2(string name, int surface)
	{
		ivec2 result;
		 Object_getMaterialParameterInt2(self, name, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Assigns int parameter to a named material slot.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="parameter">Value of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetMaterialParameterInt(string name, int parameter, int surface)
	{
		Object_setMaterialParameterInt(self, name, parameter, surface);
	}
	/// <summary>
	/// Overloaded version 1.
	/// 
	/// Returns an int parameter from a named material slot.
	/// </summary>
	/// <param name="name">Name of the parameter.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Value of the parameter.</returns>
	public int GetMaterialParameterInt(string name, int surface)
	{
		return Object_getMaterialParameterInt(self, name, surface);
	}
	
	/// <summary>
	/// Returns the GUID of the vanished material played by the object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>GUID of the material.</returns>
	public UGUID GetLostMaterialGUID(int surface)
	{
		UGUID result;
		 // The lost GUID is read the same way as GetMaterialGUID, through an out struct.
		 Object_getLostMaterialGUID(self, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Overloads version 1
	/// </summary>
	/// <param name="name">Property name.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Property ID, or 0 if the specified property has not been found.</returns>
	public int SetSurfaceProperty(string name, int surface)
	{
		// The int result is returned unchanged to the caller; per the doc, 0 means the property
		// was not found, so check it.
		return Object_setSurfaceProperty(self, name, surface);
	}
	/// <summary>
	/// Overloads version 1.
	/// 
	/// Sets a property for the selected surface(s).
	/// 
	/// Note
	/// In the second version <c>, </c>-separated patterns are available in case you need to set a property for several surfaces at once:
	/// <ul>
	/// <li><c>surface_name </c>- sets the property to the surface with the exact name.</li>
	/// <li><c>MASK:surface_mask </c>- sets the property to surfaces whose name matches the specified mask. <c>surface_mask</c> is: any symbols (<c>*</c> ), a single symbol (<c>?</c> ), and <c>.</c> substitution.</li>
	/// <li><c></c> (empty string)<c> </c>- sets the property to all surfaces of the node.</li>
	/// </ul>
	/// 
	/// C#
	/// <code>
	/// node.SetSurfaceProperty("bark","tree,trunk"); // exact surface names
	/// node.SetSurfaceProperty("leaves","MASK:branches.mask1,MASK:branches.mask2"); // masks: branches1.mask1, branches2.mask1 | branches1.mask2, branches2.mask2
	/// </code>
	/// </summary>
	/// <param name="name">Property name.</param>
	/// <param name="pattern">Pattern of surface names or masks.</param>
	/// <returns>Property ID, or 0 if the specified property has not been found.</returns>
	public int SetSurfaceProperty(string name, string pattern)
	{
		return Object_setSurfaceProperty_1(self, name, pattern);
	}
	/// <summary>
	/// Overloads version 1.
	/// 
	/// Sets a property for the selected surface(s).
	/// </summary>
	/// <param name="guid">Unique property identifier.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Property ID, or 0 if the specified property has not been found.</returns>
	public int SetSurfaceProperty(in UGUID guid, int surface)
	{
		return Object_setSurfaceProperty_2(self, guid, surface);
	}
	/// <summary>
	/// Overloads version 1.
	/// 
	/// Sets a property for the selected surface(s).
	/// 
	/// Note
	/// In the second version <c>, </c>-separated patterns are available in case you need to set a property for several surfaces at once:
	/// <ul>
	/// <li><c>surface_name </c>- sets the property to the surface with the exact name.</li>
	/// <li><c>MASK:surface_mask </c>- sets the property to surfaces whose name matches the specified mask. <c>surface_mask</c> is: any symbols (<c>*</c> ), a single symbol (<c>?</c> ), and <c>.</c> substitution.</li>
	/// <li><c></c> (empty string)<c> </c>- sets the property to all surfaces of the node.</li>
	/// </ul>
	/// 
	/// C#
	/// <code>
	/// node.SetSurfaceProperty("bark","tree,trunk"); // exact surface names
	/// node.SetSurfaceProperty("leaves","MASK:branches.mask1,MASK:branches.mask2"); // masks: branches1.mask1, branches2.mask1 | branches1.mask2, branches2.mask2
	/// </code>
	/// </summary>
	/// <param name="guid">Unique property identifier.</param>
	/// <param name="pattern">Pattern of surface names or masks.</param>
	/// <returns>Property ID, or 0 if the specified property has not been found.</returns>
	public int SetSurfaceProperty(in UGUID guid, string pattern)
	{
		return Object_setSurfaceProperty_3(self, guid, pattern);
	}
	/// <summary>
	/// Overloads version 1.
	/// 
	/// Sets a property for the selected surface(s).
	/// </summary>
	/// <param name="property">Property instance.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Property ID, or 0 if the specified property has not been found.</returns>
	public int SetSurfaceProperty(Property property, int surface)
	{
		// Property.GetSelf supplies the native handle; like the other overloads, the result is
		// returned unchanged.
		return Object_setSurfaceProperty_4(self, Dravorix.Property.GetSelf(property), surface);
	}
	/// <summary>
	/// Overloads version 1.
	/// 
	/// Sets a property for the selected surface(s).
	/// 
	/// Note
	/// In the second version <c>, </c>-separated patterns are available in case you need to set a property for several surfaces at once:
	/// <ul>
	/// <li><c>surface_name </c>- sets the property to the surface with the exact name.</li>
	/// <li><c>MASK:surface_mask </c>- sets the property to surfaces whose name matches the specified mask. <c>surface_mask</c> is: any symbols (<c>*</c> ), a single symbol (<c>?</c> ), and <c>.</c> substitution.</li>
	/// <li><c></c> (empty string)<c> </c>- sets the property to all surfaces of the node.</li>
	/// </ul>
	/// 
	/// C#
	/// <code>
	/// node.SetSurfaceProperty("bark","tree,trunk"); // exact surface names
	/// node.SetSurfaceProperty("leaves","MASK:branches.mask1,MASK:branches.mask2"); // masks: branches1.mask1, branches2.mask1 | branches1.mask2, branches2.mask2
	/// </code>
	/// </summary>
	/// <param name="property">Property instance.</param>
	/// <param name="pattern">Pattern of surface names or masks.</param>
	/// <returns>Property ID, or 0 if the specified property has not been found.</returns>
	public int SetSurfaceProperty(Property property, string pattern)
	{
		return Object_setSurfaceProperty_5(self, Dravorix.Property.GetSelf(property), pattern);
	}
	
	/// <summary>
	/// Clears property for object surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void ClearSurfaceProperty(int surface)
	{
		Object_clearSurfaceProperty(self, surface);
	}
	
	/// <summary>
	/// Returns the name of the property applied to the surface specified by index.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Property name. Empty string if there is no surface exists with the specified index, or a surface with the specified index exists but there is no property attached to it.</returns>
	public string GetSurfacePropertyName(int surface)
	{
		// Per the doc, an empty string covers both a bad index and a surface with no property, so
		// the result alone cannot tell them apart.
		return Object_getSurfacePropertyName(self, surface);
	}
	
	/// <summary>
	/// Clears inherit property flag.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void ClearSurfacePropertyInherit(int surface)
	{
		Object_clearSurfacePropertyInherit(self, surface);
	}
	
	/// <summary>
	/// Checks if the surface property is inherited from a parent node. This function can be useful while designing materials for non-static objects with identical materials.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A value of true if the surface property is inherited, false otherwise.</returns>
	public bool IsSurfacePropertyInherited(int surface)
	{
		return Object_isSurfacePropertyInherited(self, surface);
	}
	
	/// <summary>
	/// Returns the GUID of the vanished property played by the surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>GUID of the material.</returns>
	public UGUID GetLostSurfacePropertyGUID(int surface)
	{
		UGUID result;
		 Object_getLostSurfacePropertyGUID(self, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Returns coordinates of a bounding box of the mesh for the specified surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Coordinates of the bounding box.</returns>
	public BoundBox GetBoundBox(int surface)
	{
		BoundBox result;
		 Object_getBoundBox(self, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Returns radius of a sphere fully containing a bounding box of the mesh for the specified surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Radius of the bounding sphere.</returns>
	public BoundSphere GetBoundSphere(int surface)
	{
		BoundSphere result;
		 Object_getBoundSphere(self, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Overloads version 1.
	/// 
	/// Returns the intersection of the segment defined by the given points with the object for the specified surface.
	/// </summary>
	/// <param name="p0">First point of the segment.</param>
	/// <param name="p1">Second point of the segment.</param>
	/// <param name="ret_point">Point of intersection.</param>
	/// <param name="ret_normal">Normal vector at the intersection.</param>
	/// <param name="ret_texcoord">UV coordinates of the intersection.</param>
	/// <param name="ret_index">Index of the intersection triangle.</param>
	/// <param name="ret_instance">Instance number of the clone object at the intersection.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A value of true if the intersection has been found, false otherwise.</returns>
	public bool GetIntersection(in dvec3 p0, in dvec3 p1, dvec3[] ret_point, vec3[] ret_normal, vec4[] ret_texcoord, int[] ret_index, int[] ret_instance, int surface)
	{
		// The result arrays are passed as plain arrays and filled by the native side, so each must
		// be allocated by the caller with room for at least one element before the call.
		return Object_getIntersection_1(self, p0, p1, ret_point, ret_normal, ret_texcoord, ret_index, ret_instance, surface);
	}
	/// <summary>
	/// Overloads version 1.
	/// 
	/// Returns the intersection of the segment defined by the given points with the object contained in the set mask.
	/// </summary>
	/// <param name="p0">First point of the segment.</param>
	/// <param name="p1">Second point of the segment.</param>
	/// <param name="mask">Mask applied for searching in the set of intersections.</param>
	/// <param name="ret_point">Point of intersection.</param>
	/// <param name="ret_normal">Normal vector at the intersection.</param>
	/// <param name="ret_texcoord">UV coordinates of the intersection.</param>
	/// <param name="ret_index">Index of the intersection triangle.</param>
	/// <param name="ret_instance">Instance number of the clone object at the intersection.</param>
	/// <param name="ret_surface">Surface index.</param>
	/// <returns>A value of true if the intersection has been found, false otherwise.</returns>
	public bool GetIntersection(in dvec3 p0, in dvec3 p1, int mask, dvec3[] ret_point, vec3[] ret_normal, vec4[] ret_texcoord, int[] ret_index, int[] ret_instance, int[] ret_surface)
	{
		// Mask overload: ret_surface receives the index of the surface that was hit, as a
		// one-element array rather than an out int.
		return Object_getIntersection_2(self, p0, p1, mask, ret_point, ret_normal, ret_texcoord, ret_index, ret_instance, ret_surface);
	}
	/// <summary>
	/// Overloads version 1.
	/// 
	/// Overloads version 2.
	/// 
	/// Returns the intersection of the segment defined by the given points with the object contained in the set mask.
	/// </summary>
	/// <param name="p0">First point of the segment.</param>
	/// <param name="p1">Second point of the segment.</param>
	/// <param name="mask">Mask applied for searching in the set of intersections.</param>
	/// <param name="v">ObjectIntersection instance.</param>
	/// <param name="ret_surface">Surface index.</param>
	/// <returns>A value of true if the intersection has been found, false otherwise.</returns>
	public bool GetIntersection(in dvec3 p0, in dvec3 p1, int mask, ObjectIntersection v, int[] ret_surface)
	{
		// ObjectIntersection.GetSelf is used for every intersection result type, so the Normal and
		// TexCoord variants must share its handle.
		return Object_getIntersection_3(self, p0, p1, mask, Dravorix.ObjectIntersection.GetSelf(v), ret_surface);
	}

	/// <summary>
	/// Overloads version 2.
	/// 
	/// Returns the intersection of the segment defined by the given points with the object contained in the set mask.
	/// </summary>
	/// <param name="p0">First point of the segment.</param>
	/// <param name="p1">Second point of the segment.</param>
	/// <param name="mask">Mask applied for searching in the set of intersections.</param>
	/// <param name="v">ObjectIntersectionNormal instance.</param>
	/// <param name="ret_surface">Surface index.</param>
	/// <returns>A value of true if the intersection has been found, false otherwise.</returns>
	public bool GetIntersection(in dvec3 p0, in dvec3 p1, int mask, ObjectIntersectionNormal v, int[] ret_surface)
	{
		// The argument is an ObjectIntersectionNormal, but its handle is fetched through
		// ObjectIntersection.GetSelf; the native entry _4 decides which fields get filled.
		return Object_getIntersection_4(self, p0, p1, mask, Dravorix.ObjectIntersection.GetSelf(v), ret_surface);
	}

	/// <summary>
	/// Overloads version 2.
	/// 
	/// Returns the intersection of the segment defined by the given points with the object contained in the set mask.
	/// </summary>
	/// <param name="p0">First point of the segment.</param>
	/// <param name="p1">Second point of the segment.</param>
	/// <param name="mask">Mask applied for searching in the set of intersections.</param>
	/// <param name="v">ObjectIntersectionTexCoord instance.</param>
	/// <param name="ret_surface">Surface index.</param>
	/// <returns>A value of true if the intersection has been found, false otherwise.</returns>
	public bool GetIntersection(in dvec3 p0, in dvec3 p1, int mask, ObjectIntersectionTexCoord v, int[] ret_surface)
	{
		// Same handle path as above; the native entry _5 is chosen by the static type of v at
		// compile time.
		return Object_getIntersection_5(self, p0, p1, mask, Dravorix.ObjectIntersection.GetSelf(v), ret_surface);
	}

	/// <summary>
	/// Overloads version 2.
	/// 
	/// Overloaded version 3.
	/// 
	/// Returns the intersection of the segment defined by the given points with the object for the specified surface.
	/// Overloaded version 2.
	/// 
	/// Overloaded version 3.
	/// 
	/// Returns the intersection of the segment defined by the given points with the object for the specified surface.
	/// <a id="CPP_ObjectIntersection_v"></a>
	/// </summary>
	/// <param name="p0">First point of the segment.</param>
	/// <param name="p1">Second point of the segment.</param>
	/// <param name="v">ObjectIntersection instance.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A value of true if the intersection has been found, false otherwise.</returns>
	public bool GetIntersection(in dvec3 p0, in dvec3 p1, ObjectIntersection v, int surface)
	{
		// No mask here, and the surface index is an input rather than a result array.
		return Object_getIntersection_6(self, p0, p1, Dravorix.ObjectIntersection.GetSelf(v), surface);
	}

	/// <summary>
	/// Overloads version 2.
	/// 
	/// Overloaded version 3.
	/// <a id="CPP_ObjectIntersectionNormal_v"></a>
	/// 
	/// Overloaded version 3.
	/// <a id="CPP_ObjectIntersectionTexCoord_v"></a>
	/// </summary>
	/// <param name="p0">First point of the segment.</param>
	/// <param name="p1">Second point of the segment.</param>
	/// <param name="v">ObjectIntersectionNormal instance.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A value of true if the intersection has been found, false otherwise.</returns>
	public bool GetIntersection(in dvec3 p0, in dvec3 p1, ObjectIntersectionNormal v, int surface)
	{
		return Object_getIntersection_7(self, p0, p1, Dravorix.ObjectIntersection.GetSelf(v), surface);
	}
	/// <summary>
	/// Overloads version 2.
	/// 
	/// Overloaded version 3.
	/// <a id="CPP_ObjectIntersectionNormal_v"></a>
	/// 
	/// Overloaded version 3.
	/// Returns the intersection of the segment defined by the given points with the object for the specified surface.
	/// </summary>
	/// <param name="p0">First point of the segment.</param>
	/// <param name="p1">Second point of the segment.</param>
	/// <param name="v">ObjectIntersectionTexCoord instance.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>A value of true if the intersection has been found, false otherwise.</returns>
	public bool GetIntersection(in dvec3 p0, in dvec3 p1, ObjectIntersectionTexCoord v, int surface)
	{
		return Object_getIntersection_8(self, p0, p1, Dravorix.ObjectIntersection.GetSelf(v), surface);
	}
	
	/// <summary>
	/// Returns the number of triangles in the mesh for the specified surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Number of triangles in the mesh.</returns>
	public int GetNumTriangles(int surface)
	{
		return Object_getNumTriangles(self, surface);
	}
	
	/// <summary>
	/// Returns world coordinates of a bounding box of the geometry for the specified surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>World coordinates of the bounding box.</returns>
	public WorldBoundBox GetWorldBoundBox(int surface)
	{
		// World bounds use types separate from BoundBox, which GetBoundBox fills from the mesh
		// without the world transform.
		WorldBoundBox result;
		 Object_getWorldBoundBox(self, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Returns world coordinates of a sphere fully containing a bounding box of the mesh for the specified surface.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>World coordinates of the bounding sphere.</returns>
	public WorldBoundSphere GetWorldBoundSphere(int surface)
	{
		WorldBoundSphere result;
		 Object_getWorldBoundSphere(self, surface, out result);
		 return result;
	}
	
	/// <summary>
	/// Renders the object for the specified surface (in case this is a clone).
	/// </summary>
	/// <param name="pass">One of the possible render modes.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void Render(Render.PASS pass, int surface)
	{
		// Render.PASS is passed as its enum value straight to the native render call.
		Object_render(self, pass, surface);
	}
	
	/// <summary>
	/// Sets the lighting mode for the specified object surface. Sets the flag that defines how a source lighting the world will affect the appearance of the specified type of the object.
	/// 
	/// Note
	/// The changes will not be applied immediately after you set this property.
	/// </summary>
	/// <param name="mode">Flag value.</param>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	public void SetLightingMode(SURFACE_LIGHTING_MODE mode, int surface)
	{
		Object_setLightingMode(self, mode, surface);
	}
	
	/// <summary>
	/// Returns the lighting mode for the specified object surface. Returns the flag that defines how a source lighting the world will affect the appearance of the specified type of the object.
	/// </summary>
	/// <param name="surface">Surface index. Surface indexes are sequential starting from 0.</param>
	/// <returns>Flag value.</returns>
	public SURFACE_LIGHTING_MODE GetLightingMode(int surface)
	{
		return Object_getLightingMode(self, surface);
	}

	/// <summary>
	/// Lighting modes of an object surface.
	/// </summary>
	public enum SURFACE_LIGHTING_MODE : int
	{
		/// <summary>
		/// Numeric values cross the native boundary as int and must match the engine side.
		/// </summary>
		STATIC = 0,
		DYNAMIC = 1,
		ADVANCED = 2,
	}

	/// <summary>
	/// Shadow rendering modes of an object surface.
	/// </summary>
	public enum SURFACE_SHADOW_MODE : int
	{
		/// <summary>
		/// Values are marshaled as int in SetShadowMode and GetShadowMode; renumbering breaks that
		/// mapping.
		/// </summary>
		MIXED = 0,
		DYNAMIC = 1,
	}
}
#pragma warning restore 1591
}
