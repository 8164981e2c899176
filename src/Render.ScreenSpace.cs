using System;
using System.Runtime.InteropServices;



namespace Dravorix
{
	public partial class Render
	{

		/// <summary>
		/// Number of bent normal preset names.
		/// </summary>
		public static int BentNormalPresetNumNames
		{
			// This is read from the native side on every access and is not cached. To list
			// presets, read the count once and then query indices 0 through count minus 1.
			get { return InternalGetBentNormalPresetNumNames(); }
		}

		/// <summary>
		/// Returns the name of the bent normal preset with a given index.
		/// </summary>
		/// <param name="num">Index of the bent normal preset.</param>
		/// <returns>Bent normal preset name.</returns>
		public static string GetBentNormalPresetName(int num)
		{
			// The index goes to the native side unchecked. Valid indices are assumed to be 0
			// through BentNormalPresetNumNames minus 1, so with 3 presets the valid indices are 0,
			// 1 and 2.
			return Render_getBentNormalPresetName(num);
		}

		/// <summary>
		/// Whether bent normal ray tracing denoising is enabled.
		/// </summary>
		/// <value><b>true</b> if ray tracing denoising is enabled; otherwise, <b>false</b>.</value>
		public static bool BentNormalRayTracingDenoise
		{
			get { return InternalIsBentNormalRayTracingDenoise(); }
			set { InternalSetBentNormalRayTracingDenoise(value); }
		}

		/// <summary>
		/// Denoising quality.
		/// </summary>
		/// <value> <br><b>0</b> - low.
		/// </br>
		/// <br><b>1</b> - medium.
		/// </br>
		/// <br><b>2</b> - high.</br></value>
		public static int BentNormalDenoiseQuality
		{
			get { return InternalGetBentNormalDenoiseQuality(); }
			// Any int is forwarded unchanged. This wrapper does not enforce the documented 0 to 2
			// range.
			set { InternalSetBentNormalDenoiseQuality(value); }
		}

		/// <summary>
		/// Intensity for bent normal ray tracing denoiser.
		/// </summary>
		/// <value>Intensity value. Default value is 1.0f.</value>
		public static float BentNormalDenoiseIntensity
		{
			get { return InternalGetBentNormalDenoiseIntensity(); }
			set { InternalSetBentNormalDenoiseIntensity(value); }
		}

		/// <summary>
		/// Gaussian blur sigma parameter for brightness based denoiser.
		/// </summary>
		/// <value>Blur sigma value.</value>
		public static float BentNormalDenoiseGaussianSigma
		{
			get { return InternalGetBentNormalDenoiseGaussianSigma(); }
			set { InternalSetBentNormalDenoiseGaussianSigma(value); }
		}

		/// <summary>
		/// Brightness threshold for brightness based denoiser.
		/// </summary>
		/// <value>Threshold value.</value>
		public static float BentNormalDenoiseThreshold
		{
			get { return InternalGetBentNormalDenoiseThreshold(); }
			set { InternalSetBentNormalDenoiseThreshold(value); }
		}

		/// <summary>
		/// Denoiser radius.
		/// </summary>
		/// <value>Radius value.</value>
		public static int BentNormalDenoiseRadius
		{
			get { return InternalGetBentNormalDenoiseRadius(); }
			set { InternalSetBentNormalDenoiseRadius(value); }
		}

		/// <summary>
		/// Whether overlit areas should be smoothed.
		/// </summary>
		/// <value><b>true</b> if overlit areas should be smoothed; otherwise, <b>false</b>.</value>
		public static bool BentNormalFixOverlitAreas
		{
			get { return InternalIsBentNormalFixOverlitAreas(); }
			set { InternalSetBentNormalFixOverlitAreas(value); }
		}

		/// <summary>
		/// Ray tracing threshold.
		/// </summary>
		/// <value>Threshold value.</value>
		public static float BentNormalRayTracingThreshold
		{
			get { return InternalGetBentNormalRayTracingThreshold(); }
			set { InternalSetBentNormalRayTracingThreshold(value); }
		}

		/// <summary>
		/// Color clamping intensity.
		/// </summary>
		/// <value>Color clamping intensity value. Default value is 1.0f.</value>
		public static float BentNormalColorClampingIntensity
		{
			get { return InternalGetBentNormalColorClampingIntensity(); }
			set { InternalSetBentNormalColorClampingIntensity(value); }
		}

		/// <summary>
		/// Color clamping velocity threshold.
		/// </summary>
		/// <value>Color clamping velocity threshold value. Default value is 1.0f.</value>
		public static float BentNormalColorClampingVelocityThreshold
		{
			get { return InternalGetBentNormalColorClampingVelocityThreshold(); }
			set { InternalSetBentNormalColorClampingVelocityThreshold(value); }
		}

		/// <summary>
		/// Whether screen-space reflections (SSR) are enabled.
		/// </summary>
		/// <value><b>true</b> if SSR are enabled; otherwise, <b>false</b>.</value>
		public static bool SSR
		{
			get { return InternalIsSSR(); }
			set { InternalSetSSR(value); }
		}

		/// <summary>
		/// Current SSR preset.
		/// </summary>
		/// <value> <br><b>Render.SSR_PRESET_LOW</b> (0)- low quality</br>
		/// <br><b>Render.SSR_PRESET_MEDIUM</b> (1) - medium quality</br>
		/// <br><b>Render.SSR_PRESET_HIGH</b> (2) - high quality</br>
		/// <br><b>Render.SSR_PRESET_ULTRA</b> (3) - maximal quality</br>
		/// <br><b>Render.SSR_PRESET_CUSTOM</b> (4) - Any custom settings</br></value>
		public static int SSRPreset
		{
			get { return InternalGetSSRPreset(); }
			// Any int is forwarded unchanged. Whether out-of-range presets are clamped or rejected
			// is decided outside this class.
			set { InternalSetSSRPreset(value); }
		}

		/// <summary>
		/// Number of SSR preset names.
		/// </summary>
		public static int SSRPresetNumNames
		{
			// This count is fetched from the native side on each read. It is not stored in this
			// class.
			get { return InternalGetSSRPresetNumNames(); }
		}

		/// <summary>
		/// Returns the name of the SSR preset with a given index.
		/// </summary>
		/// <param name="num">Index of the SSR preset.</param>
		/// <returns>SSR preset name.</returns>
		public static string GetSSRPresetName(int num)
		{
			// The index is not range-checked here. Keep it below SSRPresetNumNames.
			return Render_getSSRPresetName(num);
		}

		/// <summary>
		/// Whether the increased SSR precision is enabled.
		/// </summary>
		/// <value><b>true</b> if the increased SSR precision is enabled; otherwise, <b>false</b>.</value>
		public static bool SSRIncreasedAccuracy
		{
			get { return InternalIsSSRIncreasedAccuracy(); }
			set { InternalSetSSRIncreasedAccuracy(value); }
		}

		/// <summary>
		/// Whether SSR denoising is enabled.
		/// </summary>
		/// <value><b>true</b> if SSR denoising is enabled; otherwise, <b>false</b>.</value>
		public static bool SSRDenoise
		{
			get { return InternalIsSSRDenoise(); }
			set { InternalSetSSRDenoise(value); }
		}

		/// <summary>
		/// SSR denoising quality.
		/// </summary>
		/// <value>The arguments of the function can be any number of the enumeration:
		/// <br><b>0</b> - low.
		/// </br>
		/// <br><b>1</b> - medium.
		/// </br>
		/// <br><b>2</b> - high.</br></value>
		public static int SSRDenoiseQuality
		{
			get { return InternalGetSSRDenoiseQuality(); }
			// Any int is forwarded unchanged. This wrapper does not enforce the documented 0 to 2
			// range.
			set { InternalSetSSRDenoiseQuality(value); }
		}

