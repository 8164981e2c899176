/*
 * Exposes a block of native rendering settings as static properties of the partial Render class.
 * Each setting is backed by a pair of functions exported from the library named by
 * Wrapper.DllName. A property setter calls an internal InternalSet wrapper, which calls the
 * matching extern; the getter goes back through InternalGet or InternalIs. No field is kept on the
 * managed side, so the only shared state is what the native library holds, and every read crosses
 * into native code. The four preset groups also have a count property and an indexed name lookup,
 * which callers combine to list the preset names.
 */
using System.Runtime.InteropServices;

namespace Dravorix {
	public partial class Render {
		/// <summary>
		/// Every extern here uses Cdecl, so the caller pops the arguments after each call, and the
		/// native exports must be built with that same convention. With no EntryPoint given, the
		/// method name itself is the symbol looked up in the library. Renaming an extern therefore
		/// breaks binding, and the failure shows up as EntryPointNotFoundException on the first
		/// call, not at load. A bool parameter uses default P/Invoke marshaling, a four-byte Win32
		/// BOOL.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTAAFramesByVelocity(bool velocity);
		/// <summary>
		/// The default bool return marshaling reads a four-byte value, and any nonzero result
		/// becomes true. Flag getters are exported as Render_is…, while numeric ones are
		/// Render_get…. The managed wrappers mirror that split with InternalIs and InternalGet, so
		/// a new flag must use the is form or its symbol will not resolve.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTAAFramesByVelocity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTAADiagonalNeighbors(bool neighbors);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTAADiagonalNeighbors();
		/// <summary>
		/// Floats cross by value as 32-bit numbers with no conversion and no managed range check. A
		/// setter therefore receives NaN, infinities or negatives exactly as written. For example,
		/// -0.5f arrives in native code as -0.5f.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTAAPreserveDetails(float details);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getTAAPreserveDetails();
		/// <summary>
		/// The frame count is declared as float, not int, on both the setter and the getter. A
		/// fractional value such as 7.5f is passed to native code without any rounding on this
		/// side.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTAAFrameCount(float count);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getTAAFrameCount();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTAAFramesVelocityThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getTAAFramesVelocityThreshold();
		/// <summary>
		/// The max and min frames-by-velocity settings are independent exports. Nothing in this
		/// file ties one to the other or to TAAFramesVelocityThreshold.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTAAMaxFramesByVelocity(float velocity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getTAAMaxFramesByVelocity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTAAMinFramesByVelocity(float velocity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getTAAMinFramesByVelocity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTAAPixelOffset(float offset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getTAAPixelOffset();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTAACatmullResampling(bool resampling);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTAACatmullResampling();
		/// <summary>
		/// Integer settings pass a plain 32-bit int. A count such as 0 or -4 samples is not
		/// rejected here and goes to native code unchanged.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTAASamples(int samples);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getTAASamples();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFXAA(bool fxaa);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isFXAA();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFXAAIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getFXAAIntensity();
		/// <summary>
		/// The SRAA flag, its sample count, its temporal and debug flags and its depth threshold
		/// are five separate exports. Turning the flag off does not reset the other four on the
		/// managed side.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSRAA(bool sraa);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSRAA();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSRAASamples(int samples);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSRAASamples();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSRAATemporal(bool temporal);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSRAATemporal();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSRAADebug(bool debug);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSRAADebug();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSRAADepthThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSRAADepthThreshold();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSharpen(bool sharpen);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSharpen();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSharpenIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSharpenIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setAlphaFade(bool fade);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isAlphaFade();
		/// <summary>
		/// Each bool setter below follows the same by-value BOOL form as the earlier flags. The
		/// parameter name has no effect on marshaling, only the type and position do.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setAuxiliary(bool auxiliary);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isAuxiliary();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDecals(bool decals);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isDecals();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setRefraction(bool refraction);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isRefraction();
		/// <summary>
		/// The in modifier passes the vec3 by reference, so the native function receives an
		/// address, not the value on the stack. The memory layout of vec3 must match what the
		/// native side reads through that address.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setRefractionDispersion(in vec3 dispersion);
		/// <summary>
		/// The native getter returns void and delivers the vector by writing through the out
		/// reference into storage owned by the caller. The managed wrapper supplies that storage
		/// and returns it.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getRefractionDispersion(out vec3 __ret);
		/// <summary>
		/// Unlike the neighbouring refraction flags, this setting takes an int. It therefore
		/// carries a count or mode value, not an on/off switch.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setRefractionWarpBackgroundTransparentSurfaces(int surfaces);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getRefractionWarpBackgroundTransparentSurfaces();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTransparentBlur(bool blur);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTransparentBlur();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setReflectionDynamic(bool dynamic);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isReflectionDynamic();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setReflectionLods(bool lods);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isReflectionLods();
		/// <summary>
		/// Takes a bool despite the parameter name offset, so the setting is an on/off switch and
		/// carries no numeric offset.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setReflectionDynamicRoughnessOffset(bool offset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isReflectionDynamicRoughnessOffset();
		/// <summary>
		/// The GI preset is set and read as an int. The exports that follow report how many preset
		/// names exist and return one name per int argument.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setGIPreset(int preset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getGIPreset();
		/// <summary>
		/// Returns the number of preset names the native side reports for the GI preset group. It
		/// is paired with Render_getGIPresetName, which takes an int argument.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getGIPresetNumNames();
		/// <summary>
		/// With a string return type, the marshaler treats the native result as a pointer to a
		/// null-terminated buffer and copies it into a new managed string. It then frees the native
		/// buffer with CoTaskMemFree, so the export must return memory that may be released that
		/// way. Character width follows the default CharSet, because none is set here.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getGIPresetName(int num);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGI(bool ssrtgi);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSRTGI();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGIPreset(int preset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRTGIPreset();
		/// <summary>
		/// Returns the size of the SSRTGI name list, read fresh from native code on each call, in
		/// the same shape as the GI count export above.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRTGIPresetNumNames();
		/// <summary>
		/// Marshaled like the GI name export, with a copy into a managed string and a CoTaskMemFree
		/// on the native pointer. The num argument is not checked on the managed side.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getSSRTGIPresetName(int num);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGIFastTracing(bool tracing);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSRTGIFastTracing();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGIIncreasedAccuracy(bool accuracy);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSRTGIIncreasedAccuracy();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGIUpscaling(bool upscaling);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSRTGIUpscaling();
		/// <summary>
		/// The resolution and resolution-depth settings are separate ints. Nothing here requires
		/// them to be equal or related.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGIResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRTGIResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGIResolutionDepth(int depth);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRTGIResolutionDepth();
		/// <summary>
		/// The ray count and step count are both ints and independent exports. Their cost effects
		/// are decided in native code, not here.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGINumRays(int rays);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRTGINumRays();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGINumSteps(int steps);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRTGINumSteps();
		/// <summary>
		/// Ray noise, step noise and step size are floats passed by value with no clamping on this
		/// side.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGINoiseRay(float ray);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRTGINoiseRay();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGINoiseStep(float step);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRTGINoiseStep();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTGIStepSize(float size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRTGIStepSize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAO(bool ssao);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSAO();
		/// <summary>
		/// The SSAO preset uses the same int-plus-name-list pattern as the GI and SSRTGI presets.
		/// Its count and name exports follow.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOPreset(int preset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSAOPreset();
		/// <summary>
		/// Count of SSAO preset names, taken from native code on every call and never cached.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSAOPresetNumNames();
		/// <summary>
		/// Returns a marshaled copy of one SSAO preset name and frees the native buffer with
		/// CoTaskMemFree.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getSSAOPresetName(int num);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOCavity(bool cavity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSAOCavity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAONoise(bool noise);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSAONoise();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAORayTracing(bool tracing);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSAORayTracing();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAORayTracingDenoise(bool denoise);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSAORayTracingDenoise();
		/// <summary>
		/// Quality and denoise quality are ints, while denoise intensity, sigma and threshold are
		/// floats. The types must match the native signatures exactly or the values are misread.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOQuality(int quality);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSAOQuality();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAODenoiseQuality(int quality);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSAODenoiseQuality();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAODenoiseIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAODenoiseIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAODenoiseGaussianSigma(float sigma);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAODenoiseGaussianSigma();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAODenoiseThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAODenoiseThreshold();
		/// <summary>
		/// The denoise radius crosses as an int, unlike SSAORadius further down, which is a float.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAODenoiseRadius(int radius);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSAODenoiseRadius();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSAOResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAOIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOIntensityLightedSide(float side);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAOIntensityLightedSide();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOIntensityReflection(float reflection);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAOIntensityReflection();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAORayTracingThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAORayTracingThreshold();
		/// <summary>
		/// The SSAO radius is a float passed by value. It is a separate export from the int denoise
		/// radius above and from the cavity radius.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAORadius(float radius);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAORadius();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOCavityIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAOCavityIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOCavityRadius(float radius);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAOCavityRadius();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAOThreshold();
		/// <summary>
		/// The color clamping intensity and velocity threshold floats follow the same pattern as
		/// the matching SSGI pair below. The two groups do not share state on this side.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOColorClampingIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAOColorClampingIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSAOColorClampingVelocityThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSAOColorClampingVelocityThreshold();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGI(bool ssgi);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSGI();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIPreset(int preset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSGIPreset();
		/// <summary>
		/// Count of SSGI preset names, fetched from native code on each call.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSGIPresetNumNames();
		/// <summary>
		/// Marshaled like the other preset-name exports, with a managed copy made and the native
		/// buffer freed with CoTaskMemFree.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getSSGIPresetName(int num);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIDenoise(bool denoise);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSGIDenoise();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIDenoiseQuality(int quality);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSGIDenoiseQuality();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIDenoiseIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSGIDenoiseIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIDenoiseGaussianSigma(float sigma);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSGIDenoiseGaussianSigma();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIDenoiseThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSGIDenoiseThreshold();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIDenoiseRadius(int radius);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSGIDenoiseRadius();
		/// <summary>
		/// The SSGI color resolution is an int; there is no float form.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIResolutionColor(int color);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSGIResolutionColor();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSGIIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSGIThreshold();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIRadius(float radius);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSGIRadius();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIColorClampingIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSGIColorClampingIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIColorClampingVelocityThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSGIColorClampingVelocityThreshold();
		/// <summary>
		/// Unlike the float intensity settings, this boost is an int, so fractional amounts cannot
		/// be expressed through it.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSGIIntensityBoost(int boost);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSGIIntensityBoost();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalRayTracing(bool tracing);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isBentNormalRayTracing();
		/// <summary>
		/// The bent-normal preset is a plain int setting. Unlike the GI, SSRTGI, SSAO and SSGI
		/// presets, it has no count or name export among these declarations.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalPreset(int preset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getBentNormalPreset();

