using System;
using System.Runtime.InteropServices;
#if DRAVORIX_NETCORE
using System.Runtime.Loader;
#endif

namespace Dravorix
{
	// Class providing working with the global Render settings and state.
	public partial class Render
	{
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowOccluder(bool occluder);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowOccluder();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowCascades(bool cascades);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowCascades();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowWorldShadowCasters(bool casters);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowWorldShadowCasters();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowAlphaTest(bool test);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowAlphaTest();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowMeshStatics(bool statics);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowMeshStatics();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowMeshDynamics(bool dynamics);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowMeshDynamics();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowClusters(bool clusters);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowClusters();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowImmovable(int immovable);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getShowImmovable();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowDynamic(bool dynamic);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowDynamic();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowTransparent(bool transparent);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowTransparent();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowAmbient(bool ambient);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowAmbient();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowGeodeticPivot(bool pivot);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowGeodeticPivot();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowLandscapeMask(int mask);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getShowLandscapeMask();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowLandscapeAlbedo(bool albedo);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowLandscapeAlbedo();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowLandscapeTerrainVTStreaming(bool streaming);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowLandscapeTerrainVTStreaming();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowVoxelProbeVisualizer(bool visualizer);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_isShowVoxelProbeVisualizer();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowVoxelProbeVisualizerGridSize(int size);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getShowVoxelProbeVisualizerGridSize();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowVoxelProbeVisualizerSphereScale(float scale);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static float Render_getShowVoxelProbeVisualizerSphereScale();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowTextures(int textures);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getShowTextures();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowTexturesOffset(int offset);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getShowTexturesOffset();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowTexturesNumber(int number);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getShowTexturesNumber();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_setShowTriangles(int triangles);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getShowTriangles();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getHDRTextureFormat();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_releaseTemporaryTexture(HandleRef texture);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_releaseTemporaryRenderTarget(HandleRef render_target);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getNumDecals();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getNumDips();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getNumLights();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getNumMaterials();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getNumPrimitives();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getNumReflections();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static long Render_getNumShaders();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getNumShadows();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getNumSurfaces();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static int Render_getNumTriangles();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_loadSettings(string file, bool clear);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_saveSettings(string file);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_loadWorld(HandleRef xml);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_saveWorld(HandleRef xml);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_restoreState(HandleRef stream);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static bool Render_saveState(HandleRef stream);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_destroyCacheTexture(in UGUID guid);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_createCacheTexture(in UGUID guid);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_destroyCacheTextures();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_unloadCacheTextures();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_createCacheTextures();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static void Render_loadCacheTextures();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Render_getD3D11Factory();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Render_getD3D11Device();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Render_getD3D11Context();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Render_getGLContext();

		// Flag determining whether the LightmapChecker visualizer is enabled.
		public static bool ShowLightmapChecker
		{
			get => InternalIsShowLightmapChecker();
			set => InternalSetShowLightmapChecker(value);
		}
		
		internal static void InternalSetShowOccluder(bool occluder)
		{
			Render_setShowOccluder(occluder);
		}
		
		internal static bool InternalIsShowOccluder()
		{
			return Render_isShowOccluder();
		}
		
		// Flag determining whether the Occluder visualizer is enabled.
		public static bool ShowOccluder
		{
			get => InternalIsShowOccluder();
			set => InternalSetShowOccluder(value);
		}
		
		internal static void InternalSetShowCascades(bool cascades)
		{
			Render_setShowCascades(cascades);
		}
		
		internal static bool InternalIsShowCascades()
		{
			return Render_isShowCascades();
		}
		
		// Flag determining whether the Cascades visualizer is enabled.
		public static bool ShowCascades
		{
			get => InternalIsShowCascades();
			set => InternalSetShowCascades(value);
		}
		
		internal static void InternalSetShowWorldShadowCasters(bool casters)
		{
			Render_setShowWorldShadowCasters(casters);
		}
		
		internal static bool InternalIsShowWorldShadowCasters()
		{
			return Render_isShowWorldShadowCasters();
		}
		
		// Flag determining whether the WorldShadowCasters visualizer is enabled.
		public static bool ShowWorldShadowCasters
		{
			get => InternalIsShowWorldShadowCasters();
			set => InternalSetShowWorldShadowCasters(value);
		}
		
		internal static void InternalSetShowAlphaTest(bool test)
		{
			Render_setShowAlphaTest(test);
		}
		
