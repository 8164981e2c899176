using System;

namespace Dravorix {
#pragma warning disable 1591

	/// <summary>
	/// Class provides access to a static mesh object. It's functionality is similar to [Mesh].
	/// </summary>
	public class ObjectMeshStatic : Object {

		#region Extern
		/// <summary>
		/// Every import below uses Cdecl against the same native library. Any bool parameter or
		/// return is marshalled as a single byte (U1), and strings cross the boundary through the
		/// UTF-8 custom marshaler.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static IntPtr ObjectMeshStatic_ctor(IntPtr _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static IntPtr ObjectMeshStatic_getPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static IntPtr ObjectMeshStatic_create(System.Runtime.InteropServices.HandleRef mesh);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static IntPtr ObjectMeshStatic_create_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool unique);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_createMesh(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool unique);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_loadMesh(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string path);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_saveMesh(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string path);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_setMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool unique);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_getMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static IntPtr ObjectMeshStatic_getMeshStatic(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_flushMesh(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_isFlushed(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setMeshName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		extern internal static string ObjectMeshStatic_getMeshName(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setMeshNameForce(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string path);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setLightmapEnabled(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_isLightmapEnabled(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setLightmapCompression(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_isLightmapCompression(System.Runtime.InteropServices.HandleRef self, int surface);

		/// <summary>
		/// The enum is passed to native code as its underlying int. The member values of
		/// LIGHTMAP_QUALITY must therefore keep the numbers the native side expects.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setLightmapQuality(System.Runtime.InteropServices.HandleRef self, Dravorix.ObjectMeshStatic.LIGHTMAP_QUALITY quality, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static Dravorix.ObjectMeshStatic.LIGHTMAP_QUALITY ObjectMeshStatic_getLightmapQuality(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setLightmapMode(System.Runtime.InteropServices.HandleRef self, Dravorix.ObjectMeshStatic.LIGHTMAP_MODE mode, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static Dravorix.ObjectMeshStatic.LIGHTMAP_MODE ObjectMeshStatic_getLightmapMode(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setLightmapSourceSurface(System.Runtime.InteropServices.HandleRef self, int source_surface, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getLightmapSourceSurface(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setLightmapTexturePath(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string path, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		extern internal static string ObjectMeshStatic_getLightmapTexturePath(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setSurfaceCustomTextureEnabled(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool ObjectMeshStatic_isSurfaceCustomTextureEnabled(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setSurfaceCustomTextureMode(System.Runtime.InteropServices.HandleRef self, Dravorix.ObjectMeshStatic.SURFACE_CUSTOM_TEXTURE_MODE mode, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static Dravorix.ObjectMeshStatic.SURFACE_CUSTOM_TEXTURE_MODE ObjectMeshStatic_getSurfaceCustomTextureMode(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setSurfaceCustomTextureSourceSurface(System.Runtime.InteropServices.HandleRef self, int source_surface, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getSurfaceCustomTextureSourceSurface(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setSurfaceCustomTexturePath(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string path, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		extern internal static string ObjectMeshStatic_getSurfaceCustomTexturePath(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setSurfaceCustomTexture(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef texture, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static IntPtr ObjectMeshStatic_getSurfaceCustomTexture(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_updateSurfaceBounds(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setSurfaceTransform(System.Runtime.InteropServices.HandleRef self, in Dravorix.mat4 transform, int surface, int target);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_addMeshSurface(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, System.Runtime.InteropServices.HandleRef mesh, int surface, int target);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_addMeshSurface_1(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, System.Runtime.InteropServices.HandleRef mesh, int surface, int target);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_addMeshSurface_2(System.Runtime.InteropServices.HandleRef self, int dest_surface, System.Runtime.InteropServices.HandleRef mesh, int surface, int target);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getMeshSurface(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh, int surface, int target);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_addEmptySurface(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, int num_vertex, int num_indices);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_addSurfaceTarget(System.Runtime.InteropServices.HandleRef self, int surface, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getNumVertex(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setVertex(System.Runtime.InteropServices.HandleRef self, int num, in Dravorix.vec3 vertex, int surface, int target);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_getVertex(System.Runtime.InteropServices.HandleRef self, int num, int surface, int target, out Dravorix.vec3 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getNumTangents(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setTangent(System.Runtime.InteropServices.HandleRef self, int num, in Dravorix.quat tangent, int surface, int target);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_getTangent(System.Runtime.InteropServices.HandleRef self, int num, int surface, int target, out Dravorix.quat ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_getNormal(System.Runtime.InteropServices.HandleRef self, int num, int surface, int target, out Dravorix.vec3 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setNumTexCoords0(System.Runtime.InteropServices.HandleRef self, int num, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getNumTexCoords0(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setTexCoord0(System.Runtime.InteropServices.HandleRef self, int num, in Dravorix.vec2 texcoord, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_getTexCoord0(System.Runtime.InteropServices.HandleRef self, int num, int surface, out Dravorix.vec2 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setNumTexCoords1(System.Runtime.InteropServices.HandleRef self, int num, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getNumTexCoords1(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setTexCoord1(System.Runtime.InteropServices.HandleRef self, int num, in Dravorix.vec2 texcoord, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_getTexCoord1(System.Runtime.InteropServices.HandleRef self, int num, int surface, out Dravorix.vec2 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getNumColors(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setColor(System.Runtime.InteropServices.HandleRef self, int num, in Dravorix.vec4 color, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_getColor(System.Runtime.InteropServices.HandleRef self, int num, int surface, out Dravorix.vec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getNumCIndices(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setCIndex(System.Runtime.InteropServices.HandleRef self, int num, int index, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getCIndex(System.Runtime.InteropServices.HandleRef self, int num, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getNumTIndices(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void ObjectMeshStatic_setTIndex(System.Runtime.InteropServices.HandleRef self, int num, int index, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getTIndex(System.Runtime.InteropServices.HandleRef self, int num, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_getNumSurfaceTargets(System.Runtime.InteropServices.HandleRef self, int surface);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		extern internal static string ObjectMeshStatic_getSurfaceTargetName(System.Runtime.InteropServices.HandleRef self, int surface, int target);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int ObjectMeshStatic_findSurfaceTarget(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, int surface);
		#endregion

