using System.Runtime.InteropServices;

namespace Dravorix {
	public partial class Render {
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSBevelQuality(int quality);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSBevelQuality();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSBevelNoise(bool noise);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSBevelNoise();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSBevelRadius(float radius);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSBevelRadius();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirt(bool dirt);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSDirt();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtQuality(int quality);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSDirtQuality();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getSSDirtResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtIntensity(float intensity);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtIntensity();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtRadius(float radius);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtRadius();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtThreshold(float threshold);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtThreshold();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtAngleBias(float bias);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtAngleBias();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtPerspective(float perspective);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtPerspective();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtIncreaseAccuracy(bool accuracy);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isSSDirtIncreaseAccuracy();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtCavityAlbedoTextureName(string name);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getSSDirtCavityAlbedoTextureName();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtCavityShadingTextureName(string name);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getSSDirtCavityShadingTextureName();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtConvexityAlbedoTextureName(string name);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getSSDirtConvexityAlbedoTextureName();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtConvexityShadingTextureName(string name);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getSSDirtConvexityShadingTextureName();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtCavityTextureSize(float size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtCavityTextureSize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtCavityColor(in vec4 color);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getSSDirtCavityColor(out vec4 __ret);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtCavityExponent(float exponent);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtCavityExponent();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtCavityMetalness(float metalness);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtCavityMetalness();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtCavityMetalnessVisibility(float visibility);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtCavityMetalnessVisibility();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtConvexityTextureSize(float size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtConvexityTextureSize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtConvexityColor(in vec4 color);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getSSDirtConvexityColor(out vec4 __ret);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtConvexityExponent(float exponent);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtConvexityExponent();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtConvexityMetalness(float metalness);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtConvexityMetalness();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setSSDirtConvexityMetalnessVisibility(float visibility);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getSSDirtConvexityMetalnessVisibility();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainGeometryPreset(int preset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainGeometryPreset();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainGeometryPresetNumNames();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getLandscapeTerrainGeometryPresetName(int num);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainStreamingPreset(int preset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainStreamingPreset();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainStreamingPresetNumNames();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static string Render_getLandscapeTerrainStreamingPresetName(int num);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVisibleDistance(float distance);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainVisibleDistance();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainTexelSize(float size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainTexelSize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVTMemorySize(float size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainVTMemorySize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVTTargetResolution(in vec2 resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getLandscapeTerrainVTTargetResolution(out vec2 __ret);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVTDetailLevelByAngle(float angle);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainVTDetailLevelByAngle();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVTFiltering(int filtering);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainVTFiltering();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVTTilesUpdatePerFrame(int frame);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainVTTilesUpdatePerFrame();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVTTilesLoadPerFrame(int frame);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainVTTilesLoadPerFrame();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVTTilesReloadPerFrame(int frame);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainVTTilesReloadPerFrame();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVTSamplerFeedbackScreenResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainVTSamplerFeedbackScreenResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVTSamplerFeedbackBufferResolution(in vec2 resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_getLandscapeTerrainVTSamplerFeedbackBufferResolution(out vec2 __ret);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVTHashSize(int size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainVTHashSize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainVTHashSizeNumberMistakes(int mistakes);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainVTHashSizeNumberMistakes();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainStreamingThreads(int threads);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainStreamingThreads();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainStreamingPerLods(bool lods);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isLandscapeTerrainStreamingPerLods();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainDetailResolutionAlbedo(int albedo);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainDetailResolutionAlbedo();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainDetailResolutionHeight(int height);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainDetailResolutionHeight();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainDetailResolutionAdditionalMask(int mask);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainDetailResolutionAdditionalMask();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainDetailCompression(int compression);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainDetailCompression();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainGeometryHoles(bool holes);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isLandscapeTerrainGeometryHoles();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainGeometryPolygonSize(float size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainGeometryPolygonSize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainGeometryProgression(float progression);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainGeometryProgression();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainGeometrySubpixelReduction(float reduction);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainGeometrySubpixelReduction();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainGeometryDetailMaxHeight(float height);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainGeometryDetailMaxHeight();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainCullingFrustumAggressive(bool aggressive);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isLandscapeTerrainCullingFrustumAggressive();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainCullingObliqueFrustum(float frustum);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainCullingObliqueFrustum();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainCullingByDepth(bool depth);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isLandscapeTerrainCullingByDepth();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainCullingDepthResolution(int resolution);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainCullingDepthResolution();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainCullingPatchResolutionGPU(int landscapeterraincullingpatchresolutiongpu);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainCullingPatchResolutionGPU();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainCullingPatchResolutionCPU(int landscapeterraincullingpatchresolutioncpu);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainCullingPatchResolutionCPU();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainCullingPatchBatching(int batching);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getLandscapeTerrainCullingPatchBatching();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainCullingPaddingTriangles(float triangles);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainCullingPaddingTriangles();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainCullingPaddingPatchGPU(float landscapeterraincullingpaddingpatchgpu);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainCullingPaddingPatchGPU();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainCullingPaddingPatchCPU(float landscapeterraincullingpaddingpatchcpu);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainCullingPaddingPatchCPU();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainCullingMap(float map);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainCullingMap();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setLandscapeTerrainMaskDithering(float dithering);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getLandscapeTerrainMaskDithering();

		/// <summary>
		/// Vertex normal presence for SSBevel effect.
		/// </summary>
		public static int SSBevelVertexNormal {
			// The vertex-normal setting is carried as an int rather than a bool, and the value is
			// passed to the native side unchanged in both directions.
			get => InternalGetSSBevelVertexNormal();
			set => InternalSetSSBevelVertexNormal(value);
		}


		/// <summary>
		/// Sets a new quality for SSBevel effect (in the range from 0 to 10).
		/// </summary>
		/// <param name="quality"> Quality value. </param>
		internal static void InternalSetSSBevelQuality(int quality) { Render_setSSBevelQuality(quality); }

		/// <summary>
		/// Returns the current quality of SSBevel effect.
		/// </summary>
		/// <returns> Quality value. </returns>
		internal static int InternalGetSSBevelQuality() { return Render_getSSBevelQuality(); }

		/// <summary>
		/// Current quality level for SSBevel effect.
		/// </summary>
		public static int SSBevelQuality {
			// The setter's documented range is 0 to 10, but nothing here clamps or checks the
			// value before it reaches the native call. Keep inputs in range at the call site.
			get => InternalGetSSBevelQuality();
			// Each assignment is a separate native call, and every read asks the engine again.
			// Nothing is cached on the managed side.
			set => InternalSetSSBevelQuality(value);
		}


		/// <summary>
		/// Sets a value indicating whether noise is to be used to smooth the affect.
		/// </summary>
		/// <param name="noise"> true to enable the usage of noise; otherwise, false. </param>
		internal static void InternalSetSSBevelNoise(bool noise) { Render_setSSBevelNoise(noise); }

		/// <summary>
		/// Returns a value indicating whether noise is used to smooth the affect.
		/// </summary>
		/// <returns> true if noise is used; otherwise, false. </returns>
		internal static bool InternalIsSSBevelNoise() { return Render_isSSBevelNoise(); }

		/// <summary>
		/// Value indicating whether noise is used to smooth the effect.
		/// </summary>
		public static bool SSBevelNoise {
			// The getter reads the engine state on every access, so it reflects changes made
			// through any path, not only through this property.
			get => InternalIsSSBevelNoise();
			set => InternalSetSSBevelNoise(value);
		}


		/// <summary>
		/// Sets an effect radius.
		/// </summary>
		/// <param name="radius"> Radius in meters. </param>
		internal static void InternalSetSSBevelRadius(float radius) { Render_setSSBevelRadius(radius); }

		/// <summary>
		/// Returns the value of the effect radius.
		/// </summary>
		/// <returns> Radius value set by the setSSBevelRadius() function. </returns>
		internal static float InternalGetSSBevelRadius() { return Render_getSSBevelRadius(); }

		/// <summary>
		/// Effect radius in meters.
		/// </summary>
		public static float SSBevelRadius {
			// The radius is in meters, per the setter's documentation. No sign or range check
			// happens before the native call.
			get => InternalGetSSBevelRadius();
			set => InternalSetSSBevelRadius(value);
		}


		/// <summary>
		/// Sets a value indicating whether dirt effect is enabled.
		/// </summary>
		/// <param name="dirt"> true to enable the effect; otherwise, false. </param>
		internal static void InternalSetSSDirt(bool dirt) { Render_setSSDirt(dirt); }

		/// <summary>
		/// Returns a value indicating whether dirt effect is enabled.
		/// </summary>
		/// <returns> true if dirt is enabled; otherwise, false. </returns>
		internal static bool InternalIsSSDirt() { return Render_isSSDirt(); }

		/// <summary>
		/// Value indicating whether dirt effect is enabled.
		/// </summary>
		public static bool SSDirt {
			// Turning dirt off does not reset the other SSDirt values. They are separate native
			// settings that keep whatever was last assigned.
			get => InternalIsSSDirt();
			set => InternalSetSSDirt(value);
		}


		/// <summary>
		/// Sets a new quality for screen-space dirt effect.
		/// </summary>
		/// <param name="quality"> Effect quality. </param>
		internal static void InternalSetSSDirtQuality(int quality) { Render_setSSDirtQuality(quality); }

		/// <summary>
		/// Returns the current screen-space dirt effect quality.
		/// </summary>
		/// <returns> Current effect quality. </returns>
		internal static int InternalGetSSDirtQuality() { return Render_getSSDirtQuality(); }

		/// <summary>
		/// Effect quality.
		/// </summary>
		public static int SSDirtQuality {
			// Quality is an int passed straight through. Any limits are applied only by the native
			// side, if at all.
			get => InternalGetSSDirtQuality();
			set => InternalSetSSDirtQuality(value);
		}


		/// <summary>
		/// Sets a new screen-space dirt render resolution scale.
		/// </summary>
		/// <param name="resolution"> Effect resolution. </param>
		internal static void InternalSetSSDirtResolution(int resolution) { Render_setSSDirtResolution(resolution); }

		/// <summary>
		/// Returns the current screen-space dirt effect resolution.
		/// </summary>
		/// <returns> Current effect resolution. </returns>
		internal static int InternalGetSSDirtResolution() { return Render_getSSDirtResolution(); }

		/// <summary>
		/// Effect resolution.
		/// </summary>
		public static int SSDirtResolution {
			// Resolution is a scale value passed as an int, unchanged.
			get => InternalGetSSDirtResolution();
			set => InternalSetSSDirtResolution(value);
		}


		/// <summary>
		/// Sets a new screen-space dirt intensity.
		/// </summary>
		internal static void InternalSetSSDirtIntensity(float intensity) { Render_setSSDirtIntensity(intensity); }

		/// <summary>
		/// Returns the current screen-space dirt intensity.
		/// </summary>
		/// <returns> Current effect intensity. </returns>
		internal static float InternalGetSSDirtIntensity() { return Render_getSSDirtIntensity(); }

		/// <summary>
		/// Effect intensity.
		/// </summary>
		public static float SSDirtIntensity {
			// Intensity is forwarded as given, with no managed-side clamping.
			get => InternalGetSSDirtIntensity();
			set => InternalSetSSDirtIntensity(value);
		}


		/// <summary>
		/// Sets a new screen-space dirt radius.
		/// </summary>
		internal static void InternalSetSSDirtRadius(float radius) { Render_setSSDirtRadius(radius); }

		/// <summary>
		/// Returns the current screen-space dirt effect radius.
		/// </summary>
		/// <returns> Current effect radius. </returns>
		internal static float InternalGetSSDirtRadius() { return Render_getSSDirtRadius(); }

		/// <summary>
		/// Effect radius.
		/// </summary>
		public static float SSDirtRadius {
			get => InternalGetSSDirtRadius();
			set => InternalSetSSDirtRadius(value);
		}


		/// <summary>
		/// Sets a new screen-space dirt threshold.
		/// </summary>
		internal static void InternalSetSSDirtThreshold(float threshold) { Render_setSSDirtThreshold(threshold); }

		/// <summary>
		/// Returns the current screen-space dirt threshold.
		/// </summary>
		/// <returns> Current effect threshold. </returns>
		internal static float InternalGetSSDirtThreshold() { return Render_getSSDirtThreshold(); }

		/// <summary>
		/// Effect threshold.
		/// </summary>
		public static float SSDirtThreshold {
			// The threshold is forwarded as given. Its valid range is not enforced here.
			get => InternalGetSSDirtThreshold();
			set => InternalSetSSDirtThreshold(value);
		}


		/// <summary>
		/// Sets a new screen-space dirt angle bias.
		/// </summary>
		internal static void InternalSetSSDirtAngleBias(float bias) { Render_setSSDirtAngleBias(bias); }

		/// <summary>
		/// Returns the current screen-space dirt angle bias.
		/// </summary>
		/// <returns> Current effect angle bias. </returns>
		internal static float InternalGetSSDirtAngleBias() { return Render_getSSDirtAngleBias(); }

		/// <summary>
		/// Effect angle bias.
		/// </summary>
		public static float SSDirtAngleBias {
			// The angle bias is forwarded as given.
			get => InternalGetSSDirtAngleBias();
			set => InternalSetSSDirtAngleBias(value);
		}


		/// <summary>
		/// Sets a new screen-space dirt perspective.
		/// </summary>
		internal static void InternalSetSSDirtPerspective(float perspective) { Render_setSSDirtPerspective(perspective); }

		/// <summary>
		/// Returns the current screen-space dirt perspective.
		/// </summary>
		/// <returns> Current effect perspective. </returns>
		internal static float InternalGetSSDirtPerspective() { return Render_getSSDirtPerspective(); }

		/// <summary>
		/// Effect perspective.
		/// </summary>
		public static float SSDirtPerspective {
			// The perspective value is forwarded as given.
			get => InternalGetSSDirtPerspective();
			set => InternalSetSSDirtPerspective(value);
		}


		/// <summary>
		/// Sets a value indicating whether to increase accuracy of the effect computation.
		/// </summary>
		/// <param name="accuracy"> true to increase computation accuracy; otherwise, false. </param>
		internal static void InternalSetSSDirtIncreaseAccuracy(bool accuracy) { Render_setSSDirtIncreaseAccuracy(accuracy); }

		/// <summary>
		/// Returns a value indicating whether the computation accuracy is increased.
		/// </summary>
		/// <returns> true if computation accuracy is increased; otherwise, false. </returns>
		internal static bool InternalIsSSDirtIncreaseAccuracy() { return Render_isSSDirtIncreaseAccuracy(); }

		/// <summary>
		/// Value indicating whether increasing of accuracy of the dirt effect computation is enabled.
		/// </summary>
		public static bool SSDirtIncreaseAccuracy {
			get => InternalIsSSDirtIncreaseAccuracy();
			set => InternalSetSSDirtIncreaseAccuracy(value);
		}


		/// <summary>
		/// Sets a path to the cavity albedo texture.
		/// </summary>
		/// <param name="name"> Path to the texture file. </param>
		internal static void InternalSetSSDirtCavityAlbedoTextureName(string name) { Render_setSSDirtCavityAlbedoTextureName(name); }

		/// <summary>
		/// Returns a path to the cavity albedo texture of the effect.
		/// </summary>
		/// <returns> Path to the texture file. </returns>
		internal static string InternalGetSSDirtCavityAlbedoTextureName() { return Render_getSSDirtCavityAlbedoTextureName(); }

		/// <summary>
		/// Path to the cavity albedo texture.
		/// </summary>
		public static string SSDirtCavityAlbedoTextureName {
			// The getter returns a string produced by the native call. The setter hands the path
			// on as-is, with no existence or format check here.
			get => InternalGetSSDirtCavityAlbedoTextureName();
			set => InternalSetSSDirtCavityAlbedoTextureName(value);
		}


		/// <summary>
		/// Sets a path to the cavity shading texture.
		/// </summary>
		/// <param name="name"> Path to the texture. </param>
		internal static void InternalSetSSDirtCavityShadingTextureName(string name) { Render_setSSDirtCavityShadingTextureName(name); }

		/// <summary>
		/// Returns a path to the cavity shading texture.
		/// </summary>
		/// <returns> Path to the texture. </returns>
		internal static string InternalGetSSDirtCavityShadingTextureName() { return Render_getSSDirtCavityShadingTextureName(); }

		/// <summary>
		/// Path to the cavity shading texture.
		/// </summary>
		public static string SSDirtCavityShadingTextureName {
			get => InternalGetSSDirtCavityShadingTextureName();
			// The shading texture path is a separate setting from the albedo path. Each must be
			// assigned on its own.
			set => InternalSetSSDirtCavityShadingTextureName(value);
		}


		/// <summary>
		/// Sets a path to the convexity albedo texture.
		/// </summary>
		/// <param name="name"> Path to the texture. </param>
		internal static void InternalSetSSDirtConvexityAlbedoTextureName(string name) { Render_setSSDirtConvexityAlbedoTextureName(name); }

		/// <summary>
		/// Returns a path to the convexity albedo texture.
		/// </summary>
		/// <returns> Path to the texture. </returns>
		internal static string InternalGetSSDirtConvexityAlbedoTextureName() { return Render_getSSDirtConvexityAlbedoTextureName(); }

		/// <summary>
		/// Path to the convexity albedo texture.
		/// </summary>
		public static string SSDirtConvexityAlbedoTextureName {
			get => InternalGetSSDirtConvexityAlbedoTextureName();
			// The convexity textures are set independently from the cavity ones.
			set => InternalSetSSDirtConvexityAlbedoTextureName(value);
		}


		/// <summary>
		/// Sets a path to the convexity shading texture.
		/// </summary>
		/// <param name="name"> Path to the texture. </param>
		internal static void InternalSetSSDirtConvexityShadingTextureName(string name) { Render_setSSDirtConvexityShadingTextureName(name); }

		/// <summary>
		/// Returns a path to the convexity shading texture.
		/// </summary>
		/// <returns> Path to the texture. </returns>
		internal static string InternalGetSSDirtConvexityShadingTextureName() { return Render_getSSDirtConvexityShadingTextureName(); }

		/// <summary>
		/// Path to the convexity shading texture.
		/// </summary>
		public static string SSDirtConvexityShadingTextureName {
			get => InternalGetSSDirtConvexityShadingTextureName();
			set => InternalSetSSDirtConvexityShadingTextureName(value);
		}


		/// <summary>
		/// Method sets a dirt cavity texture size.
		/// </summary>
		/// <param name="size"> Texture size. </param>
		internal static void InternalSetSSDirtCavityTextureSize(float size) { Render_setSSDirtCavityTextureSize(size); }

		/// <summary>
		/// Method returns a dirt cavity texture size.
		/// </summary>
		/// <returns> Texture size. </returns>
		internal static float InternalGetSSDirtCavityTextureSize() { return Render_getSSDirtCavityTextureSize(); }

		/// <summary>
		/// Method sets a dirt cavity texture size.
		/// </summary>
		public static float SSDirtCavityTextureSize {
			// The size is a float, unlike the int resolution and quality settings.
			get => InternalGetSSDirtCavityTextureSize();
			set => InternalSetSSDirtCavityTextureSize(value);
		}


		/// <summary>
		/// Sets a cavity color.
		/// </summary>
		/// <param name="color"> Color vector. </param>
		internal static void InternalSetSSDirtCavityColor(in vec4 color) { Render_setSSDirtCavityColor(in color); }

		/// <summary>
		/// Returns the cavity color of the dirt.
		/// </summary>
		/// <returns> Color vector. </returns>
		internal static vec4 InternalGetSSDirtCavityColor() { Render_getSSDirtCavityColor(out vec4 __ret); return __ret; }

		/// <summary>
		/// Cavity color.
		/// </summary>
		public static vec4 SSDirtCavityColor {
			// The getter fills a fresh value through an out parameter on each read. Changes reach
			// the engine only when a whole value is assigned back through the setter.
			get => InternalGetSSDirtCavityColor();
			// The setter passes the color by readonly reference, so the managed value is not
			// modified by the call.
			set => InternalSetSSDirtCavityColor(in value);
		}


		/// <summary>
		/// Sets a cavity specular exponent.
		/// </summary>
		/// <param name="exponent"> Specular exponent. </param>
		internal static void InternalSetSSDirtCavityExponent(float exponent) { Render_setSSDirtCavityExponent(exponent); }

		/// <summary>
		/// Returns the cavity specular exponent of the dirt.
		/// </summary>
		/// <returns> Specular exponent. </returns>
		internal static float InternalGetSSDirtCavityExponent() { return Render_getSSDirtCavityExponent(); }

		/// <summary>
		/// Cavity specular exponent.
		/// </summary>
		public static float SSDirtCavityExponent {
			get => InternalGetSSDirtCavityExponent();
			set => InternalSetSSDirtCavityExponent(value);
		}


		/// <summary>
		/// Method sets a dirt cavity metalness.
		/// </summary>
		/// <param name="metalness"> Metalness. </param>
		internal static void InternalSetSSDirtCavityMetalness(float metalness) { Render_setSSDirtCavityMetalness(metalness); }

		/// <summary>
		/// Method returns a dirt cavity metalness.
		/// </summary>
		/// <returns> Metalness. </returns>
		internal static float InternalGetSSDirtCavityMetalness() { return Render_getSSDirtCavityMetalness(); }

		/// <summary>
		/// Method sets a dirt cavity metalness.
		/// </summary>
		public static float SSDirtCavityMetalness {
			get => InternalGetSSDirtCavityMetalness();
			// Metalness is forwarded without range checks.
			set => InternalSetSSDirtCavityMetalness(value);
		}


		/// <summary>
		/// Sets a cavity metalness visibility.
		/// </summary>
		/// <param name="visibility"> Metalness visibility. </param>
		internal static void InternalSetSSDirtCavityMetalnessVisibility(float visibility) { Render_setSSDirtCavityMetalnessVisibility(visibility); }

		/// <summary>
		/// Returns the cavity metalness visibility of the dirt.
		/// </summary>
		/// <returns> Metalness. </returns>
		internal static float InternalGetSSDirtCavityMetalnessVisibility() { return Render_getSSDirtCavityMetalnessVisibility(); }

		/// <summary>
		/// Cavity metalness visibility.
		/// </summary>
		public static float SSDirtCavityMetalnessVisibility {
			get => InternalGetSSDirtCavityMetalnessVisibility();
			// The getter's documentation names its result "Metalness", but it reads the metalness
			// visibility setting, not metalness.
			set => InternalSetSSDirtCavityMetalnessVisibility(value);
		}


		/// <summary>
		/// Method sets a dirt convexity texture size.
		/// </summary>
		/// <param name="size"> Texture size. </param>
		internal static void InternalSetSSDirtConvexityTextureSize(float size) { Render_setSSDirtConvexityTextureSize(size); }

		/// <summary>
		/// Method returns a dirt convexity texture size.
		/// </summary>
		/// <returns> Texture size. </returns>
		internal static float InternalGetSSDirtConvexityTextureSize() { return Render_getSSDirtConvexityTextureSize(); }

		/// <summary>
		/// Method sets a dirt convexity texture size.
		/// </summary>
		public static float SSDirtConvexityTextureSize {
			get => InternalGetSSDirtConvexityTextureSize();
			set => InternalSetSSDirtConvexityTextureSize(value);
		}


		/// <summary>
		/// Sets a convexity color.
		/// </summary>
		/// <param name="color"> Color vector. </param>
		internal static void InternalSetSSDirtConvexityColor(in vec4 color) { Render_setSSDirtConvexityColor(in color); }

		/// <summary>
		/// Returns the convexity color of the dirt.
		/// </summary>
		/// <returns> Color vector. </returns>
		internal static vec4 InternalGetSSDirtConvexityColor() { Render_getSSDirtConvexityColor(out vec4 __ret); return __ret; }

		/// <summary>
		/// Convexity color.
		/// </summary>
		public static vec4 SSDirtConvexityColor {
			// As with the cavity color, the result is read into a new value each time, and only
			// assigning the whole color applies a change.
			get => InternalGetSSDirtConvexityColor();
			// The color is passed by readonly reference. The engine receives all four components
			// together.
			set => InternalSetSSDirtConvexityColor(in value);
		}


		/// <summary>
		/// Sets a convexity specular exponent.
		/// </summary>
		/// <param name="exponent"> Specular exponent. </param>
		internal static void InternalSetSSDirtConvexityExponent(float exponent) { Render_setSSDirtConvexityExponent(exponent); }

		/// <summary>
		/// Returns the convexity specular exponent of the dirt.
		/// </summary>
		/// <returns> Specular exponent. </returns>
		internal static float InternalGetSSDirtConvexityExponent() { return Render_getSSDirtConvexityExponent(); }

		/// <summary>
		/// Сonvexity specular exponent.
		/// </summary>
		public static float SSDirtConvexityExponent {
			get => InternalGetSSDirtConvexityExponent();
			set => InternalSetSSDirtConvexityExponent(value);
		}


		/// <summary>
		/// Method sets a dirt convexity metalness.
		/// </summary>
		/// <param name="metalness"> Metalness. </param>
		internal static void InternalSetSSDirtConvexityMetalness(float metalness) { Render_setSSDirtConvexityMetalness(metalness); }

		/// <summary>
		/// Method returns a dirt convexity metalness.
		/// </summary>
		/// <returns> Metalness. </returns>
		internal static float InternalGetSSDirtConvexityMetalness() { return Render_getSSDirtConvexityMetalness(); }

		/// <summary>
		/// Method sets a dirt convexity metalness.
		/// </summary>
		public static float SSDirtConvexityMetalness {
			get => InternalGetSSDirtConvexityMetalness();
			set => InternalSetSSDirtConvexityMetalness(value);
		}


		/// <summary>
		/// Sets a convexity metalness visibility.
		/// </summary>
		/// <param name="visibility"> Metalness visibility. </param>
		internal static void InternalSetSSDirtConvexityMetalnessVisibility(float visibility) { Render_setSSDirtConvexityMetalnessVisibility(visibility); }

		/// <summary>
		/// Returns the convexity metalness visibility of the dirt.
		/// </summary>
		/// <returns> Metalness. </returns>
		internal static float InternalGetSSDirtConvexityMetalnessVisibility() { return Render_getSSDirtConvexityMetalnessVisibility(); }

		/// <summary>
		/// Сonvexity metalness visibility.
		/// </summary>
		public static float SSDirtConvexityMetalnessVisibility {
			get => InternalGetSSDirtConvexityMetalnessVisibility();
			set => InternalSetSSDirtConvexityMetalnessVisibility(value);
		}


		/// <summary>
		/// Landscape terrain geometry preset.
		/// </summary>
		internal static void InternalSetLandscapeTerrainGeometryPreset(int preset) { Render_setLandscapeTerrainGeometryPreset(preset); }

		/// <summary>
		/// Landscape terrain geometry preset.
		/// </summary>
		internal static int InternalGetLandscapeTerrainGeometryPreset() { return Render_getLandscapeTerrainGeometryPreset(); }

		/// <summary>
		/// Landscape terrain geometry preset.
		/// </summary>
		public static int LandscapeTerrainGeometryPreset {
			get => InternalGetLandscapeTerrainGeometryPreset();
			// The preset is an index. LandscapeTerrainGeometryPresetNumNames gives the count of
			// valid presets, and nothing here checks the value against it.
			set => InternalSetLandscapeTerrainGeometryPreset(value);
		}


		/// <summary>
		/// Number of landscape terrain geometry presets.
		/// </summary>
		internal static int InternalGetLandscapeTerrainGeometryPresetNumNames() { return Render_getLandscapeTerrainGeometryPresetNumNames(); }

		/// <summary>
		/// Number of landscape terrain geometry presets.
		/// </summary>
		public static int LandscapeTerrainGeometryPresetNumNames { get => InternalGetLandscapeTerrainGeometryPresetNumNames(); }


		/// <summary>
		/// Returns the name of the landscape terrain geometry preset with the given number.
		/// </summary>
		/// <param name="num"> The number of the landscape terrain geometry preset. </param>
		/// <returns> Landscape terrain geometry. </returns>
		public static string GetLandscapeTerrainGeometryPresetName(int num) { return Render_getLandscapeTerrainGeometryPresetName(num); }


		/// <summary>
		/// Landscape terrain streaming preset.
		/// </summary>
		internal static void InternalSetLandscapeTerrainStreamingPreset(int preset) { Render_setLandscapeTerrainStreamingPreset(preset); }

		/// <summary>
		/// Landscape terrain streaming preset.
		/// </summary>
		internal static int InternalGetLandscapeTerrainStreamingPreset() { return Render_getLandscapeTerrainStreamingPreset(); }

		/// <summary>
		/// Landscape terrain streaming preset.
		/// </summary>
		public static int LandscapeTerrainStreamingPreset {
			get => InternalGetLandscapeTerrainStreamingPreset();
			// The preset is an index. Valid values are bounded by
			// LandscapeTerrainStreamingPresetNumNames, and that bound is not checked here.
			set => InternalSetLandscapeTerrainStreamingPreset(value);
		}


		/// <summary>
		/// Returns the number of landscape terrain streaming presets.
		/// </summary>
		internal static int InternalGetLandscapeTerrainStreamingPresetNumNames() { return Render_getLandscapeTerrainStreamingPresetNumNames(); }

		/// <summary>
		/// Number of landscape terrain streaming presets.
		/// </summary>
		public static int LandscapeTerrainStreamingPresetNumNames { get => InternalGetLandscapeTerrainStreamingPresetNumNames(); }


		/// <summary>
		/// Returns the name of the landscape terrain streaming preset of the index type.
		/// </summary>
		/// <param name="num"> Preset number. </param>
		/// <returns> Landscape terrain streaming preset name. </returns>
		public static string GetLandscapeTerrainStreamingPresetName(int num) { return Render_getLandscapeTerrainStreamingPresetName(num); }


		/// <summary>
		/// Sets a value representing the LandscapeTerrain component visible distance (in meters).
		/// </summary>
		/// <param name="distance"> Distance value. </param>
		internal static void InternalSetLandscapeTerrainVisibleDistance(float distance) { Render_setLandscapeTerrainVisibleDistance(distance); }

		/// <summary>
		/// Returns a value representing the LandscapeTerrain component visible distance (in meters).
		/// </summary>
		/// <returns> Distance value. </returns>
		internal static float InternalGetLandscapeTerrainVisibleDistance() { return Render_getLandscapeTerrainVisibleDistance(); }

		/// <summary>
		/// Landscape terrain visible distance (in meters).
		/// </summary>
		public static float LandscapeTerrainVisibleDistance {
			// The distance is in meters, per the documentation, and is forwarded unchanged.
			get => InternalGetLandscapeTerrainVisibleDistance();
			set => InternalSetLandscapeTerrainVisibleDistance(value);
		}


		/// <summary>
		/// Sets the maximum landscape texel density on screen (can be changed to trade-off between landscape quality and performance).
		/// </summary>
		/// <param name="size"> The desired square root of texel area on screen. </param>
		internal static void InternalSetLandscapeTerrainTexelSize(float size) { Render_setLandscapeTerrainTexelSize(size); }

		/// <summary>
		/// Returns the maximum value of landscape texel density on screen (can be changed to trade-off between landscape quality and performance).
		/// </summary>
		/// <returns> The square root of texel area on screen. </returns>
		internal static float InternalGetLandscapeTerrainTexelSize() { return Render_getLandscapeTerrainTexelSize(); }

		/// <summary>
		/// Landscape terrain texel size.
		/// </summary>
		public static float LandscapeTerrainTexelSize {
			// The value is the square root of the texel area on screen. It trades landscape
			// quality against performance.
			get => InternalGetLandscapeTerrainTexelSize();
			set => InternalSetLandscapeTerrainTexelSize(value);
		}


		/// <summary>
		/// Method sets memory size for LandscapeTerrain Virtual Texture subsystem.
		/// </summary>
		/// <param name="size"> Memory size in megabytes. </param>
		internal static void InternalSetLandscapeTerrainVTMemorySize(float size) { Render_setLandscapeTerrainVTMemorySize(size); }

		/// <summary>
		/// Method returns memory size allocated for LandscapeTerrain Virtual Texture subsystem.
		/// </summary>
		/// <returns> Memory size in megabytes. </returns>
		internal static float InternalGetLandscapeTerrainVTMemorySize() { return Render_getLandscapeTerrainVTMemorySize(); }

		/// <summary>
		/// Method returns memory size allocated for LandscapeTerrain Virtual Texture subsystem.
		/// </summary>
		public static float LandscapeTerrainVTMemorySize {
			get => InternalGetLandscapeTerrainVTMemorySize();
			// The size is in megabytes, as a float.
			set => InternalSetLandscapeTerrainVTMemorySize(value);
		}


		/// <summary>
		/// Method sets a target resolution for rendering Virtual Texture tiles, which will be read when generating sampler feedback.
		/// </summary>
		/// <param name="resolution"> Given resolution. </param>
		internal static void InternalSetLandscapeTerrainVTTargetResolution(in vec2 resolution) { Render_setLandscapeTerrainVTTargetResolution(in resolution); }

		/// <summary>
		/// Method returns how much tiles to read when generating sampler feedback per LOD level.
		/// </summary>
		/// <returns> Texture resolution. </returns>
		internal static vec2 InternalGetLandscapeTerrainVTTargetResolution() { Render_getLandscapeTerrainVTTargetResolution(out vec2 __ret); return __ret; }

		/// <summary>
		/// Method sets a target resolution for rendering Virtual Texture tiles, which will be read when generating sampler feedback.
		/// </summary>
		public static vec2 LandscapeTerrainVTTargetResolution {
			get => InternalGetLandscapeTerrainVTTargetResolution();
			// The resolution is passed by readonly reference. The getter returns a fresh copy
			// filled through an out parameter.
			set => InternalSetLandscapeTerrainVTTargetResolution(in value);
		}


		/// <summary>
		/// Method sets a target angle for per tile level determination.
		/// </summary>
		/// <param name="angle"> Given angle. </param>
		internal static void InternalSetLandscapeTerrainVTDetailLevelByAngle(float angle) { Render_setLandscapeTerrainVTDetailLevelByAngle(angle); }

		/// <summary>
		/// Method returns a target angle per tile level determination.
		/// </summary>
		/// <returns> Threshold angle. </returns>
		internal static float InternalGetLandscapeTerrainVTDetailLevelByAngle() { return Render_getLandscapeTerrainVTDetailLevelByAngle(); }

		/// <summary>
		/// Target angle for per tile level determination.
		/// </summary>
		public static float LandscapeTerrainVTDetailLevelByAngle {
			get => InternalGetLandscapeTerrainVTDetailLevelByAngle();
			// The angle is forwarded unchanged. Its unit is not stated in this code.
			set => InternalSetLandscapeTerrainVTDetailLevelByAngle(value);
		}


		/// <summary>
		/// Method sets a filtering quality for virtual textures sampling when terrain is rendering.
		/// </summary>
		/// <param name="filtering"> <see cref="Dravorix.VirtualTextureFilter"/> value. </param>
		internal static void InternalSetLandscapeTerrainVTFiltering(int filtering) { Render_setLandscapeTerrainVTFiltering(filtering); }

		/// <summary>
		/// Method returns a filtering quality for virtual textures sampling when terrain is rendering.
		/// </summary>
		/// <returns> <see cref="Dravorix.VirtualTextureFilter"/> value. </returns>
		internal static int InternalGetLandscapeTerrainVTFiltering() { return Render_getLandscapeTerrainVTFiltering(); }

		/// <summary>
		/// Method sets a filtering quality for virtual textures sampling when terrain is rendering.
		/// </summary>
		public static int LandscapeTerrainVTFiltering {
			// The int carries a Dravorix.VirtualTextureFilter value, so callers must cast to and
			// from that type.
			get => InternalGetLandscapeTerrainVTFiltering();
			set => InternalSetLandscapeTerrainVTFiltering(value);
		}


		/// <summary>
		/// Method sets a maximum number of Virtual Texture tiles to be rendered per frame.
		/// </summary>
		/// <param name="frame"> Tiles number. </param>
		internal static void InternalSetLandscapeTerrainVTTilesUpdatePerFrame(int frame) { Render_setLandscapeTerrainVTTilesUpdatePerFrame(frame); }

		/// <summary>
		/// Method returns how many Virtual Texture tiles can be rendered per frame at most.
		/// </summary>
		/// <returns> Tiles number. </returns>
		internal static int InternalGetLandscapeTerrainVTTilesUpdatePerFrame() { return Render_getLandscapeTerrainVTTilesUpdatePerFrame(); }

		/// <summary>
		/// Method sets maximum number of Virtual Texture tiles to be rendered per frame.
		/// </summary>
		public static int LandscapeTerrainVTTilesUpdatePerFrame {
			get => InternalGetLandscapeTerrainVTTilesUpdatePerFrame();
			// This is an upper bound on tiles rendered per frame, passed as given.
			set => InternalSetLandscapeTerrainVTTilesUpdatePerFrame(value);
		}


		/// <summary>
		/// Method sets a maximum number of Virtual Texture tiles to be loaded per frame.
		/// </summary>
		/// <param name="frame"> Tiles number. </param>
		internal static void InternalSetLandscapeTerrainVTTilesLoadPerFrame(int frame) { Render_setLandscapeTerrainVTTilesLoadPerFrame(frame); }

		/// <summary>
		/// Method returns how many Virtual Texture tiles can be loaded per frame at most.
		/// </summary>
		/// <returns> Tiles number. </returns>
		internal static int InternalGetLandscapeTerrainVTTilesLoadPerFrame() { return Render_getLandscapeTerrainVTTilesLoadPerFrame(); }

		/// <summary>
		/// Method sets maximum number of Virtual Texture tiles to be loaded per frame.
		/// </summary>
		public static int LandscapeTerrainVTTilesLoadPerFrame {
			get => InternalGetLandscapeTerrainVTTilesLoadPerFrame();
			// This is the per-frame load bound. It is separate from the render (update) and reload
			// bounds.
			set => InternalSetLandscapeTerrainVTTilesLoadPerFrame(value);
		}


		/// <summary>
		/// Method sets a maximum number of Virtual Texture tiles that may be reloaded per frame.
		/// </summary>
		/// <param name="frame"> Tiles number. </param>
		internal static void InternalSetLandscapeTerrainVTTilesReloadPerFrame(int frame) { Render_setLandscapeTerrainVTTilesReloadPerFrame(frame); }

		/// <summary>
		/// Method returns how many Virtual Texture tiles can be reloaded per frame at most.
		/// </summary>
		/// <returns> Tiles number. </returns>
		internal static int InternalGetLandscapeTerrainVTTilesReloadPerFrame() { return Render_getLandscapeTerrainVTTilesReloadPerFrame(); }

		/// <summary>
		/// Method sets a maximum number of Virtual Texture tiles that may be reloaded per frame.
		/// </summary>
		public static int LandscapeTerrainVTTilesReloadPerFrame {
			get => InternalGetLandscapeTerrainVTTilesReloadPerFrame();
			// This is the per-frame reload bound. It is independent of the load and update limits.
			set => InternalSetLandscapeTerrainVTTilesReloadPerFrame(value);
		}


		/// <summary>
		/// Method sets a screen resolution when virtual textures sampler feedback is enabled.
		/// </summary>
		/// <param name="resolution"> Given screen resolution. </param>
		internal static void InternalSetLandscapeTerrainVTSamplerFeedbackScreenResolution(int resolution) { Render_setLandscapeTerrainVTSamplerFeedbackScreenResolution(resolution); }

		/// <summary>
		/// Method returns a screen resolution when virtual textures sampler feedback is enabled.
		/// </summary>
		/// <returns> Given screen resolution. </returns>
		internal static int InternalGetLandscapeTerrainVTSamplerFeedbackScreenResolution() { return Render_getLandscapeTerrainVTSamplerFeedbackScreenResolution(); }

		/// <summary>
		/// Method sets a screen resolution when virtual textures sampler feedback is enabled.
		/// </summary>
		public static int LandscapeTerrainVTSamplerFeedbackScreenResolution {
			get => InternalGetLandscapeTerrainVTSamplerFeedbackScreenResolution();
			// This setting applies when sampler feedback is enabled. The value is forwarded as an
			// int.
			set => InternalSetLandscapeTerrainVTSamplerFeedbackScreenResolution(value);
		}


		/// <summary>
		/// Method sets a maximum resolution of approximate sampler feedback buffers generated when running per screen pixel algorithm.
		/// </summary>
		/// <param name="resolution"> Resolution of buffers. </param>
		internal static void InternalSetLandscapeTerrainVTSamplerFeedbackBufferResolution(in vec2 resolution) { Render_setLandscapeTerrainVTSamplerFeedbackBufferResolution(in resolution); }

		/// <summary>
		/// Method returns a resolution of approximate sampler feedback buffers generated when running per screen pixel algorithm.
		/// </summary>
		/// <returns> Resolution of buffers. </returns>
		internal static vec2 InternalGetLandscapeTerrainVTSamplerFeedbackBufferResolution() { Render_getLandscapeTerrainVTSamplerFeedbackBufferResolution(out vec2 __ret); return __ret; }

		/// <summary>
		/// Method sets a maximum resolution of approximate sampler feedback buffers generated when running per screen pixel algorithm.
		/// </summary>
		public static vec2 LandscapeTerrainVTSamplerFeedbackBufferResolution {
			get => InternalGetLandscapeTerrainVTSamplerFeedbackBufferResolution();
			// This is the maximum buffer resolution for the per-screen-pixel algorithm. It is
			// passed by readonly reference and read back as a new copy.
			set => InternalSetLandscapeTerrainVTSamplerFeedbackBufferResolution(in value);
		}


		/// <summary>
		/// Method sets a hash table size for virtual texture context.
		/// </summary>
		/// <param name="size"> Table size. </param>
		internal static void InternalSetLandscapeTerrainVTHashSize(int size) { Render_setLandscapeTerrainVTHashSize(size); }

		/// <summary>
		/// Method returns a table size.
		/// </summary>
		/// <returns> <see cref="Dravorix.VirtualTextureHashSize"/> value. </returns>
		internal static int InternalGetLandscapeTerrainVTHashSize() { return Render_getLandscapeTerrainVTHashSize(); }

		/// <summary>
		/// Method returns a table size.
		/// </summary>
		public static int LandscapeTerrainVTHashSize {
			get => InternalGetLandscapeTerrainVTHashSize();
			// The int carries a Dravorix.VirtualTextureHashSize value, so it must be cast to and
			// from that type.
			set => InternalSetLandscapeTerrainVTHashSize(value);
		}


		/// <summary>
		/// Method sets a number of collisions in a hash element.
		/// </summary>
		/// <param name="mistakes"> Number of collisions in a table element. </param>
		internal static void InternalSetLandscapeTerrainVTHashSizeNumberMistakes(int mistakes) { Render_setLandscapeTerrainVTHashSizeNumberMistakes(mistakes); }

		/// <summary>
		/// Method returns a number of collisions in a hash element.
		/// </summary>
		/// <returns> Number of collisions in a table element. </returns>
		internal static int InternalGetLandscapeTerrainVTHashSizeNumberMistakes() { return Render_getLandscapeTerrainVTHashSizeNumberMistakes(); }

		/// <summary>
		/// Method sets a number of collisions in a hash element.
		/// </summary>
		public static int LandscapeTerrainVTHashSizeNumberMistakes {
			get => InternalGetLandscapeTerrainVTHashSizeNumberMistakes();
			// This is the number of collisions allowed per hash element, passed as given.
			set => InternalSetLandscapeTerrainVTHashSizeNumberMistakes(value);
		}


		/// <summary>
		/// Number of threads for terrain data streaming.
		/// </summary>
		internal static void InternalSetLandscapeTerrainStreamingThreads(int threads) { Render_setLandscapeTerrainStreamingThreads(threads); }

		/// <summary>
		/// Number of threads for terrain data streaming.
		/// </summary>
		internal static int InternalGetLandscapeTerrainStreamingThreads() { return Render_getLandscapeTerrainStreamingThreads(); }

		/// <summary>
		/// Number of threads for terrain data streaming.
		/// </summary>
		public static int LandscapeTerrainStreamingThreads {
			get => InternalGetLandscapeTerrainStreamingThreads();
			// The thread count is forwarded without validation here.
			set => InternalSetLandscapeTerrainStreamingThreads(value);
		}


		/// <summary>
		/// Method sets a flag indicating whether to limit the number of files to be loaded per frame, the number of files to be unloaded per frame, and the number of tiles to be updated per frame so that these values at each of the LOD levels are the same.
		/// </summary>
		/// <param name="lods"> 1 to limit the number of files per LOD level, otherwise 0. </param>
		internal static void InternalSetLandscapeTerrainStreamingPerLods(bool lods) { Render_setLandscapeTerrainStreamingPerLods(lods); }

		/// <summary>
		/// Method returns a flag indicating whether the number of files to be loaded per frame, the number of files to be unloaded per frame, and the number of tiles to be updated per frame at each of the LOD levels are the same.
		/// </summary>
		/// <returns> 1 if the number of files at each LOD level is limited, otherwise 0. </returns>
		internal static bool InternalIsLandscapeTerrainStreamingPerLods() { return Render_isLandscapeTerrainStreamingPerLods(); }

		/// <summary>
		/// Flag indicating whether to limit the number of files to be loaded per frame, the number of files to be unloaded per frame, and the number of tiles to be updated per frame so that these values at each of the LOD levels are the same.
		/// </summary>
		public static bool LandscapeTerrainStreamingPerLods {
			get => InternalIsLandscapeTerrainStreamingPerLods();
			// True makes the per-frame load, unload and update limits equal at each LOD level.
			set => InternalSetLandscapeTerrainStreamingPerLods(value);
		}


		/// <summary>
		/// Resolution for the albedo texture when combining all layers into one.
		/// </summary>
		/// <param name="albedo"> Resolution value. </param>
		internal static void InternalSetLandscapeTerrainDetailResolutionAlbedo(int albedo) { Render_setLandscapeTerrainDetailResolutionAlbedo(albedo); }

		/// <summary>
		/// Returns the resolution for the "albedo" texture when combining all layers into one.
		/// </summary>
		/// <returns> Resolution value. </returns>
		internal static int InternalGetLandscapeTerrainDetailResolutionAlbedo() { return Render_getLandscapeTerrainDetailResolutionAlbedo(); }

		/// <summary>
		/// Resolution for the albedo texture when combining all layers into one.
		/// </summary>
		public static int LandscapeTerrainDetailResolutionAlbedo {
			get => InternalGetLandscapeTerrainDetailResolutionAlbedo();
			// This is the resolution of the albedo texture built by combining all layers into one.
			set => InternalSetLandscapeTerrainDetailResolutionAlbedo(value);
		}


		/// <summary>
		/// Resolution for the height texture when combining all layers into one.
		/// </summary>
		/// <param name="height"> Resolution value. </param>
		internal static void InternalSetLandscapeTerrainDetailResolutionHeight(int height) { Render_setLandscapeTerrainDetailResolutionHeight(height); }

		/// <summary>
		/// Returns the resolution for the height texture when combining all layers into one.
		/// </summary>
		/// <returns> Resolution value. </returns>
		internal static int InternalGetLandscapeTerrainDetailResolutionHeight() { return Render_getLandscapeTerrainDetailResolutionHeight(); }

		/// <summary>
		/// Resolution for the height texture when combining all layers into one.
		/// </summary>
		public static int LandscapeTerrainDetailResolutionHeight {
			get => InternalGetLandscapeTerrainDetailResolutionHeight();
			// This is the resolution of the combined height texture.
			set => InternalSetLandscapeTerrainDetailResolutionHeight(value);
		}


		/// <summary>
		/// Resolution for the additional masks texture when combining all layers into one.
		/// </summary>
		/// <param name="mask"> Resolution value. </param>
		internal static void InternalSetLandscapeTerrainDetailResolutionAdditionalMask(int mask) { Render_setLandscapeTerrainDetailResolutionAdditionalMask(mask); }

		/// <summary>
		/// Returns the resolution for the additional masks texture when combining all layers into one.
		/// </summary>
		/// <returns> Resolution value. </returns>
		internal static int InternalGetLandscapeTerrainDetailResolutionAdditionalMask() { return Render_getLandscapeTerrainDetailResolutionAdditionalMask(); }

		/// <summary>
		/// Resolution for the additional masks texture when combining all layers into one.
		/// </summary>
		public static int LandscapeTerrainDetailResolutionAdditionalMask {
			get => InternalGetLandscapeTerrainDetailResolutionAdditionalMask();
			// This is the resolution of the combined additional-mask texture.
			set => InternalSetLandscapeTerrainDetailResolutionAdditionalMask(value);
		}


		/// <summary>
		/// Texture compression for landscape terrain details.
		/// </summary>
		/// <param name="compression"> <see cref="Dravorix.TerrainCompression"/> value. </param>
		internal static void InternalSetLandscapeTerrainDetailCompression(int compression) { Render_setLandscapeTerrainDetailCompression(compression); }

		/// <summary>
		/// Texture compression for landscape terrain details.
		/// </summary>
		/// <returns> <see cref="Dravorix.TerrainCompression"/> value. </returns>
		internal static int InternalGetLandscapeTerrainDetailCompression() { return Render_getLandscapeTerrainDetailCompression(); }

		/// <summary>
		/// Texture compression for landscape terrain details.
		/// </summary>
		public static int LandscapeTerrainDetailCompression {
			// The int carries a Dravorix.TerrainCompression value, so callers must cast to and
			// from that type.
			get => InternalGetLandscapeTerrainDetailCompression();
			set => InternalSetLandscapeTerrainDetailCompression(value);
		}


		/// <summary>
		/// Value indicating if drawing of landscape terrain holes is enabled.
		/// </summary>
		/// <param name="holes"> 1 to enable holes, otherwise 0. </param>
		internal static void InternalSetLandscapeTerrainGeometryHoles(bool holes) { Render_setLandscapeTerrainGeometryHoles(holes); }

		/// <summary>
		/// Returns a value indicating if drawing of landscape terrain holes has been enabled.
		/// </summary>
		/// <returns> 1 if drawing of holes for the landscape terrain has been enabled; otherwise, 0. </returns>
		internal static bool InternalIsLandscapeTerrainGeometryHoles() { return Render_isLandscapeTerrainGeometryHoles(); }

		/// <summary>
		/// Value indicating if drawing of landscape terrain holes is enabled.
		/// </summary>
		public static bool LandscapeTerrainGeometryHoles {
			get => InternalIsLandscapeTerrainGeometryHoles();
			// This turns drawing of terrain holes on or off.
			set => InternalSetLandscapeTerrainGeometryHoles(value);
		}


		/// <summary>
		/// Landscape terrain geometry polygon size.
		/// </summary>
		internal static void InternalSetLandscapeTerrainGeometryPolygonSize(float size) { Render_setLandscapeTerrainGeometryPolygonSize(size); }

		/// <summary>
		/// Landscape terrain geometry polygon size.
		/// </summary>
		internal static float InternalGetLandscapeTerrainGeometryPolygonSize() { return Render_getLandscapeTerrainGeometryPolygonSize(); }

		/// <summary>
		/// Landscape terrain geometry polygon size.
		/// </summary>
		public static float LandscapeTerrainGeometryPolygonSize {
			get => InternalGetLandscapeTerrainGeometryPolygonSize();
			set => InternalSetLandscapeTerrainGeometryPolygonSize(value);
		}


		/// <summary>
		/// Landscape terrain geometry progression.
		/// </summary>
		internal static void InternalSetLandscapeTerrainGeometryProgression(float progression) { Render_setLandscapeTerrainGeometryProgression(progression); }

		/// <summary>
		/// Landscape terrain geometry progression.
		/// </summary>
		internal static float InternalGetLandscapeTerrainGeometryProgression() { return Render_getLandscapeTerrainGeometryProgression(); }

		/// <summary>
		/// Landscape terrain geometry progression.
		/// </summary>
		public static float LandscapeTerrainGeometryProgression {
			get => InternalGetLandscapeTerrainGeometryProgression();
			set => InternalSetLandscapeTerrainGeometryProgression(value);
		}


		/// <summary>
		/// Landscape terrain geometry subpixel reduction.
		/// </summary>
		internal static void InternalSetLandscapeTerrainGeometrySubpixelReduction(float reduction) { Render_setLandscapeTerrainGeometrySubpixelReduction(reduction); }

		/// <summary>
		/// Landscape terrain geometry subpixel reduction.
		/// </summary>
		internal static float InternalGetLandscapeTerrainGeometrySubpixelReduction() { return Render_getLandscapeTerrainGeometrySubpixelReduction(); }

		/// <summary>
		/// Landscape terrain geometry subpixel reduction.
		/// </summary>
		public static float LandscapeTerrainGeometrySubpixelReduction {
			get => InternalGetLandscapeTerrainGeometrySubpixelReduction();
			set => InternalSetLandscapeTerrainGeometrySubpixelReduction(value);
		}


		/// <summary>
		/// Method sets maximum receivable details amplitude.
		/// </summary>
		/// <param name="height"> Height of receivable details. </param>
		internal static void InternalSetLandscapeTerrainGeometryDetailMaxHeight(float height) { Render_setLandscapeTerrainGeometryDetailMaxHeight(height); }

		/// <summary>
		/// Method returns the value of the maximum available details amplitude.
		/// </summary>
		/// <returns> Amplitude of receivable details. </returns>
		internal static float InternalGetLandscapeTerrainGeometryDetailMaxHeight() { return Render_getLandscapeTerrainGeometryDetailMaxHeight(); }

		/// <summary>
		/// Method sets maximum receivable details amplitude.
		/// </summary>
		public static float LandscapeTerrainGeometryDetailMaxHeight {
			get => InternalGetLandscapeTerrainGeometryDetailMaxHeight();
			// This is the maximum amplitude of receivable details, forwarded unchanged.
			set => InternalSetLandscapeTerrainGeometryDetailMaxHeight(value);
		}


		/// <summary>
		/// Method sets whether to use aggressive frustum culling.
		/// </summary>
		/// <param name="aggressive"> 1 to use aggressive frustum culling; 0 not to use aggressive frustum culling. </param>
		internal static void InternalSetLandscapeTerrainCullingFrustumAggressive(bool aggressive) { Render_setLandscapeTerrainCullingFrustumAggressive(aggressive); }

		/// <summary>
		/// Method returns information on whether the aggressive frustum culling is used.
		/// </summary>
		/// <returns> 1 if aggressive frustum culling is used; 0 if aggressive frustum culling is not used. </returns>
		internal static bool InternalIsLandscapeTerrainCullingFrustumAggressive() { return Render_isLandscapeTerrainCullingFrustumAggressive(); }

		/// <summary>
		/// Method sets whether to use aggressive frustum culling.
		/// </summary>
		public static bool LandscapeTerrainCullingFrustumAggressive {
			get => InternalIsLandscapeTerrainCullingFrustumAggressive();
			// This switches aggressive frustum culling on or off.
			set => InternalSetLandscapeTerrainCullingFrustumAggressive(value);
		}


		/// <summary>
		/// A share of the zNear to offset the camera position when a special oblique frustum culling algorithm is used.
		/// </summary>
		/// <param name="frustum"> Share of the zNear. </param>
		internal static void InternalSetLandscapeTerrainCullingObliqueFrustum(float frustum) { Render_setLandscapeTerrainCullingObliqueFrustum(frustum); }

		/// <summary>
		/// A share of the zNear to offset the camera position when a special oblique frustum culling algorithm is used.
		/// </summary>
		/// <returns> A share of the zNear. </returns>
		internal static float InternalGetLandscapeTerrainCullingObliqueFrustum() { return Render_getLandscapeTerrainCullingObliqueFrustum(); }

		/// <summary>
		/// A share of the zNear to offset the camera position when a special oblique frustum culling algorithm is used.
		/// </summary>
		public static float LandscapeTerrainCullingObliqueFrustum {
			get => InternalGetLandscapeTerrainCullingObliqueFrustum();
			// The value is a share of zNear used to offset the camera position for oblique frustum
			// culling, not an absolute distance.
			set => InternalSetLandscapeTerrainCullingObliqueFrustum(value);
		}


		/// <summary>
		/// Method sets a value indicating whether to use culling by depth.
		/// </summary>
		/// <param name="depth"> 1 to use culling by depth; 0 not to use culling by depth. </param>
		internal static void InternalSetLandscapeTerrainCullingByDepth(bool depth) { Render_setLandscapeTerrainCullingByDepth(depth); }

		/// <summary>
		/// Method returns a value indicating whether to use culling by depth.
		/// </summary>
		/// <returns> 1 if culling by depth is used, 0 otherwise. </returns>
		internal static bool InternalIsLandscapeTerrainCullingByDepth() { return Render_isLandscapeTerrainCullingByDepth(); }

		/// <summary>
		/// Method sets a value indicating whether to use culling by depth.
		/// </summary>
		public static bool LandscapeTerrainCullingByDepth {
			get => InternalIsLandscapeTerrainCullingByDepth();
			// The resolution of the depth map used for this culling is set separately through
			// LandscapeTerrainCullingDepthResolution.
			set => InternalSetLandscapeTerrainCullingByDepth(value);
		}


		/// <summary>
		/// Method sets the resolution of the depth map.
		/// </summary>
		/// <param name="resolution"> Resolution of the depth map. </param>
		internal static void InternalSetLandscapeTerrainCullingDepthResolution(int resolution) { Render_setLandscapeTerrainCullingDepthResolution(resolution); }

		/// <summary>
		/// Method returns the resolution of the depth map.
		/// </summary>
		/// <returns> Resolution of the depth map. </returns>
		internal static int InternalGetLandscapeTerrainCullingDepthResolution() { return Render_getLandscapeTerrainCullingDepthResolution(); }

		/// <summary>
		/// Method sets the resolution of the depth map.
		/// </summary>
		public static int LandscapeTerrainCullingDepthResolution {
			get => InternalGetLandscapeTerrainCullingDepthResolution();
			set => InternalSetLandscapeTerrainCullingDepthResolution(value);
		}


		/// <summary>
		/// Method sets the computation resolution of the GPU culling patch.
		/// </summary>
		/// <param name="landscapeterraincullingpatchresolutiongpu"> Computation resolution in patches. </param>
		internal static void InternalSetLandscapeTerrainCullingPatchResolutionGPU(int landscapeterraincullingpatchresolutiongpu) { Render_setLandscapeTerrainCullingPatchResolutionGPU(landscapeterraincullingpatchresolutiongpu); }

		/// <summary>
		/// Method returns the computation resolution of the GPU culling patch.
		/// </summary>
		/// <returns> Computation resolution in patches. </returns>
		internal static int InternalGetLandscapeTerrainCullingPatchResolutionGPU() { return Render_getLandscapeTerrainCullingPatchResolutionGPU(); }

		/// <summary>
		/// Method sets the computation resolution of the GPU culling patch.
		/// </summary>
		public static int LandscapeTerrainCullingPatchResolutionGPU {
			get => InternalGetLandscapeTerrainCullingPatchResolutionGPU();
			// The GPU patch resolution is independent of the CPU one.
			set => InternalSetLandscapeTerrainCullingPatchResolutionGPU(value);
		}


		/// <summary>
		/// Method sets the computation resolution of the CPU culling patch.
		/// </summary>
		/// <param name="landscapeterraincullingpatchresolutioncpu"> Computation resolution in patches. </param>
		internal static void InternalSetLandscapeTerrainCullingPatchResolutionCPU(int landscapeterraincullingpatchresolutioncpu) { Render_setLandscapeTerrainCullingPatchResolutionCPU(landscapeterraincullingpatchresolutioncpu); }

		/// <summary>
		/// Method returns the computation resolution of the CPU culling patch.
		/// </summary>
		/// <returns> Computation resolution in patches. </returns>
		internal static int InternalGetLandscapeTerrainCullingPatchResolutionCPU() { return Render_getLandscapeTerrainCullingPatchResolutionCPU(); }

		/// <summary>
		/// Method sets the computation resolution of the CPU culling patch.
		/// </summary>
		public static int LandscapeTerrainCullingPatchResolutionCPU {
			get => InternalGetLandscapeTerrainCullingPatchResolutionCPU();
			// The CPU patch resolution is independent of the GPU one.
			set => InternalSetLandscapeTerrainCullingPatchResolutionCPU(value);
		}


		/// <summary>
		/// Method sets whether to use frustum culling.
		/// </summary>
		/// <param name="batching"> 1 to use frustum culling, otherwise 0. </param>
		internal static void InternalSetLandscapeTerrainCullingPatchBatching(int batching) { Render_setLandscapeTerrainCullingPatchBatching(batching); }

		/// <summary>
		/// Method returns a value indicating whether frustum culling is used.
		/// </summary>
		/// <returns> 1 if frustum culling is used, otherwise 0. </returns>
		internal static int InternalGetLandscapeTerrainCullingPatchBatching() { return Render_getLandscapeTerrainCullingPatchBatching(); }

		/// <summary>
		/// Method sets whether to use frustum culling.
		/// </summary>
		public static int LandscapeTerrainCullingPatchBatching {
			get => InternalGetLandscapeTerrainCullingPatchBatching();
			// Although documented as a 1/0 flag, this is an int, and any int is passed through
			// unchanged.
			set => InternalSetLandscapeTerrainCullingPatchBatching(value);
		}


		/// <summary>
		/// Method sets the size of the triangle at which to enable data upload during frustum culling.
		/// </summary>
		/// <param name="triangles"> Maximum triangle size. </param>
		internal static void InternalSetLandscapeTerrainCullingPaddingTriangles(float triangles) { Render_setLandscapeTerrainCullingPaddingTriangles(triangles); }

		/// <summary>
		/// Method returns the value of the triangle size at which to enable data upload during frustum culling.
		/// </summary>
		/// <returns> Maximum triangle size. </returns>
		internal static float InternalGetLandscapeTerrainCullingPaddingTriangles() { return Render_getLandscapeTerrainCullingPaddingTriangles(); }

		/// <summary>
		/// Method sets the size of the triangle at which to enable data upload during frustum culling.
		/// </summary>
		public static float LandscapeTerrainCullingPaddingTriangles {
			get => InternalGetLandscapeTerrainCullingPaddingTriangles();
			// This is the triangle size at which data upload is enabled during frustum culling.
			set => InternalSetLandscapeTerrainCullingPaddingTriangles(value);
		}


		/// <summary>
		/// Method sets the maximum offset of the culling patch of the GPU in the frustum when enabling the data upload.
		/// </summary>
		/// <param name="landscapeterraincullingpaddingpatchgpu"> Maximum patch offset, in radians. </param>
		internal static void InternalSetLandscapeTerrainCullingPaddingPatchGPU(float landscapeterraincullingpaddingpatchgpu) { Render_setLandscapeTerrainCullingPaddingPatchGPU(landscapeterraincullingpaddingpatchgpu); }

		/// <summary>
		/// Method returns the maximum offset of the culling patch of the GPU in the frustum when enabling the data upload.
		/// </summary>
		/// <returns> Maximum patch offset, in radians. </returns>
		internal static float InternalGetLandscapeTerrainCullingPaddingPatchGPU() { return Render_getLandscapeTerrainCullingPaddingPatchGPU(); }

		/// <summary>
		/// Method sets the maximum offset of the culling patch of the GPU in the frustum when enabling the data upload.
		/// </summary>
		public static float LandscapeTerrainCullingPaddingPatchGPU {
			get => InternalGetLandscapeTerrainCullingPaddingPatchGPU();
			// The offset is in radians, per the setter's documentation.
			set => InternalSetLandscapeTerrainCullingPaddingPatchGPU(value);
		}


		/// <summary>
		/// Method sets the maximum offset of the culling patch of the CPU in the frustum when enabling the data upload.
		/// </summary>
		/// <param name="landscapeterraincullingpaddingpatchcpu"> Maximum patch offset, in radians. </param>
		internal static void InternalSetLandscapeTerrainCullingPaddingPatchCPU(float landscapeterraincullingpaddingpatchcpu) { Render_setLandscapeTerrainCullingPaddingPatchCPU(landscapeterraincullingpaddingpatchcpu); }

		/// <summary>
		/// Method returns the maximum offset of the culling patch of the CPU in the frustum when enabling the data upload.
		/// </summary>
		/// <returns> Maximum patch offset, in radians. </returns>
		internal static float InternalGetLandscapeTerrainCullingPaddingPatchCPU() { return Render_getLandscapeTerrainCullingPaddingPatchCPU(); }

		/// <summary>
		/// Method sets the maximum offset of the culling patch of the CPU in the frustum when enabling the data upload.
		/// </summary>
		public static float LandscapeTerrainCullingPaddingPatchCPU {
			get => InternalGetLandscapeTerrainCullingPaddingPatchCPU();
			// The offset is in radians. It is set separately from the GPU value.
			set => InternalSetLandscapeTerrainCullingPaddingPatchCPU(value);
		}


		/// <summary>
		/// Method sets a relative size of map to render. The 0 value disables map rendering for the culling system.
		/// </summary>
		/// <param name="map"> Size of map to render in a range [0, 1). </param>
		internal static void InternalSetLandscapeTerrainCullingMap(float map) { Render_setLandscapeTerrainCullingMap(map); }

		/// <summary>
		/// Method returns a relative size of map to render. The 1 value is for full screen size, 0 value is disabling map rendering for the culling system.
		/// </summary>
		/// <returns> Size of map to render. </returns>
		internal static float InternalGetLandscapeTerrainCullingMap() { return Render_getLandscapeTerrainCullingMap(); }

		/// <summary>
		/// Method sets a relative size of map to render. The 0 value disables map rendering for the culling system.
		/// </summary>
		public static float LandscapeTerrainCullingMap {
			get => InternalGetLandscapeTerrainCullingMap();
			// The documented range is [0, 1): 0 disables map rendering for culling. No check
			// enforces this range here.
			set => InternalSetLandscapeTerrainCullingMap(value);
		}


		/// <summary>
		/// Dithering for landscape terrain allows to smooth transitions between geometry LODs.
		/// Dithering factor. Long distance rendering requires dithering to be high. 0.0f - disables dithering.
		/// </summary>
		/// <param name="dithering"> Dithering factor. </param>
		internal static void InternalSetLandscapeTerrainMaskDithering(float dithering) { Render_setLandscapeTerrainMaskDithering(dithering); }

		/// <summary>
		/// Returns the value of mask applying distortion.
		/// </summary>
		/// <returns> Mask distortion. </returns>
		internal static float InternalGetLandscapeTerrainMaskDithering() { return Render_getLandscapeTerrainMaskDithering(); }
	}
}