		internal static bool InternalIsShowAlphaTest()
		{
			return Render_isShowAlphaTest();
		}
		
		// Flag determining whether the ShowAlphaTest is enabled.
		public static bool ShowAlphaTest
		{
			get => InternalIsShowAlphaTest();
			set => InternalSetShowAlphaTest(value);
		}
		
		internal static void InternalSetShowMeshStatics(bool statics)
		{
			Render_setShowMeshStatics(statics);
		}
		
		internal static bool InternalIsShowMeshStatics()
		{
			return Render_isShowMeshStatics();
		}
		
		// Flag determining whether the ShowMeshStatics visualizer is enabled.
		public static bool ShowMeshStatics
		{
			get => InternalIsShowMeshStatics();
			set => InternalSetShowMeshStatics(value);
		}
		
		internal static void InternalSetShowMeshDynamics(bool dynamics)
		{
			Render_setShowMeshDynamics(dynamics);
		}
		
		internal static bool InternalIsShowMeshDynamics()
		{
			return Render_isShowMeshDynamics();
		}
		
		// Flag determining whether the ShowMeshDynamics visualizer is enabled.
		public static bool ShowMeshDynamics
		{
			get => InternalIsShowMeshDynamics();
			set => InternalSetShowMeshDynamics(value);
		}
		
		internal static void InternalSetShowClusters(bool clusters)
		{
			Render_setShowClusters(clusters);
		}
		
		internal static bool InternalIsShowClusters()
		{
			return Render_isShowClusters();
		}
		
		// Flag determining whether the Clusters visualizer is enabled.
		public static bool ShowClusters
		{
			get => InternalIsShowClusters();
			set => InternalSetShowClusters(value);
		}
		
		internal static void InternalSetShowImmovable(int immovable)
		{
			Render_setShowImmovable(immovable);
		}
		
		internal static int InternalGetShowImmovable()
		{
			return Render_getShowImmovable();
		}
		
		// Immovable visualizer setting. One of the VISUALIZER_IMMOVABLE_* values.
		public static int ShowImmovable
		{
			get => InternalGetShowImmovable();
			set => InternalSetShowImmovable(value);
		}
		
		internal static void InternalSetShowDynamic(bool dynamic)
		{
			Render_setShowDynamic(dynamic);
		}
		
		internal static bool InternalIsShowDynamic()
		{
			return Render_isShowDynamic();
		}
		
		// Flag determining whether the Dynamic visualizer is enabled.
		public static bool ShowDynamic
		{
			get => InternalIsShowDynamic();
			set => InternalSetShowDynamic(value);
		}
		
		internal static void InternalSetShowTransparent(bool transparent)
		{
			Render_setShowTransparent(transparent);
		}
		
		internal static bool InternalIsShowTransparent()
		{
			return Render_isShowTransparent();
		}
		
		// Flag determining whether the ShowTransparent visualizer is enabled.
		public static bool ShowTransparent
		{
			get => InternalIsShowTransparent();
			set => InternalSetShowTransparent(value);
		}
		
		internal static void InternalSetShowAmbient(bool ambient)
		{
			Render_setShowAmbient(ambient);
		}
		
		internal static bool InternalIsShowAmbient()
		{
			return Render_isShowAmbient();
		}
		
		// Flag determining whether the Ambient visualizer is enabled.
		public static bool ShowAmbient
		{
			get => InternalIsShowAmbient();
			set => InternalSetShowAmbient(value);
		}
		
		internal static void InternalSetShowGeodeticPivot(bool pivot)
		{
			Render_setShowGeodeticPivot(pivot);
		}
		
		internal static bool InternalIsShowGeodeticPivot()
		{
			return Render_isShowGeodeticPivot();
		}
		
		// Flag determining whether the ShowGeodeticPivot visualizer is enabled.
		public static bool ShowGeodeticPivot
		{
			get => InternalIsShowGeodeticPivot();
			set => InternalSetShowGeodeticPivot(value);
		}
		
		internal static void InternalSetShowLandscapeMask(int mask)
		{
			Render_setShowLandscapeMask(mask);
		}
		
		internal static int InternalGetShowLandscapeMask()
		{
			return Render_getShowLandscapeMask();
		}
		
		// Landscape mask visualizer setting. One of the VISUALIZER_LANDSCAPE_MASK_* values.
		public static int ShowLandscapeMask
		{
			get => InternalGetShowLandscapeMask();
			set => InternalSetShowLandscapeMask(value);
		}
		