		private bool disposed = false;

		/// <exclude/>
		public enum LIGHTMAP_QUALITY {
			/// <summary>
			/// The explicit values are sent across the native boundary, so renumbering or
			/// reordering these members changes what the engine receives. The same holds for
			/// LIGHTMAP_MODE and SURFACE_CUSTOM_TEXTURE_MODE.
			/// </summary>
			GLOBAL = 0,
			DRAFT = 1,
			LOW = 2,
			MEDIUM = 3,
			HIGH = 4,
			ULTRA = 5,
		}

		/// <exclude/>
		public enum LIGHTMAP_MODE {
			UNIQUE = 0,
			CUSTOM = 1,
			SURFACE = 2,
		}

		/// <exclude/>
		public enum SURFACE_CUSTOM_TEXTURE_MODE {
			UNIQUE = 0,
			SURFACE = 1,
		}

		/// <summary>
		/// Wraps an existing native pointer without creating a new native object. The public
		/// constructors route through this one after the native create call.
		/// </summary>
		internal ObjectMeshStatic(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Constructor. A class instance is created from the Mesh object.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic(mesh);
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="mesh">A pointer to a [Mesh] object.</param>
		public ObjectMeshStatic(Mesh mesh) : this(ObjectMeshStatic_create(Dravorix.Mesh.GetSelf(mesh))) { }

		/// <summary>
		/// Constructor. A class instance is created from the path to the static mesh object.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="path">A path to an existing [*.mesh] file.</param>
		/// <param name="unique">One to load this mesh as unique, zero otherwise; false by default.</param>
		public ObjectMeshStatic(string path, bool unique = false) : this(ObjectMeshStatic_create_1(path, unique)) {}

		/// <summary>
		/// Creates a mesh in a [*.mesh] that specified path from the ObjectMeshStatic.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic(mesh);
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.CreateMesh("axis_aligned_bb.mesh");
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="path">A path to an existing [*.mesh] file.</param>
		/// <param name="unique">One to create this mesh as unique, zero otherwise; false by default.</param>
		/// <returns>True, if the mesh is successfully created; otherwise, false.</returns>
		public bool CreateMesh(string path, bool unique = false) {
			return ObjectMeshStatic_createMesh(self, path, unique);
		}

		/// <summary>
		/// Loads a mesh from the [*.mesh] file.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic(mesh);
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.LoadMesh("axis_aligned_bb.mesh");
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="path">A path to an existing [*.mesh] file.</param>
		/// <returns>True, if the mesh is successfully loaded; otherwise, false.</returns>
		public bool LoadMesh(string path) {
			return ObjectMeshStatic_loadMesh(self, path);
		}

		/// <summary>
		/// Saves a mesh to the file with *mesh* format.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic(mesh);
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SaveMesh("axis_aligned_bb.mesh");
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="path">A path to an existing [*.mesh] file.</param>
		/// <returns>True, if the mesh is successfully saved; otherwise, false.</returns>
		public bool SaveMesh(string path) {
			return ObjectMeshStatic_saveMesh(self, path);
		}

		/// <summary>
		/// Sets a new [mesh] in the ObjectMeshStatic.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic(mesh);
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// // creates a mesh for the object mesh static
		/// Mesh mesh_object_mesh_static = new Mesh();
		/// object_mesh_static.SetMesh(mesh_object_mesh_static, true);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="mesh">A pointer to a [Mesh] object.</param>
		/// <param name="unique">True if you want to use the unique mesh in the ObjectMeshStatic.</param>
		/// <returns>True, if the new mesh is successfully set; otherwise, false</returns>
		public bool SetMesh(Mesh mesh, bool unique = true) {
			// The unique flag defaults to true here, while CreateMesh and the path constructor
			// default it to false.
			return ObjectMeshStatic_setMesh(self, Dravorix.Mesh.GetSelf(mesh), unique);
		}

		/// <summary>
		/// Gets a copy of the current [mesh] in the ObjectMeshStatic.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic(mesh);
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// // creates a mesh to get the value from the object mesh static
		/// Mesh mesh_object_mesh_static = new Mesh();
		/// object_mesh_static.GetMesh(mesh_object_mesh_static);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="mesh">A pointer to a [Mesh] object.</param>
		/// <returns>True, if the mesh is successfully copied; otherwise, false</returns>
		public bool GetMesh(Mesh mesh) {
			// The result is written into the mesh supplied by the caller. The return value reports
			// whether the copy into it succeeded.
			return ObjectMeshStatic_getMesh(self, Dravorix.Mesh.GetSelf(mesh));
		}

		/// <summary>
		/// Flushes current mesh in the ObjectMeshStatic.
		/// </summary>
		public void FlushMesh() {
			ObjectMeshStatic_flushMesh(self);
		}

		/// <summary>
		/// Checks if current mesh in the ObjectMeshStatic is flushed or not.
		/// </summary>
		/// <returns>True, if current mesh in the ObjectMeshStatic is flushed; otherwise, false.</returns>
		public bool IsFlushed() {
			return ObjectMeshStatic_isFlushed(self);
		}

		/// <summary>
		/// exclude
		/// </summary>
		protected void InternalSetMeshName(string name) {
			ObjectMeshStatic_setMeshName(self, name);
		}

		/// <summary>
		/// Gets a path to a [*.mesh] file that is used by this object.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// string name = object_mesh_static.MeshName;
		/// Log.Message("MeshName = {0}\n", name);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <returns>A path to a [*.mesh] file that is used by this object.</returns>
		protected string InternalGetMeshName() {
			return ObjectMeshStatic_getMeshName(self);
		}
		/// <summary>
		/// The getter and setter go through the protected Internal methods, so a subclass can reach
		/// the native calls without going through this property.
		/// </summary>
		public string MeshName {
			get { return InternalGetMeshName(); }
			set { InternalSetMeshName(value); }
		}

		/// <summary>
		/// Sets the specified path to the [*.mesh] file and reloads the mesh using that path.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetMeshNameForce("axis_aligned_bb.mesh");
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="path">A path to a mesh file.</param>
		public void SetMeshNameForce(string path) {
			ObjectMeshStatic_setMeshNameForce(self, path);
		}

		/// <summary>
		/// Toggles the custom lightmap for the specified surface of this ObjectMeshStatic.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapEnabled(true, 0);
		/// if (object_mesh_static.IsLightmapEnabled(0))
		/// {
		/// 	// sets a lightmap texture using a custom path
		/// 	object_mesh_static.SetLightmapMode(ObjectMeshStatic.LIGHTMAP_MODE.CUSTOM, 0);
		/// 	object_mesh_static.SetLightmapTexturePath("mesh.dds", 0);
		/// }
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="enabled">True if you need to remove the default Lightmap object shader from this object mesh static surface and replace its shader with the custom_lightmap.shader, which is used to set custom lightmaps; otherwise, false.</param>
		/// <param name="surface">A surface number.</param>
		public void SetLightmapEnabled(bool enabled, int surface) {
			ObjectMeshStatic_setLightmapEnabled(self, enabled, surface);
		}

		/// <summary>
		/// Checks if the custom shader has been applied to this mesh. Returns true, if SetLightmapEnabled() has been called with true as an argument.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapEnabled(true, 0);
		/// if (object_mesh_static.IsLightmapEnabled(0))
		/// {
		/// 	// sets a lightmap texture using a custom path
		/// 	object_mesh_static.SetLightmapMode(ObjectMeshStatic.LIGHTMAP_MODE.CUSTOM, 0);
		/// 	object_mesh_static.SetLightmapTexturePath("mesh.dds", 0);
		/// }
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <returns>True, if the custom shader has been applied to this ObjectMeshStatic object; otherwise, false.</returns>
		public bool IsLightmapEnabled(int surface) {
			return ObjectMeshStatic_isLightmapEnabled(self, surface);
		}

		/// <summary>
		/// Sets the flag indicates whether the lightmaps are stored in a compressed format on the disk.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapCompression(false, 0);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="enabled">True to use lightmap compression; otherwise false.</param>
		/// <param name="surface">A surface number.</param>
		public void SetLightmapCompression(bool enabled, int surface) {
			ObjectMeshStatic_setLightmapCompression(self, enabled, surface);
		}

		/// <summary>
		/// Checks if compressed lightmap will be used. If the function returns false, use SetLightmapCompression() to set compressed lightmaps.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapCompression(false, 0);
		/// if (object_mesh_static.IsLightmapCompression(0))
		/// {
		/// 	World.AddObject(object_mesh_static);
		/// }
		/// </code>
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <returns>True if the lightmaps are stored in a compressed format on the disk(usually there are such format as jpg, png, tga, etc.); False if they are in dds(uncompressed) format.</returns>
		public bool IsLightmapCompression(int surface) {
			return ObjectMeshStatic_isLightmapCompression(self, surface);
		}

		/// <summary>
		/// Sets the lightmap quality for this ObjectMeshStatic surface.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapQuality(ObjectMeshStatic.LIGHTMAP_QUALITY.ULTRA, 0);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="quality">A numeric value specifying the lightmap quality. The value must be one of the values listed in the LIGHTMAP_QUALITY enumerator.</param>
		/// <param name="surface">A surface number.</param>
		public void SetLightmapQuality(LIGHTMAP_QUALITY quality, int surface) {
			ObjectMeshStatic_setLightmapQuality(self, quality, surface);
		}

		/// <summary>
		/// Returns the lightmap quality for this ObjectMeshStatic surface.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapQuality(ObjectMeshStatic.LIGHTMAP_QUALITY.ULTRA, 0);
		/// if (object_mesh_static.GetLightmapQuality(0) == ObjectMeshStatic.LIGHTMAP_QUALITY.ULTRA)
		/// {
		/// 	World.AddObject(object_mesh_static);
		/// }
		/// </code>
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <returns>A numeric value specifying current lightmap quality for the surface. The value must be one of the values listed in the LIGHTMAP_QUALITY enumerator.</returns>
		public LIGHTMAP_QUALITY GetLightmapQuality(int surface) {
			return ObjectMeshStatic_getLightmapQuality(self, surface);
		}

		/// <summary>
		/// Sets the lightmap mode for the specified surface as it's specified in LIGHTMAP_MODE.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapMode(ObjectMeshStatic.LIGHTMAP_MODE.UNIQUE, 0);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="mode">A numeric value specifying the lightmap mode as it's specified in LIGHTMAP_MODE.</param>
		/// <param name="surface">A surface number.</param>
		public void SetLightmapMode(LIGHTMAP_MODE mode, int surface) {
			ObjectMeshStatic_setLightmapMode(self, mode, surface);
		}

		/// <summary>
		/// Returns the currently used lightmap mode as it's specified in LIGHTMAP_MODE.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapMode(ObjectMeshStatic.LIGHTMAP_MODE.UNIQUE, 0);
		/// if (object_mesh_static.GetLightmapMode(0) == ObjectMeshStatic.LIGHTMAP_MODE.UNIQUE)
		/// {
		/// 	World.AddObject(object_mesh_static);
		/// }
		/// </code>
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <returns> A numeric value specifying the lightmap mode as it's specified in LIGHTMAP_MODE.</returns>
		public LIGHTMAP_MODE GetLightmapMode(int surface) {
			return ObjectMeshStatic_getLightmapMode(self, surface);
		}

		/// <summary>
		/// Sets the given surface, from which the lightmap is taken, when in single surface mode.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapSourceSurface(1, 0);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="source_surface">A surface number.</param>
		/// <param name="surface">A surface number.</param>
		public void SetLightmapSourceSurface(int source_surface, int surface) {
			ObjectMeshStatic_setLightmapSourceSurface(self, source_surface, surface);
		}

		/// <summary>
		/// Returns currently used surface, from which the lightmap is taken.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapSourceSurface(1, 0);
		/// if (object_mesh_static.GetLightmapSourceSurface(0) == 1)
		/// {
		/// 	World.AddObject(object_mesh_static);
		/// }
		/// </code>
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <returns>A source surface number.</returns>
		public int GetLightmapSourceSurface(int surface) {
			return ObjectMeshStatic_getLightmapSourceSurface(self, surface);
		}

		/// <summary>
		/// Sets path to a file with texture that is being used when the surface mode is ObjectMeshStatic.LIGHTMAP_MODE.CUSTOM.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapMode(ObjectMeshStatic.LIGHTMAP_MODE.CUSTOM, 0);
		/// object_mesh_static.SetLightmapTexturePath("tex_asteroid.dds", 0);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="path">A path to a texture.</param>
		/// <param name="surface">A surface number.</param>
		public void SetLightmapTexturePath(string path, int surface) {
			ObjectMeshStatic_setLightmapTexturePath(self, path, surface);
		}

		/// <summary>
		/// Returns path to a file with texture that is being used when the surface mode is ObjectMeshStatic.LIGHTMAP_MODE.CUSTOM.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetLightmapMode(ObjectMeshStatic.LIGHTMAP_MODE.CUSTOM, 0);
		/// object_mesh_static.SetLightmapTexturePath("tex_asteroid.dds", 0);
		/// if (object_mesh_static.GetLightmapTexturePath(0) == "tex_asteroid.dds")
		/// {
		/// 	World.AddObject(object_mesh_static);
		/// }
		/// </code>
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <returns>A path to a texture.</returns>
		public string GetLightmapTexturePath(int surface) {
			return ObjectMeshStatic_getLightmapTexturePath(self, surface);
		}

		/// <summary>
		/// Toggles using of a custom texture on a surface of this Object Mesh Static. This texture will be rendered instead of an original texture of a surface.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetSurfaceCustomTextureEnabled(true, 0);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="enabled">True to enable rendering the custom texture; false to stop using it and render the original texture of this object's surface.</param>
		/// <param name="surface">A surface number.</param>
		public void SetSurfaceCustomTextureEnabled(bool enabled, int surface) {
			ObjectMeshStatic_setSurfaceCustomTextureEnabled(self, enabled, surface);
		}

		/// <summary>
		/// Checks whether rendering a texture set by SetSurfaceCustomTexture() or SetSurfaceCustomTexturePath() is enabled.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetSurfaceCustomTextureEnabled(true, 0);
		/// if (object_mesh_static.IsSurfaceCustomTextureEnabled(0))
		/// {
		/// 	World.AddObject(object_mesh_static);
		/// }
		/// </code>
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <returns>True, if the rendering is enabled; otherwise, false.</returns>
		public bool IsSurfaceCustomTextureEnabled(int surface) {
			return ObjectMeshStatic_isSurfaceCustomTextureEnabled(self, surface);
		}

		/// <summary>
		/// Sets a mode of using the custom named texture. The texture is set to this surface with a SetSurfaceCustomTexture() or a SetSurfaceCustomTexturePath() function.
		/// * 0 - A custom texture will be rendered to this surface (named Custom Texture).
		/// * 1 - Another surface's diffuse middle will be rendered instead of this surface's middle.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetSurfaceCustomTextureMode(ObjectMeshStatic.SURFACE_CUSTOM_TEXTURE_MODE.UNIQUE, 0);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="mode">A numeric value specifying a mode of using the custom named texture. The value must be one of the values listed in the SURFACE_CUSTOM_TEXTURE_MODE enumerator.</param>
		/// <param name="surface">A surface number.</param>
		public void SetSurfaceCustomTextureMode(SURFACE_CUSTOM_TEXTURE_MODE mode, int surface) {
			ObjectMeshStatic_setSurfaceCustomTextureMode(self, mode, surface);
		}

		/// <summary>
		/// Returns the current custom texture mode. The texture is set to this surface with a SetSurfaceCustomTexture() or a SetSurfaceCustomTexturePath() function.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetSurfaceCustomTextureMode(ObjectMeshStatic.SURFACE_CUSTOM_TEXTURE_MODE.UNIQUE, 0);
		/// if (object_mesh_static.GetSurfaceCustomTextureMode(0) == ObjectMeshStatic.SURFACE_CUSTOM_TEXTURE_MODE.UNIQUE)
		/// {
		/// 	World.AddObject(object_mesh_static);
		/// }
		/// </code>
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <returns>A numeric value specifying a mode of using the custom named texture. The value must be one of the values listed in the SURFACE_CUSTOM_TEXTURE_MODE enumerator.</returns>
		public SURFACE_CUSTOM_TEXTURE_MODE GetSurfaceCustomTextureMode(int surface) {
			return ObjectMeshStatic_getSurfaceCustomTextureMode(self, surface);
		}

		/// <summary>
		/// Sets index of a surface whose diffuse middle will be rendered if the ObjectMeshStatic.SURFACE_CUSTOM_TEXTURE_MODE.SURFACE mode is set by SetSurfaceCustomTextureMode().
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetSurfaceCustomTextureSourceSurface(1, 0);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="source_surface">A surface number.</param>
		/// <param name="surface">A surface number.</param>
		public void SetSurfaceCustomTextureSourceSurface(int source_surface, int surface) {
			ObjectMeshStatic_setSurfaceCustomTextureSourceSurface(self, source_surface, surface);
		}

		/// <summary>
		/// Returns the index of the surface of this object mesh static whose texture is rendered when ObjectMeshStatic.SURFACE_CUSTOM_TEXTURE_MODE.SURFACE is set.
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetSurfaceCustomTextureSourceSurface(1, 0);
		/// if (object_mesh_static.GetSurfaceCustomTextureSourceSurface(0) == 1)
		/// {
		/// 	World.AddObject(object_mesh_static);
		/// }
		/// </code>
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <returns>A surface number.</returns>
		public int GetSurfaceCustomTextureSourceSurface(int surface) {
			return ObjectMeshStatic_getSurfaceCustomTextureSourceSurface(self, surface);
		}

		/// <summary>
		/// Sets path to a file with a texture that will be put to a surface if the ObjectMeshStatic.SURFACE_CUSTOM_TEXTURE_MODE.UNIQUE mode is set by SetSurfaceCustomTextureMode().
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetSurfaceCustomTexturePath("tex_asteroid.dds", 0);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="path">A path to a texture.</param>
		/// <param name="surface">A surface number.</param>
		public void SetSurfaceCustomTexturePath(string path, int surface) {
			ObjectMeshStatic_setSurfaceCustomTexturePath(self, path, surface);
		}

		/// <summary>
		/// Gets path to a texture that will be put to this surface of this object mesh static, if Custom Texture mode is enabled (using SetSurfaceCustomTextureMode()).
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// object_mesh_static.SetSurfaceCustomTexturePath("tex_asteroid.dds", 0);
		/// if (object_mesh_static.GetSurfaceCustomTexturePath(0) == "tex_asteroid.dds")
		/// {
		/// 	World.AddObject(object_mesh_static);
		/// }
		/// </code>
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <returns>A path to a texture.</returns>
		public string GetSurfaceCustomTexturePath(int surface) {
			return ObjectMeshStatic_getSurfaceCustomTexturePath(self, surface);
		}

		/// <summary>
		/// Sets a texture that will be put to this surface of this object mesh static instead of an original texture of this surface, if Custom Texture mode is enabled (using SetSurfaceCustomTextureMode()).
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// Texture texture = new Texture("tex_asteroid.dds");
		/// object_mesh_static.SetSurfaceCustomTexture(texture, 0);
		/// World.AddObject(object_mesh_static);
		/// </code>
		/// </summary>
		/// <param name="texture">A pointer to a [Texture] object that represents the texture itself.</param>
		/// <param name="surface">A surface number.</param>
		public void SetSurfaceCustomTexture(Texture texture, int surface) {
			ObjectMeshStatic_setSurfaceCustomTexture(self, Dravorix.Texture.GetSelf(texture), surface);
		}

		/// <summary>
		/// Gets a texture that will be put to this surface of this object mesh static instead of an original texture of this surface, if Custom Texture mode is enabled (using SetSurfaceCustomTextureMode()).
		/// <code>
		/// // creates a mesh for an axis-aligned bounding box with Material based on  "mesh_base"
		/// Mesh mesh = new Mesh();
		/// mesh.LoadFromFile("mesh_base.mesh");
		/// // adds a surface with an axis-aligned bounding box
		/// int surface = mesh.AddSurface("surface");
		/// mesh.SetBoxTransformed(new Vec3(0.0f, 0.0f, 0.5f), new Vec3(0.25f, 0.25f, 0.5f), Mat4.IDENTITY, surface);
		/// mesh.FlushVertex(surface);
		/// mesh.FlushIndices(surface);
		/// mesh.UpdateBounds();
		/// mesh.Save("axis_aligned_bb.mesh");
		/// // creates an ObjectMeshStatic instance
		/// ObjectMeshStatic object_mesh_static = new ObjectMeshStatic("axis_aligned_bb.mesh");
		/// object_mesh_static.Position = Vec3.IDENTITY;
		/// Texture texture = new Texture("tex_asteroid.dds");
		/// object_mesh_static.SetSurfaceCustomTexture(texture, 0);
		/// if (object_mesh_static.GetSurfaceCustomTexture(0) == texture)
		/// {
		/// 	World.AddObject(object_mesh_static);
		/// }
		/// </code>
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <returns>A pointer to a [Texture] object that represents the texture itself.</returns>
		public Texture GetSurfaceCustomTexture(int surface) {
			IntPtr tmp = ObjectMeshStatic_getSurfaceCustomTexture(self, surface);
			// A zero pointer from the native side maps to null. Otherwise a new Texture wrapper is
			// built around the pointer on every call, so repeated calls return different managed
			// instances for the same texture and reference comparison between them is not
			// meaningful.
			return tmp == IntPtr.Zero ? null : new Texture(tmp);
		}

		/// <summary>
		/// Updates surface bounds.
		/// </summary>
		/// <param name="surface">Surface number. -1 to compute bounds from all of mesh's surfaces.</param>
		public void UpdateSurfaceBounds(int surface = -1) {
			// With the default of -1, bounds are computed from all of the mesh's surfaces instead
			// of a single one.
			ObjectMeshStatic_updateSurfaceBounds(self, surface);
		}

		/// <summary>
		/// Sets transformation matrix to the specified surface or target of the mesh.
		/// </summary>
		/// <param name="transform">Surface local to ObjectMeshStatic transformation matrix.</param>
		/// <param name="surface">Surface number.</param>
		/// <param name="target">Surface target number. -1 if surface matrix should be set.</param>
		public void SetSurfaceTransform(in mat4 transform, int surface, int target = -1) {
			// The matrix is passed by readonly reference, so the caller's mat4 is not copied on
			// the managed side. A target of -1 sets the surface matrix itself rather than a
			// target's matrix.
			ObjectMeshStatic_setSurfaceTransform(self, transform, surface, target);
		}

		/// <summary>
		/// Adds the specified mesh surface to ObjectMeshStatic mesh and makes a [Mesh.FlushSurface()]
		/// </summary>
		/// <param name="name">Name of the new surface.</param>
		/// <param name="mesh">Mesh containing surface to add.</param>
		/// <param name="surface">Surface number of the added surface in the mesh.</param>
		/// <param name="target">Surface targets mask. -1 to add all of the selected surface's targets.</param>
		/// <returns>Surface number in the ObjectMeshStatic.</returns>
		public int AddMeshSurface(string name, Mesh mesh, int surface, int target = -1) {
			// A target of -1 is treated as a mask selecting all of the chosen surface's targets.
			// Any other value is passed through unchanged as a mask.
			return ObjectMeshStatic_addMeshSurface(self, name, Dravorix.Mesh.GetSelf(mesh), surface, target);
		}

		/// <summary>
		/// Adds the specified mesh surface to ObjectMeshStatic mesh and makes a [Mesh.FlushSurface()]
		/// </summary>
		/// <param name="name">Name of the new surface.</param>
		/// <param name="mesh">ObjectMeshStatic containing surface to add.</param>
		/// <param name="surface">Surface number of the added surface in the ObjectMeshStatic.</param>
		/// <param name="target">Surface targets mask. -1 to add all of the selected surface's targets.</param>
		/// <returns>Surface number in the ObjectMeshStatic.</returns>
		public int AddMeshSurface(string name, ObjectMeshStatic mesh, int surface, int target = -1) {
			// The source is a node, so its handle comes from Node.GetSelf rather than
			// Mesh.GetSelf. This overload also goes to a different native entry point than the
			// Mesh overload, even though both take a name.
			return ObjectMeshStatic_addMeshSurface_1(self, name, Dravorix.Node.GetSelf(mesh), surface, target);
		}

		/// <summary>
		/// Adds the specified mesh surface (the destination surface number is specified) to ObjectMeshStatic mesh and makes a [Mesh.FlushSurface()]
		/// </summary>
		/// <param name="dest_surface">The destination surface where adding is done.</param>
		/// <param name="mesh">ObjectMeshStatic containing surface to add.</param>
		/// <param name="surface">Surface number of the added surface in the ObjectMeshStatic.</param>
		/// <param name="target">Surface targets mask. -1 to add all of the selected surface's targets.</param>
		/// <returns>Surface number in the ObjectMeshStatic.</returns>
		public int AddMeshSurface(int dest_surface, ObjectMeshStatic mesh, int surface, int target = -1) {
			// The destination surface is given by number instead of a name. The returned value is
			// the surface number in this object, as with the other AddMeshSurface overloads.
			return ObjectMeshStatic_addMeshSurface_2(self, dest_surface, Dravorix.Node.GetSelf(mesh), surface, target);
		}

		/// <summary>
		/// Adds the specified mesh surface to the Mesh. Returns the number of the added surface.
		/// </summary>
		/// <param name="mesh">A pointer to the mesh.</param>
		/// <param name="surface">Surface number.</param>
		/// <param name="target">Surface target number.</param>
		/// <returns>Surface number.</returns>
		public int GetMeshSurface(Mesh mesh, int surface, int target = -1) {
			// The target defaults to -1 here, while the per-vertex accessors below default to
			// target 0.
			return ObjectMeshStatic_getMeshSurface(self, Dravorix.Mesh.GetSelf(mesh), surface, target);
		}

		/// <summary>
		/// Adds an empty surface with specified number of vertex and indices to the current mesh.
		/// </summary>
		/// <param name="name">Surface name.</param>
		/// <param name="num_vertex">Number of vertices for the new surface.</param>
		/// <param name="num_indices">Number of triangle indices.</param>
		/// <returns>Surface number in the ObjectMeshStatic's list.</returns>
		public int AddEmptySurface(string name, int num_vertex, int num_indices) {
			// The surface is created with room for num_vertex vertices and num_indices indices.
			// The return value is its number in this object's surface list.
			return ObjectMeshStatic_addEmptySurface(self, name, num_vertex, num_indices);
		}

		/// <summary>
		/// Adds a target to the specified surface.
		/// </summary>
		/// <param name="surface">A surface number.</param>
		/// <param name="name">A surface target name. "" if no name should be specified.</param>
		/// <returns>Target number.</returns>
		public int AddSurfaceTarget(int surface, string name = null) {
			// The default name is null, not "". What the native side does with a null name is
			// decided there.
			return ObjectMeshStatic_addSurfaceTarget(self, surface, name);
		}

		/// <summary>
		/// Returns the number of vertices in the specified surface of the mesh.
		/// </summary>
		/// <param name="surface">Surface number.</param>
		/// <returns>Number of mesh surface vertex.</returns>
		public int GetNumVertex(int surface) {
			return ObjectMeshStatic_getNumVertex(self, surface);
		}

		/// <summary>
		/// Sets a vertex coordinate with the specified number for the mesh surface.
		/// </summary>
		/// <param name="num">Number of the vertex to set.</param>
		/// <param name="vertex">New vertex 3D coordinate.</param>
		/// <param name="surface">Surface number.</param>
		/// <param name="target">Surface target number.</param>
		public void SetVertex(int num, in vec3 vertex, int surface, int target = 0) {
			// Per-vertex data that takes a target defaults to target 0, the default target that
			// GetNumSurfaceTargets counts.
			ObjectMeshStatic_setVertex(self, num, vertex, surface, target);
		}

		/// <summary>
		/// Returns a vertex coordinate with the specified number for the mesh surface.
		/// </summary>
		/// <param name="num">Number of the vertex.</param>
		/// <param name="surface">Surface number.</param>
		/// <param name="target">Surface target number.</param>
		public vec3 GetVertex(int num, int surface, int target = 0) {
			// The native call writes the result through an out parameter instead of returning a
			// struct. The same pattern is used by every getter below that returns a vec2, vec3,
			// vec4 or quat.
			ObjectMeshStatic_getVertex(self, num, surface, target, out vec3 ret);
			return ret;
		}

		/// <summary>
		/// Returns number of tangents present in the specified surface.
		/// </summary>
		/// <param name="surface">Surface number.</param>
		/// <returns>Number of tangents in the mesh surface.</returns>
		public int GetNumTangents(int surface) {
			return ObjectMeshStatic_getNumTangents(self, surface);
		}

		/// <summary>
		/// Sets the mesh surface tangent vector with the specified number.
		/// </summary>
		/// <param name="num">Number of the tangent to set.</param>
		/// <param name="tangent">New value of the vertex quaternion coordinate.</param>
		/// <param name="surface">Surface number.</param>
		/// <param name="target">Surface target number.</param>
		public void SetTangent(int num, in quat tangent, int surface, int target = 0) {
			ObjectMeshStatic_setTangent(self, num, tangent, surface, target);
		}

		/// <summary>
		/// Returns the mesh surface tangent vector with the specified number.
		/// </summary>
		/// <param name="num">Number of the tangent.</param>
		/// <param name="surface">Surface number.</param>
		/// <param name="target">Surface target number.</param>
		/// <returns> Quaternionic vertex coordinate value.</returns>
		public quat GetTangent(int num, int surface, int target = 0) {
			ObjectMeshStatic_getTangent(self, num, surface, target, out quat ret);
			return ret;
		}

		/// <summary>
		/// Returns the mesh surface normal vector with the specified number.
		/// </summary>
		/// <param name="num">Number of the normal.</param>
		/// <param name="surface">Surface number.</param>
		/// <param name="target">Surface target number.</param>
		/// <returns>Normal with the specified number in the mesh surface.</returns>
		public vec3 GetNormal(int num, int surface, int target = 0) {
			ObjectMeshStatic_getNormal(self, num, surface, target, out vec3 ret);
			return ret;
		}

		/// <summary>
		/// Sets the number of texture coordinate 0 for the mesh surface.
		/// </summary>
		/// <param name="num">Number of texture coordinate 0.</param>
		/// <param name="surface">Surface number.</param>
		public void SetNumTexCoords0(int num, int surface) {
			ObjectMeshStatic_setNumTexCoords0(self, num, surface);
		}

		/// <summary>
		/// Returns the number of texture coordinate 0 for the mesh surface.
		/// </summary>
		/// <param name="surface">Surface number.</param>
		/// <returns>Number of texture coordinate 0.</returns>
		public int GetNumTexCoords0(int surface) {
			return ObjectMeshStatic_getNumTexCoords0(self, surface);
		}

		/// <summary>
		/// Sets the mesh surface texture coordinate 0 with the specified number.
		/// </summary>
		/// <param name="num">Number of the texture coordinate.</param>
		/// <param name="texcoord">A 2D texture coordinate.</param>
		/// <param name="surface">Surface number.</param>
		public void SetTexCoord0(int num, in vec2 texcoord, int surface) {
			ObjectMeshStatic_setTexCoord0(self, num, texcoord, surface);
		}

		/// <summary>
		/// Returns the mesh surface texture coordinate 0 with the specified number.
		/// </summary>
		/// <param name="num">Texture coordinate number.</param>
		/// <param name="surface">Surface number.</param>
		public vec2 GetTexCoord0(int num, int surface) {
			ObjectMeshStatic_getTexCoord0(self, num, surface, out vec2 ret);
			return ret;
		}

		/// <summary>
		/// Sets the number of texture coordinate 1 for the mesh surface.
		/// </summary>
		/// <param name="num">Number of the texture coordinate.</param>
		/// <param name="surface">Surface number.</param>
		public void SetNumTexCoords1(int num, int surface) {
			ObjectMeshStatic_setNumTexCoords1(self, num, surface);
		}

		/// <summary>
		/// Returns the number of texture coordinate 1 for the mesh surface.
		/// </summary>
		/// <param name="surface">Surface number.</param>
		/// <returns>Texture coordinate 1 number.</returns>
		public int GetNumTexCoords1(int surface) {
			return ObjectMeshStatic_getNumTexCoords1(self, surface);
		}

		/// <summary>
		/// Sets the mesh surface texture coordinate 1 with the specified number.
		/// </summary>
		/// <param name="num">Number of the texture coordinate.</param>
		/// <param name="texcoord">A 2D texture coordinate.</param>
		/// <param name="surface">Surface number.</param>
		public void SetTexCoord1(int num, in vec2 texcoord, int surface) {
			ObjectMeshStatic_setTexCoord1(self, num, texcoord, surface);
		}

		/// <summary>
		/// Returns the mesh surface texture coordinate 1 with the specified number.
		/// </summary>
		/// <param name="num">Texture coordinate number.</param>
		/// <param name="surface">Surface number.</param>
		/// <returns>Texture coordinate 1 with the specified number.</returns>
		public vec2 GetTexCoord1(int num, int surface) {
			ObjectMeshStatic_getTexCoord1(self, num, surface, out vec2 ret);
			return ret;
		}

		/// <summary>
		/// Returns the number of per-vertex colors for the mesh surface.
		/// </summary>
		/// <param name="surface">Surface number.</param>
		/// <returns>Number of the color of the surface.</returns>
		public int GetNumColors(int surface) {
			return ObjectMeshStatic_getNumColors(self, surface);
		}

		/// <summary>
		/// Sets the vertex color with the specified number in the mesh surface.
		/// </summary>
		/// <param name="num">Number of the color to set.</param>
		/// <param name="color">A 4D color.</param>
		/// <param name="surface">Surface number.</param>
		public void SetColor(int num, in vec4 color, int surface) {
			ObjectMeshStatic_setColor(self, num, color, surface);
		}

		/// <summary>
		/// Returns the color of the vertex with the specified number in the mesh surface.
		/// </summary>
		/// <param name="num">Number of the vertex color.</param>
		/// <param name="surface">Surface number.</param>
		/// <returns>Color with the specified number in the mesh surface.</returns>
		public vec4 GetColor(int num, int surface) {
			ObjectMeshStatic_getColor(self, num, surface, out vec4 ret);
			return ret;
		}

		/// <summary>
		/// Returns the number of color indices for the specified surface.
		/// </summary>
		/// <param name="surface">Surface number.</param>
		/// <returns>Number of the mesh surface color index coordinate.</returns>
		public int GetNumCIndices(int surface) {
			return ObjectMeshStatic_getNumCIndices(self, surface);
		}

		/// <summary>
		/// Sets the color index with the specified number.
		/// </summary>
		/// <param name="num">Number of the color index to set.</param>
		/// <param name="index">Index value to put into the mesh color index buffer.</param>
		/// <param name="surface">Surface number.</param>
		public void SetCIndex(int num, int index, int surface) {
			ObjectMeshStatic_setCIndex(self, num, index, surface);
		}

		/// <summary>
		/// Returns the color index with the specified number.
		/// </summary>
		/// <param name="num">Number of the mesh surface color index.</param>
		/// <param name="surface">Surface number.</param>
		/// <returns>Color index coordinate with the specified number in the mesh surface.</returns>
		public int GetCIndex(int num, int surface) {
			return ObjectMeshStatic_getCIndex(self, num, surface);
		}

		/// <summary>
		/// Returns the number of texture indices for the specified surface.
		/// </summary>
		/// <param name="surface">Surface number.</param>
		/// <returns>Number of the texture index in the mesh surface.</returns>
		public int GetNumTIndices(int surface) {
			return ObjectMeshStatic_getNumTIndices(self, surface);
		}

		/// <summary>
		/// Sets the texture index with the specified number in the mesh surface.
		/// </summary>
		/// <param name="num">Number of the texture index to set.</param>
		/// <param name="index">Index value to put into the mesh texture index buffer.</param>
		/// <param name="surface">Surface number.</param>
		public void SetTIndex(int num, int index, int surface) {
			ObjectMeshStatic_setTIndex(self, num, index, surface);
		}

		/// <summary>
		/// Returns the texture index with the specified number.
		/// </summary>
		/// <param name="num">Texture index coordinate number.</param>
		/// <param name="surface">Surface number.</param>
		/// <returns>Texture index coordinate with the specified number in the mesh surface.</returns>
		public int GetTIndex(int num, int surface) {
			return ObjectMeshStatic_getTIndex(self, num, surface);
		}

		/// <summary>
		/// Returns the number of surface targets for the specified surface, including the default one (target 0).
		/// </summary>
		/// <param name="surface">Surface number.</param>
		/// <returns>Number of the surface target.</returns>
		public int GetNumSurfaceTargets(int surface) {
			// The count includes the default target 0, so a surface with no added targets reports
			// 1.
			return ObjectMeshStatic_getNumSurfaceTargets(self, surface);
		}

		/// <summary>
		/// Returns name of the surface target with the given number.
		/// </summary>
		/// <param name="surface">Surface number.</param>
		/// <param name="target">Surface target number.</param>
		/// <returns>Surface target name.</returns>
		public string GetSurfaceTargetName(int surface, int target) {
			return ObjectMeshStatic_getSurfaceTargetName(self, surface, target);
		}

		/// <summary>
		/// Returns surface target number by the given name.
		/// </summary>
		/// <param name="name">Name.</param>
		/// <param name="surface">Surface number.</param>
		/// <returns>Surface target number, -1 if target is not found.</returns>
		public int FindSurfaceTarget(string name, int surface) {
			// The native call returns -1 when no target has the given name, so callers must check
			// for that before using the result as an index.
			return ObjectMeshStatic_findSurfaceTarget(self, name, surface);
		}
		#region Mono Code
		public override IntPtr GetPtr() {
			return ObjectMeshStatic_getPtr(self);
		}

		/// <summary>
		/// Pointer state is queried from native code on every access, not cached in the wrapper.
		/// </summary>
		public override bool IsValidPtr => ObjectMeshStatic_isValidPtr(self);
		public override bool IsNullPtr => ObjectMeshStatic_isNullPtr(self);

		/// <summary>
		/// Deletion is forwarded to the native side. DeleteLater and DeleteForce differ only in
		/// which native entry point they call.
		/// </summary>
		public override void DeleteLater() {
			ObjectMeshStatic_deleteLaterPtr(self);
		}

		public override bool IsDeleted => ObjectMeshStatic_isDeletedPtr(self);

		public override void DeleteForce() {
			ObjectMeshStatic_deleteForcePtr(self);
		}

		public bool Equals(ObjectMeshStatic other) {
			if ((object)other == null)
				return false;
			// Equality compares the native pointers, so two wrappers around the same engine object
			// are equal even when they are distinct managed instances. The check above returns
			// false for a null argument before other.self is read.
			return ObjectMeshStatic_getPtr(self) == ObjectMeshStatic_getPtr(other.self);
		}
		#endregion
	}
	#pragma warning restore 1591
}