		/// <summary>
		/// Intensity for SSR denoiser.
		/// </summary>
		/// <value>Intensity value. Default value is 1.0f.</value>
		public static float SSRDenoiseIntensity
		{
			get { return InternalGetSSRDenoiseIntensity(); }
			set { InternalSetSSRDenoiseIntensity(value); }
		}

		/// <summary>
		/// Gaussian blur sigma parameter for brightness based denoiser.
		/// </summary>
		/// <value>Blur sigma value.</value>
		public static float SSRDenoiseGaussianSigma
		{
			get { return InternalGetSSRDenoiseGaussianSigma(); }
			set { InternalSetSSRDenoiseGaussianSigma(value); }
		}

		/// <summary>
		/// Brightness threshold for brightness based denoiser.
		/// </summary>
		/// <value>Threshold value.</value>
		public static float SSRDenoiseThreshold
		{
			get { return InternalGetSSRDenoiseThreshold(); }
			set { InternalSetSSRDenoiseThreshold(value); }
		}

		/// <summary>
		/// Denoiser radius.
		/// </summary>
		/// <value>Radius value.</value>
		public static int SSRDenoiseRadius
		{
			get { return InternalGetSSRDenoiseRadius(); }
			set { InternalSetSSRDenoiseRadius(value); }
		}

		/// <summary>
		/// SSR estimation resolution. Alias for ResolutionColor. Note that it's always 100% for Low Quality preset.
		/// </summary>
		/// <value> <br><b>Render.SSR_RESOLUTION_100</b> (0)- 100%</br>
		/// <br><b>Render.SSR_RESOLUTION_50</b> (1) - 50%</br>
		/// <br><b>Render.SSR_RESOLUTION_25</b> (2) - 25%</br>
		/// <br><b>Render.SSR_RESOLUTION_12</b> (3) - 12%</br>
		/// <br><b>Render.SSR_RESOLUTION_UPSCALED</b> (4) - Upscaled</br></value>
		public static int SSRResolution
		{
			get { return InternalGetSSRResolution(); }
			// The enum-like values 0 to 4 are plain ints here. No check stops values outside that
			// set from being passed on.
			set { InternalSetSSRResolution(value); }
		}

		/// <summary>
		/// The buffer's resolution for depth during SSR estimation. Note that it's always 100% for Low Quality and Medium Quality presets.
		/// </summary>
		/// <value> <br><b>Render.SSR_RESOLUTION_100</b> (0)- 100%</br>
		/// <br><b>Render.SSR_RESOLUTION_50</b> (1) - 50%</br>
		/// <br><b>Render.SSR_RESOLUTION_25</b> (2) - 25%</br>
		/// <br><b>Render.SSR_RESOLUTION_12</b> (3) - 12%</br>
		/// <br><b>Render.SSR_RESOLUTION_UPSCALED</b> (4) - Upscaled</br></value>
		public static int SSRResolutionDepth
		{
			get { return InternalGetSSRResolutionDepth(); }
			// Like SSRResolution, this value is forwarded without validation.
			set { InternalSetSSRResolutionDepth(value); }
		}

		/// <summary>
		/// The buffer's resolution for color during SSR estimation. Note that it's always 100% for Low Quality preset.
		/// </summary>
		/// <value> <br><b>Render.SSR_RESOLUTION_100</b> (0)- 100%</br>
		/// <br><b>Render.SSR_RESOLUTION_50</b> (1) - 50%</br>
		/// <br><b>Render.SSR_RESOLUTION_25</b> (2) - 25%</br>
		/// <br><b>Render.SSR_RESOLUTION_12</b> (3) - 12%</br>
		/// <br><b>Render.SSR_RESOLUTION_UPSCALED</b> (4) - Upscaled</br></value>
		public static int SSRResolutionColor
		{
			get { return InternalGetSSRResolutionColor(); }
			// Like SSRResolution, this value is forwarded without validation.
			set { InternalSetSSRResolutionColor(value); }
		}

		/// <summary>
		/// Alpha component values accumulation mode.
		/// </summary>
		/// <value><b>0</b> - Multiply. Alpha is multiplied with reflection color.
		/// <br><b>1</b> - Maximum. Color with maximum alpha value is used.</br>
		/// <br><b>2</b> - Mix. Color is mixed using alpha value.</br></value>
		public static int SSRAlphaAccumulationMode
		{
			get { return InternalGetSSRAlphaAccumulationMode(); }
			// The mode is forwarded as a raw int. Only 0, 1 and 2 are documented.
			set { InternalSetSSRAlphaAccumulationMode(value); }
		}

		/// <summary>
		/// Number of rays to use.
		/// </summary>
		/// <value><b>0</b>-<b>64</b> - Number of rays.</value>
		public static int SSRNumRays
		{
			get { return InternalGetSSRNumRays(); }
			// The documented range is 0 to 64, but C# does not clamp it, so a value such as 100
			// still reaches the native setter.
			set { InternalSetSSRNumRays(value); }
		}

		/// <summary>
		/// Maximum number of steps for rays traversal. The default number of steps is 128.
		/// </summary>
		/// <value>Number of steps.</value>
		public static int SSRNumSteps
		{
			get { return InternalGetSSRNumSteps(); }
			// Steps are forwarded as given. Negative or zero values are not rejected here.
			set { InternalSetSSRNumSteps(value); }
		}

		/// <summary>
		/// Linear step size for increased rays accuracy.
		/// </summary>
		/// <value>Step size.</value>
		public static float SSRNonLinearStepSize
		{
			get { return InternalGetSSRNonLinearStepSize(); }
			set { InternalSetSSRNonLinearStepSize(value); }
		}

		/// <summary>
		/// Perspective step size increase.
		/// </summary>
		/// <value>Increase value.</value>
		public static float SSRPerspectiveCompensation
		{
			get { return InternalGetSSRPerspectiveCompensation(); }
			set { InternalSetSSRPerspectiveCompensation(value); }
		}

		/// <summary>
		/// Size of a step between a range of [0; 1].
		/// </summary>
		/// <value>Size of a step.</value>
		public static float SSRStepSize
		{
			get { return InternalGetSSRStepSize(); }
			// The documented range is [0; 1], but this setter does not clamp it.
			set { InternalSetSSRStepSize(value); }
		}

		/// <summary>
		/// Surface with roughness greater than minimum value will be visible in SSR.
		/// </summary>
		/// <value>Roghness value.</value>
		public static float SSRVisibilityRoughnessMin
		{
			get { return InternalGetSSRVisibilityRoughnessMin(); }
			// Minimum and maximum roughness are set independently. Nothing here keeps the minimum
			// at or below the maximum.
			set { InternalSetSSRVisibilityRoughnessMin(value); }
		}

		/// <summary>
		/// Surface with roughness greater than maximum value will not be visible in SSR.
		/// </summary>
		/// <value>Roghness value.</value>
		public static float SSRVisibilityRoughnessMax
		{
			get { return InternalGetSSRVisibilityRoughnessMax(); }
			// This is set independently of SSRVisibilityRoughnessMin, with no ordering check.
			set { InternalSetSSRVisibilityRoughnessMax(value); }
		}

		/// <summary>
		/// Offset value for mipmap levels during rays intersection. The higher values significantly increase both rays tracing and acceleration structure build time. The default value is  2.0f.
		/// </summary>
		/// <value>Offset value.</value>
		public static float SSRRoughnessMipOffset
		{
			get { return InternalGetSSRRoughnessMipOffset(); }
			set { InternalSetSSRRoughnessMipOffset(value); }
		}