		internal static void InternalSetShowLandscapeAlbedo(bool albedo)
		{
			Render_setShowLandscapeAlbedo(albedo);
		}
		
		internal static bool InternalIsShowLandscapeAlbedo()
		{
			return Render_isShowLandscapeAlbedo();
		}
		
		// Flag determining whether the LandscapeAlbedo visualizer is enabled.
		public static bool ShowLandscapeAlbedo
		{
			get => InternalIsShowLandscapeAlbedo();
			set => InternalSetShowLandscapeAlbedo(value);
		}
		
		internal static void InternalSetShowLandscapeTerrainVTStreaming(bool streaming)
		{
			Render_setShowLandscapeTerrainVTStreaming(streaming);
		}
		
		internal static bool InternalIsShowLandscapeTerrainVTStreaming()
		{
			return Render_isShowLandscapeTerrainVTStreaming();
		}
		
		// Flag determining whether the LandscapeTerrainVTStreaming (Virtual Texturing information) visualizer is enabled.
		public static bool ShowLandscapeTerrainVTStreaming
		{
			get => InternalIsShowLandscapeTerrainVTStreaming();
			set => InternalSetShowLandscapeTerrainVTStreaming(value);
		}
		
		internal static void InternalSetShowVoxelProbeVisualizer(bool visualizer)
		{
			Render_setShowVoxelProbeVisualizer(visualizer);
		}
		
		internal static bool InternalIsShowVoxelProbeVisualizer()
		{
			return Render_isShowVoxelProbeVisualizer();
		}
		
		// Flag determining whether the VoxelProbeVisualizer is enabled.
		public static bool ShowVoxelProbeVisualizer
		{
			get => InternalIsShowVoxelProbeVisualizer();
			set => InternalSetShowVoxelProbeVisualizer(value);
		}
		
		internal static void InternalSetShowVoxelProbeVisualizerGridSize(int size)
		{
			Render_setShowVoxelProbeVisualizerGridSize(size);
		}
		
		internal static int InternalGetShowVoxelProbeVisualizerGridSize()
		{
			return Render_getShowVoxelProbeVisualizerGridSize();
		}
		
		// VoxelProbeVisualizer setting determining how many spheres per line of the grid will be shown.
		public static int ShowVoxelProbeVisualizerGridSize
		{
			get => InternalGetShowVoxelProbeVisualizerGridSize();
			set => InternalSetShowVoxelProbeVisualizerGridSize(value);
		}
		
		internal static void InternalSetShowVoxelProbeVisualizerSphereScale(float scale)
		{
			Render_setShowVoxelProbeVisualizerSphereScale(scale);
		}
		
		internal static float InternalGetShowVoxelProbeVisualizerSphereScale()
		{
			return Render_getShowVoxelProbeVisualizerSphereScale();
		}
		
		// VoxelProbeVisualizer setting determining the scale of probe spheres.
		public static float ShowVoxelProbeVisualizerSphereScale
		{
			get => InternalGetShowVoxelProbeVisualizerSphereScale();
			set => InternalSetShowVoxelProbeVisualizerSphereScale(value);
		}
		
		internal static void InternalSetShowTextures(int textures)
		{
			Render_setShowTextures(textures);
		}
		
		internal static int InternalGetShowTextures()
		{
			return Render_getShowTextures();
		}
		
		// Textures visualizer setting. One of the VISUALIZER_TEXTURES_* values.
		public static int ShowTextures
		{
			get => InternalGetShowTextures();
			set => InternalSetShowTextures(value);
		}
		
		internal static void InternalSetShowTexturesOffset(int offset)
		{
			Render_setShowTexturesOffset(offset);
		}
		
		internal static int InternalGetShowTexturesOffset()
		{
			return Render_getShowTexturesOffset();
		}
		
		// Textures visualizer setting determining the shift of texture arrays.
		public static int ShowTexturesOffset
		{
			get => InternalGetShowTexturesOffset();
			set => InternalSetShowTexturesOffset(value);
		}
		
		internal static void InternalSetShowTexturesNumber(int number)
		{
			Render_setShowTexturesNumber(number);
		}
		
		internal static int InternalGetShowTexturesNumber()
		{
			return Render_getShowTexturesNumber();
		}
		
		// Textures visualizer setting determining the number of textures per string in arrays.
		public static int ShowTexturesNumber
		{
			get => InternalGetShowTexturesNumber();
			set => InternalSetShowTexturesNumber(value);
		}
		
