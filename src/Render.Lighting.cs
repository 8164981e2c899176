/*
 * Exposes the engine's lighting, color-correction, environment, occlusion and shadow settings to
 * managed code as static members of Render, each backed by a native function in the library named
 * by Wrapper.DllName. Most settings follow one path: a public static property calls an internal
 * wrapper, which calls a private extern entry point, so every get and every set is its own native
 * call and this part of the class declares no fields. Struct values such as vec4, vec2, quat and
 * Palette go in by reference and come back through out parameters, while ints, floats, bools and
 * the CORRECT_ROUGHNESS enum pass by value. Some members break the pattern: several haze and
 * intensity values are read-only, the LUT image and per-index calls are plain methods, the ramp
 * getter wraps a native pointer in a TextureRamp or returns null, and the SSBevel vertex normal
 * setting has internal wrappers only. Nothing in the managed code requires the settings to be used
 * in any particular order.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class Render
	{
		/// <summary>
		/// None of the extern declarations below has an access modifier, so each is private to
		/// Render and outside code reaches the engine only through the internal and public wrappers
		/// further down. All of them bind to the one library named by Wrapper.DllName with the
		/// Cdecl convention, where the caller cleans up the argument stack.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getBackgroundColor(out vec4 __ret);
		/// <summary>
		/// The in modifier makes this a read-only by-reference parameter, so the native function
		/// receives the address of the caller's vec4 and must not write to it.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFadeColor(in vec4 color);
		/// <summary>
		/// Struct-valued getters use an out parameter instead of a return value: the native
		/// function writes through the pointer it is given, and the managed wrapper returns the
		/// filled local.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getFadeColor(out vec4 __ret);
		/// <summary>
		/// Bool flags cross as plain parameters and plain return values; each setter has a matching
		/// is-getter declared right after it.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWireframeAntialiasing(bool antialiasing);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWireframeAntialiasing();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFfpAntialiasingLines(bool lines);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isFfpAntialiasingLines();
		/// <summary>
		/// The color-correction floats for brightness, contrast and gamma each have their own set
		/// and get pair, with no combined call that sets several at once.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionBrightness(float brightness);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getColorCorrectionBrightness();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionContrast(float contrast);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getColorCorrectionContrast();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionGamma(float gamma);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getColorCorrectionGamma();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionWhite(in vec4 white);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getColorCorrectionWhite(out vec4 __ret);
		/// <summary>
		/// Both LUT image entry points take a HandleRef, which keeps the managed object that owns
		/// the handle reachable until the native call returns, and both hand back an int.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_setColorCorrectionLUTImage(HandleRef image);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getColorCorrectionLUTImage(HandleRef image);
		/// <summary>
		/// The LUT path goes in as a managed string and comes back as a string built by the
		/// marshaler from what the native function returns.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionLUTPath(string path);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getColorCorrectionLUTPath();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionPreserveSaturation(bool saturation);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isColorCorrectionPreserveSaturation();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionByCurves(bool curves);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isColorCorrectionByCurves();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionSaturationPerColor(bool color);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isColorCorrectionSaturationPerColor();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionHuePerColor(bool color);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isColorCorrectionHuePerColor();
		/// <summary>
		/// The two reset entry points take and return nothing, so their effect can only be observed
		/// through the getters that read the ramp and palettes afterwards.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_resetColorCorrectionRamp();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_resetColorCorrectionSaturationRamp();
		/// <summary>
		/// The per-index saturation and hue-shift calls pair an int index with a single float,
		/// while the whole-palette calls further down move a complete Palette struct in one
		/// crossing.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionSaturationIndex(int index, float val);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getColorCorrectionSaturationIndex(int index);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionHueShiftIndex(int index, float val);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getColorCorrectionHueShiftIndex(int index);
		/// <summary>
		/// Palette travels like the vectors: by reference on set and through an out pointer on get.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionSaturation(in Palette saturation);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getColorCorrectionSaturation(out Palette __ret);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setColorCorrectionHueShift(in Palette shift);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getColorCorrectionHueShift(out Palette __ret);
		/// <summary>
		/// Environment settings start here; the boolean switches, int modes and float colorization
		/// values each get their own pair of entry points.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setEnvironment(bool environment);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isEnvironment();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setEnvironmentHemisphere(bool hemisphere);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isEnvironmentHemisphere();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setEnvironmentHazeMode(int mode);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getEnvironmentHazeMode();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setEnvironmentHazeGradient(int gradient);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getEnvironmentHazeGradient();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setEnvironmentHazeScreenSpaceGlobalIllumination(bool illumination);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isEnvironmentHazeScreenSpaceGlobalIllumination();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setEnvironmentHazeTemporalFilter(bool filter);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isEnvironmentHazeTemporalFilter();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setEnvironmentHazeColorizationThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazeColorizationThreshold();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setEnvironmentHazeColorizationIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazeColorizationIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setEnvironmentCubemapBlendMode(int mode);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getEnvironmentCubemapBlendMode();
		/// <summary>
		/// The enum type appears directly in the signature and crosses as its underlying integer
		/// value, so the native side sees the same bits that a cast int would give.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setEnvironmentCorrectRoughness(Render.CORRECT_ROUGHNESS roughness);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static Render.CORRECT_ROUGHNESS Render_getEnvironmentCorrectRoughness();
		/// <summary>
		/// The shadow shaft settings split into three ints and one float, each with a separate
		/// entry point.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setScreenSpaceShadowShaftsMode(int mode);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getScreenSpaceShadowShaftsMode();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setScreenSpaceShadowShaftsResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getScreenSpaceShadowShaftsResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setScreenSpaceShadowShaftsQuality(int quality);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getScreenSpaceShadowShaftsQuality();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setScreenSpaceShadowShaftsLength(float length);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getScreenSpaceShadowShaftsLength();
		/// <summary>
		/// From here to the sky intensity getter only getters are declared, which is why the
		/// matching public properties below have no setters.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getEnvironmentHazeColor(out vec4 __ret);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazeMaxDistance();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazeDensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazePhysicalStartHeight();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazePhysicalHalfVisibilityDistance();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazePhysicalHalfFalloffHeight();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazePhysicalAmbientLightIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazePhysicalAmbientColorSaturation();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazePhysicalSunLightIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazePhysicalSunColorSaturation();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazeScatteringMieIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazeScatteringMieFrontSideIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentHazeScatteringMieFresnelPower();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentAmbientIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentReflectionIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getEnvironmentSkyIntensity();
		/// <summary>
		/// Sky rotation is a quat, sent by reference and received through an out pointer like the
		/// vec4 colors.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSkyRotation(in quat rotation);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getSkyRotation(out quat __ret);
		/// <summary>
		/// Occlusion queries have an on/off flag and a frame count, declared as two independent
		/// pairs.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setOcclusionQueries(bool queries);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isOcclusionQueries();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setOcclusionQueriesNumFrames(int frames);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getOcclusionQueriesNumFrames();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setOccluders(bool occluders);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isOccluders();
		/// <summary>
		/// Occluder resolutions are vec2 values, and the plain and shadow variants have separate
		/// entry points.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setOccludersResolution(in vec2 resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getOccludersResolution(out vec2 __ret);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setOccludersShadows(bool shadows);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isOccludersShadows();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setOccludersShadowsResolution(in vec2 resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getOccludersShadowsResolution(out vec2 __ret);
		/// <summary>
		/// The lights block covers the global switch, batching, tiling, interleaved lighting and
		/// the per-object forward limits.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsEnabled(bool enabled);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isLightsEnabled();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsMaxPerBatch(int batch);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLightsMaxPerBatch();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsTileGridSize(int size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLightsTileGridSize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsInterleaved(bool interleaved);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isLightsInterleaved();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsInterleavedCatmullResampling(bool resampling);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isLightsInterleavedCatmullResampling();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsInterleavedColorClamping(int clamping);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLightsInterleavedColorClamping();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsInterleavedSamples(int samples);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLightsInterleavedSamples();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsForwardPerObjectWorld(int world);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLightsForwardPerObjectWorld();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsForwardPerObjectOmni(int omni);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLightsForwardPerObjectOmni();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsForwardPerObjectProj(int proj);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLightsForwardPerObjectProj();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsForwardPerObjectEnv(int env);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLightsForwardPerObjectEnv();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsForwardPerObjectPlanar(int planar);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLightsForwardPerObjectPlanar();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsForwardPerObjectVoxel(int voxel);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLightsForwardPerObjectVoxel();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightsLensFlares(bool flares);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isLightsLensFlares();
		/// <summary>
		/// The lightmap color is the last vec4 setting in this file and uses the same in and out
		/// pattern as the other colors.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLightmapColor(in vec4 color);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getLightmapColor(out vec4 __ret);
		/// <summary>
		/// Shadow settings mix bools, int modes and one float, each with a separate set and get
		/// pair.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShadows(bool shadows);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShadows();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShadowsTranslucentDepth(float depth);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getShadowsTranslucentDepth();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShadowsWorldLerpCascades(bool cascades);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShadowsWorldLerpCascades();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShadowsWorldCascadesCullingClusters(bool clusters);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShadowsWorldCascadesCullingClusters();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShadowsAlphaTest(bool test);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShadowsAlphaTest();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShadowsScreenSpace(bool space);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShadowsScreenSpace();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShadowsPenumbraMode(int mode);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getShadowsPenumbraMode();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShadowsPenumbraNoise(bool noise);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShadowsPenumbraNoise();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShadowsFilterMode(int mode);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getShadowsFilterMode();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShadowsFilterNoise(bool noise);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShadowsFilterNoise();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setScreenPrecision(bool precision);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isScreenPrecision();
		/// <summary>
		/// The screen-space bevel flag has a public property below, but its vertex-normal int
		/// declared next is reached only through internal wrappers.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSBevel(bool bevel);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSBevel();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSBevelVertexNormal(int normal);
		/// <summary>
		/// This getter is the last native entry point in the file; no public property here exposes
		/// it.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSBevelVertexNormal();

		/// <summary>
		/// Reads the background color from the native engine on every call. Nothing is cached on
		/// the managed side, so the value always reflects the engine's current state.
		/// </summary>
		internal static vec4 InternalGetBackgroundColor()
		{
			// The native side fills the out variable. The returned value is whatever the engine
			// wrote, with no conversion or clamping here.
			Render_getBackgroundColor(out vec4 InternalCall__out);
			// C# treats an out argument as definitely assigned once the call returns, so the
			// inline-declared local can be returned even though the extern body is native.
			return InternalCall__out;
		}

		/// <summary>
		/// Each get and each set crosses into the native engine. Code that reads this every frame
		/// in a loop should keep the value in a local instead of reading the property again.
		/// </summary>
		public static vec4 BackgroundColor
		{
			// Each read goes through InternalGetBackgroundColor above, so the value is fetched
			// from the engine at the moment of the get.
			get => InternalGetBackgroundColor();
			// The setter delegates to InternalSetBackgroundColor; a value assigned here and read
			// back through the getter comes from the engine, not from a managed copy.
			set => InternalSetBackgroundColor(value);
		}

		/// <summary>
		/// The color is passed as an in argument and forwarded unchanged. No range check or
		/// normalization happens before the native call.
		/// </summary>
		internal static void InternalSetFadeColor(in vec4 color)
		{
			// The in parameter is forwarded as an in argument again, so the color stays by
			// reference all the way into the native call.
			Render_setFadeColor(color);
		}

		/// <summary>
		/// Reads the fade color with the same out-parameter pattern as InternalGetBackgroundColor,
		/// returning exactly what the engine wrote.
		/// </summary>
		internal static vec4 InternalGetFadeColor()
		{
			Render_getFadeColor(out vec4 InternalCall__out);
			return InternalCall__out;
		}

		/// <summary>
		/// To change a single channel, read the whole value, change it, then assign it back. Only
		/// the setter pushes a new value to the engine.
		/// </summary>
		public static vec4 FadeColor
		{
			// Each read of FadeColor is a separate native call, so reading it twice in one
			// expression can cross into the engine twice.
			get => InternalGetFadeColor();
			set => InternalSetFadeColor(value);
		}

		/// <summary>
		/// The flag is forwarded as-is, so setting the same value twice still makes two native
		/// calls.
		/// </summary>
		internal static void InternalSetWireframeAntialiasing(bool antialiasing)
		{
			Render_setWireframeAntialiasing(antialiasing);
		}

		/// <summary>
		/// Reads the current flag straight from the engine; nothing on the managed side remembers
		/// the last value passed to the setter.
		/// </summary>
		internal static bool InternalIsWireframeAntialiasing()
		{
			return Render_isWireframeAntialiasing();
		}

		/// <summary>
		/// Both accessors are one-line forwards, so this property adds no logic beyond routing to
		/// the internal pair.
		/// </summary>
		public static bool WireframeAntialiasing
		{
			get => InternalIsWireframeAntialiasing();
			set => InternalSetWireframeAntialiasing(value);
		}

		/// <summary>
		/// Separate from WireframeAntialiasing above; each flag has its own entry point, and
		/// changing one makes no call for the other.
		/// </summary>
		internal static void InternalSetFfpAntialiasingLines(bool lines)
		{
			Render_setFfpAntialiasingLines(lines);
		}

		internal static bool InternalIsFfpAntialiasingLines()
		{
			return Render_isFfpAntialiasingLines();
		}

		/// <summary>
		/// Reading this property right after setting it returns whatever the engine now reports for
		/// the line flag.
		/// </summary>
		public static bool FfpAntialiasingLines
		{
			get => InternalIsFfpAntialiasingLines();
			set => InternalSetFfpAntialiasingLines(value);
		}

		/// <summary>
		/// The float goes to the engine unchecked. NaN, infinity and negative values all reach
		/// native code unchanged.
		/// </summary>
		internal static void InternalSetColorCorrectionBrightness(float brightness)
		{
			// The call is a direct forward with a single argument, so a value such as 1.5 or -0.2
			// reaches the engine exactly as given.
			Render_setColorCorrectionBrightness(brightness);
		}

		/// <summary>
		/// Returns the float as the engine reports it; no rounding or clamping is added on this
		/// side.
		/// </summary>
		internal static float InternalGetColorCorrectionBrightness()
		{
			return Render_getColorCorrectionBrightness();
		}

		/// <summary>
		/// Every read reflects the engine, so a value that the native side adjusts on set is seen
		/// adjusted on the next get.
		/// </summary>
		public static float ColorCorrectionBrightness
		{
			get => InternalGetColorCorrectionBrightness();
			set => InternalSetColorCorrectionBrightness(value);
		}

		/// <summary>
		/// Contrast follows the brightness pattern: the float is forwarded unchecked on set and
		/// returned unchanged on get.
		/// </summary>
		internal static void InternalSetColorCorrectionContrast(float contrast)
		{
			Render_setColorCorrectionContrast(contrast);
		}

		internal static float InternalGetColorCorrectionContrast()
		{
			return Render_getColorCorrectionContrast();
		}

		/// <summary>
		/// Brightness, contrast and gamma are three separate properties, so setting all three means
		/// three native calls in whatever order the caller chooses.
		/// </summary>
		public static float ColorCorrectionContrast
		{
			get => InternalGetColorCorrectionContrast();
			set => InternalSetColorCorrectionContrast(value);
		}

		/// <summary>
		/// Gamma is another independent float; setting it makes exactly one native call and touches
		/// no other color-correction value from managed code.
		/// </summary>
		internal static void InternalSetColorCorrectionGamma(float gamma)
		{
			Render_setColorCorrectionGamma(gamma);
		}

		internal static float InternalGetColorCorrectionGamma()
		{
			return Render_getColorCorrectionGamma();
		}

		/// <summary>
		/// Example: assigning 2.2f here calls Render_setColorCorrectionGamma(2.2f) once, and the
		/// next get calls Render_getColorCorrectionGamma and returns its result.
		/// </summary>
		public static float ColorCorrectionGamma
		{
			get => InternalGetColorCorrectionGamma();
			set => InternalSetColorCorrectionGamma(value);
		}

		/// <summary>
		/// The white point is passed as a vec4, and the same unchecked forwarding applies as for
		/// the other colors.
		/// </summary>
		internal static void InternalSetColorCorrectionWhite(in vec4 white)
		{
			// Forwards the white point by reference into the native setter.
			Render_setColorCorrectionWhite(white);
		}

		/// <summary>
		/// Fills a local vec4 from the engine and returns it, like the other vec4 getters in this
		/// file.
		/// </summary>
		internal static vec4 InternalGetColorCorrectionWhite()
		{
			Render_getColorCorrectionWhite(out vec4 InternalCall__out);
			return InternalCall__out;
		}

		/// <summary>
		/// Two reads in a row are two separate native reads, so code that compares the white point
		/// before and after a change should store the first read in a local.
		/// </summary>
		public static vec4 ColorCorrectionWhite
		{
			get => InternalGetColorCorrectionWhite();
			set => InternalSetColorCorrectionWhite(value);
		}

		/// <summary>
		/// Image.GetSelf turns the managed image into the handle the native call expects. The int
		/// result comes back from the engine unchanged, and its meaning is defined there, not here.
		/// </summary>
		public static int SetColorCorrectionLUTImage(Image image)
		{
			// Image.GetSelf is evaluated first and its HandleRef is passed in; the int from the
			// engine is returned without any check, so callers decide how to treat it.
			return Render_setColorCorrectionLUTImage(Image.GetSelf(image));
		}

		/// <summary>
		/// The image argument goes to native code the same way as in SetColorCorrectionLUTImage.
		/// The caller supplies the image object, and the engine's int result is returned as-is.
		/// </summary>
		public static int GetColorCorrectionLUTImage(Image image)
		{
			// Despite the Get prefix, the method returns only the engine's int and takes the image
			// in the same way the setter does.
			return Render_getColorCorrectionLUTImage(Image.GetSelf(image));
		}

		/// <summary>
		/// The path string goes straight to the engine. This wrapper does not check null, empty or
		/// missing paths.
		/// </summary>
		internal static void InternalSetColorCorrectionLUTPath(string path)
		{
			// A null string is still passed to the extern, where default string marshaling sends
			// it as a null pointer.
			Render_setColorCorrectionLUTPath(path);
		}

		internal static string InternalGetColorCorrectionLUTPath()
		{
			// The returned string is created by the marshaler from the native result each time
			// this is called.
			return Render_getColorCorrectionLUTPath();
		}

		/// <summary>
		/// Setting a path and reading it back goes through the engine both times. The string
		/// returned is the engine's, which may differ from what was assigned.
		/// </summary>
		public static string ColorCorrectionLUTPath
		{
			// Because both accessors cross into native code, comparing this property with a stored
			// path compares against the engine's current string.
			get => InternalGetColorCorrectionLUTPath();
			set => InternalSetColorCorrectionLUTPath(value);
		}

		internal static void InternalSetColorCorrectionPreserveSaturation(bool saturation)
		{
			// Forwards the preserve-saturation flag with no check against the other saturation
			// settings.
			Render_setColorCorrectionPreserveSaturation(saturation);
		}

		internal static bool InternalIsColorCorrectionPreserveSaturation()
		{
			return Render_isColorCorrectionPreserveSaturation();
		}

		/// <summary>
		/// This property switches one engine flag and is independent of the per-color saturation
		/// flag and the saturation palette on the managed side.
		/// </summary>
		public static bool ColorCorrectionPreserveSaturation
		{
			get => InternalIsColorCorrectionPreserveSaturation();
			set => InternalSetColorCorrectionPreserveSaturation(value);
		}

		/// <summary>
		/// The by-curves, per-color saturation and per-color hue flags are separate engine
		/// switches. Each is forwarded on its own, and this class does not keep them consistent
		/// with one another.
		/// </summary>
		internal static void InternalSetColorCorrectionByCurves(bool curves)
		{
			// Forwards the by-curves flag unchanged.
			Render_setColorCorrectionByCurves(curves);
		}

		internal static bool InternalIsColorCorrectionByCurves()
		{
			return Render_isColorCorrectionByCurves();
		}

		/// <summary>
		/// Setting this makes no call to the per-color saturation or hue setters, so each switch
		/// has to be set on its own.
		/// </summary>
		public static bool ColorCorrectionByCurves
		{
			get => InternalIsColorCorrectionByCurves();
			set => InternalSetColorCorrectionByCurves(value);
		}

		internal static void InternalSetColorCorrectionSaturationPerColor(bool color)
		{
			// Forwards the per-color saturation flag with one native call.
			Render_setColorCorrectionSaturationPerColor(color);
		}

		internal static bool InternalIsColorCorrectionSaturationPerColor()
		{
			return Render_isColorCorrectionSaturationPerColor();
		}

		/// <summary>
		/// Reads and writes of this flag go straight to the engine, like the other color-correction
		/// switches.
		/// </summary>
		public static bool ColorCorrectionSaturationPerColor
		{
			get => InternalIsColorCorrectionSaturationPerColor();
			set => InternalSetColorCorrectionSaturationPerColor(value);
		}

		internal static void InternalSetColorCorrectionHuePerColor(bool color)
		{
			// Forwards the per-color hue flag with one native call.
			Render_setColorCorrectionHuePerColor(color);
		}

		internal static bool InternalIsColorCorrectionHuePerColor()
		{
			return Render_isColorCorrectionHuePerColor();
		}

		/// <summary>
		/// Independent of ColorCorrectionHueShift: this property switches the flag, while the
		/// palette values are set through their own members.
		/// </summary>
		public static bool ColorCorrectionHuePerColor
		{
			get => InternalIsColorCorrectionHuePerColor();
			set => InternalSetColorCorrectionHuePerColor(value);
		}

		/// <summary>
		/// Unlike the other getters, this entry point returns a raw pointer, which the managed side
		/// wraps in a TextureRamp itself.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Render_getColorCorrectionRamp();

		internal static TextureRamp InternalGetColorCorrectionRamp()
		{
			// A zero pointer is the only value mapped to null; any other pointer is wrapped.
			IntPtr ptr = Render_getColorCorrectionRamp();
			// Each non-null read constructs a new TextureRamp around the pointer, so two reads are
			// never reference-equal even when the engine returns the same pointer.
			return ptr == IntPtr.Zero ? null : new TextureRamp(ptr);
		}

		/// <summary>
		/// This property has no setter. Scripts can only obtain the ramp object here; they cannot
		/// replace it through this property.
		/// </summary>
		public static TextureRamp ColorCorrectionRamp
		{
			// Callers must test the result for null before using it, since
			// InternalGetColorCorrectionRamp returns null for a zero pointer.
			get => InternalGetColorCorrectionRamp(); // getter-only
		}

		/// <summary>
		/// This takes no arguments and returns nothing, so whether the reset took effect is only
		/// visible by reading the related settings again.
		/// </summary>
		public static void ResetColorCorrectionRamp()
		{
			// Makes a single native call with no arguments.
			Render_resetColorCorrectionRamp();
		}

		/// <summary>
		/// Separate from ResetColorCorrectionRamp; calling one makes no native call for the other,
		/// so resetting both needs both calls.
		/// </summary>
		public static void ResetColorCorrectionSaturationRamp()
		{
			Render_resetColorCorrectionSaturationRamp();
		}

		/// <summary>
		/// The index is not range-checked in managed code. Any int, including a negative one,
		/// reaches the engine.
		/// </summary>
		public static void SetColorCorrectionSaturationIndex(int index, float val)
		{
			// Example: SetColorCorrectionSaturationIndex(2, 0.5f) passes 2 and 0.5 straight
			// through, and the managed code attaches no meaning to either number.
			Render_setColorCorrectionSaturationIndex(index,val);
		}

		/// <summary>
		/// Uses the same index space as SetColorCorrectionSaturationIndex, and the same lack of
		/// bounds checking applies.
		/// </summary>
		public static float GetColorCorrectionSaturationIndex(int index)
		{
			// Reads one entry by index, which lets a caller inspect a single value without
			// fetching the whole saturation Palette.
			return Render_getColorCorrectionSaturationIndex(index);
		}

		/// <summary>
		/// Same shape as the saturation index setter: the index and value are forwarded unchecked.
		/// </summary>
		public static void SetColorCorrectionHueShiftIndex(int index, float val)
		{
			// Forwards the hue-shift index and value in one native call.
			Render_setColorCorrectionHueShiftIndex(index,val);
		}

		/// <summary>
		/// Reads one hue-shift entry, in the same index space as SetColorCorrectionHueShiftIndex.
		/// </summary>
		public static float GetColorCorrectionHueShiftIndex(int index)
		{
			// The float comes back unchanged from the engine for whatever index was passed, with
			// no managed bounds check.
			return Render_getColorCorrectionHueShiftIndex(index);
		}

		/// <summary>
		/// Sets the whole saturation palette in one call. It overlaps with the per-index setters,
		/// and the later call wins for whatever entries both touch.
		/// </summary>
		internal static void InternalSetColorCorrectionSaturation(in Palette saturation)
		{
			// The whole palette is passed by reference into the native setter in one crossing.
			Render_setColorCorrectionSaturation(saturation);
		}

		/// <summary>
		/// Fills a local Palette from the engine and returns it.
		/// </summary>
		internal static Palette InternalGetColorCorrectionSaturation()
		{
			Render_getColorCorrectionSaturation(out Palette InternalCall__out);
			return InternalCall__out;
		}

		/// <summary>
		/// Reading this gives a Palette from the engine. Editing that result does nothing until it
		/// is assigned back through the setter.
		/// </summary>
		public static Palette ColorCorrectionSaturation
		{
			// Every read fetches a full Palette from the engine, so reading this in a loop repeats
			// the whole native transfer each time.
			get => InternalGetColorCorrectionSaturation();
			set => InternalSetColorCorrectionSaturation(value);
		}

		/// <summary>
		/// Forwards the whole hue-shift palette by reference.
		/// </summary>
		internal static void InternalSetColorCorrectionHueShift(in Palette shift)
		{
			Render_setColorCorrectionHueShift(shift);
		}

		/// <summary>
		/// Fills a local Palette with the engine's hue-shift values and returns it.
		/// </summary>
		internal static Palette InternalGetColorCorrectionHueShift()
		{
			Render_getColorCorrectionHueShift(out Palette InternalCall__out);
			return InternalCall__out;
		}

		/// <summary>
		/// Same read-modify-assign pattern as ColorCorrectionSaturation applies to the hue-shift
		/// palette.
		/// </summary>
		public static Palette ColorCorrectionHueShift
		{
			get => InternalGetColorCorrectionHueShift();
			set => InternalSetColorCorrectionHueShift(value);
		}

		internal static void InternalSetEnvironment(bool environment)
		{
			// Forwards the master environment flag unchanged.
			Render_setEnvironment(environment);
		}

		internal static bool InternalIsEnvironment()
		{
			// Reads the master environment flag from the engine.
			return Render_isEnvironment();
		}

		/// <summary>
		/// This is the master environment switch. The hemisphere, haze and cubemap settings below
		/// are still stored and forwarded whatever this flag is.
		/// </summary>
		public static bool Environment
		{
			get => InternalIsEnvironment();
			set => InternalSetEnvironment(value);
		}

		internal static void InternalSetEnvironmentHemisphere(bool hemisphere)
		{
			// Forwards the hemisphere flag whatever the master Environment flag is.
			Render_setEnvironmentHemisphere(hemisphere);
		}

		internal static bool InternalIsEnvironmentHemisphere()
		{
			return Render_isEnvironmentHemisphere();
		}

		/// <summary>
		/// Each access is a native call, like the master Environment property above.
		/// </summary>
		public static bool EnvironmentHemisphere
		{
			get => InternalIsEnvironmentHemisphere();
			set => InternalSetEnvironmentHemisphere(value);
		}

		/// <summary>
		/// Modes are plain ints here, so no enum limits them. An unsupported value is passed to the
		/// engine as-is.
		/// </summary>
		internal static void InternalSetEnvironmentHazeMode(int mode)
		{
			// Forwards the haze mode as a raw int.
			Render_setEnvironmentHazeMode(mode);
		}

		/// <summary>
		/// Returns the engine's int mode with no mapping to named values.
		/// </summary>
		internal static int InternalGetEnvironmentHazeMode()
		{
			return Render_getEnvironmentHazeMode();
		}

		public static int EnvironmentHazeMode
		{
			// Example: assigning 3 calls Render_setEnvironmentHazeMode(3), and whether 3 means
			// anything is up to the engine.
			get => InternalGetEnvironmentHazeMode();
			set => InternalSetEnvironmentHazeMode(value);
		}

		/// <summary>
		/// The gradient is an int forwarded unchecked, like the haze mode.
		/// </summary>
		internal static void InternalSetEnvironmentHazeGradient(int gradient)
		{
			// Forwards the haze gradient as a raw int.
			Render_setEnvironmentHazeGradient(gradient);
		}

		internal static int InternalGetEnvironmentHazeGradient()
		{
			return Render_getEnvironmentHazeGradient();
		}

		/// <summary>
		/// Every get and set here makes a separate native call.
		/// </summary>
		public static int EnvironmentHazeGradient
		{
			get => InternalGetEnvironmentHazeGradient();
			set => InternalSetEnvironmentHazeGradient(value);
		}

		/// <summary>
		/// Forwards the screen-space global illumination flag for haze.
		/// </summary>
		internal static void InternalSetEnvironmentHazeScreenSpaceGlobalIllumination(bool illumination)
		{
			Render_setEnvironmentHazeScreenSpaceGlobalIllumination(illumination);
		}

		internal static bool InternalIsEnvironmentHazeScreenSpaceGlobalIllumination()
		{
			return Render_isEnvironmentHazeScreenSpaceGlobalIllumination();
		}

		/// <summary>
		/// Set and read independently of EnvironmentHazeMode, since no managed code links the two.
		/// </summary>
		public static bool EnvironmentHazeScreenSpaceGlobalIllumination
		{
			get => InternalIsEnvironmentHazeScreenSpaceGlobalIllumination();
			set => InternalSetEnvironmentHazeScreenSpaceGlobalIllumination(value);
		}

		/// <summary>
		/// Forwards the haze temporal filter flag.
		/// </summary>
		internal static void InternalSetEnvironmentHazeTemporalFilter(bool filter)
		{
			Render_setEnvironmentHazeTemporalFilter(filter);
		}

		internal static bool InternalIsEnvironmentHazeTemporalFilter()
		{
			return Render_isEnvironmentHazeTemporalFilter();
		}

		/// <summary>
		/// Reads and writes of this flag go straight to the engine.
		/// </summary>
		public static bool EnvironmentHazeTemporalFilter
		{
			get => InternalIsEnvironmentHazeTemporalFilter();
			set => InternalSetEnvironmentHazeTemporalFilter(value);
		}

		/// <summary>
		/// Threshold and intensity are separate floats with no relation enforced here. Setting one
		/// does not change the other.
		/// </summary>
		internal static void InternalSetEnvironmentHazeColorizationThreshold(float threshold)
		{
			// Forwards the threshold float with no range check.
			Render_setEnvironmentHazeColorizationThreshold(threshold);
		}

		internal static float InternalGetEnvironmentHazeColorizationThreshold()
		{
			return Render_getEnvironmentHazeColorizationThreshold();
		}

		/// <summary>
		/// Example: setting the threshold to 0.8 and the intensity to 0.0 are two separate calls,
		/// and neither setter reads the other's value.
		/// </summary>
		public static float EnvironmentHazeColorizationThreshold
		{
			get => InternalGetEnvironmentHazeColorizationThreshold();
			set => InternalSetEnvironmentHazeColorizationThreshold(value);
		}

		internal static void InternalSetEnvironmentHazeColorizationIntensity(float intensity)
		{
			// Forwards the intensity float with no range check.
			Render_setEnvironmentHazeColorizationIntensity(intensity);
		}

		internal static float InternalGetEnvironmentHazeColorizationIntensity()
		{
			return Render_getEnvironmentHazeColorizationIntensity();
		}

		/// <summary>
		/// Each read reflects the engine, so a change made to haze intensity by other code shows up
		/// here.
		/// </summary>
		public static float EnvironmentHazeColorizationIntensity
		{
			get => InternalGetEnvironmentHazeColorizationIntensity();
			set => InternalSetEnvironmentHazeColorizationIntensity(value);
		}

		/// <summary>
		/// The blend mode is a raw int, so range handling is left entirely to the engine.
		/// </summary>
		internal static void InternalSetEnvironmentCubemapBlendMode(int mode)
		{
			// Forwards the cubemap blend mode as a raw int.
			Render_setEnvironmentCubemapBlendMode(mode);
		}

		internal static int InternalGetEnvironmentCubemapBlendMode()
		{
			return Render_getEnvironmentCubemapBlendMode();
		}

		/// <summary>
		/// Reads and writes go to the engine each time, with no enum guarding the value.
		/// </summary>
		public static int EnvironmentCubemapBlendMode
		{
			get => InternalGetEnvironmentCubemapBlendMode();
			set => InternalSetEnvironmentCubemapBlendMode(value);
		}

		/// <summary>
		/// Unlike most modes in this class, this one is typed as Render.CORRECT_ROUGHNESS. A cast
		/// int that names no member of the enum still compiles and is forwarded.
		/// </summary>
		internal static void InternalSetEnvironmentCorrectRoughness(Render.CORRECT_ROUGHNESS roughness)
		{
			// The enum value is passed through as its underlying integer with no Enum.IsDefined
			// check.
			Render_setEnvironmentCorrectRoughness(roughness);
		}

		internal static Render.CORRECT_ROUGHNESS InternalGetEnvironmentCorrectRoughness()
		{
			// The engine's integer is returned as the enum type, so the result can hold a value
			// that matches no named member; a switch over it should have a default branch.
			return Render_getEnvironmentCorrectRoughness();
		}

		public static Render.CORRECT_ROUGHNESS EnvironmentCorrectRoughness
		{
			get => InternalGetEnvironmentCorrectRoughness();
			set => InternalSetEnvironmentCorrectRoughness(value);
		}

		/// <summary>
		/// The screen-space shadow shaft mode, resolution and quality are independent ints. Valid
		/// combinations are decided natively.
		/// </summary>
		internal static void InternalSetScreenSpaceShadowShaftsMode(int mode)
		{
			// Forwards the shadow shaft mode as a raw int.
			Render_setScreenSpaceShadowShaftsMode(mode);
		}

		internal static int InternalGetScreenSpaceShadowShaftsMode()
		{
			return Render_getScreenSpaceShadowShaftsMode();
		}

		/// <summary>
		/// Setting the mode makes no call to the resolution or quality setters.
		/// </summary>
		public static int ScreenSpaceShadowShaftsMode
		{
			get => InternalGetScreenSpaceShadowShaftsMode();
			set => InternalSetScreenSpaceShadowShaftsMode(value);
		}

		internal static void InternalSetScreenSpaceShadowShaftsResolution(int resolution)
		{
			// Forwards the shadow shaft resolution as a raw int.
			Render_setScreenSpaceShadowShaftsResolution(resolution);
		}

		internal static int InternalGetScreenSpaceShadowShaftsResolution()
		{
			return Render_getScreenSpaceShadowShaftsResolution();
		}

		/// <summary>
		/// Each access is one native call; the managed side keeps no record of the last value.
		/// </summary>
		public static int ScreenSpaceShadowShaftsResolution
		{
			get => InternalGetScreenSpaceShadowShaftsResolution();
			set => InternalSetScreenSpaceShadowShaftsResolution(value);
		}

		internal static void InternalSetScreenSpaceShadowShaftsQuality(int quality)
		{
			// Forwards the shadow shaft quality as a raw int.
			Render_setScreenSpaceShadowShaftsQuality(quality);
		}

		internal static int InternalGetScreenSpaceShadowShaftsQuality()
		{
			return Render_getScreenSpaceShadowShaftsQuality();
		}

		/// <summary>
		/// Independent of ScreenSpaceShadowShaftsMode and ScreenSpaceShadowShaftsResolution on the
		/// managed side.
		/// </summary>
		public static int ScreenSpaceShadowShaftsQuality
		{
			get => InternalGetScreenSpaceShadowShaftsQuality();
			set => InternalSetScreenSpaceShadowShaftsQuality(value);
		}

		/// <summary>
		/// The length is forwarded as a float with no sign or range check.
		/// </summary>
		internal static void InternalSetScreenSpaceShadowShaftsLength(float length)
		{
			// Example: a length of -1.0f passes straight through to the native setter.
			Render_setScreenSpaceShadowShaftsLength(length);
		}

		internal static float InternalGetScreenSpaceShadowShaftsLength()
		{
			return Render_getScreenSpaceShadowShaftsLength();
		}

		/// <summary>
		/// Reading this returns the engine's float, not the last value assigned here.
		/// </summary>
		public static float ScreenSpaceShadowShaftsLength
		{
			get => InternalGetScreenSpaceShadowShaftsLength();
			set => InternalSetScreenSpaceShadowShaftsLength(value);
		}

		/// <summary>
		/// The native call fills an out vec4 that is returned directly.
		/// </summary>
		internal static vec4 InternalGetEnvironmentHazeColor()
		{
			// Same out-parameter pattern as the other vec4 getters.
			Render_getEnvironmentHazeColor(out vec4 InternalCall__out);
			return InternalCall__out;
		}

		/// <summary>
		/// This property is read-only here. The haze color can be read but not assigned through
		/// this class.
		/// </summary>
		public static vec4 EnvironmentHazeColor
		{
			// Because this property has no setter, an assignment to EnvironmentHazeColor does not
			// compile.
			get => InternalGetEnvironmentHazeColor(); // getter-only
		}

		internal static float InternalGetEnvironmentHazeMaxDistance()
		{
			// Returns the engine's maximum haze distance float unchanged.
			return Render_getEnvironmentHazeMaxDistance();
		}

		/// <summary>
		/// All the getter-only haze and intensity values in this block follow the same rule: they
		/// are read from the engine on every access and cannot be set from here.
		/// </summary>
		public static float EnvironmentHazeMaxDistance
		{
			get => InternalGetEnvironmentHazeMaxDistance(); // getter-only
		}

		internal static float InternalGetEnvironmentHazeDensity()
		{
			// Returns the engine's haze density float unchanged.
			return Render_getEnvironmentHazeDensity();
		}

		public static float EnvironmentHazeDensity
		{
			// Read-only like the other haze values; there is no managed setter for density.
			get => InternalGetEnvironmentHazeDensity(); // getter-only
		}

		internal static float InternalGetEnvironmentHazePhysicalStartHeight()
		{
			// Returns the engine's physical start height unchanged.
			return Render_getEnvironmentHazePhysicalStartHeight();
		}

		/// <summary>
		/// The physical haze parameters are only readable here. Their values come from whatever
		/// configures the engine elsewhere.
		/// </summary>
		public static float EnvironmentHazePhysicalStartHeight
		{
			get => InternalGetEnvironmentHazePhysicalStartHeight(); // getter-only
		}

		internal static float InternalGetEnvironmentHazePhysicalHalfVisibilityDistance()
		{
			// Returns the half-visibility distance as the engine reports it.
			return Render_getEnvironmentHazePhysicalHalfVisibilityDistance();
		}

		public static float EnvironmentHazePhysicalHalfVisibilityDistance
		{
			// Each read is a separate native call, so a caller that needs a consistent snapshot of
			// several physical haze values has to read them one after another.
			get => InternalGetEnvironmentHazePhysicalHalfVisibilityDistance(); // getter-only
		}

		internal static float InternalGetEnvironmentHazePhysicalHalfFalloffHeight()
		{
			// Returns the half-falloff height as the engine reports it.
			return Render_getEnvironmentHazePhysicalHalfFalloffHeight();
		}

		public static float EnvironmentHazePhysicalHalfFalloffHeight
		{
			get => InternalGetEnvironmentHazePhysicalHalfFalloffHeight(); // getter-only
		}

		internal static float InternalGetEnvironmentHazePhysicalAmbientLightIntensity()
		{
			// Returns the physical ambient light intensity unchanged.
			return Render_getEnvironmentHazePhysicalAmbientLightIntensity();
		}

		public static float EnvironmentHazePhysicalAmbientLightIntensity
		{
			get => InternalGetEnvironmentHazePhysicalAmbientLightIntensity(); // getter-only
		}

		internal static float InternalGetEnvironmentHazePhysicalAmbientColorSaturation()
		{
			// Returns the physical ambient color saturation unchanged.
			return Render_getEnvironmentHazePhysicalAmbientColorSaturation();
		}

		public static float EnvironmentHazePhysicalAmbientColorSaturation
		{
			get => InternalGetEnvironmentHazePhysicalAmbientColorSaturation(); // getter-only
		}

		internal static float InternalGetEnvironmentHazePhysicalSunLightIntensity()
		{
			// Returns the physical sun light intensity unchanged.
			return Render_getEnvironmentHazePhysicalSunLightIntensity();
		}

		public static float EnvironmentHazePhysicalSunLightIntensity
		{
			get => InternalGetEnvironmentHazePhysicalSunLightIntensity(); // getter-only
		}

		internal static float InternalGetEnvironmentHazePhysicalSunColorSaturation()
		{
			// Returns the physical sun color saturation unchanged.
			return Render_getEnvironmentHazePhysicalSunColorSaturation();
		}

		public static float EnvironmentHazePhysicalSunColorSaturation
		{
			get => InternalGetEnvironmentHazePhysicalSunColorSaturation(); // getter-only
		}

		/// <summary>
		/// The Mie scattering values are read-only floats fetched fresh on each access.
		/// </summary>
		internal static float InternalGetEnvironmentHazeScatteringMieIntensity()
		{
			// Returns the Mie intensity float straight from the engine.
			return Render_getEnvironmentHazeScatteringMieIntensity();
		}

		public static float EnvironmentHazeScatteringMieIntensity
		{
			get => InternalGetEnvironmentHazeScatteringMieIntensity(); // getter-only
		}

		internal static float InternalGetEnvironmentHazeScatteringMieFrontSideIntensity()
		{
			// Returns the Mie front-side intensity float straight from the engine.
			return Render_getEnvironmentHazeScatteringMieFrontSideIntensity();
		}

		public static float EnvironmentHazeScatteringMieFrontSideIntensity
		{
			get => InternalGetEnvironmentHazeScatteringMieFrontSideIntensity(); // getter-only
		}

		internal static float InternalGetEnvironmentHazeScatteringMieFresnelPower()
		{
			// Returns the Mie Fresnel power float straight from the engine.
			return Render_getEnvironmentHazeScatteringMieFresnelPower();
		}

		public static float EnvironmentHazeScatteringMieFresnelPower
		{
			get => InternalGetEnvironmentHazeScatteringMieFresnelPower(); // getter-only
		}

		/// <summary>
		/// The ambient, reflection and sky intensities are exposed for reading only, with no
		/// setters in this class.
		/// </summary>
		internal static float InternalGetEnvironmentAmbientIntensity()
		{
			// Returns the ambient intensity float as reported by the engine.
			return Render_getEnvironmentAmbientIntensity();
		}

		public static float EnvironmentAmbientIntensity
		{
			get => InternalGetEnvironmentAmbientIntensity(); // getter-only
		}

		internal static float InternalGetEnvironmentReflectionIntensity()
		{
			// Returns the reflection intensity float as reported by the engine.
			return Render_getEnvironmentReflectionIntensity();
		}

		public static float EnvironmentReflectionIntensity
		{
			get => InternalGetEnvironmentReflectionIntensity(); // getter-only
		}

		internal static float InternalGetEnvironmentSkyIntensity()
		{
			// Returns the sky intensity float as reported by the engine.
			return Render_getEnvironmentSkyIntensity();
		}

		public static float EnvironmentSkyIntensity
		{
			// This is the last getter-only property in the environment block; the sky rotation
			// below has both accessors.
			get => InternalGetEnvironmentSkyIntensity(); // getter-only
		}

		/// <summary>
		/// The rotation is passed as a quat unchanged. This wrapper does not normalize it.
		/// </summary>
		internal static void InternalSetSkyRotation(in quat rotation)
		{
			// Forwards the quat by reference into the native setter.
			Render_setSkyRotation(rotation);
		}

		/// <summary>
		/// Fills a local quat from the engine and returns it.
		/// </summary>
		internal static quat InternalGetSkyRotation()
		{
			Render_getSkyRotation(out quat InternalCall__out);
			return InternalCall__out;
		}

		/// <summary>
		/// Reading returns the engine's quaternion, which is not necessarily bit-identical to the
		/// one last assigned.
		/// </summary>
		public static quat SkyRotation
		{
			// Rotating the sky a step at a time means reading this, combining the result with the
			// step, and assigning it back, which makes two native calls per step.
			get => InternalGetSkyRotation();
			set => InternalSetSkyRotation(value);
		}

		internal static void InternalSetOcclusionQueries(bool queries)
		{
			// Forwards the occlusion queries flag.
			Render_setOcclusionQueries(queries);
		}

		internal static bool InternalIsOcclusionQueries()
		{
			return Render_isOcclusionQueries();
		}

		/// <summary>
		/// Setting this does not change OcclusionQueriesNumFrames from managed code.
		/// </summary>
		public static bool OcclusionQueries
		{
			get => InternalIsOcclusionQueries();
			set => InternalSetOcclusionQueries(value);
		}

		/// <summary>
		/// The frame count is an int forwarded unchecked, so zero and negative values reach the
		/// engine.
		/// </summary>
		internal static void InternalSetOcclusionQueriesNumFrames(int frames)
		{
			// Example: a value of 0 or -5 is handed to the native setter as-is.
			Render_setOcclusionQueriesNumFrames(frames);
		}

		internal static int InternalGetOcclusionQueriesNumFrames()
		{
			return Render_getOcclusionQueriesNumFrames();
		}

		/// <summary>
		/// Each read fetches the current frame count from the engine.
		/// </summary>
		public static int OcclusionQueriesNumFrames
		{
			get => InternalGetOcclusionQueriesNumFrames();
			set => InternalSetOcclusionQueriesNumFrames(value);
		}

		internal static void InternalSetOccluders(bool occluders)
		{
			// Forwards the occluders flag.
			Render_setOccluders(occluders);
		}

		internal static bool InternalIsOccluders()
		{
			return Render_isOccluders();
		}

		/// <summary>
		/// Separate from OccludersShadows; each flag has its own native pair.
		/// </summary>
		public static bool Occluders
		{
			get => InternalIsOccluders();
			set => InternalSetOccluders(value);
		}

		/// <summary>
		/// The resolution is a vec2 of floats. Any rounding to whole pixels, if it happens, is done
		/// natively, not here.
		/// </summary>
		internal static void InternalSetOccludersResolution(in vec2 resolution)
		{
			// Forwards the vec2 by reference; fractional components such as 511.5 reach the engine
			// unchanged.
			Render_setOccludersResolution(resolution);
		}

		/// <summary>
		/// Fills a local vec2 from the engine and returns it.
		/// </summary>
		internal static vec2 InternalGetOccludersResolution()
		{
			Render_getOccludersResolution(out vec2 InternalCall__out);
			return InternalCall__out;
		}

		/// <summary>
		/// Both components travel together, so changing only the width still needs a read, an edit
		/// and an assign.
		/// </summary>
		public static vec2 OccludersResolution
		{
			get => InternalGetOccludersResolution();
			set => InternalSetOccludersResolution(value);
		}

		internal static void InternalSetOccludersShadows(bool shadows)
		{
			// Forwards the shadow occluders flag.
			Render_setOccludersShadows(shadows);
		}

		internal static bool InternalIsOccludersShadows()
		{
			return Render_isOccludersShadows();
		}

		/// <summary>
		/// Reads and writes go straight to the engine.
		/// </summary>
		public static bool OccludersShadows
		{
			get => InternalIsOccludersShadows();
			set => InternalSetOccludersShadows(value);
		}

		/// <summary>
		/// Shadow occluders have their own resolution, separate from OccludersResolution. Setting
		/// one does not affect the other.
		/// </summary>
		internal static void InternalSetOccludersShadowsResolution(in vec2 resolution)
		{
			// Forwards the shadow occluder resolution by reference.
			Render_setOccludersShadowsResolution(resolution);
		}

		internal static vec2 InternalGetOccludersShadowsResolution()
		{
			// Fills a local vec2 with the shadow occluder resolution.
			Render_getOccludersShadowsResolution(out vec2 InternalCall__out);
			return InternalCall__out;
		}

		/// <summary>
		/// Setting this makes no native call for OccludersResolution.
		/// </summary>
		public static vec2 OccludersShadowsResolution
		{
			get => InternalGetOccludersShadowsResolution();
			set => InternalSetOccludersShadowsResolution(value);
		}

		/// <summary>
		/// This is a global lights switch. The batching, tile and per-object limits below are still
		/// stored while it is off.
		/// </summary>
		internal static void InternalSetLightsEnabled(bool enabled)
		{
			// Forwards the global lights flag.
			Render_setLightsEnabled(enabled);
		}

		internal static bool InternalIsLightsEnabled()
		{
			return Render_isLightsEnabled();
		}

		/// <summary>
		/// Toggling this makes no calls to the other light settings.
		/// </summary>
		public static bool LightsEnabled
		{
			get => InternalIsLightsEnabled();
			set => InternalSetLightsEnabled(value);
		}

		/// <summary>
		/// Batch size, tile grid size and sample counts are ints with no managed limits. Zero or
		/// negative values are passed through.
		/// </summary>
		internal static void InternalSetLightsMaxPerBatch(int batch)
		{
			// Example: a batch size of 0 passes straight through to the native setter.
			Render_setLightsMaxPerBatch(batch);
		}

		internal static int InternalGetLightsMaxPerBatch()
		{
			return Render_getLightsMaxPerBatch();
		}

		/// <summary>
		/// Each read is a fresh native call that returns the engine's int.
		/// </summary>
		public static int LightsMaxPerBatch
		{
			get => InternalGetLightsMaxPerBatch();
			set => InternalSetLightsMaxPerBatch(value);
		}

		internal static void InternalSetLightsTileGridSize(int size)
		{
			// Forwards the tile grid size with no range check.
			Render_setLightsTileGridSize(size);
		}

		internal static int InternalGetLightsTileGridSize()
		{
			return Render_getLightsTileGridSize();
		}

		/// <summary>
		/// Reading this returns the engine's value, which may not equal the last int assigned.
		/// </summary>
		public static int LightsTileGridSize
		{
			get => InternalGetLightsTileGridSize();
			set => InternalSetLightsTileGridSize(value);
		}

		internal static void InternalSetLightsInterleaved(bool interleaved)
		{
			// Forwards the interleaved lighting flag.
			Render_setLightsInterleaved(interleaved);
		}

		internal static bool InternalIsLightsInterleaved()
		{
			return Render_isLightsInterleaved();
		}

		/// <summary>
		/// Setting this makes no call for the Catmull resampling, clamping or sample settings,
		/// which are set separately.
		/// </summary>
		public static bool LightsInterleaved
		{
			get => InternalIsLightsInterleaved();
			set => InternalSetLightsInterleaved(value);
		}

		internal static void InternalSetLightsInterleavedCatmullResampling(bool resampling)
		{
			// Forwards the Catmull resampling flag.
			Render_setLightsInterleavedCatmullResampling(resampling);
		}

		internal static bool InternalIsLightsInterleavedCatmullResampling()
		{
			return Render_isLightsInterleavedCatmullResampling();
		}

		/// <summary>
		/// Independent of LightsInterleaved on the managed side.
		/// </summary>
		public static bool LightsInterleavedCatmullResampling
		{
			get => InternalIsLightsInterleavedCatmullResampling();
			set => InternalSetLightsInterleavedCatmullResampling(value);
		}

		/// <summary>
		/// Color clamping is an int rather than a bool, so more than two states are possible. Their
		/// meaning lives in the engine.
		/// </summary>
		internal static void InternalSetLightsInterleavedColorClamping(int clamping)
		{
			// Forwards the clamping int unchanged.
			Render_setLightsInterleavedColorClamping(clamping);
		}

		internal static int InternalGetLightsInterleavedColorClamping()
		{
			return Render_getLightsInterleavedColorClamping();
		}

		/// <summary>
		/// Reads and writes cross into the engine on each access.
		/// </summary>
		public static int LightsInterleavedColorClamping
		{
			get => InternalGetLightsInterleavedColorClamping();
			set => InternalSetLightsInterleavedColorClamping(value);
		}

		internal static void InternalSetLightsInterleavedSamples(int samples)
		{
			// Forwards the interleaved sample count with no range check.
			Render_setLightsInterleavedSamples(samples);
		}

		internal static int InternalGetLightsInterleavedSamples()
		{
			return Render_getLightsInterleavedSamples();
		}

		/// <summary>
		/// Each read fetches the sample count from the engine.
		/// </summary>
		public static int LightsInterleavedSamples
		{
			get => InternalGetLightsInterleavedSamples();
			set => InternalSetLightsInterleavedSamples(value);
		}

		/// <summary>
		/// The per-object forward-light limits for world, omni, projected, environment, planar and
		/// voxel lights are each set independently. No total is enforced here.
		/// </summary>
		internal static void InternalSetLightsForwardPerObjectWorld(int world)
		{
			// Forwards the world-light per-object limit.
			Render_setLightsForwardPerObjectWorld(world);
		}

		internal static int InternalGetLightsForwardPerObjectWorld()
		{
			return Render_getLightsForwardPerObjectWorld();
		}

		/// <summary>
		/// Example: setting this to 4 and LightsForwardPerObjectOmni to 8 makes two independent
		/// native calls, and no managed code adds or compares the two.
		/// </summary>
		public static int LightsForwardPerObjectWorld
		{
			get => InternalGetLightsForwardPerObjectWorld();
			set => InternalSetLightsForwardPerObjectWorld(value);
		}

		internal static void InternalSetLightsForwardPerObjectOmni(int omni)
		{
			// Forwards the omni-light per-object limit.
			Render_setLightsForwardPerObjectOmni(omni);
		}

		internal static int InternalGetLightsForwardPerObjectOmni()
		{
			return Render_getLightsForwardPerObjectOmni();
		}

		/// <summary>
		/// Each access makes one native call.
		/// </summary>
		public static int LightsForwardPerObjectOmni
		{
			get => InternalGetLightsForwardPerObjectOmni();
			set => InternalSetLightsForwardPerObjectOmni(value);
		}

		internal static void InternalSetLightsForwardPerObjectProj(int proj)
		{
			// Forwards the projected-light per-object limit.
			Render_setLightsForwardPerObjectProj(proj);
		}

		internal static int InternalGetLightsForwardPerObjectProj()
		{
			return Render_getLightsForwardPerObjectProj();
		}

		/// <summary>
		/// Independent of the other per-object limits.
		/// </summary>
		public static int LightsForwardPerObjectProj
		{
			get => InternalGetLightsForwardPerObjectProj();
			set => InternalSetLightsForwardPerObjectProj(value);
		}

		internal static void InternalSetLightsForwardPerObjectEnv(int env)
		{
			// Forwards the environment-probe per-object limit.
			Render_setLightsForwardPerObjectEnv(env);
		}

		internal static int InternalGetLightsForwardPerObjectEnv()
		{
			return Render_getLightsForwardPerObjectEnv();
		}

		/// <summary>
		/// Each access makes one native call.
		/// </summary>
		public static int LightsForwardPerObjectEnv
		{
			get => InternalGetLightsForwardPerObjectEnv();
			set => InternalSetLightsForwardPerObjectEnv(value);
		}

		internal static void InternalSetLightsForwardPerObjectPlanar(int planar)
		{
			// Forwards the planar per-object limit.
			Render_setLightsForwardPerObjectPlanar(planar);
		}

		internal static int InternalGetLightsForwardPerObjectPlanar()
		{
			return Render_getLightsForwardPerObjectPlanar();
		}

		/// <summary>
		/// Independent of the other per-object limits.
		/// </summary>
		public static int LightsForwardPerObjectPlanar
		{
			get => InternalGetLightsForwardPerObjectPlanar();
			set => InternalSetLightsForwardPerObjectPlanar(value);
		}

		internal static void InternalSetLightsForwardPerObjectVoxel(int voxel)
		{
			// Forwards the voxel per-object limit.
			Render_setLightsForwardPerObjectVoxel(voxel);
		}

		internal static int InternalGetLightsForwardPerObjectVoxel()
		{
			return Render_getLightsForwardPerObjectVoxel();
		}

		/// <summary>
		/// This is the last of the six per-object limit properties.
		/// </summary>
		public static int LightsForwardPerObjectVoxel
		{
			get => InternalGetLightsForwardPerObjectVoxel();
			set => InternalSetLightsForwardPerObjectVoxel(value);
		}

		internal static void InternalSetLightsLensFlares(bool flares)
		{
			// Forwards the lens flare flag.
			Render_setLightsLensFlares(flares);
		}

		internal static bool InternalIsLightsLensFlares()
		{
			return Render_isLightsLensFlares();
		}

		/// <summary>
		/// Set and read independently of LightsEnabled on the managed side.
		/// </summary>
		public static bool LightsLensFlares
		{
			get => InternalIsLightsLensFlares();
			set => InternalSetLightsLensFlares(value);
		}

		/// <summary>
		/// The lightmap color follows the same vec4 read-modify-assign pattern as the other colors.
		/// </summary>
		internal static void InternalSetLightmapColor(in vec4 color)
		{
			// Forwards the lightmap color by reference.
			Render_setLightmapColor(color);
		}

		/// <summary>
		/// Fills a local vec4 with the engine's lightmap color and returns it.
		/// </summary>
		internal static vec4 InternalGetLightmapColor()
		{
			Render_getLightmapColor(out vec4 InternalCall__out);
			return InternalCall__out;
		}

		/// <summary>
		/// Each read is a separate native call that returns a new vec4 value.
		/// </summary>
		public static vec4 LightmapColor
		{
			get => InternalGetLightmapColor();
			set => InternalSetLightmapColor(value);
		}

		/// <summary>
		/// This is the global shadows switch. The shadow sub-settings below are forwarded whether
		/// or not it is on.
		/// </summary>
		internal static void InternalSetShadows(bool shadows)
		{
			// Forwards the global shadows flag.
			Render_setShadows(shadows);
		}

		internal static bool InternalIsShadows()
		{
			return Render_isShadows();
		}

		/// <summary>
		/// Toggling this makes no calls to the shadow sub-settings.
		/// </summary>
		public static bool Shadows
		{
			get => InternalIsShadows();
			set => InternalSetShadows(value);
		}

		/// <summary>
		/// The translucent depth is a float forwarded without validation.
		/// </summary>
		internal static void InternalSetShadowsTranslucentDepth(float depth)
		{
			// Example: a depth of -0.5f passes straight through unchanged.
			Render_setShadowsTranslucentDepth(depth);
		}

		internal static float InternalGetShadowsTranslucentDepth()
		{
			return Render_getShadowsTranslucentDepth();
		}

		/// <summary>
		/// Reads return the engine's float for translucent depth.
		/// </summary>
		public static float ShadowsTranslucentDepth
		{
			get => InternalGetShadowsTranslucentDepth();
			set => InternalSetShadowsTranslucentDepth(value);
		}

		internal static void InternalSetShadowsWorldLerpCascades(bool cascades)
		{
			// Forwards the cascade interpolation flag.
			Render_setShadowsWorldLerpCascades(cascades);
		}

		internal static bool InternalIsShadowsWorldLerpCascades()
		{
			return Render_isShadowsWorldLerpCascades();
		}

		/// <summary>
		/// Independent of ShadowsWorldCascadesCullingClusters.
		/// </summary>
		public static bool ShadowsWorldLerpCascades
		{
			get => InternalIsShadowsWorldLerpCascades();
			set => InternalSetShadowsWorldLerpCascades(value);
		}

		internal static void InternalSetShadowsWorldCascadesCullingClusters(bool clusters)
		{
			// Forwards the cascade culling clusters flag.
			Render_setShadowsWorldCascadesCullingClusters(clusters);
		}

		internal static bool InternalIsShadowsWorldCascadesCullingClusters()
		{
			return Render_isShadowsWorldCascadesCullingClusters();
		}

		/// <summary>
		/// Each access makes one native call.
		/// </summary>
		public static bool ShadowsWorldCascadesCullingClusters
		{
			get => InternalIsShadowsWorldCascadesCullingClusters();
			set => InternalSetShadowsWorldCascadesCullingClusters(value);
		}

		internal static void InternalSetShadowsAlphaTest(bool test)
		{
			// Forwards the alpha-test flag for shadows.
			Render_setShadowsAlphaTest(test);
		}

		internal static bool InternalIsShadowsAlphaTest()
		{
			return Render_isShadowsAlphaTest();
		}

		/// <summary>
		/// Reads and writes go straight to the engine.
		/// </summary>
		public static bool ShadowsAlphaTest
		{
			get => InternalIsShadowsAlphaTest();
			set => InternalSetShadowsAlphaTest(value);
		}

		internal static void InternalSetShadowsScreenSpace(bool space)
		{
			// Forwards the screen-space shadows flag.
			Render_setShadowsScreenSpace(space);
		}

		internal static bool InternalIsShadowsScreenSpace()
		{
			return Render_isShadowsScreenSpace();
		}

		/// <summary>
		/// Independent of the global Shadows flag on the managed side.
		/// </summary>
		public static bool ShadowsScreenSpace
		{
			get => InternalIsShadowsScreenSpace();
			set => InternalSetShadowsScreenSpace(value);
		}

		/// <summary>
		/// The penumbra and filter modes are raw ints. The paired noise flags are separate bools
		/// that do not check the mode.
		/// </summary>
		internal static void InternalSetShadowsPenumbraMode(int mode)
		{
			// Forwards the penumbra mode as a raw int.
			Render_setShadowsPenumbraMode(mode);
		}

		internal static int InternalGetShadowsPenumbraMode()
		{
			return Render_getShadowsPenumbraMode();
		}

		/// <summary>
		/// Setting the mode makes no call to ShadowsPenumbraNoise.
		/// </summary>
		public static int ShadowsPenumbraMode
		{
			get => InternalGetShadowsPenumbraMode();
			set => InternalSetShadowsPenumbraMode(value);
		}

		internal static void InternalSetShadowsPenumbraNoise(bool noise)
		{
			// Forwards the penumbra noise flag.
			Render_setShadowsPenumbraNoise(noise);
		}

		internal static bool InternalIsShadowsPenumbraNoise()
		{
			return Render_isShadowsPenumbraNoise();
		}

		/// <summary>
		/// Each access makes one native call.
		/// </summary>
		public static bool ShadowsPenumbraNoise
		{
			get => InternalIsShadowsPenumbraNoise();
			set => InternalSetShadowsPenumbraNoise(value);
		}

		internal static void InternalSetShadowsFilterMode(int mode)
		{
			// Forwards the filter mode as a raw int.
			Render_setShadowsFilterMode(mode);
		}

		internal static int InternalGetShadowsFilterMode()
		{
			return Render_getShadowsFilterMode();
		}

		/// <summary>
		/// Independent of ShadowsPenumbraMode; the two modes are separate ints.
		/// </summary>
		public static int ShadowsFilterMode
		{
			get => InternalGetShadowsFilterMode();
			set => InternalSetShadowsFilterMode(value);
		}

		internal static void InternalSetShadowsFilterNoise(bool noise)
		{
			// Forwards the filter noise flag.
			Render_setShadowsFilterNoise(noise);
		}

		internal static bool InternalIsShadowsFilterNoise()
		{
			return Render_isShadowsFilterNoise();
		}

		/// <summary>
		/// Setting this makes no call to ShadowsFilterMode.
		/// </summary>
		public static bool ShadowsFilterNoise
		{
			get => InternalIsShadowsFilterNoise();
			set => InternalSetShadowsFilterNoise(value);
		}

		/// <summary>
		/// The flag is forwarded unchanged, and its effect is decided by the engine.
		/// </summary>
		internal static void InternalSetScreenPrecision(bool precision)
		{
			// Forwards the screen precision flag.
			Render_setScreenPrecision(precision);
		}

		internal static bool InternalIsScreenPrecision()
		{
			return Render_isScreenPrecision();
		}

		/// <summary>
		/// Reads and writes go straight to the engine.
		/// </summary>
		public static bool ScreenPrecision
		{
			get => InternalIsScreenPrecision();
			set => InternalSetScreenPrecision(value);
		}

		internal static void InternalSetSSBevel(bool bevel)
		{
			// Forwards the screen-space bevel flag.
			Render_setSSBevel(bevel);
		}

		internal static bool InternalIsSSBevel()
		{
			return Render_isSSBevel();
		}

		/// <summary>
		/// This public property covers only the on/off flag; the vertex-normal setting below has no
		/// public counterpart.
		/// </summary>
		public static bool SSBevel
		{
			get => InternalIsSSBevel();
			set => InternalSetSSBevel(value);
		}

		/// <summary>
		/// This pair has internal accessors only. Scripts outside the assembly cannot reach this
		/// setting through this class.
		/// </summary>
		internal static void InternalSetSSBevelVertexNormal(int normal)
		{
			// Forwards the vertex-normal int with no range check.
			Render_setSSBevelVertexNormal(normal);
		}

		/// <summary>
		/// Returns the engine's vertex-normal int.
		/// </summary>
		internal static int InternalGetSSBevelVertexNormal()
		{
			// This internal getter is the only way in this file to read the value, so code outside
			// the assembly cannot read it through Render.
			return Render_getSSBevelVertexNormal();
		}
	}
}