		/// <summary>
		/// Hit reaction threshold for a ray in the SSR algorithm.
		/// </summary>
		/// <value>Threshold to be set.</value>
		public static float SSRThreshold
		{
			get { return InternalGetSSRThreshold(); }
			set { InternalSetSSRThreshold(value); }
		}

		/// <summary>
		/// Configuration that filters ray-tracing reflections at grazing angles with high roughness.
		/// </summary>
		/// <value>Occlusion value. Default value is 0.5f.</value>
		public static float SSRThresholdOcclusion
		{
			get { return InternalGetSSRThresholdOcclusion(); }
			set { InternalSetSSRThresholdOcclusion(value); }
		}

		/// <summary>
		/// Normal step size for offsetting intersection points to avoid artifacts (higher values fix more with increased acceleration structure build time).
		/// </summary>
		/// <value>Size of a step.</value>
		public static float SSRNormalBias
		{
			get { return InternalGetSSRNormalBias(); }
			set { InternalSetSSRNormalBias(value); }
		}

		/// <summary>
		/// Perspective step size for offsetting intersection points to avoid artifacts (higher values fix more with increased acceleration structure build time).
		/// </summary>
		/// <value>Size of a step.</value>
		public static float SSRViewBias
		{
			get { return InternalGetSSRViewBias(); }
			set { InternalSetSSRViewBias(value); }
		}

		/// <summary>
		/// Color clamping intensity.
		/// </summary>
		/// <value>Intensity value. Default value is 1.0f.</value>
		public static float SSRColorClampingIntensity
		{
			get { return InternalGetSSRColorClampingIntensity(); }
			set { InternalSetSSRColorClampingIntensity(value); }
		}

		/// <summary>
		/// Color clamping velocity threshold.
		/// </summary>
		/// <value>Threshold value. Default value is 1.0f.</value>
		public static float SSRColorClampingVelocityThreshold
		{
			get { return InternalGetSSRColorClampingVelocityThreshold(); }
			set { InternalSetSSRColorClampingVelocityThreshold(value); }
		}

		/// <summary>
		/// A value of the rough reflections color clamping threshold.
		/// </summary>
		/// <value>Threshold value.</value>
		public static float SSRTonemappingGamma
		{
			get { return InternalGetSSRTonemappingGamma(); }
			set { InternalSetSSRTonemappingGamma(value); }
		}

		/// <summary>
		/// Whether screen-space subsurface scattering and sun shafts effect is enabled.
		/// </summary>
		/// <value><b>true</b> if screen-space subsurface scattering and sun shafts effect are enabled; otherwise, <b>false</b>.</value>
		public static bool SSSSS
		{
			get { return InternalIsSSSSS(); }
			set { InternalSetSSSSS(value); }
		}

		/// <summary>
		/// Current SSSSS preset.
		/// </summary>
		/// <value><br><b>Render.SSSSS_PRESET_LOW</b> (0) - low quality.</br><br><b>Render.SSSSS_PRESET_MEDIUM</b> (1) - medium quality.</br><br><b>Render.SSSSS_PRESET_HIGH</b> (2) - high quality.</br><br><b>Render.SSSSS_PRESET_ULTRA</b> (3) - ultra quality.</br><br><b>Render.SSSSS_PRESET_CUSTOM</b> (4) - any custom settings.</br></value>
		public static int SSSSSPreset
		{
			get { return InternalGetSSSSSPreset(); }
			// The preset is forwarded as a raw int. Only 0 to 4 are documented.
			set { InternalSetSSSSSPreset(value); }
		}

		/// <summary>
		/// Number of SSSSS preset names.
		/// </summary>
		public static int SSSSSPresetNumNames
		{
			// This count is fetched from the native side on each read. It is not stored in this
			// class.
			get { return InternalGetSSSSSPresetNumNames(); }
		}

		/// <summary>
		/// Returns the name of the SSSSS preset with a given index.
		/// </summary>
		/// <param name="num">Index of the SSSSS preset.</param>
		/// <returns>SSSSS preset name.</returns>
		public static string GetSSSSSPresetName(int num)
		{
			// The index is not range-checked here. Keep it below SSSSSPresetNumNames.
			return Render_getSSSSSPresetName(num);
		}

		/// <summary>
		/// Quality of screen-space subsurface scattering and sun shafts effect.
		/// </summary>
		/// <value>Quality value (from 1 to 4).</value>
		public static int SSSSSQuality
		{
			get { return InternalGetSSSSSQuality(); }
			// The documented range is 1 to 4, but it is not enforced in this wrapper.
			set { InternalSetSSSSSQuality(value); }
		}

		/// <summary>
		/// Trace resolution for screen-space subsurface scattering and sun shafts effect.
		/// </summary>
		/// <value> <br><b>Render.SSSSS_RESOLUTION_FULL</b> (0) - full resolution.</br><br><b>Render.SSSSS_RESOLUTION_HALF</b> (1) - half resolution.</br></value>
		public static int SSSSSResolution
		{
			get { return InternalGetSSSSSResolution(); }
			// Only 0 (full) and 1 (half) are documented. Other ints pass through unchanged.
			set { InternalSetSSSSSResolution(value); }
		}

		/// <summary>
		/// World space radius for screen-space subsurface scattering.
		/// </summary>
		/// <value>Radius value in world units.</value>
		public static float SSSSSRadius
		{
			get { return InternalGetSSSSSRadius(); }
			set { InternalSetSSSSSRadius(value); }
		}

		/// <summary>
		/// SSSSS color parameter.
		/// </summary>
		/// <value>SSSSS color to be set.</value>
		public static vec4 SSSSSColor
		{
			get { return InternalGetSSSSSColor(); }
			// Assigning replaces the whole color. Because vec4 is returned by value, changing a
			// component of the getter's result does not reach the renderer until it is assigned
			// back.
			set { InternalSetSSSSSColor(value); }
		}

		/// <summary>
		/// Whether screen-space subsurface scattering is applied to diffuse color.
		/// </summary>
		/// <value><b>true</b> if screen-space subsurface scattering is applied to diffuse color; otherwise, <b>false</b>.</value>
		public static bool SSSSSDiffuse
		{
			get { return InternalIsSSSSSDiffuse(); }
			set { InternalSetSSSSSDiffuse(value); }
		}

		/// <summary>
		/// Whether to use ambient product for translucency.
		/// </summary>
		/// <value><b>true</b> if ambient product is used for translucency; otherwise, <b>false</b>.</value>
		public static bool SSSSSAmbient
		{
			get { return InternalIsSSSSSAmbient(); }
			set { InternalSetSSSSSAmbient(value); }
		}

		/// <summary>
		/// Minimal world space radius threshold for screen-space subsurface scattering.
		/// </summary>
		/// <value>Radius value in world units.</value>
		public static float SSSSSMinThreshold
		{
			get { return InternalGetSSSSSMinThreshold(); }
			// Minimum and maximum thresholds are set separately. This class does not keep the
			// minimum at or below the maximum.
			set { InternalSetSSSSSMinThreshold(value); }
		}

		/// <summary>
		/// Maximal world space radius threshold for screen-space subsurface scattering.
		/// </summary>
		/// <value>Radius value in world units.</value>
		public static float SSSSSMaxThreshold
		{
			get { return InternalGetSSSSSMaxThreshold(); }
			// This is set independently of SSSSSMinThreshold.
			set { InternalSetSSSSSMaxThreshold(value); }
		}