		/// <summary>
		/// Reads through InternalIsTAAFramesByColor and writes through InternalSetTAAFramesByColor.
		/// It adds no check and no caching of its own, so the native value is authoritative.
		/// </summary>
		public static bool TAAFramesByColor {
			get { return InternalIsTAAFramesByColor(); }
			set { InternalSetTAAFramesByColor(value); }
		}

		/// <summary>
		/// The internal wrappers give code inside this assembly a method form of each setting. Each
		/// one is a single pass-through with no validation, so behavior on any input value is
		/// decided entirely in native code.
		/// </summary>
		internal static void InternalSetTAAFramesByVelocity(bool velocity) { Render_setTAAFramesByVelocity(velocity); }
		internal static bool InternalIsTAAFramesByVelocity() { return Render_isTAAFramesByVelocity(); }

		/// <summary>
		/// Each access makes a separate native call, so reading the property twice costs two
		/// interop transitions. A loop that needs the value repeatedly can read it once into a
		/// local.
		/// </summary>
		public static bool TAAFramesByVelocity {
			get { return InternalIsTAAFramesByVelocity(); }
			set { InternalSetTAAFramesByVelocity(value); }
		}

		internal static void InternalSetTAADiagonalNeighbors(bool neighbors) { Render_setTAADiagonalNeighbors(neighbors); }
		internal static bool InternalIsTAADiagonalNeighbors() { return Render_isTAADiagonalNeighbors(); }

		public static bool TAADiagonalNeighbors {
			get { return InternalIsTAADiagonalNeighbors(); }
			set { InternalSetTAADiagonalNeighbors(value); }
		}

		/// <summary>
		/// A float setting passed through unchanged. The getter returns whatever native code now
		/// holds, not the last value assigned from C#.
		/// </summary>
		internal static void InternalSetTAAPreserveDetails(float details) { Render_setTAAPreserveDetails(details); }
		internal static float InternalGetTAAPreserveDetails() { return Render_getTAAPreserveDetails(); }

		public static float TAAPreserveDetails {
			get { return InternalGetTAAPreserveDetails(); }
			set { InternalSetTAAPreserveDetails(value); }
		}

		/// <summary>
		/// Declared as float end to end. Assigning 7.5f sends 7.5f, and reading it back gives the
		/// native value with no rounding on this side.
		/// </summary>
		internal static void InternalSetTAAFrameCount(float count) { Render_setTAAFrameCount(count); }
		internal static float InternalGetTAAFrameCount() { return Render_getTAAFrameCount(); }