		internal static void InternalSetShowTriangles(int triangles)
		{
			Render_setShowTriangles(triangles);
		}
		
		internal static int InternalGetShowTriangles()
		{
			return Render_getShowTriangles();
		}
		
		// Triangles visualizer setting. One of the VISUALIZER_TRIANGLES_* values.
		public static int ShowTriangles
		{
			get => InternalGetShowTriangles();
			set => InternalSetShowTriangles(value);
		}
		
		internal static int InternalGetHDRTextureFormat()
		{
			return Render_getHDRTextureFormat();
		}
		
		// HDR texture format, one of the IMAGE_FORMAT_RGBA* constants returned by Image.FORMAT*.
		public static int HDRTextureFormat
		{
			get => InternalGetHDRTextureFormat();
		}
		
		
		// Releases a texture instance obtained with the getTemporaryTexture()  from the pool of temporary textures.
		public static void ReleaseTemporaryTexture(Texture texture)
		{
			Render_releaseTemporaryTexture(Texture.GetSelf(texture));
		}
		
		
		// Releases a render target instance obtained with the getTemporaryRenderTarget()  from the pool of temporary render textures.
		public static void ReleaseTemporaryRenderTarget(RenderTarget render_target)
		{
			Render_releaseTemporaryRenderTarget(RenderTarget.GetSelf(render_target));
		}
		
		internal static int InternalGetNumDecals()
		{
			return Render_getNumDecals();
		}
		
		// Current number of decals.
		public static int NumDecals
		{
			get => InternalGetNumDecals();
		}
		
		internal static int InternalGetNumDips()
		{
			return Render_getNumDips();
		}
		
		// Current number of DIPs.
		public static int NumDips
		{
			get => InternalGetNumDips();
		}
		
		internal static int InternalGetNumLights()
		{
			return Render_getNumLights();
		}
		
		// Current number of lights.
		public static int NumLights
		{
			get => InternalGetNumLights();
		}
		
		internal static int InternalGetNumMaterials()
		{
			return Render_getNumMaterials();
		}
		
		// Current number of materials (passes).
		public static int NumMaterials
		{
			get => InternalGetNumMaterials();
		}
		
		internal static int InternalGetNumPrimitives()
		{
			return Render_getNumPrimitives();
		}
		
		// Current number of primitives (triangles and points).
		public static int NumPrimitives
		{
			get => InternalGetNumPrimitives();
		}
		
		internal static int InternalGetNumReflections()
		{
			return Render_getNumReflections();
		}
		
		// Current number of reflections.
		public static int NumReflections
		{
			get => InternalGetNumReflections();
		}
		
		internal static long InternalGetNumShaders()
		{
			return Render_getNumShaders();
		}
		
		// Current number of shaders.
		public static long NumShaders
		{
			get => InternalGetNumShaders();
		}
		
		internal static int InternalGetNumShadows()
		{
			return Render_getNumShadows();
		}
		
		// Current number of shadows.
		public static int NumShadows
		{
			get => InternalGetNumShadows();
		}
		
		internal static int InternalGetNumSurfaces()
		{
			return Render_getNumSurfaces();
		}
		
		// Current number of surfaces.
		public static int NumSurfaces
		{
			get => InternalGetNumSurfaces();
		}
		
		internal static int InternalGetNumTriangles()
		{
			return Render_getNumTriangles();
		}
		
		// Current number of triangles.
		public static int NumTriangles
		{
			get => InternalGetNumTriangles();
		}
		
		
		public static bool LoadSettings(string file,bool clear = false)
		{
			return Render_loadSettings(file,clear);
		}
		
		public static bool SaveSettings(string file)
		{
			return Render_saveSettings(file);
		}
		
		public static bool LoadWorld(Xml xml)
		{
			return Render_loadWorld(Xml.GetSelf(xml));
		}
		
		public static bool SaveWorld(Xml xml)
		{
			return Render_saveWorld(Xml.GetSelf(xml));
		}
		
		public static bool RestoreState(Stream stream)
		{
			return Render_restoreState(Stream.GetSelf(stream));
		}
		
		public static bool SaveState(Stream stream)
		{
			return Render_saveState(Stream.GetSelf(stream));
		}
		
		public static void DestroyCacheTexture(in UGUID guid)
		{
			Render_destroyCacheTexture(in guid);
		}
		