		/// <summary>
		/// Noise step for screen-space samples for screen-space subsurface scattering and sun shafts effect.
		/// </summary>
		/// <value>Noise step value.</value>
		public static float SSSSSNoiseStep
		{
			get { return InternalGetSSSSSNoiseStep(); }
			set { InternalSetSSSSSNoiseStep(value); }
		}

		/// <summary>
		/// Noise rays value for screen-space samples for screen-space subsurface scattering and sun shafts effect.
		/// </summary>
		/// <value>Noise rays value.</value>
		public static float SSSSSNoiseRay
		{
			get { return InternalGetSSSSSNoiseRay(); }
			set { InternalSetSSSSSNoiseRay(value); }
		}

		/// <summary>
		/// Whether to use interleaved sampling.
		/// </summary>
		/// <value><b>true</b> if interleaved sampling is used; otherwise, <b>false</b>.</value>
		public static bool SSSSSInterleaved
		{
			get { return InternalIsSSSSSInterleaved(); }
			set { InternalSetSSSSSInterleaved(value); }
		}

		/// <summary>
		/// Interleaved color clamping algorithm.
		/// </summary>
		/// <value><br><b>Render.COLOR_CLAMPING_NEIGHBORHOOD</b> (0) - Neighborhood color clamping algorithm.</br><br><b>Render.COLOR_CLAMPING_AABB</b> (1) - AABB color clamping algorithm.</br></value>
		public static int SSSSSInterleavedColorClamping
		{
			get { return InternalGetSSSSSInterleavedColorClamping(); }
			// Only 0 and 1 are documented. The int is not validated before forwarding.
			set { InternalSetSSSSSInterleavedColorClamping(value); }
		}

		/// <summary>
		/// Number of samples used for interleaved sampling (x axis).
		/// </summary>
		/// <value>Number of samples for interleaved sampling.</value>
		public static int SSSSSInterleavedSamples
		{
			get { return InternalGetSSSSSInterleavedSamples(); }
			set { InternalSetSSSSSInterleavedSamples(value); }
		}

		/// <summary>
		/// Whether to fix screen-space subsurface scattering and sun shafts effect flickering.
		/// </summary>
		/// <value><b>true</b> if screen-space subsurface scattering and sun shafts effect flickering is fixed; otherwise, <b>false</b>.</value>
		public static bool SSSSSTAAFixFlicker
		{
			get { return InternalIsSSSSSTAAFixFlicker(); }
			set { InternalSetSSSSSTAAFixFlicker(value); }
		}

		/// <summary>
		/// Whether to enable anti-aliasing in motion when fixing screen-space subsurface scattering and sun shafts effect flickering.
		/// </summary>
		/// <value><b>true</b> if anti-aliasing in motion is enabled; otherwise, <b>false</b>.</value>
		public static bool SSSSSTAAAntialiasingInMotion
		{
			get { return InternalIsSSSSSTAAAntialiasingInMotion(); }
			set { InternalSetSSSSSTAAAntialiasingInMotion(value); }
		}

		/// <summary>
		/// Whether to enable frame accumulation by color.
		/// </summary>
		/// <value><b>true</b> if color-based frame accumulation is enabled; otherwise, <b>false</b>.</value>
		public static bool SSSSSTAAFramesByColor
		{
			get { return InternalIsSSSSSTAAFramesByColor(); }
			set { InternalSetSSSSSTAAFramesByColor(value); }
		}

		/// <summary>
		/// Whether to enable frame accumulation by velocity.
		/// </summary>
		/// <value><b>true</b> if velocity-based frame accumulation is enabled; otherwise, <b>false</b>.</value>
		public static bool SSSSSTAAFramesByVelocity
		{
			get { return InternalIsSSSSSTAAFramesByVelocity(); }
			set { InternalSetSSSSSTAAFramesByVelocity(value); }
		}

		/// <summary>
		/// Temporal antialiasing detail preserve value.
		/// </summary>
		/// <value>Detail value.</value>
		public static float SSSSSTAAPreserveDetails
		{
			get { return InternalGetSSSSSTAAPreserveDetails(); }
			set { InternalSetSSSSSTAAPreserveDetails(value); }
		}

		/// <summary>
		/// Maximum number of antialiasing frames.
		/// </summary>
		/// <value>Number of frames.</value>
		public static float SSSSSTAAFrameCount
		{
			get { return InternalGetSSSSSTAAFrameCount(); }
			// This frame count is a float on both the C# and native sides, so fractional values
			// are passed through as they are.
			set { InternalSetSSSSSTAAFrameCount(value); }
		}

		/// <summary>
		/// Threshold value for antialiasing frames by velocity.
		/// </summary>
		/// <value>Threshold value.</value>
		public static float SSSSSTAAFramesVelocityThreshold
		{
			get { return InternalGetSSSSSTAAFramesVelocityThreshold(); }
			set { InternalSetSSSSSTAAFramesVelocityThreshold(value); }
		}

		/// <summary>
		/// Maximum amount of frames used by velocity.
		/// </summary>
		/// <value>Maximum value.</value>
		public static float SSSSSTAAMaxFramesByVelocity
		{
			get { return InternalGetSSSSSTAAMaxFramesByVelocity(); }
			// Max and min frames by velocity are separate setters. No ordering between them is
			// enforced here.
			set { InternalSetSSSSSTAAMaxFramesByVelocity(value); }
		}

		/// <summary>
		/// Minimum amount of frames used by velocity.
		/// </summary>
		/// <value>Minimum value.</value>
		public static float SSSSSTAAMinFramesByVelocity
		{
			get { return InternalGetSSSSSTAAMinFramesByVelocity(); }
			// This is set independently of SSSSSTAAMaxFramesByVelocity.
			set { InternalSetSSSSSTAAMinFramesByVelocity(value); }
		}

		/// <summary>
		/// Temporal antialiasing pixel offset factor.
		/// </summary>
		/// <value>Pixel offset factor.</value>
		public static float SSSSSTAAPixelOffset
		{
			get { return InternalGetSSSSSTAAPixelOffset(); }
			set { InternalSetSSSSSTAAPixelOffset(value); }
		}

		/// <summary>
		/// Whether to use different resampling methods.
		/// </summary>
		/// <value><br><b>true</b> for Catmull-Rom.</br><br><b>false</b> for Bilinear.</br></value>
		public static bool SSSSSTAACatmullResampling
		{
			get { return InternalIsSSSSSTAACatmullResampling(); }
			set { InternalSetSSSSSTAACatmullResampling(value); }
		}

		/// <summary>
		/// Number of maximum temporal antialiasing samples.
		/// </summary>
		/// <value>Number of samples.</value>
		public static int SSSSSTAASamples
		{
			get { return InternalGetSSSSSTAASamples(); }
			set { InternalSetSSSSSTAASamples(value); }
		}

		/// <summary>
		/// Color of translucency.
		/// </summary>
		/// <value>Translucency color to be set.</value>
		public static vec4 TranslucentColor
		{
			get { return InternalGetTranslucentColor(); }
			// Like SSSSSColor, this returns a copy. Assign the whole vec4 back after changing it.
			set { InternalSetTranslucentColor(value); }
		}

		/// <summary>
		/// Threshold value for the filter that processes the image captured by the camera.
		/// </summary>
		/// <value>Threshold value.</value>
		public static float CameraEffectsThreshold
		{
			get { return InternalGetCameraEffectsThreshold(); }
			set { InternalSetCameraEffectsThreshold(value); }
		}