		public static float TAAFrameCount {
			get { return InternalGetTAAFrameCount(); }
			set { InternalSetTAAFrameCount(value); }
		}

		/// <summary>
		/// The velocity threshold is stored natively. Changing it has no effect on the min and max
		/// frame properties below as far as this code goes.
		/// </summary>
		internal static void InternalSetTAAFramesVelocityThreshold(float threshold) { Render_setTAAFramesVelocityThreshold(threshold); }
		internal static float InternalGetTAAFramesVelocityThreshold() { return Render_getTAAFramesVelocityThreshold(); }

		public static float TAAFramesVelocityThreshold {
			get { return InternalGetTAAFramesVelocityThreshold(); }
			set { InternalSetTAAFramesVelocityThreshold(value); }
		}

		/// <summary>
		/// The maximum frame count by velocity is set independently of the minimum.
		/// </summary>
		internal static void InternalSetTAAMaxFramesByVelocity(float velocity) { Render_setTAAMaxFramesByVelocity(velocity); }
		internal static float InternalGetTAAMaxFramesByVelocity() { return Render_getTAAMaxFramesByVelocity(); }

		public static float TAAMaxFramesByVelocity {
			get { return InternalGetTAAMaxFramesByVelocity(); }
			set { InternalSetTAAMaxFramesByVelocity(value); }
		}

		/// <summary>
		/// Nothing here keeps the minimum at or below TAAMaxFramesByVelocity. Setting a minimum of
		/// 20 and a maximum of 10 sends both values unchanged.
		/// </summary>
		internal static void InternalSetTAAMinFramesByVelocity(float velocity) { Render_setTAAMinFramesByVelocity(velocity); }
		internal static float InternalGetTAAMinFramesByVelocity() { return Render_getTAAMinFramesByVelocity(); }

		public static float TAAMinFramesByVelocity {
			get { return InternalGetTAAMinFramesByVelocity(); }
			set { InternalSetTAAMinFramesByVelocity(value); }
		}

		/// <summary>
		/// The pixel offset float goes to native code with no range check.
		/// </summary>
		internal static void InternalSetTAAPixelOffset(float offset) { Render_setTAAPixelOffset(offset); }
		internal static float InternalGetTAAPixelOffset() { return Render_getTAAPixelOffset(); }

		public static float TAAPixelOffset {
			get { return InternalGetTAAPixelOffset(); }
			set { InternalSetTAAPixelOffset(value); }
		}

		/// <summary>
		/// A bool flag. Assigning the same value twice still makes two native calls, because the
		/// setter does not compare with the current state.
		/// </summary>
		internal static void InternalSetTAACatmullResampling(bool resampling) { Render_setTAACatmullResampling(resampling); }
		internal static bool InternalIsTAACatmullResampling() { return Render_isTAACatmullResampling(); }

		public static bool TAACatmullResampling {
			get { return InternalIsTAACatmullResampling(); }
			set { InternalSetTAACatmullResampling(value); }
		}

		/// <summary>
		/// An int sample count. A value such as 0 or a negative number is forwarded unchanged by
		/// both wrapper and property.
		/// </summary>
		internal static void InternalSetTAASamples(int samples) { Render_setTAASamples(samples); }
		internal static int InternalGetTAASamples() { return Render_getTAASamples(); }

		public static int TAASamples {
			get { return InternalGetTAASamples(); }
			set { InternalSetTAASamples(value); }
		}

		/// <summary>
		/// The FXAA flag and FXAAIntensity are independent native calls. The order in which they
		/// are assigned does not matter in the managed code.
		/// </summary>
		internal static void InternalSetFXAA(bool fxaa) { Render_setFXAA(fxaa); }
		internal static bool InternalIsFXAA() { return Render_isFXAA(); }

		public static bool FXAA {
			get { return InternalIsFXAA(); }
			set { InternalSetFXAA(value); }
		}

		/// <summary>
		/// The intensity float passes through even while FXAA is false, because the setter does not
		/// look at the flag.
		/// </summary>
		internal static void InternalSetFXAAIntensity(float intensity) { Render_setFXAAIntensity(intensity); }
		internal static float InternalGetFXAAIntensity() { return Render_getFXAAIntensity(); }

		public static float FXAAIntensity {
			get { return InternalGetFXAAIntensity(); }
			set { InternalSetFXAAIntensity(value); }
		}

		/// <summary>
		/// Turning SRAA off does not touch SRAASamples, SRAATemporal, SRAADebug or
		/// SRAADepthThreshold on this side. Each keeps its own native value.
		/// </summary>
		internal static void InternalSetSRAA(bool sraa) { Render_setSRAA(sraa); }
		internal static bool InternalIsSRAA() { return Render_isSRAA(); }

		public static bool SRAA {
			get { return InternalIsSRAA(); }
			set { InternalSetSRAA(value); }
		}

		/// <summary>
		/// An int sample count, forwarded as given.
		/// </summary>
		internal static void InternalSetSRAASamples(int samples) { Render_setSRAASamples(samples); }
		internal static int InternalGetSRAASamples() { return Render_getSRAASamples(); }

		public static int SRAASamples {
			get { return InternalGetSRAASamples(); }
			set { InternalSetSRAASamples(value); }
		}

		/// <summary>
		/// A bool flag, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSRAATemporal(bool temporal) { Render_setSRAATemporal(temporal); }
		internal static bool InternalIsSRAATemporal() { return Render_isSRAATemporal(); }

		public static bool SRAATemporal {
			get { return InternalIsSRAATemporal(); }
			set { InternalSetSRAATemporal(value); }
		}

		/// <summary>
		/// A bool flag, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSRAADebug(bool debug) { Render_setSRAADebug(debug); }
		internal static bool InternalIsSRAADebug() { return Render_isSRAADebug(); }

		public static bool SRAADebug {
			get { return InternalIsSRAADebug(); }
			set { InternalSetSRAADebug(value); }
		}

		/// <summary>
		/// The depth threshold float is forwarded with no check for NaN or sign.
		/// </summary>
		internal static void InternalSetSRAADepthThreshold(float threshold) { Render_setSRAADepthThreshold(threshold); }
		internal static float InternalGetSRAADepthThreshold() { return Render_getSRAADepthThreshold(); }

		public static float SRAADepthThreshold {
			get { return InternalGetSRAADepthThreshold(); }
			set { InternalSetSRAADepthThreshold(value); }
		}

		/// <summary>
		/// The sharpen flag and SharpenIntensity below are separate settings, with no link between
		/// them in this code.
		/// </summary>
		internal static void InternalSetSharpen(bool sharpen) { Render_setSharpen(sharpen); }
		internal static bool InternalIsSharpen() { return Render_isSharpen(); }

