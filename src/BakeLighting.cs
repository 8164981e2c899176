using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Dravorix
{
    public class BakeLighting
    {
        #region Extern

        /// <summary>
        /// All entry points bind to one native library with the Cdecl convention. Renaming the
        /// library or changing the convention on one declaration but not the others would split the
        /// calls across different modules or corrupt the stack.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_bakeAll([MarshalAs(UnmanagedType.U1)] bool voxel_probes, [MarshalAs(UnmanagedType.U1)] bool env_probes, [MarshalAs(UnmanagedType.U1)] bool shadow, [MarshalAs(UnmanagedType.U1)] bool lightmap);

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_bake(IntPtr[] voxel_lights, int voxel_lights_length, IntPtr[] env_lights, int env_lights_length, IntPtr[] shadow_lights, int shadow_lights_length, IntPtr[] objects, int objects_length, int[] surfaces, int surfaces_length);

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_stop([MarshalAs(UnmanagedType.U1)] bool save_results);

		/// <summary>
		/// The return value is also marshalled as U1, so only the low byte of the native result is
		/// read as true or false.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe static extern bool BakeLighting_isBaking();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_setSamplesPerFrame(int frame);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern int BakeLighting_getSamplesPerFrame();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_setBounces(int bounces);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern int BakeLighting_getBounces();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_setVoxelSizeMultiplier(float multiplier);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern float BakeLighting_getVoxelSizeMultiplier();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_setLightmapQuality(LIGHTMAP_QUALITY quality);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern LIGHTMAP_QUALITY BakeLighting_getLightmapQuality();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_setLightmapViewportMask(int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern int BakeLighting_getLightmapViewportMask();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_setLightmapZFar(float zfar);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern float BakeLighting_getLightmapZFar();

		/// <summary>
		/// Strings cross the boundary through the custom UTF8Marshaler named by its type string.
		/// That type name must stay in step with the Wrapper class, or the marshaler cannot be
		/// found at run time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_setCacheDir([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string dir);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		unsafe static extern string BakeLighting_getCacheDir();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern float BakeLighting_getTimer();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern IntPtr BakeLighting_getCurrentLight();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern IntPtr BakeLighting_getCurrentObject();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern int BakeLighting_getCurrentSurface();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern int BakeLighting_getCurrentBounce();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern int BakeLighting_getProgressLight();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern int BakeLighting_getProgressBounce();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern int BakeLighting_getProgress();

		/// <summary>
		/// The GUID is passed with the in modifier, so it is sent by reference and the native side
		/// sees the caller's UGUID without the managed code copying it into a new value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_addReadOnlyTexture(in UGUID guid);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void BakeLighting_removeReadOnlyTexture(in UGUID guid);

		#endregion

		/// <summary>
		/// Asynchronously bakes lighting that needs to be baked: it bakes all light probes, shadows and lightmaps that have recently been changed or updated.
		/// </summary>
		/// <param name="voxel_probes">1 to bake voxel light probes, 0  to skip voxel light probes.</param>
		/// <param name="env_probes">1 to bake environment light probes, 0  to skip environment light probes.</param>
		/// <param name="shadow">1 to bake shadows, 0  to skip shadows.</param>
		/// <param name="lightmap">1 to bake lightmaps, 0  to skip lightmaps.</param>
		public static void BakeAll(bool voxel_probes = true, bool env_probes = true, bool shadow = true, bool lightmap = true)
		{
			// This returns as soon as the native call returns. Baking keeps running after that, so
			// use IsBaking or the progress properties to find out when it is finished.
			BakeLighting_bakeAll(voxel_probes, env_probes, shadow, lightmap);
		}
		/// <summary>
		/// Asynchronously bakes lighting explicitly. This method requires explicit enumeration of all lights, objects, and surfaces that need to be baked. This can be useful to bake lights that have a low importance, or to prevent their baking.
		/// Use the Light::setImportanceUpdate() method to set an importance multiplier for time control, independent of the light size.
		/// </summary>
		/// <param name="voxel_lights">List of identifiers of voxel light sources, which can be probed.</param>
		/// <param name="env_lights">List of identifiers of environment light sources, which can be probed.</param>
		/// <param name="shadow_lights">List of identifiers of world light sources, which can have shadows.</param>
		/// <param name="objects">List of objects for baking the lightmaps.</param>
		/// <param name="surfaces">List of object surfaces for light maps baking. The list must contain a pair of values: lightmap identifier, surface identifier. The list must be the same length as the `objects` list.</param>
		public static void Bake(LightVoxelProbe[] voxel_lights, LightEnvironmentProbe[] env_lights, Light[] shadow_lights, ObjectMeshStatic[] objects, int[] surfaces)
		{
			// Each light and object array is converted to an array of native handles through
			// Node.GetSelf, and its own length is passed beside it, because the native side
			// receives only a pointer and a count. The shown code does not check that surfaces has
			// the same length as objects, so that rule is kept only by the caller. A null array
			// throws in Select before the native call is made, so empty arrays must be passed to
			// bake nothing of that kind.
			BakeLighting_bake(voxel_lights.Select(x => Node.GetSelf(x).Handle).ToArray(), voxel_lights.Length, env_lights.Select(x => Node.GetSelf(x).Handle).ToArray(), env_lights.Length, shadow_lights.Select(x => Node.GetSelf(x).Handle).ToArray(), shadow_lights.Length, objects.Select(x => Node.GetSelf(x).Handle).ToArray(), objects.Length, surfaces, surfaces.Length);
		}
		/// <summary>
		/// Forcibly stops baking.
		/// Notice: After you issue the stop command, the process of lighting baking is not stopped immediately.
		///         </summary>
		///         <param name="save_results">If the argument is set to true, the command waits until the baking is complete, the data is saved and a list of baked objects is generated (the list is used to implement further lighting baking).</param>
		public static void Stop(bool save_results = false)
		{
			// The native stop may return before baking has actually halted. Check IsBaking before
			// changing settings that a running bake depends on.
			BakeLighting_stop(save_results);
		}
		/// <summary>
		/// Each Internal getter and setter wraps exactly one native call and adds no caching. As a
		/// result, each read of a public property queries the native side again, and two reads made
		/// during a bake can return different values.
		/// </summary>
		internal static bool InternalIsBaking()
		{
			bool __ret = BakeLighting_isBaking();
			return __ret;
		}
		/// <summary>
		/// `true` if baking process is still running, otherwise -
        /// `false`
		/// </summary>
		public static bool IsBaking { get => InternalIsBaking(); }
		/// <summary>
		/// The value is passed to the native side unchanged. The shown code does no range check on
		/// zero or negative counts.
		/// </summary>
		internal static void InternalSetSamplesPerFrame(int frame)
		{
			BakeLighting_setSamplesPerFrame(frame);
		}
		internal static int InternalGetSamplesPerFrame()
		{
			int __ret = BakeLighting_getSamplesPerFrame();
			return __ret;
		}
		/// <summary>
		/// Per frame sample rate. Use this method to control the baking speed.
		/// Notice: You can use a small number of samples to see visual changes interactively. Different light types are affected by this parameter in different ways:
		///         * Environment Light Probes. This type of probes in the editor sample as many light samples as defined by this parameter (the total amount of samples will be N (number of samples) * 4 (number of variations to a probe)).
		///           
		///         * Voxel Light Probes. This type of probes in the editor operates under the EBS (Execution Budget Strategy), hence the number of light samples may vary (the strategy uses a fraction of a predefined time per frame to estimate the amount of lighting info that can be processed), but not exceed defined by this parameter value.
		///         * Lightmaps.  This type of probes samples the scene by the same samples per frame rule as voxel probes.
		///         * Shadows. This type of probes samples the scene by the same samples per frame rule as environment probes.
		/// </summary>
		public static int SamplesPerFrame { get => InternalGetSamplesPerFrame(); set => InternalSetSamplesPerFrame(value); }
		/// <summary>
		/// The bounce count is forwarded without validation. CurrentBounce and ProgressBounce
		/// report positions within the bounces being baked.
		/// </summary>
		internal static void InternalSetBounces(int bounces)
		{
			BakeLighting_setBounces(bounces);
		}
		internal static int InternalGetBounces()
		{
			int __ret = BakeLighting_getBounces();
			return __ret;
		}
		/// <summary>
		/// Baking bounces count.
		/// </summary>
		public static int Bounces { get => InternalGetBounces(); set => InternalSetBounces(value); }
		internal static void InternalSetVoxelSizeMultiplier(float multiplier)
		{
			BakeLighting_setVoxelSizeMultiplier(multiplier);
		}
		internal static float InternalGetVoxelSizeMultiplier()
		{
			float __ret = BakeLighting_getVoxelSizeMultiplier();
			return __ret;
		}
		/// <summary>
		/// Multiplier for light cell size (resolution).
		/// </summary>
		public static float VoxelSizeMultiplier { get => InternalGetVoxelSizeMultiplier(); set => InternalSetVoxelSizeMultiplier(value); }
		/// <summary>
		/// Lightmap Quality Level.
		/// Notice: Use BakeLighting.LIGHTMAP_QUALITY consts class to set a quality level.
		/// </summary>
		/// <param name="quality">Level value. Use BakeLighting.LIGHTMAP_QUALITY consts class for parameter value.</param>
		internal static void InternalSetLightmapQuality(LIGHTMAP_QUALITY quality)
		{
			BakeLighting_setLightmapQuality(quality);
		}
		/// <summary>
		/// Lightmap quality level.
		/// Notice: Use BakeLighting.LIGHTMAP_QUALITY consts class to return a quality level.
		/// </summary>
		/// <returns>Current level value. Use BakeLighting.LIGHTMAP_QUALITY consts class to compare the returned value.</returns>
		internal static LIGHTMAP_QUALITY InternalGetLightmapQuality()
		{
			// The native int is read straight into the enum type. A value outside DRAFT..ULTRA is
			// not rejected here and appears as an unnamed enum value.
			LIGHTMAP_QUALITY __ret = BakeLighting_getLightmapQuality();
			return __ret;
		}
		/// <summary>
		/// Lightmap quality level.
		/// Notice: Use BakeLighting.LIGHTMAP_QUALITY consts class to set or return a quality level.
		/// </summary>
		public static LIGHTMAP_QUALITY LightmapQuality { get => InternalGetLightmapQuality(); set => InternalSetLightmapQuality(value); }
		/// <summary>
		/// The mask is an int bit field that is passed as it stands. For example, 0x3 has bits 0
		/// and 1 set.
		/// </summary>
		internal static void InternalSetLightmapViewportMask(int mask)
		{
			BakeLighting_setLightmapViewportMask(mask);
		}
		internal static int InternalGetLightmapViewportMask()
		{
			int __ret = BakeLighting_getLightmapViewportMask();
			return __ret;
		}
		/// <summary>
		/// Lightmap viewport mask.
		/// </summary>
		public static int LightmapViewportMask { get => InternalGetLightmapViewportMask(); set => InternalSetLightmapViewportMask(value); }
		internal static void InternalSetLightmapZFar(float zfar)
		{
			BakeLighting_setLightmapZFar(zfar);
		}
		internal static float InternalGetLightmapZFar()
		{
			float __ret = BakeLighting_getLightmapZFar();
			return __ret;
		}
		/// <summary>
		/// Lightmap frustum far.
		/// </summary>
		public static float LightmapZFar { get => InternalGetLightmapZFar(); set => InternalSetLightmapZFar(value); }
		internal static void InternalSetCacheDir(string dir)
		{
			BakeLighting_setCacheDir(dir);
		}
		internal static string InternalGetCacheDir()
		{
			// The returned string is produced by the custom UTF8 marshaler. Whether the native
			// buffer is freed depends on that marshaler, not on this method.
			string __ret = BakeLighting_getCacheDir();
			return __ret;
		}
		/// <summary>
		/// Temporary lighting caching directory.
		/// </summary>
		public static string CacheDir { get => InternalGetCacheDir(); set => InternalSetCacheDir(value); }
		internal static float InternalGetTimer()
		{
			float __ret = BakeLighting_getTimer();
			return __ret;
		}
		/// <summary>
		/// Returns a value of the baking timer in seconds.
		/// </summary>
		/// <returns>Time passed after the lighting processing start.</returns>
		public static float Timer { get => InternalGetTimer(); }
		internal static Light InternalGetCurrentLight()
		{
			// The native pointer is turned into a managed node and then cast with as. If the
			// pointer maps to no node, or to a node that is not a Light, the result is null rather
			// than an exception, so callers must check for null, for example when no bake is
			// running.
			Light __ret = CreateUtils.GetNodeFromPtr(BakeLighting_getCurrentLight()) as Light;
			return __ret;
		}
		/// <summary>
		/// Returns the current light node being calculated. This method is useful for optimization by skipping the calculation of probes with a small range or probes that lay outside the camera frustum.
		/// </summary>
		/// <returns>Identifier of the current light node
		///        .</returns>
		public static Light CurrentLight { get => InternalGetCurrentLight(); }
		internal static Object InternalGetCurrentObject()
		{
			// Object here is the engine's node type in the Dravorix namespace, not System.Object.
			// The as cast gives null for any node that is not an Object, and it also gives null
			// when there is no current object.
			Object __ret = CreateUtils.GetNodeFromPtr(BakeLighting_getCurrentObject()) as Object;
			return __ret;
		}
		/// <summary>
		/// Returns the current node being calculated. This method might be useful, for example, to extract from the graph (and exclude from the current light calculation) nodes (objects) with a small bounding box values.
		/// </summary>
		/// <returns>Identifier of the current node.</returns>
		public static Object CurrentObject { get => InternalGetCurrentObject(); }
		/// <summary>
		/// This is a plain surface index into the current object, so it is only meaningful together
		/// with CurrentObject.
		/// </summary>
		internal static int InternalGetCurrentSurface()
		{
			int __ret = BakeLighting_getCurrentSurface();
			return __ret;
		}
		/// <summary>
		/// Returns the surface of the current node being calculated.
		/// </summary>
		/// <returns>Surface of the current node.</returns>
		public static int CurrentSurface { get => InternalGetCurrentSurface(); }
		internal static int InternalGetCurrentBounce()
		{
			int __ret = BakeLighting_getCurrentBounce();
			return __ret;
		}
		/// <summary>
		/// Returns the current bounce number being calculated. Current bounce is similar to the path tracing depth: a ray God bounce is equal to 0, a shadow reflected from the floor is 1, a shadow reflected from a wall into a corner of a room is 2 and so on.
		/// </summary>
		/// <returns>Current bounce number.</returns>
		public static int CurrentBounce { get => InternalGetCurrentBounce(); }
		/// <summary>
		/// The native side clamps this result to 0..100. For example, a light that is halfway
		/// through reads 50.
		/// </summary>
		internal static int InternalGetProgressLight()
		{
			int __ret = BakeLighting_getProgressLight();
			return __ret;
		}
		/// <summary>
		/// Returns the progress of baking the current light in the scene. This method is useful to control the quality of baking.
		/// Notice: The method's return value is clamped by 0..100 (0% -100%) range.
		/// </summary>
		/// <returns>Percentage of the current light baking.</returns>
		public static int ProgressLight { get => InternalGetProgressLight(); }
		internal static int InternalGetProgressBounce()
		{
			int __ret = BakeLighting_getProgressBounce();
			return __ret;
		}
		/// <summary>
		/// Returns the progress of baking the current bounce. This method is useful to control the quality of baking.
		/// </summary>
		/// <returns>Percentage of the current bounce.</returns>
		public static int ProgressBounce { get => InternalGetProgressBounce(); }
		/// <summary>
		/// This reports a percentage of all lights marked for baking, not of the current light. For
		/// example, with 4 lights and 1 of them done it reads 25.
		/// </summary>
		internal static int InternalGetProgress()
		{
			int __ret = BakeLighting_getProgress();
			return __ret;
		}
		/// <summary>
		/// Returns the progress of baking in percent of the total number of lights marked for baking.
		/// </summary>
		/// <returns>Percentage of baked lights.</returns>
		public static int Progress { get => InternalGetProgress(); }
		/// <summary>
		/// Makes the baking system aware that the texture is read-only and no changes being made, thus, the texture immutable.
		/// </summary>
		/// <param name="guid">The read-only texture GUID (Globally Unique Identifier).</param>
		public static void AddReadOnlyTexture(in UGUID guid)
		{
			// Calls to AddReadOnlyTexture and RemoveReadOnlyTexture are meant to be paired for the
			// same GUID. The shown code does not track whether a GUID has already been added.
			BakeLighting_addReadOnlyTexture(in guid);
		}
		/// <summary>
		/// Makes the baking system aware that the texture is no longer read-only and changes can be applied.
		/// </summary>
		/// <param name="guid">The read-only texture GUID (Globally Unique Identifier).</param>
		public static void RemoveReadOnlyTexture(in UGUID guid)
		{
			BakeLighting_removeReadOnlyTexture(in guid);
		}
		/// <summary>
		/// Lightmap quality levels.
		/// </summary>
		public enum LIGHTMAP_QUALITY : int
		{
			/// <summary>
			/// These numeric values are passed to the native side as ints, so existing members must
			/// keep their numbers. Reordering or renumbering them would change which quality level
			/// the engine applies.
			/// </summary>
			DRAFT = 0,
			LOW = 1,
			MEDIUM = 2,
			HIGH = 3,
			ULTRA = 4,
		}
	}
}
