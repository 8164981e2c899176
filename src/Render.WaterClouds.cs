using System.Runtime.InteropServices;

namespace Dravorix {
	public partial class Render {
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeCacheCPUSize(int size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeCacheCPUSize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeCacheGPUSize(int size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeCacheGPUSize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeCacheGPULifeTime(int time);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeCacheGPULifeTime();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeOperationsPerFrame(int frame);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeOperationsPerFrame();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTerrainGlobalTriplanar(bool triplanar);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTerrainGlobalTriplanar();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTerrainGlobalDisplacement(bool displacement);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTerrainGlobalDisplacement();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTerrainGlobalDisplacementNormal(bool normal);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTerrainGlobalDisplacementNormal();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTerrainGlobalAnisotropy(int anisotropy);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getTerrainGlobalAnisotropy();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTerrainGlobalHoles(bool holes);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTerrainGlobalHoles();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterGeometryPreset(int preset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getWaterGeometryPreset();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getWaterGeometryPresetNumNames();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getWaterGeometryPresetName(int num);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterVisibleDistance(float distance);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getWaterVisibleDistance();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterGeometryPolygonSize(float size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getWaterGeometryPolygonSize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterGeometryProgression(float progression);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getWaterGeometryProgression();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterGeometryFadeLods(float lods);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getWaterGeometryFadeLods();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterGeometrySubpixelReduction(float reduction);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getWaterGeometrySubpixelReduction();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterCullingAggressive(bool aggressive);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWaterCullingAggressive();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterCullingFrustumPadding(float padding);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getWaterCullingFrustumPadding();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterCullingObliqueFrustum(float frustum);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getWaterCullingObliqueFrustum();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterEnabled(bool enabled);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWaterEnabled();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterSSR(bool waterssr);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWaterSSR();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterSSRIncreasedAccuracy(bool accuracy);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWaterSSRIncreasedAccuracy();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterShorelineWetness(bool wetness);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWaterShorelineWetness();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterShafts(bool shafts);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWaterShafts();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterOpacityDepth(bool depth);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWaterOpacityDepth();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterEnvironmentProbes(bool probes);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWaterEnvironmentProbes();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterPlanarProbes(bool probes);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWaterPlanarProbes();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterVoxelProbes(bool probes);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWaterVoxelProbes();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterLights(bool lights);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isWaterLights();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterSSRQuality(int quality);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getWaterSSRQuality();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterRefractionQuality(int quality);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getWaterRefractionQuality();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterWaterlineAccuracy(int accuracy);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getWaterWaterlineAccuracy();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setWaterAnisotropy(int anisotropy);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getWaterAnisotropy();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsEnabled(bool enabled);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isCloudsEnabled();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsQualityPreset(int preset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCloudsQualityPreset();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCloudsQualityPresetNumNames();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getCloudsQualityPresetName(int num);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsGroundShadows(bool shadows);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isCloudsGroundShadows();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsTransparentOrder(int order);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCloudsTransparentOrder();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsAccurateLayersSorting(bool sorting);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isCloudsAccurateLayersSorting();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsLightingQuality(int quality);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCloudsLightingQuality();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsSamplingQuality(int quality);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCloudsSamplingQuality();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsLightingTraceLength(float length);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsLightingTraceLength();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsLightingConeRadius(float radius);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsLightingConeRadius();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsLightingSamplesDistribution(float distribution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsLightingSamplesDistribution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsDynamicCoverageArea(float area);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsDynamicCoverageArea();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsDynamicCoverageResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCloudsDynamicCoverageResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsInterleavedRendering(int rendering);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCloudsInterleavedRendering();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsDownsamplingRendering(int rendering);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCloudsDownsamplingRendering();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsDepthBasedReconstruction(bool reconstruction);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isCloudsDepthBasedReconstruction();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsDepthBasedReconstructionThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsDepthBasedReconstructionThreshold();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsInterleavedRenderingTemporal(bool temporal);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isCloudsInterleavedRenderingTemporal();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsSamplesCount(int count);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCloudsSamplesCount();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudDistortionTexture(int texture);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getCloudDistortionTexture();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsSoftIntersection(float intersection);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsSoftIntersection();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsNoiseStep(float step);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsNoiseStep();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsNoiseIterations(float iterations);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsNoiseIterations();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsNoiseLighting(float lighting);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsNoiseLighting();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsNoiseStepSkip(float skip);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsNoiseStepSkip();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsStepAccuracy(float accuracy);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsStepAccuracy();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsRounded(bool rounded);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isCloudsRounded();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsRoundedPlanetRadius(float radius);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getCloudsRoundedPlanetRadius();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setClouds3dTextureHorizontalResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getClouds3dTextureHorizontalResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setClouds3dTextureVerticalResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getClouds3dTextureVerticalResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setCloudsFarClipping(bool clipping);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isCloudsFarClipping();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTessellationDensityMultiplier(float multiplier);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getTessellationDensityMultiplier();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTessellationShadowDensityMultiplier(float multiplier);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getTessellationShadowDensityMultiplier();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTessellationDistanceMultiplier(float multiplier);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getTessellationDistanceMultiplier();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFieldHeightResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getFieldHeightResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFieldPrecision(bool precision);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isFieldPrecision();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setFieldShorelineResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getFieldShorelineResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setScreenSpaceEffects(bool effects);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isScreenSpaceEffects();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTransparentEnabled(bool enabled);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTransparentEnabled();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTransparentAmbient(bool ambient);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTransparentAmbient();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTransparentLight(bool light);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTransparentLight();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTransparentDeferred(bool deferred);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTransparentDeferred();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setTransparentMultipleEnvProbes(bool probes);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isTransparentMultipleEnvProbes();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowQueries(bool queries);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowQueries();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowDecals(bool decals);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowDecals();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowScissors(bool scissors);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowScissors();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowLightmapChecker(bool checker);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowLightmapChecker();

		#region Properties

		/// <summary>
		/// Number of dithering steps used to blend between LODs in a landscape terrain. This parameter allows for tuning blending smoothness. Possible values are in range [0..32].
		/// </summary>
		public static float LandscapeTerrainMaskDithering { get => InternalGetLandscapeTerrainMaskDithering(); set => InternalSetLandscapeTerrainMaskDithering(value); }

		// setLandscapeCacheCPUSize
		internal static void InternalSetLandscapeCacheCPUSize(int size) { Render_setLandscapeCacheCPUSize(size); }

		// getLandscapeCacheCPUSize
		internal static int InternalGetLandscapeCacheCPUSize() { return Render_getLandscapeCacheCPUSize(); }

		/// <summary>
		/// The size of data cache on a CPU.
		/// </summary>
		public static int LandscapeCacheCPUSize { get => InternalGetLandscapeCacheCPUSize(); set => InternalSetLandscapeCacheCPUSize(value); }

		// setLandscapeCacheGPUSize
		internal static void InternalSetLandscapeCacheGPUSize(int size) { Render_setLandscapeCacheGPUSize(size); }

		// getLandscapeCacheGPUSize
		internal static int InternalGetLandscapeCacheGPUSize() { return Render_getLandscapeCacheGPUSize(); }

		/// <summary>
		/// The size of data cache on a GPU.
		/// </summary>
		public static int LandscapeCacheGPUSize { get => InternalGetLandscapeCacheGPUSize(); set => InternalSetLandscapeCacheGPUSize(value); }

		// setLandscapeCacheGPULifeTime
		internal static void InternalSetLandscapeCacheGPULifeTime(int time) { Render_setLandscapeCacheGPULifeTime(time); }

		// getLandscapeCacheGPULifeTime
		internal static int InternalGetLandscapeCacheGPULifeTime() { return Render_getLandscapeCacheGPULifeTime(); }

		/// <summary>
		/// The amount of time that the data is stored in the GPU cache after the camera is moved away from the landscape.
		/// </summary>
		public static int LandscapeCacheGPULifeTime { get => InternalGetLandscapeCacheGPULifeTime(); set => InternalSetLandscapeCacheGPULifeTime(value); }

		// setLandscapeOperationsPerFrame
		internal static void InternalSetLandscapeOperationsPerFrame(int frame) { Render_setLandscapeOperationsPerFrame(frame); }

		// getLandscapeOperationsPerFrame
		internal static int InternalGetLandscapeOperationsPerFrame() { return Render_getLandscapeOperationsPerFrame(); }

		/// <summary>
		/// The maximal number of operations that is allowed per frame. The operations performed on a GPU include compositing and decompressing the tiles.
		/// </summary>
		public static int LandscapeOperationsPerFrame { get => InternalGetLandscapeOperationsPerFrame(); set => InternalSetLandscapeOperationsPerFrame(value); }

		// setTerrainGlobalTriplanar
		internal static void InternalSetTerrainGlobalTriplanar(bool triplanar) { Render_setTerrainGlobalTriplanar(triplanar); }

		// isTerrainGlobalTriplanar
		internal static bool InternalIsTerrainGlobalTriplanar() { return Render_isTerrainGlobalTriplanar(); }

		/// <summary>
		/// Sets a flag indicating that triplanar mapping is enabled.
		/// </summary>
		public static bool TerrainGlobalTriplanar { get => InternalIsTerrainGlobalTriplanar(); set => InternalSetTerrainGlobalTriplanar(value); }

		// setTerrainGlobalDisplacement
		internal static void InternalSetTerrainGlobalDisplacement(bool displacement) { Render_setTerrainGlobalDisplacement(displacement); }

		// isTerrainGlobalDisplacement
		internal static bool InternalIsTerrainGlobalDisplacement() { return Render_isTerrainGlobalDisplacement(); }

		/// <summary>
		/// Sets a flag indicating that terrain global displacement is enabled.
		/// </summary>
		public static bool TerrainGlobalDisplacement { get => InternalIsTerrainGlobalDisplacement(); set => InternalSetTerrainGlobalDisplacement(value); }

		// setTerrainGlobalDisplacementNormal
		internal static void InternalSetTerrainGlobalDisplacementNormal(bool normal) { Render_setTerrainGlobalDisplacementNormal(normal); }

		// isTerrainGlobalDisplacementNormal
		internal static bool InternalIsTerrainGlobalDisplacementNormal() { return Render_isTerrainGlobalDisplacementNormal(); }

		/// <summary>
		/// Sets a flag indicating that terrain global displacement normal mode is enabled.
		/// </summary>
		public static bool TerrainGlobalDisplacementNormal { get => InternalIsTerrainGlobalDisplacementNormal(); set => InternalSetTerrainGlobalDisplacementNormal(value); }

		// setTerrainGlobalAnisotropy
		internal static void InternalSetTerrainGlobalAnisotropy(int anisotropy) { Render_setTerrainGlobalAnisotropy(anisotropy); }

		// getTerrainGlobalAnisotropy
		internal static int InternalGetTerrainGlobalAnisotropy() { return Render_getTerrainGlobalAnisotropy(); }

		/// <summary>
		/// The anisotropic filtering level used to render the terrain.
		/// </summary>
		public static int TerrainGlobalAnisotropy { get => InternalGetTerrainGlobalAnisotropy(); set => InternalSetTerrainGlobalAnisotropy(value); }

		// setTerrainGlobalHoles
		internal static void InternalSetTerrainGlobalHoles(bool holes) { Render_setTerrainGlobalHoles(holes); }

		// isTerrainGlobalHoles
		internal static bool InternalIsTerrainGlobalHoles() { return Render_isTerrainGlobalHoles(); }

		/// <summary>
		/// Sets a flag indicating that island hole extraction mode is enabled.
		/// </summary>
		public static bool TerrainGlobalHoles { get => InternalIsTerrainGlobalHoles(); set => InternalSetTerrainGlobalHoles(value); }

		// setWaterGeometryPreset
		internal static void InternalSetWaterGeometryPreset(int preset) { Render_setWaterGeometryPreset(preset); }

		// getWaterGeometryPreset
		internal static int InternalGetWaterGeometryPreset() { return Render_getWaterGeometryPreset(); }

		/// <summary>
		/// The level of quality for water geometry.
		/// </summary>
		public static int WaterGeometryPreset { get => InternalGetWaterGeometryPreset(); set => InternalSetWaterGeometryPreset(value); }

		// getWaterGeometryPresetNumNames
		internal static int InternalGetWaterGeometryPresetNumNames() { return Render_getWaterGeometryPresetNumNames(); }

		/// <summary>
		/// Returns the number of available geometry presets.
		/// </summary>
		public static int WaterGeometryPresetNumNames { get => InternalGetWaterGeometryPresetNumNames(); }

		/// <summary>
		/// Returns the name of the preset with the specified number, set for water geometry. If the number is over the range of presets, then a "None" string is returned.
		/// </summary>
		/// <param name="num">Preset number.</param>
		/// <returns>Name of the preset.</returns>
		public static string GetWaterGeometryPresetName(int num) { return Render_getWaterGeometryPresetName(num); }

		// setWaterVisibleDistance
		internal static void InternalSetWaterVisibleDistance(float distance) { Render_setWaterVisibleDistance(distance); }

		// getWaterVisibleDistance
		internal static float InternalGetWaterVisibleDistance() { return Render_getWaterVisibleDistance(); }

		/// <summary>
		/// The visible distance for waves. The larger this value is, the further waves are visible; this should compensate reducing the polygon size.
		/// </summary>
		public static float WaterVisibleDistance { get => InternalGetWaterVisibleDistance(); set => InternalSetWaterVisibleDistance(value); }

		// setWaterGeometryPolygonSize
		internal static void InternalSetWaterGeometryPolygonSize(float size) { Render_setWaterGeometryPolygonSize(size); }

		// getWaterGeometryPolygonSize
		internal static float InternalGetWaterGeometryPolygonSize() { return Render_getWaterGeometryPolygonSize(); }

		/// <summary>
		/// The minimal size of polygons for the water surface. The larger this value is, the less detailed water surface near the camera model is.
		/// </summary>
		public static float WaterGeometryPolygonSize { get => InternalGetWaterGeometryPolygonSize(); set => InternalSetWaterGeometryPolygonSize(value); }

		// setWaterGeometryProgression
		internal static void InternalSetWaterGeometryProgression(float progression) { Render_setWaterGeometryProgression(progression); }

		// getWaterGeometryProgression
		internal static float InternalGetWaterGeometryProgression() { return Render_getWaterGeometryProgression(); }

		/// <summary>
		/// The progression of tessellation. The higher this value is, the more polygons is spent near the camera model.
		/// </summary>
		public static float WaterGeometryProgression { get => InternalGetWaterGeometryProgression(); set => InternalSetWaterGeometryProgression(value); }

		// setWaterGeometryFadeLods
		internal static void InternalSetWaterGeometryFadeLods(float lods) { Render_setWaterGeometryFadeLods(lods); }

		// getWaterGeometryFadeLods
		internal static float InternalGetWaterGeometryFadeLods() { return Render_getWaterGeometryFadeLods(); }

		/// <summary>
		/// The distance in pixels sets when the LODs tessellation should start to fade.
		/// </summary>
		public static float WaterGeometryFadeLods { get => InternalGetWaterGeometryFadeLods(); set => InternalSetWaterGeometryFadeLods(value); }

		// setWaterGeometrySubpixelReduction
		internal static void InternalSetWaterGeometrySubpixelReduction(float reduction) { Render_setWaterGeometrySubpixelReduction(reduction); }

		// getWaterGeometrySubpixelReduction
		internal static float InternalGetWaterGeometrySubpixelReduction() { return Render_getWaterGeometrySubpixelReduction(); }

		/// <summary>
		/// The factor for the algorithm that filters out triangles without pixels on the screen near the point of tessellation.
		/// </summary>
		public static float WaterGeometrySubpixelReduction { get => InternalGetWaterGeometrySubpixelReduction(); set => InternalSetWaterGeometrySubpixelReduction(value); }

		// setWaterCullingAggressive
		internal static void InternalSetWaterCullingAggressive(bool aggressive) { Render_setWaterCullingAggressive(aggressive); }

		// isWaterCullingAggressive
		internal static bool InternalIsWaterCullingAggressive() { return Render_isWaterCullingAggressive(); }

		/// <summary>
		/// Sets a flag indicating that aggressive water culling algorithm is enabled.
		/// </summary>
		public static bool WaterCullingAggressive { get => InternalIsWaterCullingAggressive(); set => InternalSetWaterCullingAggressive(value); }

		// setWaterCullingFrustumPadding
		internal static void InternalSetWaterCullingFrustumPadding(float padding) { Render_setWaterCullingFrustumPadding(padding); }

		// getWaterCullingFrustumPadding
		internal static float InternalGetWaterCullingFrustumPadding() { return Render_getWaterCullingFrustumPadding(); }

		/// <summary>
		/// Appends frustum padding for water to remove pop-up effect on the edge of the screen on wide FOV.
		/// </summary>
		public static float WaterCullingFrustumPadding { get => InternalGetWaterCullingFrustumPadding(); set => InternalSetWaterCullingFrustumPadding(value); }

		// setWaterCullingObliqueFrustum
		internal static void InternalSetWaterCullingObliqueFrustum(float frustum) { Render_setWaterCullingObliqueFrustum(frustum); }

		// getWaterCullingObliqueFrustum
		internal static float InternalGetWaterCullingObliqueFrustum() { return Render_getWaterCullingObliqueFrustum(); }

		/// <summary>
		/// Sets the distance from the camera to the water plane when the oblique frustum algorithm is to be applied. If the camera is too close to the water surface, oblique frustum is not applied.
		/// </summary>
		public static float WaterCullingObliqueFrustum { get => InternalGetWaterCullingObliqueFrustum(); set => InternalSetWaterCullingObliqueFrustum(value); }

		// setWaterEnabled
		internal static void InternalSetWaterEnabled(bool enabled) { Render_setWaterEnabled(enabled); }

		// isWaterEnabled
		internal static bool InternalIsWaterEnabled() { return Render_isWaterEnabled(); }

		/// <summary>
		/// Sets a flag indicating that the water effect is enabled.
		/// </summary>
		public static bool WaterEnabled { get => InternalIsWaterEnabled(); set => InternalSetWaterEnabled(value); }

		// setWaterSSR
		internal static void InternalSetWaterSSR(bool waterssr) { Render_setWaterSSR(waterssr); }

		// isWaterSSR
		internal static bool InternalIsWaterSSR() { return Render_isWaterSSR(); }

		/// <summary>
		/// Sets a flag indicating that waters should reflect objects within the surroundings.
		/// </summary>
		public static bool WaterSSR { get => InternalIsWaterSSR(); set => InternalSetWaterSSR(value); }

		// setWaterSSRIncreasedAccuracy
		internal static void InternalSetWaterSSRIncreasedAccuracy(bool accuracy) { Render_setWaterSSRIncreasedAccuracy(accuracy); }

		// isWaterSSRIncreasedAccuracy
		internal static bool InternalIsWaterSSRIncreasedAccuracy() { return Render_isWaterSSRIncreasedAccuracy(); }

		/// <summary>
		/// Sets a flag indicating that an increased accuracy option for screen space reflections should be enabled.
		/// </summary>
		public static bool WaterSSRIncreasedAccuracy { get => InternalIsWaterSSRIncreasedAccuracy(); set => InternalSetWaterSSRIncreasedAccuracy(value); }

		// setWaterShorelineWetness
		internal static void InternalSetWaterShorelineWetness(bool wetness) { Render_setWaterShorelineWetness(wetness); }

		// isWaterShorelineWetness
		internal static bool InternalIsWaterShorelineWetness() { return Render_isWaterShorelineWetness(); }

		/// <summary>
		/// Sets a flag indicating that shoreline wetness for the water should be enabled.
		/// </summary>
		public static bool WaterShorelineWetness { get => InternalIsWaterShorelineWetness(); set => InternalSetWaterShorelineWetness(value); }

		// setWaterShafts
		internal static void InternalSetWaterShafts(bool shafts) { Render_setWaterShafts(shafts); }

		// isWaterShafts
		internal static bool InternalIsWaterShafts() { return Render_isWaterShafts(); }

		/// <summary>
		/// Sets a flag indicating that shafts for the water should be enabled.
		/// </summary>
		public static bool WaterShafts { get => InternalIsWaterShafts(); set => InternalSetWaterShafts(value); }

		// setWaterOpacityDepth
		internal static void InternalSetWaterOpacityDepth(bool depth) { Render_setWaterOpacityDepth(depth); }

		// isWaterOpacityDepth
		internal static bool InternalIsWaterOpacityDepth() { return Render_isWaterOpacityDepth(); }

		/// <summary>
		/// Sets a flag indicating that opacity map should be used in water material instead of soft intersection.
		/// </summary>
		public static bool WaterOpacityDepth { get => InternalIsWaterOpacityDepth(); set => InternalSetWaterOpacityDepth(value); }

		// setWaterEnvironmentProbes
		internal static void InternalSetWaterEnvironmentProbes(bool probes) { Render_setWaterEnvironmentProbes(probes); }

		// isWaterEnvironmentProbes
		internal static bool InternalIsWaterEnvironmentProbes() { return Render_isWaterEnvironmentProbes(); }

		/// <summary>
		/// Sets a flag indicating that the rendering of environment probes for the waters is enabled. If the flag is enabled, the quality of cubemap reflection increases, and as a result, the performance decreases. But if the flag is disabled, any environment probes with Global Illumination will not be shown in the waters, you will see only the sky and clouds.
		/// </summary>
		public static bool WaterEnvironmentProbes { get => InternalIsWaterEnvironmentProbes(); set => InternalSetWaterEnvironmentProbes(value); }

		// setWaterPlanarProbes
		internal static void InternalSetWaterPlanarProbes(bool probes) { Render_setWaterPlanarProbes(probes); }

		// isWaterPlanarProbes
		internal static bool InternalIsWaterPlanarProbes() { return Render_isWaterPlanarProbes(); }

		/// <summary>
		/// Sets a flag indicating that the rendering of planar probe for the waters is enabled. This option reflects all objects and light sources within the scene on waters. To optimize the rendering of reflections, you may adjust the culling by setting flags and masks between the camera and the planar probe.
		/// </summary>
		public static bool WaterPlanarProbes { get => InternalIsWaterPlanarProbes(); set => InternalSetWaterPlanarProbes(value); }

		// setWaterVoxelProbes
		internal static void InternalSetWaterVoxelProbes(bool probes) { Render_setWaterVoxelProbes(probes); }

		// isWaterVoxelProbes
		internal static bool InternalIsWaterVoxelProbes() { return Render_isWaterVoxelProbes(); }

		/// <summary>
		/// Sets a flag indicating that voxel probes in the waters are enabled or not.
		/// </summary>
		public static bool WaterVoxelProbes { get => InternalIsWaterVoxelProbes(); set => InternalSetWaterVoxelProbes(value); }

		// setWaterLights
		internal static void InternalSetWaterLights(bool lights) { Render_setWaterLights(lights); }

		// isWaterLights
		internal static bool InternalIsWaterLights() { return Render_isWaterLights(); }

		/// <summary>
		/// Sets a flag indicating that lights should affect waters.
		/// </summary>
		public static bool WaterLights { get => InternalIsWaterLights(); set => InternalSetWaterLights(value); }

		// setWaterSSRQuality
		internal static void InternalSetWaterSSRQuality(int quality) { Render_setWaterSSRQuality(quality); }

		// getWaterSSRQuality
		internal static int InternalGetWaterSSRQuality() { return Render_getWaterSSRQuality(); }

		/// <summary>
		/// Screen space reflections quality for waters. Reflections of eye are always fullsize.
		/// </summary>
		public static int WaterSSRQuality { get => InternalGetWaterSSRQuality(); set => InternalSetWaterSSRQuality(value); }

		// setWaterRefractionQuality
		internal static void InternalSetWaterRefractionQuality(int quality) { Render_setWaterRefractionQuality(quality); }

		// getWaterRefractionQuality
		internal static int InternalGetWaterRefractionQuality() { return Render_getWaterRefractionQuality(); }

		/// <summary>
		/// Refraction quality for the waters.
		/// </summary>
		public static int WaterRefractionQuality { get => InternalGetWaterRefractionQuality(); set => InternalSetWaterRefractionQuality(value); }

		// setWaterWaterlineAccuracy
		internal static void InternalSetWaterWaterlineAccuracy(int accuracy) { Render_setWaterWaterlineAccuracy(accuracy); }

		// getWaterWaterlineAccuracy
		internal static int InternalGetWaterWaterlineAccuracy() { return Render_getWaterWaterlineAccuracy(); }

		/// <summary>
		/// Waterline accuracy level.
		/// </summary>
		public static int WaterWaterlineAccuracy { get => InternalGetWaterWaterlineAccuracy(); set => InternalSetWaterWaterlineAccuracy(value); }

		// setWaterAnisotropy
		internal static void InternalSetWaterAnisotropy(int anisotropy) { Render_setWaterAnisotropy(anisotropy); }

		// getWaterAnisotropy
		internal static int InternalGetWaterAnisotropy() { return Render_getWaterAnisotropy(); }

		/// <summary>
		/// The anisotropic filtering level used to render waters.
		/// </summary>
		public static int WaterAnisotropy { get => InternalGetWaterAnisotropy(); set => InternalSetWaterAnisotropy(value); }

		// setCloudsEnabled
		internal static void InternalSetCloudsEnabled(bool enabled) { Render_setCloudsEnabled(enabled); }

		// isCloudsEnabled
		internal static bool InternalIsCloudsEnabled() { return Render_isCloudsEnabled(); }

		/// <summary>
		/// Sets a flag indicating that clouds are enabled.
		/// </summary>
		public static bool CloudsEnabled { get => InternalIsCloudsEnabled(); set => InternalSetCloudsEnabled(value); }

		// setCloudsQualityPreset
		internal static void InternalSetCloudsQualityPreset(int preset) { Render_setCloudsQualityPreset(preset); }

		// getCloudsQualityPreset
		internal static int InternalGetCloudsQualityPreset() { return Render_getCloudsQualityPreset(); }

		/// <summary>
		/// The quality of the clouds.
		/// </summary>
		public static int CloudsQualityPreset { get => InternalGetCloudsQualityPreset(); set => InternalSetCloudsQualityPreset(value); }

		// getCloudsQualityPresetNumNames
		internal static int InternalGetCloudsQualityPresetNumNames() { return Render_getCloudsQualityPresetNumNames(); }

		/// <summary>
		/// Returns the number of available presets for the cloud quality.
		/// </summary>
		public static int CloudsQualityPresetNumNames { get => InternalGetCloudsQualityPresetNumNames(); }

		/// <summary>
		/// Returns the name of quality preset for cloud rendering with the specified number. If the number is over the range of presets, then a "None" string is returned.
		/// </summary>
		/// <param name="num">Preset number.</param>
		/// <returns>Name of the preset.</returns>
		public static string GetCloudsQualityPresetName(int num) { return Render_getCloudsQualityPresetName(num); }

		// setCloudsGroundShadows
		internal static void InternalSetCloudsGroundShadows(bool shadows) { Render_setCloudsGroundShadows(shadows); }

		// isCloudsGroundShadows
		internal static bool InternalIsCloudsGroundShadows() { return Render_isCloudsGroundShadows(); }

		/// <summary>
		/// Sets a flag indicating that cloud shadows should be casted by the sun.
		/// </summary>
		public static bool CloudsGroundShadows { get => InternalIsCloudsGroundShadows(); set => InternalSetCloudsGroundShadows(value); }

		// setCloudsTransparentOrder
		internal static void InternalSetCloudsTransparentOrder(int order) { Render_setCloudsTransparentOrder(order); }

		// getCloudsTransparentOrder
		internal static int InternalGetCloudsTransparentOrder() { return Render_getCloudsTransparentOrder(); }

		/// <summary>
		/// The level of quality for sorting transparent layers.
		/// </summary>
		public static int CloudsTransparentOrder { get => InternalGetCloudsTransparentOrder(); set => InternalSetCloudsTransparentOrder(value); }

		// setCloudsAccurateLayersSorting
		internal static void InternalSetCloudsAccurateLayersSorting(bool sorting) { Render_setCloudsAccurateLayersSorting(sorting); }

		// isCloudsAccurateLayersSorting
		internal static bool InternalIsCloudsAccurateLayersSorting() { return Render_isCloudsAccurateLayersSorting(); }

		/// <summary>
		/// Sets a flag indicating that if the per-pixel layers sorting is enabled.
		/// </summary>
		public static bool CloudsAccurateLayersSorting { get => InternalIsCloudsAccurateLayersSorting(); set => InternalSetCloudsAccurateLayersSorting(value); }

		// setCloudsLightingQuality
		internal static void InternalSetCloudsLightingQuality(int quality) { Render_setCloudsLightingQuality(quality); }

		// getCloudsLightingQuality
		internal static int InternalGetCloudsLightingQuality() { return Render_getCloudsLightingQuality(); }

		/// <summary>
		/// The quality of lighting used to render the clouds.
		/// </summary>
		public static int CloudsLightingQuality { get => InternalGetCloudsLightingQuality(); set => InternalSetCloudsLightingQuality(value); }

		// setCloudsSamplingQuality
		internal static void InternalSetCloudsSamplingQuality(int quality) { Render_setCloudsSamplingQuality(quality); }

		// getCloudsSamplingQuality
		internal static int InternalGetCloudsSamplingQuality() { return Render_getCloudsSamplingQuality(); }

		/// <summary>
		/// The quality of sampling used to render the clouds.
		/// </summary>
		public static int CloudsSamplingQuality { get => InternalGetCloudsSamplingQuality(); set => InternalSetCloudsSamplingQuality(value); }

		// setCloudsLightingTraceLength
		internal static void InternalSetCloudsLightingTraceLength(float length) { Render_setCloudsLightingTraceLength(length); }

		// getCloudsLightingTraceLength
		internal static float InternalGetCloudsLightingTraceLength() { return Render_getCloudsLightingTraceLength(); }

		/// <summary>
		/// Cone tracing length for cloud lighting. The higher the value, the more "thick" and "dense" clouds are going to look.
		/// </summary>
		public static float CloudsLightingTraceLength { get => InternalGetCloudsLightingTraceLength(); set => InternalSetCloudsLightingTraceLength(value); }

		// setCloudsLightingConeRadius
		internal static void InternalSetCloudsLightingConeRadius(float radius) { Render_setCloudsLightingConeRadius(radius); }

		// getCloudsLightingConeRadius
		internal static float InternalGetCloudsLightingConeRadius() { return Render_getCloudsLightingConeRadius(); }

		/// <summary>
		/// Radius multiplier for cone tracing used to compute lighting in clouds. The larger the value, the more soft and rounded the cloud shadow is going to look.
		/// </summary>
		public static float CloudsLightingConeRadius { get => InternalGetCloudsLightingConeRadius(); set => InternalSetCloudsLightingConeRadius(value); }

		// setCloudsLightingSamplesDistribution
		internal static void InternalSetCloudsLightingSamplesDistribution(float distribution) { Render_setCloudsLightingSamplesDistribution(distribution); }

		// getCloudsLightingSamplesDistribution
		internal static float InternalGetCloudsLightingSamplesDistribution() { return Render_getCloudsLightingSamplesDistribution(); }

		/// <summary>
		/// Multiplier for distribution of lighting samples in clouds. The larger the value, the better the distribution of samples. But if the value is increased too much, you´ll be able to see the step lighting.
		/// </summary>
		public static float CloudsLightingSamplesDistribution { get => InternalGetCloudsLightingSamplesDistribution(); set => InternalSetCloudsLightingSamplesDistribution(value); }

		// setCloudsDynamicCoverageArea
		internal static void InternalSetCloudsDynamicCoverageArea(float area) { Render_setCloudsDynamicCoverageArea(area); }

		// getCloudsDynamicCoverageArea
		internal static float InternalGetCloudsDynamicCoverageArea() { return Render_getCloudsDynamicCoverageArea(); }

		/// <summary>
		/// The side of the square ground area that would be covered by dynamic clouds coverage texture. The texture is centered around the camera.
		/// </summary>
		public static float CloudsDynamicCoverageArea { get => InternalGetCloudsDynamicCoverageArea(); set => InternalSetCloudsDynamicCoverageArea(value); }

		// setCloudsDynamicCoverageResolution
		internal static void InternalSetCloudsDynamicCoverageResolution(int resolution) { Render_setCloudsDynamicCoverageResolution(resolution); }

		// getCloudsDynamicCoverageResolution
		internal static int InternalGetCloudsDynamicCoverageResolution() { return Render_getCloudsDynamicCoverageResolution(); }

		/// <summary>
		/// The resolution of dynamic clouds coverage texture in power of 2 (2^n).
		/// </summary>
		public static int CloudsDynamicCoverageResolution { get => InternalGetCloudsDynamicCoverageResolution(); set => InternalSetCloudsDynamicCoverageResolution(value); }

		// setCloudsInterleavedRendering
		internal static void InternalSetCloudsInterleavedRendering(int rendering) { Render_setCloudsInterleavedRendering(rendering); }

		// getCloudsInterleavedRendering
		internal static int InternalGetCloudsInterleavedRendering() { return Render_getCloudsInterleavedRendering(); }

		/// <summary>
		/// The value of interleaved rendering if interleaved sampling method is used.
		/// </summary>
		public static int CloudsInterleavedRendering { get => InternalGetCloudsInterleavedRendering(); set => InternalSetCloudsInterleavedRendering(value); }

		// setCloudsDownsamplingRendering
		internal static void InternalSetCloudsDownsamplingRendering(int rendering) { Render_setCloudsDownsamplingRendering(rendering); }

		// getCloudsDownsamplingRendering
		internal static int InternalGetCloudsDownsamplingRendering() { return Render_getCloudsDownsamplingRendering(); }

		/// <summary>
		/// The value of DownSampling rendering if downsampling method is used.
		/// </summary>
		public static int CloudsDownsamplingRendering { get => InternalGetCloudsDownsamplingRendering(); set => InternalSetCloudsDownsamplingRendering(value); }

		// setCloudsDepthBasedReconstruction
		internal static void InternalSetCloudsDepthBasedReconstruction(bool reconstruction) { Render_setCloudsDepthBasedReconstruction(reconstruction); }

		// isCloudsDepthBasedReconstruction
		internal static bool InternalIsCloudsDepthBasedReconstruction() { return Render_isCloudsDepthBasedReconstruction(); }

		/// <summary>
		/// Sets a flag indicating that the depth based reconstruction for the clouds rendering is enabled.
		/// </summary>
		public static bool CloudsDepthBasedReconstruction { get => InternalIsCloudsDepthBasedReconstruction(); set => InternalSetCloudsDepthBasedReconstruction(value); }

		// setCloudsDepthBasedReconstructionThreshold
		internal static void InternalSetCloudsDepthBasedReconstructionThreshold(float threshold) { Render_setCloudsDepthBasedReconstructionThreshold(threshold); }

		// getCloudsDepthBasedReconstructionThreshold
		internal static float InternalGetCloudsDepthBasedReconstructionThreshold() { return Render_getCloudsDepthBasedReconstructionThreshold(); }

		/// <summary>
		/// The depth based reconstruction's threshold for the clouds rendering. Possible values are in range [0..1].
		/// </summary>
		public static float CloudsDepthBasedReconstructionThreshold { get => InternalGetCloudsDepthBasedReconstructionThreshold(); set => InternalSetCloudsDepthBasedReconstructionThreshold(value); }

		// setCloudsInterleavedRenderingTemporal
		internal static void InternalSetCloudsInterleavedRenderingTemporal(bool temporal) { Render_setCloudsInterleavedRenderingTemporal(temporal); }

		// isCloudsInterleavedRenderingTemporal
		internal static bool InternalIsCloudsInterleavedRenderingTemporal() { return Render_isCloudsInterleavedRenderingTemporal(); }

		/// <summary>
		/// Sets a flag indicating that the interleaved rendering is enabled.
		/// </summary>
		public static bool CloudsInterleavedRenderingTemporal { get => InternalIsCloudsInterleavedRenderingTemporal(); set => InternalSetCloudsInterleavedRenderingTemporal(value); }

		// setCloudsSamplesCount
		internal static void InternalSetCloudsSamplesCount(int count) { Render_setCloudsSamplesCount(count); }

		// getCloudsSamplesCount
		internal static int InternalGetCloudsSamplesCount() { return Render_getCloudsSamplesCount(); }

		/// <summary>
		/// The count of average level of sampling quality for the clouds casted by the sun.
		/// </summary>
		public static int CloudsSamplesCount { get => InternalGetCloudsSamplesCount(); set => InternalSetCloudsSamplesCount(value); }

		// setCloudDistortionTexture
		internal static void InternalSetCloudDistortionTexture(int texture) { Render_setCloudDistortionTexture(texture); }

		// getCloudDistortionTexture
		internal static int InternalGetCloudDistortionTexture() { return Render_getCloudDistortionTexture(); }

		/// <summary>
		/// ID of the wind distortion map.
		/// </summary>
		public static int CloudDistortionTexture { get => InternalGetCloudDistortionTexture(); set => InternalSetCloudDistortionTexture(value); }

		// setCloudsSoftIntersection
		internal static void InternalSetCloudsSoftIntersection(float intersection) { Render_setCloudsSoftIntersection(intersection); }

		// getCloudsSoftIntersection
		internal static float InternalGetCloudsSoftIntersection() { return Render_getCloudsSoftIntersection(); }

		/// <summary>
		/// The value of clouds' soft intersection. The smaller the value, the more soft are the edges.
		/// </summary>
		public static float CloudsSoftIntersection { get => InternalGetCloudsSoftIntersection(); set => InternalSetCloudsSoftIntersection(value); }

		// setCloudsNoiseStep
		internal static void InternalSetCloudsNoiseStep(float step) { Render_setCloudsNoiseStep(step); }

		// getCloudsNoiseStep
		internal static float InternalGetCloudsNoiseStep() { return Render_getCloudsNoiseStep(); }

		/// <summary>
		/// The step for noise used to render clouds.
		/// </summary>
		public static float CloudsNoiseStep { get => InternalGetCloudsNoiseStep(); set => InternalSetCloudsNoiseStep(value); }

		// setCloudsNoiseIterations
		internal static void InternalSetCloudsNoiseIterations(float iterations) { Render_setCloudsNoiseIterations(iterations); }

		// getCloudsNoiseIterations
		internal static float InternalGetCloudsNoiseIterations() { return Render_getCloudsNoiseIterations(); }

		/// <summary>
		/// The number of iterations for noise used to render clouds.
		/// </summary>
		public static float CloudsNoiseIterations { get => InternalGetCloudsNoiseIterations(); set => InternalSetCloudsNoiseIterations(value); }

		// setCloudsNoiseLighting
		internal static void InternalSetCloudsNoiseLighting(float lighting) { Render_setCloudsNoiseLighting(lighting); }

		// getCloudsNoiseLighting
		internal static float InternalGetCloudsNoiseLighting() { return Render_getCloudsNoiseLighting(); }

		/// <summary>
		/// The value of lights in noise used to render clouds. You can see this effect inside the clouds far from the camera.
		/// </summary>
		public static float CloudsNoiseLighting { get => InternalGetCloudsNoiseLighting(); set => InternalSetCloudsNoiseLighting(value); }

		// setCloudsNoiseStepSkip
		internal static void InternalSetCloudsNoiseStepSkip(float skip) { Render_setCloudsNoiseStepSkip(skip); }

		// getCloudsNoiseStepSkip
		internal static float InternalGetCloudsNoiseStepSkip() { return Render_getCloudsNoiseStepSkip(); }

		/// <summary>
		/// The skip for steps in noise used to render clouds. You can see this effect inside the clouds far from the camera.
		/// </summary>
		public static float CloudsNoiseStepSkip { get => InternalGetCloudsNoiseStepSkip(); set => InternalSetCloudsNoiseStepSkip(value); }

		// setCloudsStepAccuracy
		internal static void InternalSetCloudsStepAccuracy(float accuracy) { Render_setCloudsStepAccuracy(accuracy); }

		// getCloudsStepAccuracy
		internal static float InternalGetCloudsStepAccuracy() { return Render_getCloudsStepAccuracy(); }

		/// <summary>
		/// The value of accuracy of steps computation. This parameter can be used to increase accuracy of near objects e.g. powerful towers inside the clouds.
		/// </summary>
		public static float CloudsStepAccuracy { get => InternalGetCloudsStepAccuracy(); set => InternalSetCloudsStepAccuracy(value); }

		// setCloudsRounded
		internal static void InternalSetCloudsRounded(bool rounded) { Render_setCloudsRounded(rounded); }

		// isCloudsRounded
		internal static bool InternalIsCloudsRounded() { return Render_isCloudsRounded(); }

		/// <summary>
		/// Sets a flag indicating that clouds will be rounded.
		/// </summary>
		public static bool CloudsRounded { get => InternalIsCloudsRounded(); set => InternalSetCloudsRounded(value); }

		// setCloudsRoundedPlanetRadius
		internal static void InternalSetCloudsRoundedPlanetRadius(float radius) { Render_setCloudsRoundedPlanetRadius(radius); }

		// getCloudsRoundedPlanetRadius
		internal static float InternalGetCloudsRoundedPlanetRadius() { return Render_getCloudsRoundedPlanetRadius(); }

		/// <summary>
		/// The radius of planet.
		/// </summary>
		public static float CloudsRoundedPlanetRadius { get => InternalGetCloudsRoundedPlanetRadius(); set => InternalSetCloudsRoundedPlanetRadius(value); }

		// setClouds3dTextureHorizontalResolution
		internal static void InternalSetClouds3dTextureHorizontalResolution(int resolution) { Render_setClouds3dTextureHorizontalResolution(resolution); }

		// getClouds3dTextureHorizontalResolution
		internal static int InternalGetClouds3dTextureHorizontalResolution() { return Render_getClouds3dTextureHorizontalResolution(); }

		/// <summary>
		/// The horizontal resolution of 3d texture for volumetric clouds.
		/// </summary>
		public static int Clouds3dTextureHorizontalResolution { get => InternalGetClouds3dTextureHorizontalResolution(); set => InternalSetClouds3dTextureHorizontalResolution(value); }

		// setClouds3dTextureVerticalResolution
		internal static void InternalSetClouds3dTextureVerticalResolution(int resolution) { Render_setClouds3dTextureVerticalResolution(resolution); }

		// getClouds3dTextureVerticalResolution
		internal static int InternalGetClouds3dTextureVerticalResolution() { return Render_getClouds3dTextureVerticalResolution(); }

		/// <summary>
		/// The vertical resolution of 3d texture for volumetric clouds.
		/// </summary>
		public static int Clouds3dTextureVerticalResolution { get => InternalGetClouds3dTextureVerticalResolution(); set => InternalSetClouds3dTextureVerticalResolution(value); }

		// setCloudsFarClipping
		internal static void InternalSetCloudsFarClipping(bool clipping) { Render_setCloudsFarClipping(clipping); }

		// isCloudsFarClipping
		internal static bool InternalIsCloudsFarClipping() { return Render_isCloudsFarClipping(); }

		/// <summary>
		/// Sets a flag indicating that the far camera clipping plane is used for the clouds.
		/// </summary>
		public static bool CloudsFarClipping { get => InternalIsCloudsFarClipping(); set => InternalSetCloudsFarClipping(value); }

		// setTessellationDensityMultiplier
		internal static void InternalSetTessellationDensityMultiplier(float multiplier) { Render_setTessellationDensityMultiplier(multiplier); }

		// getTessellationDensityMultiplier
		internal static float InternalGetTessellationDensityMultiplier() { return Render_getTessellationDensityMultiplier(); }

		/// <summary>
		/// Multiplier for object geometry density for tessellated objects.
		/// </summary>
		public static float TessellationDensityMultiplier { get => InternalGetTessellationDensityMultiplier(); set => InternalSetTessellationDensityMultiplier(value); }

		// setTessellationShadowDensityMultiplier
		internal static void InternalSetTessellationShadowDensityMultiplier(float multiplier) { Render_setTessellationShadowDensityMultiplier(multiplier); }

		// getTessellationShadowDensityMultiplier
		internal static float InternalGetTessellationShadowDensityMultiplier() { return Render_getTessellationShadowDensityMultiplier(); }

		/// <summary>
		/// Multiplier for object geometry density for tessellated objects in shadows.
		/// </summary>
		public static float TessellationShadowDensityMultiplier { get => InternalGetTessellationShadowDensityMultiplier(); set => InternalSetTessellationShadowDensityMultiplier(value); }

		// setTessellationDistanceMultiplier
		internal static void InternalSetTessellationDistanceMultiplier(float multiplier) { Render_setTessellationDistanceMultiplier(multiplier); }

		// getTessellationDistanceMultiplier
		internal static float InternalGetTessellationDistanceMultiplier() { return Render_getTessellationDistanceMultiplier(); }

		/// <summary>
		/// Multiplier for object tessellation distance for tessellated objects.
		/// </summary>
		public static float TessellationDistanceMultiplier { get => InternalGetTessellationDistanceMultiplier(); set => InternalSetTessellationDistanceMultiplier(value); }

		// setFieldHeightResolution
		internal static void InternalSetFieldHeightResolution(int resolution) { Render_setFieldHeightResolution(resolution); }

		// getFieldHeightResolution
		internal static int InternalGetFieldHeightResolution() { return Render_getFieldHeightResolution(); }

		/// <summary>
		/// Resolution of the height map.
		/// </summary>
		public static int FieldHeightResolution { get => InternalGetFieldHeightResolution(); set => InternalSetFieldHeightResolution(value); }

		// setFieldPrecision
		internal static void InternalSetFieldPrecision(bool precision) { Render_setFieldPrecision(precision); }

		// isFieldPrecision
		internal static bool InternalIsFieldPrecision() { return Render_isFieldPrecision(); }

		/// <summary>
		/// Enables precision mode for the height map. To apply changes, you need to reload the environment, a script or a world.
		/// </summary>
		public static bool FieldPrecision { get => InternalIsFieldPrecision(); set => InternalSetFieldPrecision(value); }

		// setFieldShorelineResolution
		internal static void InternalSetFieldShorelineResolution(int resolution) { Render_setFieldShorelineResolution(resolution); }

		// getFieldShorelineResolution
		internal static int InternalGetFieldShorelineResolution() { return Render_getFieldShorelineResolution(); }

		/// <summary>
		/// Resolution of the shoreline map.
		/// </summary>
		public static int FieldShorelineResolution { get => InternalGetFieldShorelineResolution(); set => InternalSetFieldShorelineResolution(value); }

		// setScreenSpaceEffects
		internal static void InternalSetScreenSpaceEffects(bool effects) { Render_setScreenSpaceEffects(effects); }

		// isScreenSpaceEffects
		internal static bool InternalIsScreenSpaceEffects() { return Render_isScreenSpaceEffects(); }

		/// <summary>
		/// Sets a flag indicating that screen space effects are enabled.
		/// </summary>
		public static bool ScreenSpaceEffects { get => InternalIsScreenSpaceEffects(); set => InternalSetScreenSpaceEffects(value); }

		// setTransparentEnabled
		internal static void InternalSetTransparentEnabled(bool enabled) { Render_setTransparentEnabled(enabled); }

		// isTransparentEnabled
		internal static bool InternalIsTransparentEnabled() { return Render_isTransparentEnabled(); }

		/// <summary>
		/// Enables rendering transparent surfaces.
		/// </summary>
		public static bool TransparentEnabled { get => InternalIsTransparentEnabled(); set => InternalSetTransparentEnabled(value); }

		// setTransparentAmbient
		internal static void InternalSetTransparentAmbient(bool ambient) { Render_setTransparentAmbient(ambient); }

		// isTransparentAmbient
		internal static bool InternalIsTransparentAmbient() { return Render_isTransparentAmbient(); }

		/// <summary>
		/// Enables rendering objects with ambient materials into transparent enabled.
		/// </summary>
		public static bool TransparentAmbient { get => InternalIsTransparentAmbient(); set => InternalSetTransparentAmbient(value); }

		// setTransparentLight
		internal static void InternalSetTransparentLight(bool light) { Render_setTransparentLight(light); }

		// isTransparentLight
		internal static bool InternalIsTransparentLight() { return Render_isTransparentLight(); }

		/// <summary>
		/// Enables rendering objects with light materials into transparent enabled.
		/// </summary>
		public static bool TransparentLight { get => InternalIsTransparentLight(); set => InternalSetTransparentLight(value); }

		// setTransparentDeferred
		internal static void InternalSetTransparentDeferred(bool deferred) { Render_setTransparentDeferred(deferred); }

		// isTransparentDeferred
		internal static bool InternalIsTransparentDeferred() { return Render_isTransparentDeferred(); }

		/// <summary>
		/// Enables rendering objects with deferred materials into transparent enabled.
		/// </summary>
		public static bool TransparentDeferred { get => InternalIsTransparentDeferred(); set => InternalSetTransparentDeferred(value); }

		// setTransparentMultipleEnvProbes
		internal static void InternalSetTransparentMultipleEnvProbes(bool probes) { Render_setTransparentMultipleEnvProbes(probes); }

		// isTransparentMultipleEnvProbes
		internal static bool InternalIsTransparentMultipleEnvProbes() { return Render_isTransparentMultipleEnvProbes(); }

		/// <summary>
		/// Sets the flag indicating that transparent objects should be processed with multiple environment probes.
		/// </summary>
		public static bool TransparentMultipleEnvProbes { get => InternalIsTransparentMultipleEnvProbes(); set => InternalSetTransparentMultipleEnvProbes(value); }

		// setShowQueries
		internal static void InternalSetShowQueries(bool queries) { Render_setShowQueries(queries); }

		// isShowQueries
		internal static bool InternalIsShowQueries() { return Render_isShowQueries(); }

		/// <summary>
		/// Enables showing occlusion queries.
		/// </summary>
		public static bool ShowQueries { get => InternalIsShowQueries(); set => InternalSetShowQueries(value); }

		// setShowDecals
		internal static void InternalSetShowDecals(bool decals) { Render_setShowDecals(decals); }

		// isShowDecals
		internal static bool InternalIsShowDecals() { return Render_isShowDecals(); }

		/// <summary>
		/// Enables showing decals.
		/// </summary>
		public static bool ShowDecals { get => InternalIsShowDecals(); set => InternalSetShowDecals(value); }

		// setShowScissors
		internal static void InternalSetShowScissors(bool scissors) { Render_setShowScissors(scissors); }

		// isShowScissors
		internal static bool InternalIsShowScissors() { return Render_isShowScissors(); }

		/// <summary>
		/// Enables showing scissors.
		/// </summary>
		public static bool ShowScissors { get => InternalIsShowScissors(); set => InternalSetShowScissors(value); }

		// setShowLightmapChecker
		internal static void InternalSetShowLightmapChecker(bool checker) { Render_setShowLightmapChecker(checker); }

		// isShowLightmapChecker
		internal static bool InternalIsShowLightmapChecker() { return Render_isShowLightmapChecker(); }
		#endregion
	}
}