		public static bool Sharpen {
			get { return InternalIsSharpen(); }
			set { InternalSetSharpen(value); }
		}

		/// <summary>
		/// A float intensity, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSharpenIntensity(float intensity) { Render_setSharpenIntensity(intensity); }
		internal static float InternalGetSharpenIntensity() { return Render_getSharpenIntensity(); }

		public static float SharpenIntensity {
			get { return InternalGetSharpenIntensity(); }
			set { InternalSetSharpenIntensity(value); }
		}

		/// <summary>
		/// A bool flag with a direct wrapper to Render_setAlphaFade and Render_isAlphaFade.
		/// </summary>
		internal static void InternalSetAlphaFade(bool fade) { Render_setAlphaFade(fade); }
		internal static bool InternalIsAlphaFade() { return Render_isAlphaFade(); }

		public static bool AlphaFade {
			get { return InternalIsAlphaFade(); }
			set { InternalSetAlphaFade(value); }
		}

		/// <summary>
		/// A bool flag with a direct wrapper to Render_setAuxiliary and Render_isAuxiliary.
		/// </summary>
		internal static void InternalSetAuxiliary(bool auxiliary) { Render_setAuxiliary(auxiliary); }
		internal static bool InternalIsAuxiliary() { return Render_isAuxiliary(); }

		public static bool Auxiliary {
			get { return InternalIsAuxiliary(); }
			set { InternalSetAuxiliary(value); }
		}

		/// <summary>
		/// A bool flag with a direct wrapper to Render_setDecals and Render_isDecals.
		/// </summary>
		internal static void InternalSetDecals(bool decals) { Render_setDecals(decals); }
		internal static bool InternalIsDecals() { return Render_isDecals(); }

		public static bool Decals {
			get { return InternalIsDecals(); }
			set { InternalSetDecals(value); }
		}

		/// <summary>
		/// The refraction flag is independent of RefractionDispersion and the warp-background
		/// count. Setting it false does not clear either of those on this side.
		/// </summary>
		internal static void InternalSetRefraction(bool refraction) { Render_setRefraction(refraction); }
		internal static bool InternalIsRefraction() { return Render_isRefraction(); }

		public static bool Refraction {
			get { return InternalIsRefraction(); }
			set { InternalSetRefraction(value); }
		}

		/// <summary>
		/// Both hops pass the vec3 with in, so neither wrapper nor extern may reassign the caller's
		/// variable. The native function sees it only through a read-only reference.
		/// </summary>
		internal static void InternalSetRefractionDispersion(in vec3 dispersion) { Render_setRefractionDispersion(in dispersion); }
		/// <summary>
		/// Declares the out variable inline, lets the native call fill it, then returns it. This is
		/// the only getter in this file that does not return the extern's own return value.
		/// </summary>
		internal static vec3 InternalGetRefractionDispersion() { Render_getRefractionDispersion(out vec3 _result); return _result; }

		/// <summary>
		/// The setter passes the implicit value parameter by in reference. Reading the property
		/// always goes through the out-parameter path in InternalGetRefractionDispersion.
		/// </summary>
		public static vec3 RefractionDispersion {
			get { return InternalGetRefractionDispersion(); }
			set { InternalSetRefractionDispersion(in value); }
		}

		/// <summary>
		/// An int setting, forwarded unchanged.
		/// </summary>
		internal static void InternalSetRefractionWarpBackgroundTransparentSurfaces(int surfaces) { Render_setRefractionWarpBackgroundTransparentSurfaces(surfaces); }
		internal static int InternalGetRefractionWarpBackgroundTransparentSurfaces() { return Render_getRefractionWarpBackgroundTransparentSurfaces(); }

		public static int RefractionWarpBackgroundTransparentSurfaces {
			get { return InternalGetRefractionWarpBackgroundTransparentSurfaces(); }
			set { InternalSetRefractionWarpBackgroundTransparentSurfaces(value); }
		}

		/// <summary>
		/// A bool flag with direct native forwarding.
		/// </summary>
		internal static void InternalSetTransparentBlur(bool blur) { Render_setTransparentBlur(blur); }
		internal static bool InternalIsTransparentBlur() { return Render_isTransparentBlur(); }

		public static bool TransparentBlur {
			get { return InternalIsTransparentBlur(); }
			set { InternalSetTransparentBlur(value); }
		}

		/// <summary>
		/// Dynamic reflections, reflection LODs and the roughness offset flag below are three
		/// independent bools.
		/// </summary>
		internal static void InternalSetReflectionDynamic(bool dynamic) { Render_setReflectionDynamic(dynamic); }
		internal static bool InternalIsReflectionDynamic() { return Render_isReflectionDynamic(); }

		public static bool ReflectionDynamic {
			get { return InternalIsReflectionDynamic(); }
			set { InternalSetReflectionDynamic(value); }
		}

		internal static void InternalSetReflectionLods(bool lods) { Render_setReflectionLods(lods); }
		internal static bool InternalIsReflectionLods() { return Render_isReflectionLods(); }

		public static bool ReflectionLods {
			get { return InternalIsReflectionLods(); }
			set { InternalSetReflectionLods(value); }
		}

		/// <summary>
		/// A bool flag despite its name. It maps true or false to the four-byte BOOL the native
		/// side receives.
		/// </summary>
		internal static void InternalSetReflectionDynamicRoughnessOffset(bool offset) { Render_setReflectionDynamicRoughnessOffset(offset); }
		internal static bool InternalIsReflectionDynamicRoughnessOffset() { return Render_isReflectionDynamicRoughnessOffset(); }

		public static bool ReflectionDynamicRoughnessOffset {
			get { return InternalIsReflectionDynamicRoughnessOffset(); }
			set { InternalSetReflectionDynamicRoughnessOffset(value); }
		}

		/// <summary>
		/// An int preset value. Nothing here compares it with GIPresetNumNames, so a value such as
		/// 99 is sent to native code unchanged.
		/// </summary>
		internal static void InternalSetGIPreset(int preset) { Render_setGIPreset(preset); }
		internal static int InternalGetGIPreset() { return Render_getGIPreset(); }

		public static int GIPreset {
			get { return InternalGetGIPreset(); }
			set { InternalSetGIPreset(value); }
		}

		/// <summary>
		/// The only wrapper in this group with no setter counterpart, because the count is
		/// read-only.
		/// </summary>
		internal static int InternalGetGIPresetNumNames() { return Render_getGIPresetNumNames(); }

		/// <summary>
		/// A getter-only property that queries native code on each read, so the count reflects the
		/// library's current answer.
		/// </summary>
		public static int GIPresetNumNames { get => InternalGetGIPresetNumNames(); }