		public static void CreateCacheTexture(in UGUID guid)
		{
			Render_createCacheTexture(in guid);
		}
		
		public static void DestroyCacheTextures()
		{
			Render_destroyCacheTextures();
		}
		
		public static void UnloadCacheTextures()
		{
			Render_unloadCacheTextures();
		}
		
		public static void CreateCacheTextures()
		{
			Render_createCacheTextures();
		}
		
		public static void LoadCacheTextures()
		{
			Render_loadCacheTextures();
		}
		
		public static IntPtr GetD3D11Factory()
		{
			return Render_getD3D11Factory();
		}
		
		public static IntPtr GetD3D11Device()
		{
			return Render_getD3D11Device();
		}
		
		public static IntPtr GetD3D11Context()
		{
			return Render_getD3D11Context();
		}
		
		public static IntPtr GetGLContext()
		{
			return Render_getGLContext();
		}
		
		// Enums ////////////////////////////////////////////////////////////
		
		public enum CALLBACK_INDEX
		{
			BEGIN = 0,
			BEGIN_ENVIRONMENT = 1,
			END_ENVIRONMENT = 2,
			BEGIN_SHADOWS = 3,
			BEGIN_WORLD_SHADOW = 4,
			END_WORLD_SHADOW = 5,
			BEGIN_PROJ_SHADOW = 6,
			END_PROJ_SHADOW = 7,
			BEGIN_OMNI_SHADOW = 8,
			END_OMNI_SHADOW = 9,
			END_SHADOWS = 10,
			BEGIN_SCREEN = 11,
			BEGIN_OPACITY_GBUFFER = 12,
			END_OPACITY_GBUFFER = 13,
			BEGIN_OPACITY_DECALS = 14,
			END_OPACITY_DECALS = 15,
			BEGIN_CURVATURE = 16,
			END_CURVATURE = 17,
			BEGIN_CURVATURE_COMPOSITE = 18,
			END_CURVATURE_COMPOSITE = 19,
			BEGIN_SSRTGI = 20,
			END_SSRTGI = 21,
			BEGIN_OPACITY_LIGHTS = 22,
			END_OPACITY_LIGHTS = 23,
			BEGIN_OPACITY_VOXEL_PROBES = 24,
			END_OPACITY_VOXEL_PROBES = 25,
			BEGIN_OPACITY_ENVIRONMENT_PROBES = 26,
			END_OPACITY_ENVIRONMENT_PROBES = 27,
			BEGIN_OPACITY_PLANAR_PROBES = 28,
			END_OPACITY_PLANAR_PROBES = 29,
			BEGIN_AUXILIARY_BUFFER = 30,
			END_AUXILIARY_BUFFER = 31,
			BEGIN_REFRACTION_BUFFER = 32,
			END_REFRACTION_BUFFER = 33,
			BEGIN_TRANSPARENT_BLUR_BUFFER = 34,
			END_TRANSPARENT_BLUR_BUFFER = 35,
			BEGIN_SSSS = 36,
			END_SSSS = 37,
			BEGIN_SSR = 38,
			END_SSR = 39,
			BEGIN_SSAO = 40,
			END_SSAO = 41,
			BEGIN_SSGI = 42,
			END_SSGI = 43,
			BEGIN_SKY = 44,
			END_SKY = 45,
			BEGIN_COMPOSITE_DEFERRED = 46,
			END_COMPOSITE_DEFERRED = 47,
			BEGIN_TRANSPARENT = 48,
			BEGIN_CLOUDS = 49,
			END_CLOUDS = 50,
			BEGIN_WATER = 51,
			BEGIN_WATER_DECALS = 52,
			END_WATER_DECALS = 53,
			BEGIN_WATER_LIGHTS = 54,
			END_WATER_LIGHTS = 55,
			BEGIN_WATER_VOXEL_PROBES = 56,
			END_WATER_VOXEL_PROBES = 57,
			BEGIN_WATER_ENVIRONMENT_PROBES = 58,
			END_WATER_ENVIRONMENT_PROBES = 59,
			BEGIN_WATER_PLANAR_PROBES = 60,
			END_WATER_PLANAR_PROBES = 61,
			END_WATER = 62,
			END_TRANSPARENT = 63,
			BEGIN_SRGB_CORRECTION = 64,
			END_SRGB_CORRECTION = 65,
			BEGIN_ADAPTATION_COLOR_AVERAGE = 66,
			END_ADAPTATION_COLOR_AVERAGE = 67,
			BEGIN_ADAPTATION_COLOR = 68,
			END_ADAPTATION_COLOR = 69,
			BEGIN_TAA = 70,
			END_TAA = 71,
			BEGIN_CAMERA_EFFECTS = 72,
			END_CAMERA_EFFECTS = 73,
			BEGIN_POST_MATERIALS = 74,
			END_POST_MATERIALS = 75,
			BEGIN_DEBUG_MATERIALS = 76,
			END_DEBUG_MATERIALS = 77,
			BEGIN_VISUALIZER = 78,
			END_VISUALIZER = 79,
			END_SCREEN = 80,
			END = 81,
			NUM_CALLBACKS = 82,
		}
		