		/// <summary>
		/// Whether temporal filtering is enabled for the image captured by the camera.
		/// </summary>
		/// <value><b>true</b> if temporal filtering is enabled for the image captured by the camera; otherwise, <b>false</b>.</value>
		public static bool CameraEffectsTemporalFiltering
		{
			get { return InternalIsCameraEffectsTemporalFiltering(); }
			set { InternalSetCameraEffectsTemporalFiltering(value); }
		}

		/// <summary>
		/// Intensity for the temporal filter that processes the image captured by the camera.
		/// </summary>
		/// <value>Intensity value.</value>
		public static float CameraEffectsTemporalFilteringColorClampingIntensity
		{
			get { return InternalGetCameraEffectsTemporalFilteringColorClampingIntensity(); }
			set { InternalSetCameraEffectsTemporalFilteringColorClampingIntensity(value); }
		}

		/// <summary>
		/// Temporal filtering minimum velocity clamping value.
		/// </summary>
		/// <value>Minimum velocity clamping value.</value>
		public static float CameraEffectsTemporalFilteringMinVelocityClamping
		{
			get { return InternalGetCameraEffectsTemporalFilteringMinVelocityClamping(); }
			// Min and max velocity clamping are set separately, with no ordering check.
			set { InternalSetCameraEffectsTemporalFilteringMinVelocityClamping(value); }
		}

		/// <summary>
		/// Temporal filtering maximum velocity clamping value.
		/// </summary>
		/// <value>Maximum velocity clamping value.</value>
		public static float CameraEffectsTemporalFilteringMaxVelocityClamping
		{
			get { return InternalGetCameraEffectsTemporalFilteringMaxVelocityClamping(); }
			// This is set independently of CameraEffectsTemporalFilteringMinVelocityClamping.
			set { InternalSetCameraEffectsTemporalFilteringMaxVelocityClamping(value); }
		}

		/// <summary>
		/// Dirt texture multiplier.
		/// </summary>
		/// <value>Multiplier value.</value>
		public static float DirtScale
		{
			get { return InternalGetDirtScale(); }
			set { InternalSetDirtScale(value); }
		}

		/// <summary>
		/// Dirt texture name.
		/// </summary>
		/// <value>Texture name.</value>
		public static string DirtTextureName
		{
			get { return InternalGetDirtTextureName(); }
			// The string is marshaled to the native side as given. A null or empty name is not
			// intercepted in C#.
			set { InternalSetDirtTextureName(value); }
		}

		/// <summary>
		/// Camera exposure mode: manual or auto.
		/// </summary>
		/// <value><br><b>Render.CAMERA_MODE_AUTO</b> - Auto Exposure mode.</br><br><b>Render.CAMERA_MODE_MANUAL</b> - Manual Exposure mode.</br></value>
		public static int CameraMode
		{
			get { return InternalGetCameraMode(); }
			// The mode is forwarded as a raw int. The documented values are CAMERA_MODE_AUTO and
			// CAMERA_MODE_MANUAL.
			set { InternalSetCameraMode(value); }
		}

		/// <summary>
		/// Camera ISO based exposure adjustment.
		/// </summary>
		/// <value>ISO value.</value>
		public static float ISO
		{
			get { return InternalGetISO(); }
			// ISO is forwarded unchanged. Zero or negative values are not rejected in this class.
			set { InternalSetISO(value); }
		}



		#region Extern



		/// <summary>
		/// Every extern in this region is bound by the runtime to the native function of the same
		/// name in Wrapper.DllName. The declared name and signature must match what the library
		/// exports, or the first call fails at run time. Renaming any of these methods therefore breaks the
		/// binding, even though the C# still compiles.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getBentNormalPresetNumNames();
		
		/// <summary>
		/// Each Internal* method is a one-line forwarder to its extern. The public properties call
		/// these forwarders, never the externs directly, so any added behavior for a setting
		/// belongs here.
		/// </summary>
		internal static int InternalGetBentNormalPresetNumNames()
		{
			return Render_getBentNormalPresetNumNames();
		}

		/// <summary>
		/// No managed forwarder exists for the preset-name externs. GetBentNormalPresetName,
		/// GetSSRPresetName and GetSSSSSPresetName call them directly. Nothing in C# checks the
		/// index against the matching NumNames count.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getBentNormalPresetName(int num);

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalRayTracingDenoise(bool denoise);