		/// <summary>
		/// Calls the extern directly, with no Internal wrapper. To list names, a caller combines
		/// this with GIPresetNumNames. num goes to native code unchecked, and each call returns a
		/// newly marshaled string.
		/// </summary>
		public static string GetGIPresetName(int num) { return Render_getGIPresetName(num); }

		/// <summary>
		/// A bool flag. Its preset and tuning settings below keep their own native values whatever
		/// this flag holds.
		/// </summary>
		internal static void InternalSetSSRTGI(bool ssrtgi) { Render_setSSRTGI(ssrtgi); }
		internal static bool InternalIsSSRTGI() { return Render_isSSRTGI(); }

		public static bool SSRTGI {
			get { return InternalIsSSRTGI(); }
			set { InternalSetSSRTGI(value); }
		}

		/// <summary>
		/// An int preset. Nothing here compares it with SSRTGIPresetNumNames.
		/// </summary>
		internal static void InternalSetSSRTGIPreset(int preset) { Render_setSSRTGIPreset(preset); }
		internal static int InternalGetSSRTGIPreset() { return Render_getSSRTGIPreset(); }

		public static int SSRTGIPreset {
			get { return InternalGetSSRTGIPreset(); }
			set { InternalSetSSRTGIPreset(value); }
		}

		/// <summary>
		/// Count wrapper for SSRTGI preset names. It has no setter.
		/// </summary>
		internal static int InternalGetSSRTGIPresetNumNames() { return Render_getSSRTGIPresetNumNames(); }

		/// <summary>
		/// Read-only, and re-queried from native code on each access.
		/// </summary>
		public static int SSRTGIPresetNumNames { get => InternalGetSSRTGIPresetNumNames(); }

		/// <summary>
		/// Same shape as GetGIPresetName: a direct extern call with an unchecked num and a fresh
		/// managed string per call.
		/// </summary>
		public static string GetSSRTGIPresetName(int num) { return Render_getSSRTGIPresetName(num); }

		/// <summary>
		/// A bool flag, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSRTGIFastTracing(bool tracing) { Render_setSSRTGIFastTracing(tracing); }
		internal static bool InternalIsSSRTGIFastTracing() { return Render_isSSRTGIFastTracing(); }

		public static bool SSRTGIFastTracing {
			get { return InternalIsSSRTGIFastTracing(); }
			set { InternalSetSSRTGIFastTracing(value); }
		}

		/// <summary>
		/// A bool flag, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSRTGIIncreasedAccuracy(bool accuracy) { Render_setSSRTGIIncreasedAccuracy(accuracy); }
		internal static bool InternalIsSSRTGIIncreasedAccuracy() { return Render_isSSRTGIIncreasedAccuracy(); }

		public static bool SSRTGIIncreasedAccuracy {
			get { return InternalIsSSRTGIIncreasedAccuracy(); }
			set { InternalSetSSRTGIIncreasedAccuracy(value); }
		}

		/// <summary>
		/// A bool flag, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSRTGIUpscaling(bool upscaling) { Render_setSSRTGIUpscaling(upscaling); }
		internal static bool InternalIsSSRTGIUpscaling() { return Render_isSSRTGIUpscaling(); }

		public static bool SSRTGIUpscaling {
			get { return InternalIsSSRTGIUpscaling(); }
			set { InternalSetSSRTGIUpscaling(value); }
		}

		/// <summary>
		/// An int resolution, forwarded without a range check.
		/// </summary>
		internal static void InternalSetSSRTGIResolution(int resolution) { Render_setSSRTGIResolution(resolution); }
		internal static int InternalGetSSRTGIResolution() { return Render_getSSRTGIResolution(); }

		public static int SSRTGIResolution {
			get { return InternalGetSSRTGIResolution(); }
			set { InternalSetSSRTGIResolution(value); }
		}

		/// <summary>
		/// An int depth resolution, separate from SSRTGIResolution.
		/// </summary>
		internal static void InternalSetSSRTGIResolutionDepth(int depth) { Render_setSSRTGIResolutionDepth(depth); }
		internal static int InternalGetSSRTGIResolutionDepth() { return Render_getSSRTGIResolutionDepth(); }

		public static int SSRTGIResolutionDepth {
			get { return InternalGetSSRTGIResolutionDepth(); }
			set { InternalSetSSRTGIResolutionDepth(value); }
		}

		/// <summary>
		/// An int ray count. A value of 0 is forwarded as is.
		/// </summary>
		internal static void InternalSetSSRTGINumRays(int rays) { Render_setSSRTGINumRays(rays); }
		internal static int InternalGetSSRTGINumRays() { return Render_getSSRTGINumRays(); }

		public static int SSRTGINumRays {
			get { return InternalGetSSRTGINumRays(); }
			set { InternalSetSSRTGINumRays(value); }
		}

		/// <summary>
		/// An int step count, independent of SSRTGINumRays in this code.
		/// </summary>
		internal static void InternalSetSSRTGINumSteps(int steps) { Render_setSSRTGINumSteps(steps); }
		internal static int InternalGetSSRTGINumSteps() { return Render_getSSRTGINumSteps(); }

		public static int SSRTGINumSteps {
			get { return InternalGetSSRTGINumSteps(); }
			set { InternalSetSSRTGINumSteps(value); }
		}

		/// <summary>
		/// A float noise value for rays, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSRTGINoiseRay(float ray) { Render_setSSRTGINoiseRay(ray); }
		internal static float InternalGetSSRTGINoiseRay() { return Render_getSSRTGINoiseRay(); }

		public static float SSRTGINoiseRay {
			get { return InternalGetSSRTGINoiseRay(); }
			set { InternalSetSSRTGINoiseRay(value); }
		}

		/// <summary>
		/// A float noise value for steps, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSRTGINoiseStep(float step) { Render_setSSRTGINoiseStep(step); }
		internal static float InternalGetSSRTGINoiseStep() { return Render_getSSRTGINoiseStep(); }

		public static float SSRTGINoiseStep {
			get { return InternalGetSSRTGINoiseStep(); }
			set { InternalSetSSRTGINoiseStep(value); }
		}

		/// <summary>
		/// A float step size, forwarded with no sign or NaN check.
		/// </summary>
		internal static void InternalSetSSRTGIStepSize(float size) { Render_setSSRTGIStepSize(size); }
		internal static float InternalGetSSRTGIStepSize() { return Render_getSSRTGIStepSize(); }

		public static float SSRTGIStepSize {
			get { return InternalGetSSRTGIStepSize(); }
			set { InternalSetSSRTGIStepSize(value); }
		}