		public enum CORRECT_ROUGHNESS
		{
			DISABLED = 0,
			LOW = 1,
			MEDIUM = 2,
			HIGH = 3,
			ULTRA = 4,
		}
		
		public enum PASS
		{
			WIREFRAME = 0,
			VISUALIZER_SOLID = 1,
			DEFERRED = 2,
			AUXILIARY = 3,
			EMISSION = 4,
			REFRACTION = 5,
			TRANSPARENT_BLUR = 6,
			AMBIENT = 7,
			LIGHT_VOXEL_PROBE = 8,
			LIGHT_ENVIRONMENT_PROBE = 9,
			LIGHT_PLANAR_PROBE = 10,
			LIGHT_OMNI = 11,
			LIGHT_PROJ = 12,
			LIGHT_WORLD = 13,
			SHADOW = 14,
			DEPTH_PRE_PASS = 15,
			MS_DEPTH = 16,
			POST = 17,
			LIGHTMAP_DATA = 18,
			PROCEDURAL_DECALS = 19,
			PROCEDURAL_FIELDS = 20,
			CUSTOM_0 = 21,
			CUSTOM_1 = 22,
			CUSTOM_2 = 23,
			CUSTOM_3 = 24,
			CUSTOM_4 = 25,
			CUSTOM_5 = 26,
			CUSTOM_6 = 27,
			CUSTOM_7 = 28,
			CUSTOM_8 = 29,
			CUSTOM_9 = 30,
			CUSTOM_10 = 31,
			CUSTOM_11 = 32,
			CUSTOM_12 = 33,
			CUSTOM_13 = 34,
			CUSTOM_14 = 35,
			CUSTOM_15 = 36,
			CUSTOM_16 = 37,
			CUSTOM_17 = 38,
			CUSTOM_18 = 39,
			CUSTOM_19 = 40,
			CUSTOM_20 = 41,
			CUSTOM_21 = 42,
			CUSTOM_22 = 43,
			CUSTOM_23 = 44,
			CUSTOM_24 = 45,
			CUSTOM_25 = 46,
			CUSTOM_26 = 47,
			CUSTOM_27 = 48,
			CUSTOM_28 = 49,
			CUSTOM_29 = 50,
			CUSTOM_30 = 51,
			CUSTOM_31 = 52,
			CUSTOM_32 = 53,
			NUM_PASSES = 54,
		}
		
		public enum TONEMAPPER
		{
			FILMIC = 0,
			ACES = 1,
			MIX_ACES_WITH_REINHARD = 2,
			REINHARD = 3,
			REINHARD_LUMA_BASED = 4,
		}
		
		public enum VIEWPORT_MODE
		{
			DEFAULT = 0,
			PANORAMA_CURVED_180 = 1,
			PANORAMA_CURVED_360 = 2,
			PANORAMA_LINEAR_180 = 3,
			PANORAMA_LINEAR_360 = 4,
			PANORAMA_FISHEYE_ORTHOGRAPHIC = 5,
			PANORAMA_FISHEYE_EQUDISTANT = 6,
			PANORAMA_FISHEYE_STEREOGRAPHIC = 7,
			PANORAMA_FISHEYE_EQUISOLID = 8,
			STEREO_ANAGLYPH = 9,
			STEREO_INTERLACED = 10,
			STEREO_HORIZONTAL = 11,
			STEREO_VERTICAL = 12,
			STEREO_SEPARATE = 13,
			STEREO_REPLICATE = 14,
		}
		
		public enum VSYNC
		{
			DISABLE = 0,
			STRICT = 1,
			ADAPTIVE = 2,
		}
		
		// Delegates ////////////////////////////////////////////////////////
		
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void CallbackDelegate();
	}
}
