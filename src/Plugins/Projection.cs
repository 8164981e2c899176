namespace Dravorix.Plugins
{
	/// <summary>
	/// Static facade over the native projection plugin. Every public member first calls GetPlugin,
	/// so the native handle is fetched lazily on first use and then reused for the lifetime of the
	/// process. All state lives on the native side; this class keeps only the handle and a loaded
	/// flag.
	/// </summary>
	public class Projection
	{
		
		/// <summary>
		/// Native plugin handle, shared by every call. It stays zero until GetPlugin runs, and
		/// every native entry point receives it as its first argument.
		/// </summary>
		internal static nint self = 0;
		/// <summary>
		/// Set once GetPlugin has fetched the handle. It is never cleared here, so a handle
		/// obtained once is reused even if the native plugin is later unloaded.
		/// </summary>
		internal static bool loaded = false;
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern nint Projection_Projection_get();
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_showSetupWindow(nint self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setResolutionUpscale(nint self, float upscale);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Projection_Projection_getResolutionUpscale(nint self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setPluginEnabled(nint self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Projection_Projection_isPluginEnabled(nint self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_projectionGetWidth(nint self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_saveState(nint self, System.Runtime.InteropServices.HandleRef stream);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_restoreState(nint self, System.Runtime.InteropServices.HandleRef stream);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_reset(nint self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_save(nint self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string file_name, int binary);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_load(nint self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string file_name, int binary);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern nint Projection_Projection_getGui(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setEnabled(nint self, int num, int enable);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_isEnabled(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_saveState_1(nint self, int num, System.Runtime.InteropServices.HandleRef stream);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_restoreState_1(nint self, int num, System.Runtime.InteropServices.HandleRef stream);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_reset_1(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_save_1(nint self, int num, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string file_name, int binary);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_load_1(nint self, int num, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string file_name, int binary);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setCamera(nint self, int num, System.Runtime.InteropServices.HandleRef camera);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern nint Projection_Projection_getCamera(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setAngle(nint self, int num, int angle);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_getAngle(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setFlipHorizontal(nint self, int num, int flip);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_isFlipHorizontal(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setFlipVertical(nint self, int num, int flip);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_isFlipVertical(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setDebugFillColor(nint self, int num, int color_num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_getDebugFillColor(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setDebugShowGrid(nint self, int num, int show);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_isDebugShowGrid(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setDebugShowWarpPoints(nint self, int num, int show);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_isDebugShowWarpPoints(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setWarpPoints(nint self, int num, vec2[] points, int points_length, int columns, int rows);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getWarpPoints(nint self, int num, out nint points, out int points_size, out int columns, out int rows);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setWarpHandles(nint self, int num, vec2[] handles, int handles_length);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getWarpHandles(nint self, int num, out nint handles, out int handles_size);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_resetWarpGrid(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setBorderBlend(nint self, int num, int border_num, in vec4 blend);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getBorderBlend(nint self, int num, int border_num, out vec4 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setMultiplyImage(nint self, int num, System.Runtime.InteropServices.HandleRef image);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setMultiplyTexture(nint self, int num, System.Runtime.InteropServices.HandleRef texture);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern nint Projection_Projection_getMultiplyTexture(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_addBlend(nint self, int num, vec2[] points, int points_length, vec2[] handles_left, int handles_left_length, vec2[] handles_right, int handles_right_length);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getBlend(nint self, int num, int blend_num, out nint points, out int points_size, out nint handles_left, out int handles_left_size, out nint handles_right, out int handles_right_size);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_getNumBlends(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setBlendEnabled(nint self, int num, int blend_num, int enabled);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_isBlendEnabled(nint self, int num, int blend_num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setBlendAlpha(nint self, int num, int blend_num, float alpha);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Projection_Projection_getBlendAlpha(nint self, int num, int blend_num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setBlendContrast(nint self, int num, int blend_num, float alpha);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Projection_Projection_getBlendContrast(nint self, int num, int blend_num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setBlendGamma(nint self, int num, int blend_num, float power);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Projection_Projection_getBlendGamma(nint self, int num, int blend_num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_clearBlends(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setDebugShowBlendPoints(nint self, int num, int show);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_isDebugShowBlendPoints(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_addMask(nint self, int num, vec2[] points, int points_length, vec2[] handles_left, int handles_left_length, vec2[] handles_right, int handles_right_length);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getMask(nint self, int num, int mask_num, out nint points, out int points_size, out nint handles_left, out int handles_left_size, out nint handles_right, out int handles_right_size);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_getNumMasks(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setMaskEnabled(nint self, int num, int mask_num, int enabled);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_isMaskEnabled(nint self, int num, int mask_num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setMaskSmooth(nint self, int num, int mask_num, int smooth);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_getMaskSmooth(nint self, int num, int mask_num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_clearMasks(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setColorScale(nint self, int num, in vec4 scale);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getColorScale(nint self, int num, out vec4 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setColorBias(nint self, int num, in vec4 bias);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getColorBias(nint self, int num, out vec4 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setCornerBrightness(nint self, int num, in vec4 brightness);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getCornerBrightness(nint self, int num, out vec4 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Projection_Projection_addMesh(nint self, int num, System.Runtime.InteropServices.HandleRef mesh, in dmat4 transform);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern nint Projection_Projection_getMesh(nint self, int num, int mesh_num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getMeshTransform(nint self, int num, int mesh_num, out dmat4 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_resetMesh(nint self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setProjectorModelview(nint self, int num, in dmat4 modelview);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setProjectorProjection(nint self, int num, in mat4 projection);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getProjectorModelview(nint self, int num, out dmat4 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getProjectorProjection(nint self, int num, out mat4 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setViewerModelview(nint self, int num, in dmat4 modelview);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_setViewerProjection(nint self, int num, in mat4 projection);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getViewerModelview(nint self, int num, out dmat4 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Projection_Projection_getViewerProjection(nint self, int num, out mat4 ret);
		
		
		/// <summary>
		/// Lazily fetches the native handle the first time it is needed. There is no locking, so
		/// two threads on the first call may both fetch it, and both write the same kind of value.
		/// The flag is set even if the native call returns zero, and a zero handle is then kept for
		/// good.
		/// </summary>
		internal static void GetPlugin()
		{
			if(!loaded)
				self = Projection_Projection_get();
			loaded = true;
		}
		
		public static void ShowSetupWindow()
		{
			GetPlugin();
			Projection_Projection_showSetupWindow(self);
		}
		
		/// <summary>
		///  Project resolution upscale
		/// </summary>
		protected static void InternalSetResolutionUpscale(float upscale)
		{
			GetPlugin();
			Projection_Projection_setResolutionUpscale(self, upscale);
		}
		
		protected static float InternalGetResolutionUpscale()
		{
			GetPlugin();
			return Projection_Projection_getResolutionUpscale(self);
		}
		
		/// <summary>
		/// Each get and set goes straight to the native side. Nothing is cached, so reading this
		/// property right after setting it returns whatever the plugin actually stored.
		/// </summary>
		public static float ResolutionUpscale
		{
			get => InternalGetResolutionUpscale();
			set => InternalSetResolutionUpscale(value);
		}
		
		/// <summary>
		///  Plugin enabled
		/// </summary>
		protected static void InternalSetPluginEnabled(bool enabled)
		{
			GetPlugin();
			Projection_Projection_setPluginEnabled(self, enabled);
		}
		
		protected static bool InternalIsPluginEnabled()
		{
			GetPlugin();
			return Projection_Projection_isPluginEnabled(self);
		}
		
		/// <summary>
		/// Reads and writes the global plugin switch. This is separate from the per-projector
		/// SetEnabled and IsEnabled.
		/// </summary>
		public static bool PluginEnabled
		{
			get => InternalIsPluginEnabled();
			set => InternalSetPluginEnabled(value);
		}
		
		/// <summary>
		///  Debug Width
		/// </summary>
		/// <return>Width</return>
		public static int ProjectionGetWidth()
		{
			GetPlugin();
			return Projection_Projection_projectionGetWidth(self);
		}
		
		/// <summary>
		///  Saves state.
		/// </summary>
		/// <param name="stream">Stream to save state to.</param>
		/// <return>Zero on success.</return>
		public static int SaveState(Dravorix.Stream stream)
		{
			GetPlugin();
			return Projection_Projection_saveState(self, Dravorix.Stream.GetSelf(stream));
		}
		
		/// <summary>
		///  Restores state.
		/// </summary>
		/// <param name="stream">Stream to restore state from.</param>
		/// <return>Zero on success.</return>
		public static int RestoreState(Dravorix.Stream stream)
		{
			GetPlugin();
			return Projection_Projection_restoreState(self, Dravorix.Stream.GetSelf(stream));
		}
		
		 /// <summary>
		/// Reset.
		/// </summary>
		public static void Reset()
		{
			GetPlugin();
			Projection_Projection_reset(self);
		}
		
		 /// <summary>
		/// Save parameters
		/// </summary>
		/// <param name="file_name">Name of the file to save to.</param>
		/// <param name="binary">false - data will be saved into XML, true - data will be saved into a binary format file.</param>
		public static void Save(string file_name, int binary = 0)
		{
			GetPlugin();
			Projection_Projection_save(self, file_name, binary);
		}
		
		 /// <summary>
		/// Load parameters
		/// </summary>
		/// <param name="file_name">Name of the file to load from.</param>
		/// <param name="binary">false - data will be loaded from the XML file, true - data will be loaded from the file  in the binary format.</param>
		public static void Load(string file_name, int binary = 0)
		{
			GetPlugin();
			Projection_Projection_load(self, file_name, binary);
		}
		
		/// <summary>
		///  Set projector enabled
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="enable">Enable flag</param>
		public static void SetEnabled(int num, int enable)
		{
			GetPlugin();
			Projection_Projection_setEnabled(self, num, enable);
		}
		
		/// <summary>
		///  Get projector enabled
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>Enable flag</return>
		public static int IsEnabled(int num)
		{
			GetPlugin();
			return Projection_Projection_isEnabled(self, num);
		}
		
		/// <summary>
		///  Saves state.
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="stream">Stream to save state to.</param>
		/// <return>Zero on success.</return>
		public static int SaveState(int num, Dravorix.Stream stream)
		{
			GetPlugin();
			return Projection_Projection_saveState_1(self, num, Dravorix.Stream.GetSelf(stream));
		}
		
		/// <summary>
		///  Restores state.
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="stream">Stream to restore state from.</param>
		/// <return>Zero on success.</return>
		public static int RestoreState(int num, Dravorix.Stream stream)
		{
			GetPlugin();
			return Projection_Projection_restoreState_1(self, num, Dravorix.Stream.GetSelf(stream));
		}
		
		 /// <summary>
		/// Reset.
		/// </summary>
		/// <param name="num">Projector number.</param>
		public static void Reset(int num)
		{
			GetPlugin();
			Projection_Projection_reset_1(self, num);
		}
		
		 /// <summary>
		/// Save parameters
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="file_name">Name of the file to save to.</param>
		/// <param name="binary">false - data will be saved into XML, true - data will be saved into a binary format file.</param>
		public static void Save(int num, string file_name, int binary = 0)
		{
			GetPlugin();
			Projection_Projection_save_1(self, num, file_name, binary);
		}
		
		 /// <summary>
		/// Load parameters
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="file_name">Name of the file to load from.</param>
		/// <param name="binary">false - data will be loaded from the XML file, true - data will be loaded from the file  in the binary format.</param>
		public static void Load(int num, string file_name, int binary = 0)
		{
			GetPlugin();
			Projection_Projection_load_1(self, num, file_name, binary);
		}
		
		/// <summary>
		///  Set projection camera, camera position used by the projector
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="camera">Camera</param>
		public static void SetCamera(int num, Dravorix.Camera camera)
		{
			GetPlugin();
			Projection_Projection_setCamera(self, num, Dravorix.Camera.GetSelf(camera));
		}
		
		/// <summary>
		///  Set angle, rotate a render & mesh by 90, 180 or 270 degrees.
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="angle">angle</param>
		public static void SetAngle(int num, int angle)
		{
			GetPlugin();
			Projection_Projection_setAngle(self, num, angle);
		}
		
		/// <summary>
		///  Get angle
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>angle</return>
		public static int GetAngle(int num)
		{
			GetPlugin();
			return Projection_Projection_getAngle(self, num);
		}
		
		/// <summary>
		///  Set horizontal flip
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="flip">Enable flag</param>
		public static void SetFlipHorizontal(int num, int flip)
		{
			GetPlugin();
			Projection_Projection_setFlipHorizontal(self, num, flip);
		}
		
		/// <summary>
		///  Get horizontal flip
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>Enable flag</return>
		public static int IsFlipHorizontal(int num)
		{
			GetPlugin();
			return Projection_Projection_isFlipHorizontal(self, num);
		}
		
		/// <summary>
		///  Set vertical flip
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="flip">Enable flag</param>
		public static void SetFlipVertical(int num, int flip)
		{
			GetPlugin();
			Projection_Projection_setFlipVertical(self, num, flip);
		}
		
		/// <summary>
		///  Get vertical flip
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>Enable flag</return>
		public static int IsFlipVertical(int num)
		{
			GetPlugin();
			return Projection_Projection_isFlipVertical(self, num);
		}
		
		/// <summary>
		///  Set debug fill color
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="color_num">color num to show (-1 to off)</param>
		public static void SetDebugFillColor(int num, int color_num)
		{
			GetPlugin();
			Projection_Projection_setDebugFillColor(self, num, color_num);
		}
		
		/// <summary>
		///  Get debug fill color
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>color num to show (-1 to off)</return>
		public static int GetDebugFillColor(int num)
		{
			GetPlugin();
			return Projection_Projection_getDebugFillColor(self, num);
		}
		
		/// <summary>
		///  Set show grid
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="show">Show flag</param>
		public static void SetDebugShowGrid(int num, int show)
		{
			GetPlugin();
			Projection_Projection_setDebugShowGrid(self, num, show);
		}
		
		/// <summary>
		///  Get show grid
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>Show flag</return>
		public static int IsDebugShowGrid(int num)
		{
			GetPlugin();
			return Projection_Projection_isDebugShowGrid(self, num);
		}
		
		/// <summary>
		///  Set show warp points
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="show">Show flag</param>
		public static void SetDebugShowWarpPoints(int num, int show)
		{
			GetPlugin();
			Projection_Projection_setDebugShowWarpPoints(self, num, show);
		}
		
		/// <summary>
		///  Get show warp points
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>Show flag</return>
		public static int IsDebugShowWarpPoints(int num)
		{
			GetPlugin();
			return Projection_Projection_isDebugShowWarpPoints(self, num);
		}
		
		/// <summary>
		///  Set warp points
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="points">points</param>
		/// <param name="columns">points</param>
		/// <param name="rows">points</param>
		public static void SetWarpPoints(int num, vec2[] points, int columns, int rows)
		{
			GetPlugin();
			Projection_Projection_setWarpPoints(self, num, points, points.Length, columns, rows);
		}
		
		/// <summary>
		///  Get warp points
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="points">points</param>
		/// <param name="columns">points</param>
		/// <param name="rows">points</param>
		public static void GetWarpPoints(int num, System.Collections.Generic.ICollection<vec2> points, out int columns, out int rows)
		{
			GetPlugin();
			// The collection is cleared before the native call. If the call throws, the caller is
			// left with an empty collection, not the stale one.
			points.Clear();
			// Starts at zero so the finally block frees a null buffer when the native call throws
			// before it assigns the out value.
			nint points_buf = System.IntPtr.Zero;
			int points_len = 0;
			try {
			// The native side allocates the buffer and reports its element count. Each element is
			// copied out one at a time.
			Projection_Projection_getWarpPoints(self, num, out points_buf, out points_len, out columns, out rows);
			for(int i = 0; i < points_len; i++) {
				// The byte offset of element i is i times the marshalled vec2 size. For example,
				// with an 8-byte vec2, element 3 sits 24 bytes into the buffer.
				nint i_ptr = System.IntPtr.Add(points_buf, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(vec2)));
				points.Add((vec2)System.Runtime.InteropServices.Marshal.PtrToStructure(i_ptr, typeof(vec2)));
			}
			} finally {
				// Frees the native buffer even when copying throws. Without this, every call would
				// leak the array that the native side allocated.
				DeleteUtils.delete_vec2_array(points_buf);
			}
		}
		
		/// <summary>
		///  Set warp handles
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="handles">handles</param>
		public static void SetWarpHandles(int num, vec2[] handles)
		{
			GetPlugin();
			Projection_Projection_setWarpHandles(self, num, handles, handles.Length);
		}
		
		/// <summary>
		///  Get warp handles
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="handles">handles</param>
		public static void GetWarpHandles(int num, System.Collections.Generic.ICollection<vec2> handles)
		{
			GetPlugin();
			// The collection is cleared first, so it ends up empty if the native call fails.
			handles.Clear();
			nint handles_buf = System.IntPtr.Zero;
			int handles_len = 0;
			try {
			Projection_Projection_getWarpHandles(self, num, out handles_buf, out handles_len);
			for(int i = 0; i < handles_len; i++) {
				nint i_ptr = System.IntPtr.Add(handles_buf, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(vec2)));
				handles.Add((vec2)System.Runtime.InteropServices.Marshal.PtrToStructure(i_ptr, typeof(vec2)));
			}
			} finally {
				// The native handles buffer is released even on exceptions, because the caller
				// never sees that pointer.
				DeleteUtils.delete_vec2_array(handles_buf);
			}
		}
		
		/// <summary>
		///  Reset warp grid
		/// </summary>
		/// <param name="num">Projector number.</param>
		public static void ResetWarpGrid(int num)
		{
			GetPlugin();
			Projection_Projection_resetWarpGrid(self, num);
		}
		
		/// <summary>
		///  Set border blend \n it's better to use AddBlend()
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="border_num">0 - left, 1 - top, 2 - right, 3 - bottom</param>
		/// <param name="blend">blend power</param>
		public static void SetBorderBlend(int num, int border_num, in vec4 blend)
		{
			GetPlugin();
			Projection_Projection_setBorderBlend(self, num, border_num, in blend);
		}
		
		/// <summary>
		///  Get border blend
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="border_num">0 - left, 1 - top, 2 - right, 3 - bottom</param>
		/// <return>blend power</return>
		public static vec4 GetBorderBlend(int num, int border_num)
		{
			GetPlugin();
			vec4 tmp_result;
			Projection_Projection_getBorderBlend(self, num, border_num, out tmp_result);
			return tmp_result;
		}
		
		/// <summary>
		///  Set multiply image
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="image">image</param>
		public static void SetMultiplyImage(int num, Dravorix.Image image)
		{
			GetPlugin();
			Projection_Projection_setMultiplyImage(self, num, Dravorix.Image.GetSelf(image));
		}
		
		/// <summary>
		///  Set multiply texture
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="texture">texture</param>
		public static void SetMultiplyTexture(int num, Dravorix.Texture texture)
		{
			GetPlugin();
			Projection_Projection_setMultiplyTexture(self, num, Dravorix.Texture.GetSelf(texture));
		}
		
		/// <summary>
		///  Add blend
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="points">points</param>
		/// <param name="handles_left">handles left</param>
		/// <param name="handles_right">handles right</param>
		/// <return>blend num</return>
		public static int AddBlend(int num, vec2[] points, vec2[] handles_left, vec2[] handles_right)
		{
			GetPlugin();
			return Projection_Projection_addBlend(self, num, points, points.Length, handles_left, handles_left.Length, handles_right, handles_right.Length);
		}
		
		/// <summary>
		///  Get blend
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="blend_num">blend num</param>
		/// <param name="points">points</param>
		/// <param name="handles_left">handles left</param>
		/// <param name="handles_right">handles right</param>
		public static void GetBlend(int num, int blend_num, System.Collections.Generic.ICollection<vec2> points, System.Collections.Generic.ICollection<vec2> handles_left, System.Collections.Generic.ICollection<vec2> handles_right)
		{
			GetPlugin();
			points.Clear();
			nint points_buf = System.IntPtr.Zero;
			int points_len = 0;
			handles_left.Clear();
			nint handles_left_buf = System.IntPtr.Zero;
			int handles_left_len = 0;
			handles_right.Clear();
			nint handles_right_buf = System.IntPtr.Zero;
			int handles_right_len = 0;
			try {
			// A single native call fills all six out values. Each buffer is copied with its own
			// length, because the three lengths need not match.
			Projection_Projection_getBlend(self, num, blend_num, out points_buf, out points_len, out handles_left_buf, out handles_left_len, out handles_right_buf, out handles_right_len);
			for(int i = 0; i < points_len; i++) {
				nint i_ptr = System.IntPtr.Add(points_buf, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(vec2)));
				points.Add((vec2)System.Runtime.InteropServices.Marshal.PtrToStructure(i_ptr, typeof(vec2)));
			}
			for(int i = 0; i < handles_left_len; i++) {
				nint i_ptr = System.IntPtr.Add(handles_left_buf, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(vec2)));
				handles_left.Add((vec2)System.Runtime.InteropServices.Marshal.PtrToStructure(i_ptr, typeof(vec2)));
			}
			for(int i = 0; i < handles_right_len; i++) {
				nint i_ptr = System.IntPtr.Add(handles_right_buf, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(vec2)));
				handles_right.Add((vec2)System.Runtime.InteropServices.Marshal.PtrToStructure(i_ptr, typeof(vec2)));
			}
			} finally {
				// All three buffers are freed in finally, each one independently. A buffer still
				// zero because the native call threw before assigning it is passed as zero.
				DeleteUtils.delete_vec2_array(points_buf);
				DeleteUtils.delete_vec2_array(handles_left_buf);
				DeleteUtils.delete_vec2_array(handles_right_buf);
			}
		}
		
		/// <summary>
		///  Get num blends
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>Num blends</return>
		public static int GetNumBlends(int num)
		{
			GetPlugin();
			return Projection_Projection_getNumBlends(self, num);
		}
		
		/// <summary>
		///  Set blend enabled
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="blend_num">blend num</param>
		/// <param name="enabled">Enabled</param>
		public static void SetBlendEnabled(int num, int blend_num, int enabled)
		{
			GetPlugin();
			Projection_Projection_setBlendEnabled(self, num, blend_num, enabled);
		}
		
		/// <summary>
		///  Is blend enabled
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="blend_num">blend num</param>
		/// <return>Enabled</return>
		public static int IsBlendEnabled(int num, int blend_num)
		{
			GetPlugin();
			return Projection_Projection_isBlendEnabled(self, num, blend_num);
		}
		
		/// <summary>
		///  Set blend alpha
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="blend_num">blend num</param>
		/// <param name="alpha">Blend alpha</param>
		public static void SetBlendAlpha(int num, int blend_num, float alpha)
		{
			GetPlugin();
			Projection_Projection_setBlendAlpha(self, num, blend_num, alpha);
		}
		
		/// <summary>
		///  get blend alpha
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="blend_num">blend num</param>
		/// <return>Blend alpha</return>
		public static float GetBlendAlpha(int num, int blend_num)
		{
			GetPlugin();
			return Projection_Projection_getBlendAlpha(self, num, blend_num);
		}
		
		/// <summary>
		///  Set blend contrast
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="blend_num">blend num</param>
		/// <param name="alpha">Blend contrast</param>
		public static void SetBlendContrast(int num, int blend_num, float alpha)
		{
			GetPlugin();
			Projection_Projection_setBlendContrast(self, num, blend_num, alpha);
		}
		
		/// <summary>
		///  get blend contrast
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="blend_num">blend num</param>
		/// <return>Blend contrast</return>
		public static float GetBlendContrast(int num, int blend_num)
		{
			GetPlugin();
			return Projection_Projection_getBlendContrast(self, num, blend_num);
		}
		
		/// <summary>
		///  Set blend gamma
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="blend_num">blend num</param>
		/// <param name="power">Blend power</param>
		public static void SetBlendGamma(int num, int blend_num, float power)
		{
			GetPlugin();
			Projection_Projection_setBlendGamma(self, num, blend_num, power);
		}
		
		/// <summary>
		///  get blend gamma
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="blend_num">blend num</param>
		/// <return>Blend power</return>
		public static float GetBlendGamma(int num, int blend_num)
		{
			GetPlugin();
			return Projection_Projection_getBlendGamma(self, num, blend_num);
		}
		
		/// <summary>
		///  Clear blends
		/// </summary>
		/// <param name="num">Projector number.</param>
		public static void ClearBlends(int num)
		{
			GetPlugin();
			Projection_Projection_clearBlends(self, num);
		}
		
		/// <summary>
		///  Set debug show blend points
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="show">blend points</param>
		public static void SetDebugShowBlendPoints(int num, int show)
		{
			GetPlugin();
			Projection_Projection_setDebugShowBlendPoints(self, num, show);
		}
		
		/// <summary>
		///  Is debug show blend points
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>blend points</return>
		public static int IsDebugShowBlendPoints(int num)
		{
			GetPlugin();
			return Projection_Projection_isDebugShowBlendPoints(self, num);
		}
		
		/// <summary>
		///  Add mask
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="points">points</param>
		/// <param name="handles_left">handles left</param>
		/// <param name="handles_right">handles right</param>
		/// <return>Mask num</return>
		public static int AddMask(int num, vec2[] points, vec2[] handles_left, vec2[] handles_right)
		{
			GetPlugin();
			return Projection_Projection_addMask(self, num, points, points.Length, handles_left, handles_left.Length, handles_right, handles_right.Length);
		}
		
		/// <summary>
		///  Get mask
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="mask_num">mask num</param>
		/// <param name="points">points</param>
		/// <param name="handles_left">handles left</param>
		/// <param name="handles_right">handles right</param>
		public static void GetMask(int num, int mask_num, System.Collections.Generic.ICollection<vec2> points, System.Collections.Generic.ICollection<vec2> handles_left, System.Collections.Generic.ICollection<vec2> handles_right)
		{
			GetPlugin();
			points.Clear();
			nint points_buf = System.IntPtr.Zero;
			int points_len = 0;
			handles_left.Clear();
			nint handles_left_buf = System.IntPtr.Zero;
			int handles_left_len = 0;
			handles_right.Clear();
			nint handles_right_buf = System.IntPtr.Zero;
			int handles_right_len = 0;
			try {
			Projection_Projection_getMask(self, num, mask_num, out points_buf, out points_len, out handles_left_buf, out handles_left_len, out handles_right_buf, out handles_right_len);
			for(int i = 0; i < points_len; i++) {
				nint i_ptr = System.IntPtr.Add(points_buf, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(vec2)));
				points.Add((vec2)System.Runtime.InteropServices.Marshal.PtrToStructure(i_ptr, typeof(vec2)));
			}
			for(int i = 0; i < handles_left_len; i++) {
				nint i_ptr = System.IntPtr.Add(handles_left_buf, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(vec2)));
				handles_left.Add((vec2)System.Runtime.InteropServices.Marshal.PtrToStructure(i_ptr, typeof(vec2)));
			}
			for(int i = 0; i < handles_right_len; i++) {
				nint i_ptr = System.IntPtr.Add(handles_right_buf, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(vec2)));
				handles_right.Add((vec2)System.Runtime.InteropServices.Marshal.PtrToStructure(i_ptr, typeof(vec2)));
			}
			} finally {
				// The native mask buffers are released in finally, so an exception while copying
				// does not leak them.
				DeleteUtils.delete_vec2_array(points_buf);
				DeleteUtils.delete_vec2_array(handles_left_buf);
				DeleteUtils.delete_vec2_array(handles_right_buf);
			}
		}
		
		/// <summary>
		///  Get num masks
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>num masks</return>
		public static int GetNumMasks(int num)
		{
			GetPlugin();
			return Projection_Projection_getNumMasks(self, num);
		}
		
		/// <summary>
		///  Set mask enabled
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="mask_num">mask Num</param>
		/// <param name="enabled">is Enabled</param>
		public static void SetMaskEnabled(int num, int mask_num, int enabled)
		{
			GetPlugin();
			Projection_Projection_setMaskEnabled(self, num, mask_num, enabled);
		}
		
		/// <summary>
		///  Get mask enabled
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="mask_num">mask Num</param>
		/// <return>Enabled</return>
		public static int IsMaskEnabled(int num, int mask_num)
		{
			GetPlugin();
			return Projection_Projection_isMaskEnabled(self, num, mask_num);
		}
		
		/// <summary>
		///  Set mask smooth
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="mask_num">mask Num</param>
		/// <param name="smooth">Smooth</param>
		public static void SetMaskSmooth(int num, int mask_num, int smooth)
		{
			GetPlugin();
			Projection_Projection_setMaskSmooth(self, num, mask_num, smooth);
		}
		
		/// <summary>
		///  Get mask smooth
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="mask_num">mask Num</param>
		/// <return>Smooth</return>
		public static int GetMaskSmooth(int num, int mask_num)
		{
			GetPlugin();
			return Projection_Projection_getMaskSmooth(self, num, mask_num);
		}
		
		/// <summary>
		///  Clear masks
		/// </summary>
		/// <param name="num">Projector number.</param>
		public static void ClearMasks(int num)
		{
			GetPlugin();
			Projection_Projection_clearMasks(self, num);
		}
		
		/// <summary>
		///  Set color scale
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="scale">color scale</param>
		public static void SetColorScale(int num, in vec4 scale)
		{
			GetPlugin();
			Projection_Projection_setColorScale(self, num, in scale);
		}
		
		/// <summary>
		///  Get color scale
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>color scale</return>
		public static vec4 GetColorScale(int num)
		{
			GetPlugin();
			vec4 tmp_result;
			Projection_Projection_getColorScale(self, num, out tmp_result);
			return tmp_result;
		}
		
		/// <summary>
		///  Set color bias
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="bias">color bias</param>
		public static void SetColorBias(int num, in vec4 bias)
		{
			GetPlugin();
			Projection_Projection_setColorBias(self, num, in bias);
		}
		
		/// <summary>
		///  Get color bias
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>color bias</return>
		public static vec4 GetColorBias(int num)
		{
			GetPlugin();
			vec4 tmp_result;
			Projection_Projection_getColorBias(self, num, out tmp_result);
			return tmp_result;
		}
		
		/// <summary>
		///  Set corner brightness
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="brightness">0 - left bottom, 1 - right bottom, 2 - left upper, 3 - right upper</param>
		public static void SetCornerBrightness(int num, in vec4 brightness)
		{
			GetPlugin();
			Projection_Projection_setCornerBrightness(self, num, in brightness);
		}
		
		/// <summary>
		///  Get corner brightness
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>brightness.0 - left bottom, 1 - right bottom, 2 - left upper, 3 - right upper</return>
		public static vec4 GetCornerBrightness(int num)
		{
			GetPlugin();
			vec4 tmp_result;
			Projection_Projection_getCornerBrightness(self, num, out tmp_result);
			return tmp_result;
		}
		
		/// <summary>
		///  Add mesh.
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="mesh">3D mesh</param>
		/// <param name="transform">transformation matrix for the 3D mesh.</param>
		/// <return>num mesh</return>
		public static int AddMesh(int num, Dravorix.Mesh mesh, in dmat4 transform)
		{
			GetPlugin();
			return Projection_Projection_addMesh(self, num, Dravorix.Mesh.GetSelf(mesh), in transform);
		}
		
		/// <summary>
		///  Get mesh
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="mesh_num">mesh_num</param>
		/// <return>Mesh</return>
		public static Dravorix.Mesh GetMesh(int num, int mesh_num)
		{
			GetPlugin();
			return Dravorix.Mesh.Cast(Projection_Projection_getMesh(self, num, mesh_num));
		}
		
		/// <summary>
		///  get mesh transform
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="mesh_num">mesh_num</param>
		/// <return>mesh transform</return>
		public static dmat4 GetMeshTransform(int num, int mesh_num)
		{
			GetPlugin();
			dmat4 tmp_result;
			Projection_Projection_getMeshTransform(self, num, mesh_num, out tmp_result);
			return tmp_result;
		}
		
		/// <summary>
		///  Reset Mesh
		/// </summary>
		/// <param name="num">Projector number.</param>
		public static void ResetMesh(int num)
		{
			GetPlugin();
			Projection_Projection_resetMesh(self, num);
		}
		
		/// <summary>
		///  Set projector modelview
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="modelview">modelview</param>
		public static void SetProjectorModelview(int num, in dmat4 modelview)
		{
			GetPlugin();
			Projection_Projection_setProjectorModelview(self, num, in modelview);
		}
		
		/// <summary>
		///  Set projector projection
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="projection">projection</param>
		public static void SetProjectorProjection(int num, in mat4 projection)
		{
			GetPlugin();
			Projection_Projection_setProjectorProjection(self, num, in projection);
		}
		
		/// <summary>
		///  Get projector modelview
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>Projector modelview</return>
		public static dmat4 GetProjectorModelview(int num)
		{
			GetPlugin();
			dmat4 tmp_result;
			Projection_Projection_getProjectorModelview(self, num, out tmp_result);
			return tmp_result;
		}
		
		/// <summary>
		///  Get projector projection
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>Projector projection</return>
		public static mat4 GetProjectorProjection(int num)
		{
			GetPlugin();
			mat4 tmp_result;
			Projection_Projection_getProjectorProjection(self, num, out tmp_result);
			return tmp_result;
		}
		
		/// <summary>
		///  Set viewer modelview
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="modelview">Viewer modelview</param>
		public static void SetViewerModelview(int num, in dmat4 modelview)
		{
			GetPlugin();
			Projection_Projection_setViewerModelview(self, num, in modelview);
		}
		
		/// <summary>
		///  Set viewer projection
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <param name="projection">Viewer projection</param>
		public static void SetViewerProjection(int num, in mat4 projection)
		{
			GetPlugin();
			Projection_Projection_setViewerProjection(self, num, in projection);
		}
		
		/// <summary>
		///  Get viewer modelview
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>Viewer modelview</return>
		public static dmat4 GetViewerModelview(int num)
		{
			GetPlugin();
			dmat4 tmp_result;
			Projection_Projection_getViewerModelview(self, num, out tmp_result);
			return tmp_result;
		}
		
		/// <summary>
		///  Get viewer projection
		/// </summary>
		/// <param name="num">Projector number.</param>
		/// <return>Viewer projection</return>
		public static mat4 GetViewerProjection(int num)
		{
			GetPlugin();
			mat4 tmp_result;
			Projection_Projection_getViewerProjection(self, num, out tmp_result);
			return tmp_result;
		}
	}
}