		/// <summary>
		/// A bool flag. Changing it leaves every other SSAO setting in this file untouched.
		/// </summary>
		internal static void InternalSetSSAO(bool ssao) { Render_setSSAO(ssao); }
		internal static bool InternalIsSSAO() { return Render_isSSAO(); }

		public static bool SSAO {
			get { return InternalIsSSAO(); }
			set { InternalSetSSAO(value); }
		}

		/// <summary>
		/// An int preset, not compared with SSAOPresetNumNames here.
		/// </summary>
		internal static void InternalSetSSAOPreset(int preset) { Render_setSSAOPreset(preset); }
		internal static int InternalGetSSAOPreset() { return Render_getSSAOPreset(); }

		public static int SSAOPreset {
			get { return InternalGetSSAOPreset(); }
			set { InternalSetSSAOPreset(value); }
		}

		/// <summary>
		/// Count wrapper for SSAO preset names. It has no setter.
		/// </summary>
		internal static int InternalGetSSAOPresetNumNames() { return Render_getSSAOPresetNumNames(); }

		/// <summary>
		/// Read-only, fetched from native code each time.
		/// </summary>
		public static int SSAOPresetNumNames { get => InternalGetSSAOPresetNumNames(); }

		/// <summary>
		/// A direct extern call like the other name lookups. num is unchecked, and a new managed
		/// string comes back on each call.
		/// </summary>
		public static string GetSSAOPresetName(int num) { return Render_getSSAOPresetName(num); }

		/// <summary>
		/// The cavity flag, separate from SSAOCavityIntensity and SSAOCavityRadius.
		/// </summary>
		internal static void InternalSetSSAOCavity(bool cavity) { Render_setSSAOCavity(cavity); }
		internal static bool InternalIsSSAOCavity() { return Render_isSSAOCavity(); }

		public static bool SSAOCavity {
			get { return InternalIsSSAOCavity(); }
			set { InternalSetSSAOCavity(value); }
		}

		/// <summary>
		/// A bool flag, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSAONoise(bool noise) { Render_setSSAONoise(noise); }
		internal static bool InternalIsSSAONoise() { return Render_isSSAONoise(); }

		public static bool SSAONoise {
			get { return InternalIsSSAONoise(); }
			set { InternalSetSSAONoise(value); }
		}

		/// <summary>
		/// The ray tracing flag and SSAORayTracingDenoise are independent bools. Setting this one
		/// false does not reset the denoise flag.
		/// </summary>
		internal static void InternalSetSSAORayTracing(bool tracing) { Render_setSSAORayTracing(tracing); }
		internal static bool InternalIsSSAORayTracing() { return Render_isSSAORayTracing(); }

		public static bool SSAORayTracing {
			get { return InternalIsSSAORayTracing(); }
			set { InternalSetSSAORayTracing(value); }
		}

		/// <summary>
		/// A bool flag, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSAORayTracingDenoise(bool denoise) { Render_setSSAORayTracingDenoise(denoise); }
		internal static bool InternalIsSSAORayTracingDenoise() { return Render_isSSAORayTracingDenoise(); }

		public static bool SSAORayTracingDenoise {
			get { return InternalIsSSAORayTracingDenoise(); }
			set { InternalSetSSAORayTracingDenoise(value); }
		}

		/// <summary>
		/// An int quality value, forwarded without a range check.
		/// </summary>
		internal static void InternalSetSSAOQuality(int quality) { Render_setSSAOQuality(quality); }
		internal static int InternalGetSSAOQuality() { return Render_getSSAOQuality(); }

		public static int SSAOQuality {
			get { return InternalGetSSAOQuality(); }
			set { InternalSetSSAOQuality(value); }
		}

		/// <summary>
		/// An int denoise quality, separate from SSAOQuality.
		/// </summary>
		internal static void InternalSetSSAODenoiseQuality(int quality) { Render_setSSAODenoiseQuality(quality); }
		internal static int InternalGetSSAODenoiseQuality() { return Render_getSSAODenoiseQuality(); }

		public static int SSAODenoiseQuality {
			get { return InternalGetSSAODenoiseQuality(); }
			set { InternalSetSSAODenoiseQuality(value); }
		}

		/// <summary>
		/// A float denoise intensity, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSAODenoiseIntensity(float intensity) { Render_setSSAODenoiseIntensity(intensity); }
		internal static float InternalGetSSAODenoiseIntensity() { return Render_getSSAODenoiseIntensity(); }

		public static float SSAODenoiseIntensity {
			get { return InternalGetSSAODenoiseIntensity(); }
			set { InternalSetSSAODenoiseIntensity(value); }
		}

		/// <summary>
		/// A float Gaussian sigma, forwarded unchanged, including zero or negative values.
		/// </summary>
		internal static void InternalSetSSAODenoiseGaussianSigma(float sigma) { Render_setSSAODenoiseGaussianSigma(sigma); }
		internal static float InternalGetSSAODenoiseGaussianSigma() { return Render_getSSAODenoiseGaussianSigma(); }

		public static float SSAODenoiseGaussianSigma {
			get { return InternalGetSSAODenoiseGaussianSigma(); }
			set { InternalSetSSAODenoiseGaussianSigma(value); }
		}

		/// <summary>
		/// A float denoise threshold, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSAODenoiseThreshold(float threshold) { Render_setSSAODenoiseThreshold(threshold); }
		internal static float InternalGetSSAODenoiseThreshold() { return Render_getSSAODenoiseThreshold(); }

		public static float SSAODenoiseThreshold {
			get { return InternalGetSSAODenoiseThreshold(); }
			set { InternalSetSSAODenoiseThreshold(value); }
		}

		/// <summary>
		/// Takes an int, so assigning 2.5f needs an explicit cast in C#, and (int)2.5f truncates to
		/// 2 before the call.
		/// </summary>
		internal static void InternalSetSSAODenoiseRadius(int radius) { Render_setSSAODenoiseRadius(radius); }
		internal static int InternalGetSSAODenoiseRadius() { return Render_getSSAODenoiseRadius(); }

		public static int SSAODenoiseRadius {
			get { return InternalGetSSAODenoiseRadius(); }
			set { InternalSetSSAODenoiseRadius(value); }
		}

		/// <summary>
		/// An int resolution, forwarded as given.
		/// </summary>
		internal static void InternalSetSSAOResolution(int resolution) { Render_setSSAOResolution(resolution); }
		internal static int InternalGetSSAOResolution() { return Render_getSSAOResolution(); }

		public static int SSAOResolution {
			get { return InternalGetSSAOResolution(); }
			set { InternalSetSSAOResolution(value); }
		}

		/// <summary>
		/// A float intensity, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSAOIntensity(float intensity) { Render_setSSAOIntensity(intensity); }
		internal static float InternalGetSSAOIntensity() { return Render_getSSAOIntensity(); }