		internal static void InternalSetBentNormalRayTracingDenoise(bool denoise)
		{
			Render_setBentNormalRayTracingDenoise(denoise);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isBentNormalRayTracingDenoise();

		internal static bool InternalIsBentNormalRayTracingDenoise()
		{
			return Render_isBentNormalRayTracingDenoise();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalDenoiseQuality(int quality);

		internal static void InternalSetBentNormalDenoiseQuality(int quality)
		{
			Render_setBentNormalDenoiseQuality(quality);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getBentNormalDenoiseQuality();

		internal static int InternalGetBentNormalDenoiseQuality()
		{
			return Render_getBentNormalDenoiseQuality();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalDenoiseIntensity(float intensity);

		internal static void InternalSetBentNormalDenoiseIntensity(float intensity)
		{
			Render_setBentNormalDenoiseIntensity(intensity);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getBentNormalDenoiseIntensity();

		internal static float InternalGetBentNormalDenoiseIntensity()
		{
			return Render_getBentNormalDenoiseIntensity();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalDenoiseGaussianSigma(float sigma);

		internal static void InternalSetBentNormalDenoiseGaussianSigma(float sigma)
		{
			Render_setBentNormalDenoiseGaussianSigma(sigma);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getBentNormalDenoiseGaussianSigma();

		internal static float InternalGetBentNormalDenoiseGaussianSigma()
		{
			return Render_getBentNormalDenoiseGaussianSigma();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalDenoiseThreshold(float threshold);

		internal static void InternalSetBentNormalDenoiseThreshold(float threshold)
		{
			Render_setBentNormalDenoiseThreshold(threshold);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getBentNormalDenoiseThreshold();

		internal static float InternalGetBentNormalDenoiseThreshold()
		{
			return Render_getBentNormalDenoiseThreshold();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalDenoiseRadius(int radius);

		internal static void InternalSetBentNormalDenoiseRadius(int radius)
		{
			Render_setBentNormalDenoiseRadius(radius);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getBentNormalDenoiseRadius();

		internal static int InternalGetBentNormalDenoiseRadius()
		{
			return Render_getBentNormalDenoiseRadius();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalFixOverlitAreas(bool areas);

		internal static void InternalSetBentNormalFixOverlitAreas(bool areas)
		{
			Render_setBentNormalFixOverlitAreas(areas);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isBentNormalFixOverlitAreas();

		internal static bool InternalIsBentNormalFixOverlitAreas()
		{
			return Render_isBentNormalFixOverlitAreas();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalRayTracingThreshold(float threshold);

		internal static void InternalSetBentNormalRayTracingThreshold(float threshold)
		{
			Render_setBentNormalRayTracingThreshold(threshold);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getBentNormalRayTracingThreshold();

		internal static float InternalGetBentNormalRayTracingThreshold()
		{
			return Render_getBentNormalRayTracingThreshold();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalColorClampingIntensity(float intensity);

		internal static void InternalSetBentNormalColorClampingIntensity(float intensity)
		{
			Render_setBentNormalColorClampingIntensity(intensity);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getBentNormalColorClampingIntensity();

		internal static float InternalGetBentNormalColorClampingIntensity()
		{
			return Render_getBentNormalColorClampingIntensity();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setBentNormalColorClampingVelocityThreshold(float threshold);

		internal static void InternalSetBentNormalColorClampingVelocityThreshold(float threshold)
		{
			Render_setBentNormalColorClampingVelocityThreshold(threshold);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getBentNormalColorClampingVelocityThreshold();

		internal static float InternalGetBentNormalColorClampingVelocityThreshold()
		{
			return Render_getBentNormalColorClampingVelocityThreshold();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSR(bool ssr);

		/// <summary>
		/// Turning SSR on or off only flips the native switch. The individual SSR settings above
		/// are separate native values and are not reset here.
		/// </summary>
		internal static void InternalSetSSR(bool ssr)
		{
			Render_setSSR(ssr);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSR();

		internal static bool InternalIsSSR()
		{
			return Render_isSSR();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRPreset(int preset);

		internal static void InternalSetSSRPreset(int preset)
		{
			// Presets 0 to 4 are documented. Setting one is a single native call, and this wrapper
			// does not push any other SSR values alongside it.
			Render_setSSRPreset(preset);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRPreset();

		internal static int InternalGetSSRPreset()
		{
			return Render_getSSRPreset();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRPresetNumNames();
		
		internal static int InternalGetSSRPresetNumNames()
		{
			return Render_getSSRPresetNumNames();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getSSRPresetName(int num);

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRIncreasedAccuracy(bool accuracy);

		internal static void InternalSetSSRIncreasedAccuracy(bool accuracy)
		{
			Render_setSSRIncreasedAccuracy(accuracy);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSRIncreasedAccuracy();

		internal static bool InternalIsSSRIncreasedAccuracy()
		{
			return Render_isSSRIncreasedAccuracy();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRDenoise(bool denoise);

		internal static void InternalSetSSRDenoise(bool denoise)
		{
			Render_setSSRDenoise(denoise);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSRDenoise();

		internal static bool InternalIsSSRDenoise()
		{
			return Render_isSSRDenoise();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRDenoiseQuality(int quality);

		internal static void InternalSetSSRDenoiseQuality(int quality)
		{
			Render_setSSRDenoiseQuality(quality);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRDenoiseQuality();

		internal static int InternalGetSSRDenoiseQuality()
		{
			return Render_getSSRDenoiseQuality();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRDenoiseIntensity(float intensity);

		internal static void InternalSetSSRDenoiseIntensity(float intensity)
		{
			Render_setSSRDenoiseIntensity(intensity);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRDenoiseIntensity();

		internal static float InternalGetSSRDenoiseIntensity()
		{
			return Render_getSSRDenoiseIntensity();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRDenoiseGaussianSigma(float sigma);

		internal static void InternalSetSSRDenoiseGaussianSigma(float sigma)
		{
			Render_setSSRDenoiseGaussianSigma(sigma);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRDenoiseGaussianSigma();

		internal static float InternalGetSSRDenoiseGaussianSigma()
		{
			return Render_getSSRDenoiseGaussianSigma();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRDenoiseThreshold(float threshold);

		internal static void InternalSetSSRDenoiseThreshold(float threshold)
		{
			Render_setSSRDenoiseThreshold(threshold);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRDenoiseThreshold();

		internal static float InternalGetSSRDenoiseThreshold()
		{
			return Render_getSSRDenoiseThreshold();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRDenoiseRadius(int radius);

		internal static void InternalSetSSRDenoiseRadius(int radius)
		{
			Render_setSSRDenoiseRadius(radius);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRDenoiseRadius();

		internal static int InternalGetSSRDenoiseRadius()
		{
			return Render_getSSRDenoiseRadius();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRResolution(int resolution);

		internal static void InternalSetSSRResolution(int resolution)
		{
			Render_setSSRResolution(resolution);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRResolution();

		internal static int InternalGetSSRResolution()
		{
			return Render_getSSRResolution();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRResolutionDepth(int depth);

		internal static void InternalSetSSRResolutionDepth(int depth)
		{
			Render_setSSRResolutionDepth(depth);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRResolutionDepth();

		internal static int InternalGetSSRResolutionDepth()
		{
			return Render_getSSRResolutionDepth();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRResolutionColor(int color);

		internal static void InternalSetSSRResolutionColor(int color)
		{
			Render_setSSRResolutionColor(color);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRResolutionColor();

		internal static int InternalGetSSRResolutionColor()
		{
			return Render_getSSRResolutionColor();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRAlphaAccumulationMode(int mode);

		internal static void InternalSetSSRAlphaAccumulationMode(int mode)
		{
			Render_setSSRAlphaAccumulationMode(mode);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRAlphaAccumulationMode();

		internal static int InternalGetSSRAlphaAccumulationMode()
		{
			return Render_getSSRAlphaAccumulationMode();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRNumRays(int rays);

		internal static void InternalSetSSRNumRays(int rays)
		{
			Render_setSSRNumRays(rays);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRNumRays();

		internal static int InternalGetSSRNumRays()
		{
			return Render_getSSRNumRays();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRNumSteps(int steps);

		internal static void InternalSetSSRNumSteps(int steps)
		{
			Render_setSSRNumSteps(steps);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSRNumSteps();

		internal static int InternalGetSSRNumSteps()
		{
			return Render_getSSRNumSteps();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRNonLinearStepSize(float size);

		internal static void InternalSetSSRNonLinearStepSize(float size)
		{
			Render_setSSRNonLinearStepSize(size);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRNonLinearStepSize();

		internal static float InternalGetSSRNonLinearStepSize()
		{
			return Render_getSSRNonLinearStepSize();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRPerspectiveCompensation(float compensation);

		internal static void InternalSetSSRPerspectiveCompensation(float compensation)
		{
			Render_setSSRPerspectiveCompensation(compensation);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRPerspectiveCompensation();

		internal static float InternalGetSSRPerspectiveCompensation()
		{
			return Render_getSSRPerspectiveCompensation();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRStepSize(float size);

		internal static void InternalSetSSRStepSize(float size)
		{
			Render_setSSRStepSize(size);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRStepSize();

		internal static float InternalGetSSRStepSize()
		{
			return Render_getSSRStepSize();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRVisibilityRoughnessMin(float val);

		internal static void InternalSetSSRVisibilityRoughnessMin(float val)
		{
			Render_setSSRVisibilityRoughnessMin(val);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRVisibilityRoughnessMin();

		internal static float InternalGetSSRVisibilityRoughnessMin()
		{
			return Render_getSSRVisibilityRoughnessMin();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRVisibilityRoughnessMax(float val);

		internal static void InternalSetSSRVisibilityRoughnessMax(float val)
		{
			Render_setSSRVisibilityRoughnessMax(val);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRVisibilityRoughnessMax();

		internal static float InternalGetSSRVisibilityRoughnessMax()
		{
			return Render_getSSRVisibilityRoughnessMax();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRRoughnessMipOffset(float offset);

		internal static void InternalSetSSRRoughnessMipOffset(float offset)
		{
			Render_setSSRRoughnessMipOffset(offset);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRRoughnessMipOffset();

		internal static float InternalGetSSRRoughnessMipOffset()
		{
			return Render_getSSRRoughnessMipOffset();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRThreshold(float threshold);

		internal static void InternalSetSSRThreshold(float threshold)
		{
			Render_setSSRThreshold(threshold);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRThreshold();

		internal static float InternalGetSSRThreshold()
		{
			return Render_getSSRThreshold();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRThresholdOcclusion(float occlusion);

		internal static void InternalSetSSRThresholdOcclusion(float occlusion)
		{
			Render_setSSRThresholdOcclusion(occlusion);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRThresholdOcclusion();

		internal static float InternalGetSSRThresholdOcclusion()
		{
			return Render_getSSRThresholdOcclusion();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRNormalBias(float bias);

		internal static void InternalSetSSRNormalBias(float bias)
		{
			Render_setSSRNormalBias(bias);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRNormalBias();

		internal static float InternalGetSSRNormalBias()
		{
			return Render_getSSRNormalBias();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRViewBias(float bias);

		internal static void InternalSetSSRViewBias(float bias)
		{
			Render_setSSRViewBias(bias);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRViewBias();

		internal static float InternalGetSSRViewBias()
		{
			return Render_getSSRViewBias();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRColorClampingIntensity(float intensity);

		internal static void InternalSetSSRColorClampingIntensity(float intensity)
		{
			Render_setSSRColorClampingIntensity(intensity);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRColorClampingIntensity();

		internal static float InternalGetSSRColorClampingIntensity()
		{
			return Render_getSSRColorClampingIntensity();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRColorClampingVelocityThreshold(float threshold);

		internal static void InternalSetSSRColorClampingVelocityThreshold(float threshold)
		{
			Render_setSSRColorClampingVelocityThreshold(threshold);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRColorClampingVelocityThreshold();

		internal static float InternalGetSSRColorClampingVelocityThreshold()
		{
			return Render_getSSRColorClampingVelocityThreshold();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSRTonemappingGamma(float gamma);

		internal static void InternalSetSSRTonemappingGamma(float gamma)
		{
			Render_setSSRTonemappingGamma(gamma);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSRTonemappingGamma();

		internal static float InternalGetSSRTonemappingGamma()
		{
			return Render_getSSRTonemappingGamma();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSS(bool sssss);

		internal static void InternalSetSSSSS(bool sssss)
		{
			// This is the master switch for the subsurface scattering and sun shafts effect. The
			// related SSSSS settings are separate native calls.
			Render_setSSSSS(sssss);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSSSS();

		internal static bool InternalIsSSSSS()
		{
			return Render_isSSSSS();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSPreset(int preset);

		internal static void InternalSetSSSSSPreset(int preset)
		{
			Render_setSSSSSPreset(preset);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSSSSPreset();

		internal static int InternalGetSSSSSPreset()
		{
			return Render_getSSSSSPreset();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSSSSPresetNumNames();
		
		internal static int InternalGetSSSSSPresetNumNames()
		{
			return Render_getSSSSSPresetNumNames();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getSSSSSPresetName(int num);

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSQuality(int quality);

		internal static void InternalSetSSSSSQuality(int quality)
		{
			Render_setSSSSSQuality(quality);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSSSSQuality();

		internal static int InternalGetSSSSSQuality()
		{
			return Render_getSSSSSQuality();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSResolution(int resolution);

		internal static void InternalSetSSSSSResolution(int resolution)
		{
			Render_setSSSSSResolution(resolution);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSSSSResolution();

		internal static int InternalGetSSSSSResolution()
		{
			return Render_getSSSSSResolution();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSRadius(float radius);

		internal static void InternalSetSSSSSRadius(float radius)
		{
			Render_setSSSSSRadius(radius);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSSSSRadius();

		internal static float InternalGetSSSSSRadius()
		{
			return Render_getSSSSSRadius();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSColor(in vec4 color);

		internal static void InternalSetSSSSSColor(in vec4 color)
		{
			// The color is passed by readonly reference, so the caller's vec4 is not copied at
			// this boundary. The native side cannot reassign it through this parameter.
			Render_setSSSSSColor(in color);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getSSSSSColor(out vec4 __ret);

		internal static vec4 InternalGetSSSSSColor()
		{
			// The native getter fills a caller-provided vec4 through an out parameter instead of
			// returning the struct. This wrapper turns that call into an ordinary return value so
			// the property getter can stay a single expression.
			Render_getSSSSSColor(out var __out_ret);
			return __out_ret;
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSDiffuse(bool diffuse);

		internal static void InternalSetSSSSSDiffuse(bool diffuse)
		{
			Render_setSSSSSDiffuse(diffuse);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSSSSDiffuse();

		internal static bool InternalIsSSSSSDiffuse()
		{
			return Render_isSSSSSDiffuse();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSAmbient(bool ambient);

		internal static void InternalSetSSSSSAmbient(bool ambient)
		{
			Render_setSSSSSAmbient(ambient);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSSSSAmbient();

		internal static bool InternalIsSSSSSAmbient()
		{
			return Render_isSSSSSAmbient();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSMinThreshold(float threshold);

		internal static void InternalSetSSSSSMinThreshold(float threshold)
		{
			Render_setSSSSSMinThreshold(threshold);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSSSSMinThreshold();

		internal static float InternalGetSSSSSMinThreshold()
		{
			return Render_getSSSSSMinThreshold();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSMaxThreshold(float threshold);

		internal static void InternalSetSSSSSMaxThreshold(float threshold)
		{
			Render_setSSSSSMaxThreshold(threshold);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSSSSMaxThreshold();

		internal static float InternalGetSSSSSMaxThreshold()
		{
			return Render_getSSSSSMaxThreshold();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSNoiseStep(float step);

		internal static void InternalSetSSSSSNoiseStep(float step)
		{
			Render_setSSSSSNoiseStep(step);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSSSSNoiseStep();

		internal static float InternalGetSSSSSNoiseStep()
		{
			return Render_getSSSSSNoiseStep();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSNoiseRay(float ray);

		internal static void InternalSetSSSSSNoiseRay(float ray)
		{
			Render_setSSSSSNoiseRay(ray);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSSSSNoiseRay();

		internal static float InternalGetSSSSSNoiseRay()
		{
			return Render_getSSSSSNoiseRay();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSInterleaved(bool interleaved);

		internal static void InternalSetSSSSSInterleaved(bool interleaved)
		{
			Render_setSSSSSInterleaved(interleaved);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSSSSInterleaved();

		internal static bool InternalIsSSSSSInterleaved()
		{
			return Render_isSSSSSInterleaved();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSInterleavedColorClamping(int clamping);

		internal static void InternalSetSSSSSInterleavedColorClamping(int clamping)
		{
			Render_setSSSSSInterleavedColorClamping(clamping);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSSSSInterleavedColorClamping();

		internal static int InternalGetSSSSSInterleavedColorClamping()
		{
			return Render_getSSSSSInterleavedColorClamping();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSInterleavedSamples(int samples);

		internal static void InternalSetSSSSSInterleavedSamples(int samples)
		{
			Render_setSSSSSInterleavedSamples(samples);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSSSSInterleavedSamples();

		internal static int InternalGetSSSSSInterleavedSamples()
		{
			return Render_getSSSSSInterleavedSamples();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAAFixFlicker(bool flicker);

		internal static void InternalSetSSSSSTAAFixFlicker(bool flicker)
		{
			Render_setSSSSSTAAFixFlicker(flicker);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSSSSTAAFixFlicker();

		internal static bool InternalIsSSSSSTAAFixFlicker()
		{
			return Render_isSSSSSTAAFixFlicker();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAAAntialiasingInMotion(bool motion);

		internal static void InternalSetSSSSSTAAAntialiasingInMotion(bool motion)
		{
			Render_setSSSSSTAAAntialiasingInMotion(motion);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSSSSTAAAntialiasingInMotion();

		internal static bool InternalIsSSSSSTAAAntialiasingInMotion()
		{
			return Render_isSSSSSTAAAntialiasingInMotion();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAAFramesByColor(bool color);

		internal static void InternalSetSSSSSTAAFramesByColor(bool color)
		{
			Render_setSSSSSTAAFramesByColor(color);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSSSSTAAFramesByColor();

		internal static bool InternalIsSSSSSTAAFramesByColor()
		{
			return Render_isSSSSSTAAFramesByColor();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAAFramesByVelocity(bool velocity);

		internal static void InternalSetSSSSSTAAFramesByVelocity(bool velocity)
		{
			Render_setSSSSSTAAFramesByVelocity(velocity);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSSSSTAAFramesByVelocity();

		internal static bool InternalIsSSSSSTAAFramesByVelocity()
		{
			return Render_isSSSSSTAAFramesByVelocity();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAAPreserveDetails(float details);

		internal static void InternalSetSSSSSTAAPreserveDetails(float details)
		{
			Render_setSSSSSTAAPreserveDetails(details);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSSSSTAAPreserveDetails();

		internal static float InternalGetSSSSSTAAPreserveDetails()
		{
			return Render_getSSSSSTAAPreserveDetails();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAAFrameCount(float count);

		internal static void InternalSetSSSSSTAAFrameCount(float count)
		{
			Render_setSSSSSTAAFrameCount(count);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSSSSTAAFrameCount();

		internal static float InternalGetSSSSSTAAFrameCount()
		{
			return Render_getSSSSSTAAFrameCount();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAAFramesVelocityThreshold(float threshold);

		internal static void InternalSetSSSSSTAAFramesVelocityThreshold(float threshold)
		{
			Render_setSSSSSTAAFramesVelocityThreshold(threshold);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSSSSTAAFramesVelocityThreshold();

		internal static float InternalGetSSSSSTAAFramesVelocityThreshold()
		{
			return Render_getSSSSSTAAFramesVelocityThreshold();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAAMaxFramesByVelocity(float velocity);

		internal static void InternalSetSSSSSTAAMaxFramesByVelocity(float velocity)
		{
			Render_setSSSSSTAAMaxFramesByVelocity(velocity);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSSSSTAAMaxFramesByVelocity();

		internal static float InternalGetSSSSSTAAMaxFramesByVelocity()
		{
			return Render_getSSSSSTAAMaxFramesByVelocity();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAAMinFramesByVelocity(float velocity);

		internal static void InternalSetSSSSSTAAMinFramesByVelocity(float velocity)
		{
			Render_setSSSSSTAAMinFramesByVelocity(velocity);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSSSSTAAMinFramesByVelocity();

		internal static float InternalGetSSSSSTAAMinFramesByVelocity()
		{
			return Render_getSSSSSTAAMinFramesByVelocity();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAAPixelOffset(float offset);

		internal static void InternalSetSSSSSTAAPixelOffset(float offset)
		{
			Render_setSSSSSTAAPixelOffset(offset);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSSSSTAAPixelOffset();

		internal static float InternalGetSSSSSTAAPixelOffset()
		{
			return Render_getSSSSSTAAPixelOffset();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAACatmullResampling(bool resampling);

		internal static void InternalSetSSSSSTAACatmullResampling(bool resampling)
		{
			Render_setSSSSSTAACatmullResampling(resampling);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSSSSTAACatmullResampling();

		internal static bool InternalIsSSSSSTAACatmullResampling()
		{
			return Render_isSSSSSTAACatmullResampling();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSSSSTAASamples(int samples);

		internal static void InternalSetSSSSSTAASamples(int samples)
		{
			Render_setSSSSSTAASamples(samples);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSSSSTAASamples();

		internal static int InternalGetSSSSSTAASamples()
		{
			return Render_getSSSSSTAASamples();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTranslucentColor(in vec4 color);

		internal static void InternalSetTranslucentColor(in vec4 color)
		{
			// The translucency color is passed with the same readonly reference as the subsurface
			// scattering color.
			Render_setTranslucentColor(in color);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getTranslucentColor(out vec4 __ret);

		internal static vec4 InternalGetTranslucentColor()
		{
			// This follows the same out-parameter pattern as the subsurface scattering color
			// getter. The native side writes the vec4 into a local, and that local is returned to
			// the caller.
			Render_getTranslucentColor(out var __out_ret);
			return __out_ret;
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCameraEffectsThreshold(float threshold);

		internal static void InternalSetCameraEffectsThreshold(float threshold)
		{
			Render_setCameraEffectsThreshold(threshold);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCameraEffectsThreshold();

		internal static float InternalGetCameraEffectsThreshold()
		{
			return Render_getCameraEffectsThreshold();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCameraEffectsTemporalFiltering(bool filtering);

		internal static void InternalSetCameraEffectsTemporalFiltering(bool filtering)
		{
			Render_setCameraEffectsTemporalFiltering(filtering);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isCameraEffectsTemporalFiltering();

		internal static bool InternalIsCameraEffectsTemporalFiltering()
		{
			return Render_isCameraEffectsTemporalFiltering();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCameraEffectsTemporalFilteringColorClampingIntensity(float intensity);

		internal static void InternalSetCameraEffectsTemporalFilteringColorClampingIntensity(float intensity)
		{
			Render_setCameraEffectsTemporalFilteringColorClampingIntensity(intensity);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCameraEffectsTemporalFilteringColorClampingIntensity();

		internal static float InternalGetCameraEffectsTemporalFilteringColorClampingIntensity()
		{
			return Render_getCameraEffectsTemporalFilteringColorClampingIntensity();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCameraEffectsTemporalFilteringMinVelocityClamping(float clamping);

		internal static void InternalSetCameraEffectsTemporalFilteringMinVelocityClamping(float clamping)
		{
			Render_setCameraEffectsTemporalFilteringMinVelocityClamping(clamping);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCameraEffectsTemporalFilteringMinVelocityClamping();

		internal static float InternalGetCameraEffectsTemporalFilteringMinVelocityClamping()
		{
			return Render_getCameraEffectsTemporalFilteringMinVelocityClamping();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCameraEffectsTemporalFilteringMaxVelocityClamping(float clamping);

		internal static void InternalSetCameraEffectsTemporalFilteringMaxVelocityClamping(float clamping)
		{
			Render_setCameraEffectsTemporalFilteringMaxVelocityClamping(clamping);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCameraEffectsTemporalFilteringMaxVelocityClamping();

		internal static float InternalGetCameraEffectsTemporalFilteringMaxVelocityClamping()
		{
			return Render_getCameraEffectsTemporalFilteringMaxVelocityClamping();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDirtScale(float scale);

		internal static void InternalSetDirtScale(float scale)
		{
			Render_setDirtScale(scale);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getDirtScale();

		internal static float InternalGetDirtScale()
		{
			return Render_getDirtScale();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setDirtTextureName(string name);

		internal static void InternalSetDirtTextureName(string name)
		{
			// No managed null check happens before the string crosses into native code.
			Render_setDirtTextureName(name);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getDirtTextureName();

		internal static string InternalGetDirtTextureName()
		{
			return Render_getDirtTextureName();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCameraMode(int mode);

		internal static void InternalSetCameraMode(int mode)
		{
			Render_setCameraMode(mode);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCameraMode();

		internal static int InternalGetCameraMode()
		{
			return Render_getCameraMode();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setISO(float iso);

		internal static void InternalSetISO(float iso)
		{
			Render_setISO(iso);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getISO();

		internal static float InternalGetISO()
		{
			return Render_getISO();
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShutterSpeed(float speed);

		internal static void InternalSetShutterSpeed(float speed)
		{
			Render_setShutterSpeed(speed);
		}

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getShutterSpeed();

		internal static float InternalGetShutterSpeed()
		{
			return Render_getShutterSpeed();
		}

		#endregion
	}
}