		public static float SSAOIntensity {
			get { return InternalGetSSAOIntensity(); }
			set { InternalSetSSAOIntensity(value); }
		}

		/// <summary>
		/// A float intensity for the lighted side, separate from SSAOIntensity.
		/// </summary>
		internal static void InternalSetSSAOIntensityLightedSide(float side) { Render_setSSAOIntensityLightedSide(side); }
		internal static float InternalGetSSAOIntensityLightedSide() { return Render_getSSAOIntensityLightedSide(); }

		public static float SSAOIntensityLightedSide {
			get { return InternalGetSSAOIntensityLightedSide(); }
			set { InternalSetSSAOIntensityLightedSide(value); }
		}

		/// <summary>
		/// A float intensity for reflections, separate from the two SSAO intensities above.
		/// </summary>
		internal static void InternalSetSSAOIntensityReflection(float reflection) { Render_setSSAOIntensityReflection(reflection); }
		internal static float InternalGetSSAOIntensityReflection() { return Render_getSSAOIntensityReflection(); }

		public static float SSAOIntensityReflection {
			get { return InternalGetSSAOIntensityReflection(); }
			set { InternalSetSSAOIntensityReflection(value); }
		}

		/// <summary>
		/// A float threshold that belongs to the ray tracing path, distinct from SSAOThreshold.
		/// </summary>
		internal static void InternalSetSSAORayTracingThreshold(float threshold) { Render_setSSAORayTracingThreshold(threshold); }
		internal static float InternalGetSSAORayTracingThreshold() { return Render_getSSAORayTracingThreshold(); }

		public static float SSAORayTracingThreshold {
			get { return InternalGetSSAORayTracingThreshold(); }
			set { InternalSetSSAORayTracingThreshold(value); }
		}

		/// <summary>
		/// A float radius, unlike the int SSAODenoiseRadius. Assigning 2.5f sends 2.5f here.
		/// </summary>
		internal static void InternalSetSSAORadius(float radius) { Render_setSSAORadius(radius); }
		internal static float InternalGetSSAORadius() { return Render_getSSAORadius(); }

		public static float SSAORadius {
			get { return InternalGetSSAORadius(); }
			set { InternalSetSSAORadius(value); }
		}

		/// <summary>
		/// A float cavity intensity, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSAOCavityIntensity(float intensity) { Render_setSSAOCavityIntensity(intensity); }
		internal static float InternalGetSSAOCavityIntensity() { return Render_getSSAOCavityIntensity(); }

		public static float SSAOCavityIntensity {
			get { return InternalGetSSAOCavityIntensity(); }
			set { InternalSetSSAOCavityIntensity(value); }
		}

		/// <summary>
		/// A float cavity radius, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSAOCavityRadius(float radius) { Render_setSSAOCavityRadius(radius); }
		internal static float InternalGetSSAOCavityRadius() { return Render_getSSAOCavityRadius(); }

		public static float SSAOCavityRadius {
			get { return InternalGetSSAOCavityRadius(); }
			set { InternalSetSSAOCavityRadius(value); }
		}

		/// <summary>
		/// A float threshold, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSAOThreshold(float threshold) { Render_setSSAOThreshold(threshold); }
		internal static float InternalGetSSAOThreshold() { return Render_getSSAOThreshold(); }

		public static float SSAOThreshold {
			get { return InternalGetSSAOThreshold(); }
			set { InternalSetSSAOThreshold(value); }
		}

		/// <summary>
		/// The color clamping intensity, independent of the matching SSGI setting.
		/// </summary>
		internal static void InternalSetSSAOColorClampingIntensity(float intensity) { Render_setSSAOColorClampingIntensity(intensity); }
		internal static float InternalGetSSAOColorClampingIntensity() { return Render_getSSAOColorClampingIntensity(); }

		public static float SSAOColorClampingIntensity {
			get { return InternalGetSSAOColorClampingIntensity(); }
			set { InternalSetSSAOColorClampingIntensity(value); }
		}

		/// <summary>
		/// The velocity threshold float for SSAO color clamping, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSAOColorClampingVelocityThreshold(float threshold) { Render_setSSAOColorClampingVelocityThreshold(threshold); }
		internal static float InternalGetSSAOColorClampingVelocityThreshold() { return Render_getSSAOColorClampingVelocityThreshold(); }

		public static float SSAOColorClampingVelocityThreshold {
			get { return InternalGetSSAOColorClampingVelocityThreshold(); }
			set { InternalSetSSAOColorClampingVelocityThreshold(value); }
		}

		/// <summary>
		/// A bool flag. The SSGI tuning properties below keep their native values whatever this
		/// flag holds.
		/// </summary>
		internal static void InternalSetSSGI(bool ssgi) { Render_setSSGI(ssgi); }
		internal static bool InternalIsSSGI() { return Render_isSSGI(); }

		public static bool SSGI {
			get { return InternalIsSSGI(); }
			set { InternalSetSSGI(value); }
		}

		/// <summary>
		/// An int preset, not compared with SSGIPresetNumNames here.
		/// </summary>
		internal static void InternalSetSSGIPreset(int preset) { Render_setSSGIPreset(preset); }
		internal static int InternalGetSSGIPreset() { return Render_getSSGIPreset(); }

		public static int SSGIPreset {
			get { return InternalGetSSGIPreset(); }
			set { InternalSetSSGIPreset(value); }
		}

		/// <summary>
		/// Count wrapper for SSGI preset names. It has no setter.
		/// </summary>
		internal static int InternalGetSSGIPresetNumNames() { return Render_getSSGIPresetNumNames(); }

		/// <summary>
		/// Read-only, re-queried on each access.
		/// </summary>
		public static int SSGIPresetNumNames { get => InternalGetSSGIPresetNumNames(); }

		/// <summary>
		/// A direct extern call. num is unchecked, and each call returns a new managed string.
		/// </summary>
		public static string GetSSGIPresetName(int num) { return Render_getSSGIPresetName(num); }

		/// <summary>
		/// A bool denoise flag, separate from SSGIDenoiseQuality and the other denoise values.
		/// </summary>
		internal static void InternalSetSSGIDenoise(bool denoise) { Render_setSSGIDenoise(denoise); }
		internal static bool InternalIsSSGIDenoise() { return Render_isSSGIDenoise(); }

		public static bool SSGIDenoise {
			get { return InternalIsSSGIDenoise(); }
			set { InternalSetSSGIDenoise(value); }
		}

		/// <summary>
		/// An int denoise quality, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSGIDenoiseQuality(int quality) { Render_setSSGIDenoiseQuality(quality); }
		internal static int InternalGetSSGIDenoiseQuality() { return Render_getSSGIDenoiseQuality(); }

		public static int SSGIDenoiseQuality {
			get { return InternalGetSSGIDenoiseQuality(); }
			set { InternalSetSSGIDenoiseQuality(value); }
		}

		/// <summary>
		/// A float denoise intensity, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSGIDenoiseIntensity(float intensity) { Render_setSSGIDenoiseIntensity(intensity); }
		internal static float InternalGetSSGIDenoiseIntensity() { return Render_getSSGIDenoiseIntensity(); }

		public static float SSGIDenoiseIntensity {
			get { return InternalGetSSGIDenoiseIntensity(); }
			set { InternalSetSSGIDenoiseIntensity(value); }
		}

		/// <summary>
		/// A float Gaussian sigma, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSGIDenoiseGaussianSigma(float sigma) { Render_setSSGIDenoiseGaussianSigma(sigma); }
		internal static float InternalGetSSGIDenoiseGaussianSigma() { return Render_getSSGIDenoiseGaussianSigma(); }

		public static float SSGIDenoiseGaussianSigma {
			get { return InternalGetSSGIDenoiseGaussianSigma(); }
			set { InternalSetSSGIDenoiseGaussianSigma(value); }
		}

		/// <summary>
		/// A float denoise threshold, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSGIDenoiseThreshold(float threshold) { Render_setSSGIDenoiseThreshold(threshold); }
		internal static float InternalGetSSGIDenoiseThreshold() { return Render_getSSGIDenoiseThreshold(); }

		public static float SSGIDenoiseThreshold {
			get { return InternalGetSSGIDenoiseThreshold(); }
			set { InternalSetSSGIDenoiseThreshold(value); }
		}

		/// <summary>
		/// An int radius, so assigning a float needs a cast, which truncates; for example,
		/// (int)3.9f sends 3.
		/// </summary>
		internal static void InternalSetSSGIDenoiseRadius(int radius) { Render_setSSGIDenoiseRadius(radius); }
		internal static int InternalGetSSGIDenoiseRadius() { return Render_getSSGIDenoiseRadius(); }

		public static int SSGIDenoiseRadius {
			get { return InternalGetSSGIDenoiseRadius(); }
			set { InternalSetSSGIDenoiseRadius(value); }
		}

		/// <summary>
		/// An int color resolution, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSGIResolutionColor(int color) { Render_setSSGIResolutionColor(color); }
		internal static int InternalGetSSGIResolutionColor() { return Render_getSSGIResolutionColor(); }

		public static int SSGIResolutionColor {
			get { return InternalGetSSGIResolutionColor(); }
			set { InternalSetSSGIResolutionColor(value); }
		}

		/// <summary>
		/// A float intensity, separate from the int SSGIIntensityBoost below.
		/// </summary>
		internal static void InternalSetSSGIIntensity(float intensity) { Render_setSSGIIntensity(intensity); }
		internal static float InternalGetSSGIIntensity() { return Render_getSSGIIntensity(); }

		public static float SSGIIntensity {
			get { return InternalGetSSGIIntensity(); }
			set { InternalSetSSGIIntensity(value); }
		}

		/// <summary>
		/// A float threshold, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSGIThreshold(float threshold) { Render_setSSGIThreshold(threshold); }
		internal static float InternalGetSSGIThreshold() { return Render_getSSGIThreshold(); }

		public static float SSGIThreshold {
			get { return InternalGetSSGIThreshold(); }
			set { InternalSetSSGIThreshold(value); }
		}

		/// <summary>
		/// A float radius, unlike the int SSGIDenoiseRadius.
		/// </summary>
		internal static void InternalSetSSGIRadius(float radius) { Render_setSSGIRadius(radius); }
		internal static float InternalGetSSGIRadius() { return Render_getSSGIRadius(); }

		public static float SSGIRadius {
			get { return InternalGetSSGIRadius(); }
			set { InternalSetSSGIRadius(value); }
		}

		/// <summary>
		/// The color clamping intensity, independent of SSAOColorClampingIntensity.
		/// </summary>
		internal static void InternalSetSSGIColorClampingIntensity(float intensity) { Render_setSSGIColorClampingIntensity(intensity); }
		internal static float InternalGetSSGIColorClampingIntensity() { return Render_getSSGIColorClampingIntensity(); }

		public static float SSGIColorClampingIntensity {
			get { return InternalGetSSGIColorClampingIntensity(); }
			set { InternalSetSSGIColorClampingIntensity(value); }
		}

		/// <summary>
		/// The velocity threshold float for SSGI color clamping, forwarded unchanged.
		/// </summary>
		internal static void InternalSetSSGIColorClampingVelocityThreshold(float threshold) { Render_setSSGIColorClampingVelocityThreshold(threshold); }
		internal static float InternalGetSSGIColorClampingVelocityThreshold() { return Render_getSSGIColorClampingVelocityThreshold(); }

		public static float SSGIColorClampingVelocityThreshold {
			get { return InternalGetSSGIColorClampingVelocityThreshold(); }
			set { InternalSetSSGIColorClampingVelocityThreshold(value); }
		}

		/// <summary>
		/// Takes an int, so SSGIIntensityBoost = 1.5f does not compile without a cast, and
		/// (int)1.5f sends 1.
		/// </summary>
		internal static void InternalSetSSGIIntensityBoost(int boost) { Render_setSSGIIntensityBoost(boost); }
		internal static int InternalGetSSGIIntensityBoost() { return Render_getSSGIIntensityBoost(); }

		public static int SSGIIntensityBoost {
			get { return InternalGetSSGIIntensityBoost(); }
			set { InternalSetSSGIIntensityBoost(value); }
		}

		/// <summary>
		/// A bool flag, independent of BentNormalPreset.
		/// </summary>
		internal static void InternalSetBentNormalRayTracing(bool tracing) { Render_setBentNormalRayTracing(tracing); }
		internal static bool InternalIsBentNormalRayTracing() { return Render_isBentNormalRayTracing(); }

		public static bool BentNormalRayTracing {
			get { return InternalIsBentNormalRayTracing(); }
			set { InternalSetBentNormalRayTracing(value); }
		}

		/// <summary>
		/// An int preset with no companion count or name lookup in this file. A caller has no
		/// managed way here to list or validate its values.
		/// </summary>
		internal static void InternalSetBentNormalPreset(int preset) { Render_setBentNormalPreset(preset); }
		internal static int InternalGetBentNormalPreset() { return Render_getBentNormalPreset(); }

		public static int BentNormalPreset {
			get { return InternalGetBentNormalPreset(); }
			set { InternalSetBentNormalPreset(value); }
		}
	}
}
