using System;
using System.Runtime.InteropServices;

// WARNING! Generated code!

namespace Dravorix
{
	/// <summary>
	/// <c>Renderer</c> class provides API for managing rendering, retrieving render contexts, renderer states, etc.
	/// </summary>
	public partial class Renderer {
		/// <summary>
		/// Camera constant buffer structure.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct CBufferCamera{
			/// <summary>
			/// Projection matrix of the camera.
			/// </summary>
			public mat4 camera_projection;

			/// <summary>
			/// Inversed projection matrix of the camera.
			/// </summary>
			public mat4 camera_iprojection;

			/// <summary>
			/// Camera oblique frustum plane in the clip space.
			/// </summary>
			public vec4 oblique_frustum_plane;

			/// <summary>
			/// Binary flag indicating whether oblique frustum is applied to the camera.
			/// </summary>
			public int is_oblique_frustum;

			/// <summary>
			/// Current rendering projection matrix.
			/// </summary>
			public mat4 projection;

			/// <summary>
			/// Inversed current rendering projection matrix.
			/// </summary>
			public mat4 iprojection;

			/// <summary>
			/// Projection matrix of the screen. 
			/// It can be different to the projection matrix of the one from the rendering context. 
			/// </summary>
			public mat4 projection_screen;

			/// <summary>
			/// Inversed projection matrix of the screen.
			/// </summary>
			public mat4 iprojection_screen;

			/// <summary>
			/// Inversed <c>modelview</c> matrix of the current rendering context.
			/// </summary>
			public mat4 imodelview;

			/// <summary>
			/// Inversed <c>modelview</c> matrix of the rendering context from the previous frame.
			/// </summary>
			public mat4 old_imodelview;

			/// <summary>
			/// Matrix of the difference between the inverted <c>modelview</c> matrices of the rendering contexts of this and previous frames.
			/// </summary>
			public mat4 old_imodelview_delta;

			/// <summary>
			/// Current <c>modelview</c> matrix.
			/// </summary>
			public mat4 modelview;

			/// <summary>
			/// Camera offset from the center of the coordinate system.
			/// </summary>
			public vec3 camera_offset;

			/// <summary>
			/// Camera position relative to the point (<c>camera_offset.x, camera_offset.y, camera_offset.z</c>).
			/// </summary>
			public vec3 camera_position;

			/// <summary>
			/// Camera direction.
			/// </summary>
			public vec3 camera_direction;

			/// <summary>
			/// First row of the camera projection matrix.
			/// </summary>
			public vec3 projection_row_0;

			/// <summary>
			/// Second row of the camera projection matrix.
			/// </summary>
			public vec3 projection_row_1;

			/// <summary>
			/// Third row of the camera projection matrix.
			/// </summary>
			public vec3 projection_row_2;

			/// <summary>
			/// First row of the current rendering projection matrix.
			/// </summary>
			public vec4 modelview_projection_x;

			/// <summary>
			/// Second row of the current rendering projection matrix.
			/// </summary>
			public vec4 modelview_projection_y;

			/// <summary>
			/// Fourth row of the current rendering projection matrix.
			/// </summary>
			public vec4 modelview_projection_w;

			/// <summary>
			/// First row of the rendering projection matrix from the previous frame.
			/// </summary>
			public vec4 modelview_projection_old_x;

			/// <summary>
			/// Second row of the rendering projection matrix from the previous frame.
			/// </summary>
			public vec4 modelview_projection_old_y;

			/// <summary>
			/// Fourth row of the rendering projection matrix from the previous frame.
			/// </summary>
			public vec4 modelview_projection_old_w;
		};


		/// <summary>
		/// Atmosphere constant buffer structure.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct CBufferScattering{
			/// <summary>
			/// Direction to the sun source.
			/// </summary>
			public vec3 scattering_sun_dir;

			/// <summary>
			/// Direction to the moon source.
			/// </summary>
			public vec3 scattering_moon_dir;

			/// <summary>
			/// Intensity of the environment ambient.
			/// </summary>
			public float environment_ambient_intensity;

			/// <summary>
			/// Intensity of the environment reflection.
			/// </summary>
			public float environment_reflection_intensity;

			/// <summary>
			/// Intensity of the environment sky.
			/// </summary>
			public float environment_sky_intensity;

			/// <summary>
			/// RGBA color of the haze.
			/// </summary>
			public vec4 haze_color;

			/// <summary>
			/// Haze maximum distance.
			/// </summary>
			public float haze_max_distance;

			/// <summary>
			/// Haze density.
			/// </summary>
			public float haze_density;

			/// <summary>
			/// Physical haze start height.
			/// </summary>
			public float haze_physical_start_height;

			/// <summary>
			/// Physical density of the haze.
			/// </summary>
			public float haze_physical_density;

			/// <summary>
			///  Air density falloff for the physical haze.
			/// </summary>
			public float haze_physical_falloff;

			/// <summary>
			/// Zero visibility height for physical haze.
			/// </summary>
			public float haze_physical_zero_visibility_height;

			/// <summary>
			/// Physical haze impact on screen space global illumination.
			/// </summary>
			public float haze_physical_screen_space_global_illumination;

			/// <summary>
			/// Haze physical ambient light intensity.
			/// </summary>
			public float haze_physical_ambient_light_intensity;

			/// <summary>
			/// Haze physical ambient saturation.
			/// </summary>
			public float haze_physical_ambient_color_saturation;

			/// <summary>
			/// Haze physical sun light intensity.
			/// </summary>
			public float haze_physical_sun_light_intensity;

			/// <summary>
			/// Haze physical sun saturation.
			/// </summary>
			public float haze_physical_sun_color_saturation;

			/// <summary>
			/// Intensity of haze Mie scattering.
			/// </summary>
			public float haze_mie_intensity;

			/// <summary>
			/// Intensity of haze Mie fresnel scattering.
			/// </summary>
			public float haze_mie_fresnel_intensity;

			/// <summary>
			/// Power of haze Mie fresnel scattering.
			/// </summary>
			public float haze_mie_fresnel_power;

			/// <summary>
			/// Direction to up (OZ axis).
			/// </summary>
			public vec3 sky_up;

			/// <summary>
			/// Sky altitude.
			/// </summary>
			public float sky_altitude;

			/// <summary>
			/// Sky transformation.
			/// </summary>
			public mat4 sky_transform;

			/// <summary>
			/// Color of the sun.
			/// </summary>
			public vec3 sun_color;

			/// <summary>
			/// Sun rotation.
			/// </summary>
			public mat4 sun_rotation;

			/// <summary>
			/// Moon rotation.
			/// </summary>
			public mat4 moon_rotation;
		};
		/// <summary>
		/// Stereo eye.
		/// </summary>
		public enum RENDER_STEREO_EYE : int {
			/// <summary>
			/// The stereo rendering is disabled.
			/// </summary>
			NONE = 0,
			/// <summary>
			/// Renders scene for the left eye.
			/// </summary>
			LEFT = 1,
			/// <summary>
			/// Renders scene for the right eye.
			/// </summary>
			RIGHT = 2,
			/// <summary>
			/// Focus the left eye.
			/// </summary>
			LEFT_FOCUS = 3,
			/// <summary>
			/// Focus the right eye
			/// </summary>
			RIGHT_FOCUS = 4,
		};
		/// <summary>
		/// Default stereo mode. 
		/// </summary>
		public const int RENDER_STEREO_DEFAULT = 0;
		/// <summary>
		/// Side-by-side parallel stereo mode.
		/// </summary>
		public const int RENDER_STEREO_HORIZONTAL = 1;
		/// <summary>
		/// Over/under parallel stereo mode.
		/// </summary>
		public const int RENDER_STEREO_VERTICAL = 2;
		
		/// <summary>
		/// Every getter below crosses into the native library on each access; nothing is cached on
		/// the managed side. A read in a loop costs one P/Invoke per iteration, and two reads in
		/// one frame can differ if native state changed in between.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_getShaderCBufferCamera(out Dravorix.Renderer.CBufferCamera ret);
		
		/// <summary>
		/// Constant buffer of the current context for all the shaders.
		/// </summary>
		public static Dravorix.Renderer.CBufferCamera ShaderCBufferCamera {
			// Renderer.CBufferCamera ShaderCBufferCamera
			get { return InternalGetShaderCBufferCamera(); }
		}
		/// <summary>
		/// The native side fills the whole struct through the out pointer. The struct is a
		/// sequential copy, so field order and types in CBufferCamera must match the native layout
		/// exactly. Reordering, inserting or retyping a field silently shifts every later field.
		/// </summary>
		internal static Dravorix.Renderer.CBufferCamera InternalGetShaderCBufferCamera() {
			// Left unassigned on purpose; "out" requires the native call to be treated as the
			// writer of every byte.
			Dravorix.Renderer.CBufferCamera ret;
			Renderer_getShaderCBufferCamera(out ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_getShaderCBufferScattering(out Dravorix.Renderer.CBufferScattering ret);
		
		/// <summary>
		/// Constant buffer of the skybox shader for space rendering.
		/// </summary>
		public static Dravorix.Renderer.CBufferScattering ShaderCBufferScattering {
			// Renderer.CBufferScattering ShaderCBufferScattering
			get { return InternalGetShaderCBufferScattering(); }
		}
		/// <summary>
		/// As with the camera buffer, CBufferScattering is filled byte for byte by native code. Its
		/// field order and sizes must stay in step with the native declaration, including the mix
		/// of vec3, float and mat4 members.
		/// </summary>
		internal static Dravorix.Renderer.CBufferScattering InternalGetShaderCBufferScattering() {
			Dravorix.Renderer.CBufferScattering ret;
			Renderer_getShaderCBufferScattering(out ret);
			return ret;
		}
		
		/// <summary>
		/// MarshalAs U1 makes the return value a single byte. Without it, .NET would expect a
		/// 4-byte Win32 BOOL and could read stray upper bytes as true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_hasGeodeticPivot();
		/// <summary>
		/// Checks whether the Renderer has a pivot projection.
		/// </summary>
		public static bool HasGeodeticPivot() {
			bool result = Renderer_hasGeodeticPivot();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_isNode();
		
		/// <summary>
		/// Checks whether a node is rendered now.
		/// </summary>
		public static bool IsNode {
			// bool IsNode
			get { return InternalIsNode(); }
		}
		/// <summary>
		/// Reports whether a node is being rendered at the moment of the call, so it is only
		/// meaningful while rendering is in progress.
		/// </summary>
		internal static bool InternalIsNode() {
			bool result = Renderer_isNode();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_isReflection();
		
		/// <summary>
		/// Checks whether a reflection is rendered now.
		/// </summary>
		public static bool IsReflection {
			// bool IsReflection
			get { return InternalIsReflection(); }
		}
		/// <summary>
		/// Reports whether a reflection is being rendered at the moment of the call.
		/// </summary>
		internal static bool InternalIsReflection() {
			bool result = Renderer_isReflection();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_isShadow();
		
		/// <summary>
		/// Checks whether a shadow is rendered now.
		/// </summary>
		public static bool IsShadow {
			// bool IsShadow
			get { return InternalIsShadow(); }
		}
		/// <summary>
		/// Reports whether a shadow is being rendered at the moment of the call.
		/// </summary>
		internal static bool InternalIsShadow() {
			bool result = Renderer_isShadow();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_isStereo();
		
		/// <summary>
		/// Checks whether the stereo rendering is enabled now.
		/// </summary>
		public static bool IsStereo {
			// bool IsStereo
			get { return InternalIsStereo(); }
		}
		/// <summary>
		/// Reports whether stereo rendering is enabled now.
		/// </summary>
		internal static bool InternalIsStereo() {
			bool result = Renderer_isStereo();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_isStereoPeripheral();
		
		/// <summary>
		/// Determines whether a stereo rendering mode is selected.
		/// </summary>
		public static bool IsStereoPeripheral {
			// bool IsStereoPeripheral
			get { return InternalIsStereoPeripheral(); }
		}
		internal static bool InternalIsStereoPeripheral() {
			bool result = Renderer_isStereoPeripheral();
			return result;
		}
		
		/// <summary>
		/// Returned as an int bit mask; the bits are combined on the native side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Renderer_getViewportMask();
		
		/// <summary>
		/// Active viewport mask.
		/// </summary>
		public static int ViewportMask {
			// int ViewportMask
			get { return InternalGetViewportMask(); }
		}
		internal static int InternalGetViewportMask() {
			int result = Renderer_getViewportMask();
			return result;
		}
		
		/// <summary>
		/// Mask used for reflection rendering, kept separately from ViewportMask.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Renderer_getReflectionViewportMask();
		
		/// <summary>
		/// Active reflection viewport mask.
		/// </summary>
		public static int ReflectionViewportMask {
			// int ReflectionViewportMask
			get { return InternalGetReflectionViewportMask(); }
		}
		internal static int InternalGetReflectionViewportMask() {
			int result = Renderer_getReflectionViewportMask();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Renderer_getSkipFlags();
		
		/// <summary>
		/// Active skip flags.
		/// </summary>
		public static int SkipFlags {
			// int SkipFlags
			get { return InternalGetSkipFlags(); }
		}
		internal static int InternalGetSkipFlags() {
			int result = Renderer_getSkipFlags();
			return result;
		}
		
		/// <summary>
		/// The native result is an int rather than a bool. The documented contract is 1 when the
		/// flag is set and 0 otherwise, so callers should compare against 0 rather than assume
		/// other values are impossible.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Renderer_checkSkipFlags(int flags);
		/// <summary>
		/// Methods to work with Skip Flags.
		/// </summary>
		/// <param name="flags"> Flags to check.</param>
		/// <returns> <c>1</c> if the flag is set, otherwise <c>0</c>.</returns>
		public static int CheckSkipFlags(int flags) {
			// The flags value is passed through unchanged; combining several bits is left to the
			// native check.
			int result = Renderer_checkSkipFlags(flags);
			return result;
		}
		
		/// <summary>
		/// The bool argument is sent as one byte (U1) to match the native signature; the default
		/// 4-byte BOOL marshaling would mismatch the parameter size.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setUseTAAOffset([MarshalAsAttribute(UnmanagedType.U1)] bool offset);
		
		/// <summary>
		/// Value indicating whether TAA offset is used.
		/// </summary>
		public static bool UseTAAOffset {
			// bool UseTAAOffset
			get { return InternalIsUseTAAOffset(); }
			// bool UseTAAOffset
			set { InternalSetUseTAAOffset(value); }
		}
		/// <summary>
		/// The setter and getter are separate native entry points (setUseTAAOffset /
		/// isUseTAAOffset). A value written here is only visible through the property because
		/// native code stores it, not because of any managed field.
		/// </summary>
		internal static void InternalSetUseTAAOffset(bool offset) {
			Renderer_setUseTAAOffset(offset);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_isUseTAAOffset();
		
		internal static bool InternalIsUseTAAOffset() {
			bool result = Renderer_isUseTAAOffset();
			return result;
		}
		
		/// <summary>
		/// Returns a plain int matching the RENDER_STEREO_* constants: 0 default, 1 horizontal
		/// (side-by-side), 2 vertical (over/under).
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Renderer_getStereoMode();
		
		/// <summary>
		/// Current stereo rendering mode:
		/// <c>0</c> - default stereo mode;
		/// <c>1</c> - horizontal stereo mode;
		/// <c>2</c> - vertical stereo mode.
		/// </summary>
		public static int StereoMode {
			// int StereoMode
			get { return InternalGetStereoMode(); }
		}
		internal static int InternalGetStereoMode() {
			int result = Renderer_getStereoMode();
			return result;
		}
		
		/// <summary>
		/// The enum is returned as its underlying int. A native value outside NONE..RIGHT_FOCUS
		/// (0..4) still converts without an exception and yields an unnamed enum value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Dravorix.Renderer.RENDER_STEREO_EYE Renderer_getStereoCurrentEye();
		
		/// <summary>
		/// Stereo eye that is being rendered now.
		/// </summary>
		public static Dravorix.Renderer.RENDER_STEREO_EYE StereoCurrentEye {
			// Renderer.RENDER_STEREO_EYE StereoCurrentEye
			get { return InternalGetStereoCurrentEye(); }
		}
		internal static Dravorix.Renderer.RENDER_STEREO_EYE InternalGetStereoCurrentEye() {
			Dravorix.Renderer.RENDER_STEREO_EYE result = Renderer_getStereoCurrentEye();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getViewport();
		
		/// <summary>
		/// Active viewport.
		/// </summary>
		public static Dravorix.Viewport Viewport {
			// Viewport Viewport
			get { return InternalGetViewport(); }
		}
		internal static Dravorix.Viewport InternalGetViewport() {
			IntPtr result = Renderer_getViewport();
			return result == IntPtr.Zero ? null : new Dravorix.Viewport(result);
		}
		
		/// <summary>
		/// The matrix is passed by readonly reference ("in"), so the 64-byte float matrix is not
		/// copied at the call boundary, and native code must not write through it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setProjection(in mat4 projection);
		/// <summary>
		/// Backs the Projection setter; the new matrix applies to the current rendering context on
		/// the native side.
		/// </summary>
		internal static void InternalSetProjection(in mat4 projection) {
			Renderer_setProjection(in projection);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_getProjection(out mat4 ret);
		
		/// <summary>
		/// Current projection matrix.
		/// </summary>
		public static mat4 Projection {
			// mat4 Projection
			get { return InternalGetProjection(); }
			// mat4 Projection
			set { InternalSetProjection(in value); }
		}
		internal static mat4 InternalGetProjection() {
			mat4 ret;
			Renderer_getProjection(out ret);
			return ret;
		}
		
		/// <summary>
		/// The previous-frame projection can be overwritten from managed code. Values written here
		/// feed whatever native code compares the current frame with the previous one.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setOldProjection(in mat4 projection);
		internal static void InternalSetOldProjection(in mat4 projection) {
			Renderer_setOldProjection(in projection);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_getOldProjection(out mat4 ret);
		
		/// <summary>
		/// Previous projection matrix.
		/// </summary>
		public static mat4 OldProjection {
			// mat4 OldProjection
			get { return InternalGetOldProjection(); }
			// mat4 OldProjection
			set { InternalSetOldProjection(in value); }
		}
		internal static mat4 InternalGetOldProjection() {
			mat4 ret;
			Renderer_getOldProjection(out ret);
			return ret;
		}
		
		/// <summary>
		/// There is no setter; this matrix is only derived natively from the current projection
		/// with the TAA jitter removed.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_getProjectionWithoutTAA(out mat4 ret);
		
		/// <summary>
		/// Matrix of the current reprocessed projection without TAA offset.
		/// </summary>
		public static mat4 ProjectionWithoutTAA {
			// mat4 ProjectionWithoutTAA
			get { return InternalGetProjectionWithoutTAA(); }
		}
		internal static mat4 InternalGetProjectionWithoutTAA() {
			mat4 ret;
			Renderer_getProjectionWithoutTAA(out ret);
			return ret;
		}
		
		/// <summary>
		/// Modelview uses dmat4, double precision, while projection uses float mat4. The two must
		/// not be swapped, because their native sizes differ (128 vs 64 bytes).
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setModelview(in dmat4 modelview);
		internal static void InternalSetModelview(in dmat4 modelview) {
			Renderer_setModelview(in modelview);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_getModelview(out dmat4 ret);
		
		/// <summary>
		/// Current modelview matrix.
		/// </summary>
		public static dmat4 Modelview {
			// dmat4 Modelview
			get { return InternalGetModelview(); }
			// dmat4 Modelview
			set { InternalSetModelview(in value); }
		}
		internal static dmat4 InternalGetModelview() {
			dmat4 ret;
			Renderer_getModelview(out ret);
			return ret;
		}
		
		
		/// <summary>
		/// Read-only: the inverse is computed natively from the current modelview, so writing
		/// Modelview is the only way to change it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_getIModelview(out dmat4 ret);
		
		/// <summary>
		/// Inversed model view of the current rendering context in the world space.
		/// </summary>
		public static dmat4 IModelview {
			// dmat4 IModelview
			get { return InternalGetIModelview(); }
		}
		internal static dmat4 InternalGetIModelview() {
			dmat4 ret;
			Renderer_getIModelview(out ret);
			return ret;
		}
		/// <summary>
		/// Overwriting the old modelview changes what the renderer treats as the previous frame's
		/// view.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setOldModelview(in dmat4 modelview);
		internal static void InternalSetOldModelview(in dmat4 modelview) {
			Renderer_setOldModelview(in modelview);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_getOldModelview(out dmat4 ret);
		
		/// <summary>
		/// Previous TAA modelview matrix.
		/// </summary>
		public static dmat4 OldModelview {
			// dmat4 OldModelview
			get { return InternalGetOldModelview(); }
			// dmat4 OldModelview
			set { InternalSetOldModelview(in value); }
		}
		internal static dmat4 InternalGetOldModelview() {
			dmat4 ret;
			Renderer_getOldModelview(out ret);
			return ret;
		}
		
		/// <summary>
		/// Camera position is a double vector, so large world coordinates keep precision across the
		/// boundary.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setCameraPosition(in dvec3 position);
		internal static void InternalSetCameraPosition(in dvec3 position) {
			Renderer_setCameraPosition(in position);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_getCameraPosition(out dvec3 ret);
		
		/// <summary>
		/// Position of the current camera of the rendering view.
		/// </summary>
		public static dvec3 CameraPosition {
			// dvec3 CameraPosition
			get { return InternalGetCameraPosition(); }
			// dvec3 CameraPosition
			set { InternalSetCameraPosition(in value); }
		}
		internal static dvec3 InternalGetCameraPosition() {
			dvec3 ret;
			Renderer_getCameraPosition(out ret);
			return ret;
		}
		
		/// <summary>
		/// Near and far distances come from the current native state and can change between passes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Renderer_getZNear();
		
		/// <summary>
		/// Current near distance.
		/// </summary>
		public static float ZNear {
			// float ZNear
			get { return InternalGetZNear(); }
		}
		internal static float InternalGetZNear() {
			float result = Renderer_getZNear();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Renderer_getZFar();
		
		/// <summary>
		/// Current far distance.
		/// </summary>
		public static float ZFar {
			// float ZFar
			get { return InternalGetZFar(); }
		}
		internal static float InternalGetZFar() {
			float result = Renderer_getZFar();
			return result;
		}
		
		
		/// <summary>
		/// The plane is a double-precision vector, while CBufferCamera stores oblique_frustum_plane
		/// as float vec4. The narrowing happens on the native side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setObliqueFrustumPlane(in dvec4 plane);
		internal static void InternalSetObliqueFrustumPlane(in dvec4 plane) {
			Renderer_setObliqueFrustumPlane(in plane);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_getObliqueFrustumPlane(out dvec4 ret);
		
		/// <summary>
		/// Oblique frustum plane.
		/// </summary>
		public static dvec4 ObliqueFrustumPlane {
			// dvec4 ObliqueFrustumPlane
			get { return InternalGetObliqueFrustumPlane(); }
			// dvec4 ObliqueFrustumPlane
			set { InternalSetObliqueFrustumPlane(in value); }
		}
		internal static dvec4 InternalGetObliqueFrustumPlane() {
			dvec4 ret;
			Renderer_getObliqueFrustumPlane(out ret);
			return ret;
		}
		
		/// <summary>
		/// Enables or disables use of the plane set through ObliqueFrustumPlane; the plane value
		/// and this switch are stored separately.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setObliqueFrustum([MarshalAsAttribute(UnmanagedType.U1)] bool frustum);
		
		/// <summary>
		/// Tells you if the oblique frustum is used.
		/// </summary>
		public static bool ObliqueFrustum {
			// bool ObliqueFrustum
			get { return InternalIsObliqueFrustum(); }
			// bool ObliqueFrustum
			set { InternalSetObliqueFrustum(value); }
		}
		/// <summary>
		/// Sent as a one-byte bool (U1) to match the native parameter.
		/// </summary>
		internal static void InternalSetObliqueFrustum(bool frustum) {
			Renderer_setObliqueFrustum(frustum);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_isObliqueFrustum();
		
		internal static bool InternalIsObliqueFrustum() {
			bool result = Renderer_isObliqueFrustum();
			return result;
		}
		
		/// <summary>
		/// The Use* queries below report renderer feature state at the time of the call and are not
		/// cached.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_useVelocityBuffer();
		/// <summary>
		/// Tells you if the velocity buffer is used.
		/// </summary>
		/// <returns> <c>true</c> if the velocity buffer is used; otherwise, <c>false</c>.</returns>
		public static bool UseVelocityBuffer() {
			bool result = Renderer_useVelocityBuffer();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_useTAA();
		/// <summary>
		/// Tells you if the TAA is used.
		/// </summary>
		/// <returns> <c>true</c> if the TAA is used; otherwise, <c>false</c>.</returns>
		public static bool UseTAA() {
			bool result = Renderer_useTAA();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_useShadows();
		/// <summary>
		/// Tells you if the shadows rendering is enabled.
		/// </summary>
		/// <returns> <c>true</c> if the shadows are used; otherwise, <c>false</c>.</returns>
		public static bool UseShadows() {
			bool result = Renderer_useShadows();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_useVisualizer();
		/// <summary>
		/// Tells you whether visualizer is enabled.
		/// </summary>
		/// <returns> <c>true</c> if the visualizer is used; otherwise, <c>false</c>.</returns>
		public static bool UseVisualizer() {
			bool result = Renderer_useVisualizer();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_useDynamicReflections();
		/// <summary>
		/// Tells you if the dynamic reflections is enabled.
		/// </summary>
		/// <returns> <c>true</c> if the dynamic reflections are used; otherwise, <c>false</c>.</returns>
		public static bool UseDynamicReflections() {
			bool result = Renderer_useDynamicReflections();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_usePostEffects();
		/// <summary>
		/// Tells you if the post effects are enabled.
		/// </summary>
		/// <returns> <c>true</c> if the post effects are used; otherwise, <c>false</c>.</returns>
		public static bool UsePostEffects() {
			bool result = Renderer_usePostEffects();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Renderer_useOcclusionQueries();
		/// <summary>
		/// Checks whether occlusion queries are used.
		/// </summary>
		/// <returns> <c>true</c> if the occlusion queries are used; otherwise, <c>false</c>.</returns>
		public static bool UseOcclusionQueries() {
			bool result = Renderer_useOcclusionQueries();
			return result;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getCurrentLight();
		
		/// <summary>
		/// Currently processed light.
		/// </summary>
		public static Dravorix.Light CurrentLight {
			// Light CurrentLight
			get { return InternalGetCurrentLight(); }
		}
		/// <summary>
		/// GetNodeFromPtr returns a node wrapper, and "as" turns it into null when that node is not
		/// a Light. A null native pointer or a non-light node both end up as null here.
		/// </summary>
		internal static Dravorix.Light InternalGetCurrentLight() {
			return Dravorix.CreateUtils.GetNodeFromPtr(Renderer_getCurrentLight()) as Dravorix.Light;
		}
		/// <summary>
		/// The texture goes through HandleRef so its managed wrapper stays alive for the duration
		/// of the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setOverlapEnvironmentTexture(HandleRef texture);
		internal static void InternalSetOverlapEnvironmentTexture(Dravorix.Texture texture) {
			Renderer_setOverlapEnvironmentTexture(Dravorix.Texture.GetSelf(texture));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getOverlapEnvironmentTexture();
		
		/// <summary>
		/// Overlap environment texture override.
		/// </summary>
		public static Dravorix.Texture OverlapEnvironmentTexture {
			// Texture OverlapEnvironmentTexture
			get { return InternalGetOverlapEnvironmentTexture(); }
			// Texture OverlapEnvironmentTexture
			set { InternalSetOverlapEnvironmentTexture(value); }
		}
		internal static Dravorix.Texture InternalGetOverlapEnvironmentTexture() {
			IntPtr result = Renderer_getOverlapEnvironmentTexture();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		/// <summary>
		/// Clears the override natively; this is the explicit way to drop it instead of assigning
		/// through the property.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_resetOverlapEnvironmentTexture();
		/// <summary>
		/// Sets Overlap environment texture to null.
		/// </summary>
		public static void ResetOverlapEnvironmentTexture() {
			Renderer_resetOverlapEnvironmentTexture();
		}
		
		/// <summary>
		/// Saves only the projection and modelview matrices. Each SaveState should be matched by a
		/// RestoreState, so matrices changed in between are put back.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_saveState();
		/// <summary>
		/// Save the current projection and modelview matrix states.
		/// </summary>
		public static void SaveState() {
			Renderer_saveState();
		}
		
		/// <summary>
		/// Restores the matrices recorded by the last SaveState.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_restoreState();
		/// <summary>
		/// Restores the projection and modelview matrices states.
		/// </summary>
		public static void RestoreState() {
			Renderer_restoreState();
		}
		
		/// <summary>
		/// Applies only the buffer-mask state of the material for the given pass. The material is
		/// held alive through HandleRef during the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setBufferMask(Dravorix.Render.PASS pass, HandleRef material);
		/// <summary>
		/// Sets buffer mask.
		/// </summary>
		/// <param name="pass">Pass name.</param>
		/// <param name="material">Material the buffer mask is set for.</param>
		public static void SetBufferMask(Dravorix.Render.PASS pass, Dravorix.Material material) {
			Renderer_setBufferMask(pass, Dravorix.Material.GetSelf(material));
		}
		
		/// <summary>
		/// Applies only the depth-function state of the material for the given pass.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setDepthFunc(Dravorix.Render.PASS pass, HandleRef material);
		/// <summary>
		/// Sets depth function.
		/// </summary>
		/// <param name="pass">Pass name.</param>
		/// <param name="material">Material the state function is set for.</param>
		public static void SetDepthFunc(Dravorix.Render.PASS pass, Dravorix.Material material) {
			Renderer_setDepthFunc(pass, Dravorix.Material.GetSelf(material));
		}
		
		/// <summary>
		/// Applies only the blend-function state of the material for the given pass.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setBlendFunc(Dravorix.Render.PASS pass, HandleRef material);
		/// <summary>
		/// Sets blend function.
		/// </summary>
		/// <param name="pass">Pass name.</param>
		/// <param name="material">Material the state function is set for.</param>
		public static void SetBlendFunc(Dravorix.Render.PASS pass, Dravorix.Material material) {
			Renderer_setBlendFunc(pass, Dravorix.Material.GetSelf(material));
		}
		
		/// <summary>
		/// Applies only the polygon-cull state of the material for the given pass.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setPolygonCull(Dravorix.Render.PASS pass, HandleRef material);
		/// <summary>
		/// Sets the polygon cull for the viewport projection.
		/// </summary>
		/// <param name="pass">Pass name.</param>
		/// <param name="material">Material the buffer mask is set for.</param>
		public static void SetPolygonCull(Dravorix.Render.PASS pass, Dravorix.Material material) {
			Renderer_setPolygonCull(pass, Dravorix.Material.GetSelf(material));
		}
		
		/// <summary>
		/// Resets only shader state; ClearStates below is the broader reset.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_clearShader();
		/// <summary>
		/// Clears shader states.
		/// @brief Clear shader states.
		/// </summary>
		public static void ClearShader() {
			Renderer_clearShader();
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_clearStates();
		/// <summary>
		/// Clears all active states.
		/// </summary>
		public static void ClearStates() {
			Renderer_clearStates();
		}
		
		/// <summary>
		/// Applies all of the material's states for the pass, where the single-state setters above
		/// each apply one.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setMaterial(Dravorix.Render.PASS pass, HandleRef material);
		/// <summary>
		/// Sets states for the current rendered object in the current pass.
		/// </summary>
		/// <param name="pass">Pass name.</param>
		/// <param name="material">Material.</param>
		public static void SetMaterial(Dravorix.Render.PASS pass, Dravorix.Material material) {
			Renderer_setMaterial(pass, Dravorix.Material.GetSelf(material));
		}
		
		/// <summary>
		/// The overloads SetShaderParameters(_1.._4) map to distinct native entry points, each
		/// taking a subset of shader, material, object and surface. The chosen overload decides
		/// which parameters are bound.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setShaderParameters(Dravorix.Render.PASS pass, HandleRef shader, HandleRef material, HandleRef obj, int surface, [MarshalAsAttribute(UnmanagedType.U1)] bool is_screen_space);
		/// <summary>
		/// Sets a vertex/pixel shader for the current rendered object in the current pass.
		/// </summary>
		/// <param name="pass">Pass name.</param>
		/// <param name="shader">Shader.</param>
		/// <param name="material">Material.</param>
		/// <param name="obj">Surface rendering.</param>
		/// <param name="surface">Surface number.</param>
		/// <param name="is_screen_space">Screen space flag.</param>
		public static void SetShaderParameters(Dravorix.Render.PASS pass, Dravorix.Shader shader, Dravorix.Material material, Dravorix.Object obj, int surface, bool is_screen_space) {
			// The object is passed through Node.GetSelf, so it is handled as a node handle. The
			// surface index is passed as given with no range check here.
			Renderer_setShaderParameters(pass, Dravorix.Shader.GetSelf(shader), Dravorix.Material.GetSelf(material), Dravorix.Node.GetSelf(obj), surface, is_screen_space);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setShaderParameters_1(Dravorix.Render.PASS pass, HandleRef shader, HandleRef material, [MarshalAsAttribute(UnmanagedType.U1)] bool is_screen_space);
		/// <summary>
		/// Sets a vertex/pixel shader for the current rendered object in the current pass.
		/// </summary>
		/// <param name="pass">Pass name.</param>
		/// <param name="shader">Shader.</param>
		/// <param name="material">Material.</param>
		/// <param name="is_screen_space">Screen space flag.</param>
		public static void SetShaderParameters(Dravorix.Render.PASS pass, Dravorix.Shader shader, Dravorix.Material material, bool is_screen_space) {
			Renderer_setShaderParameters_1(pass, Dravorix.Shader.GetSelf(shader), Dravorix.Material.GetSelf(material), is_screen_space);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setShaderParameters_2(Dravorix.Render.PASS pass, HandleRef shader, [MarshalAsAttribute(UnmanagedType.U1)] bool is_screen_space);
		/// <summary>
		/// Sets a vertex/pixel shader for the current rendered object in the current pass.
		/// </summary>
		/// <param name="pass">Pass name.</param>
		/// <param name="shader">Shader.</param>
		/// <param name="is_screen_space">Screen space flag.</param>
		public static void SetShaderParameters(Dravorix.Render.PASS pass, Dravorix.Shader shader, bool is_screen_space) {
			Renderer_setShaderParameters_2(pass, Dravorix.Shader.GetSelf(shader), is_screen_space);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setShaderParameters_3(Dravorix.Render.PASS pass, HandleRef material, [MarshalAsAttribute(UnmanagedType.U1)] bool is_screen_space);
		/// <summary>
		/// Sets a vertex/pixel shader for the current rendered object in the current pass.
		/// </summary>
		/// <param name="pass">Pass name.</param>
		/// <param name="material">Material.</param>
		/// <param name="is_screen_space">Screen space flag.</param>
		public static void SetShaderParameters(Dravorix.Render.PASS pass, Dravorix.Material material, bool is_screen_space) {
			Renderer_setShaderParameters_3(pass, Dravorix.Material.GetSelf(material), is_screen_space);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_setShaderParameters_4(Dravorix.Render.PASS pass, HandleRef obj, int surface, [MarshalAsAttribute(UnmanagedType.U1)] bool is_screen_space);
		/// <summary>
		/// Sets a vertex/pixel shader for the current rendered object in the current pass.
		/// </summary>
		/// <param name="pass">Pass name.</param>
		/// <param name="obj">Surface rendering.</param>
		/// <param name="surface">Surface number.</param>
		/// <param name="is_screen_space">Screen space flag.</param>
		public static void SetShaderParameters(Dravorix.Render.PASS pass, Dravorix.Object obj, int surface, bool is_screen_space) {
			// Object plus surface index without shader or material; the surface number is not
			// validated on the managed side.
			Renderer_setShaderParameters_4(pass, Dravorix.Node.GetSelf(obj), surface, is_screen_space);
		}
		/// <summary>
		/// Width and Height are read natively on each access and reflect the current renderer size,
		/// so they may differ between two calls.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Renderer_getWidth();
		
		/// <summary>
		/// Renderer width.
		/// </summary>
		public static int Width {
			// int Width
			get { return InternalGetWidth(); }
		}
		internal static int InternalGetWidth() {
			int result = Renderer_getWidth();
			return result;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Renderer_getHeight();
		
		/// <summary>
		/// Renderer height.
		/// </summary>
		public static int Height {
			// int Height
			get { return InternalGetHeight(); }
		}
		internal static int InternalGetHeight() {
			int result = Renderer_getHeight();
			return result;
		}
		
		/// <summary>
		/// Returns the render target in use right now; the result can change as the renderer moves
		/// between passes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getRenderTarget();
		
		/// <summary>
		/// Current render target, which is referenced by the pointer.
		/// </summary>
		public static Dravorix.RenderTarget RenderTarget {
			// RenderTarget RenderTarget
			get { return InternalGetRenderTarget(); }
		}
		internal static Dravorix.RenderTarget InternalGetRenderTarget() {
			IntPtr result = Renderer_getRenderTarget();
			return result == IntPtr.Zero ? null : new Dravorix.RenderTarget(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getPostRenderTarget();
		
		/// <summary>
		/// Post render target.
		/// </summary>
		public static Dravorix.RenderTarget PostRenderTarget {
			// RenderTarget PostRenderTarget
			get { return InternalGetPostRenderTarget(); }
		}
		internal static Dravorix.RenderTarget InternalGetPostRenderTarget() {
			IntPtr result = Renderer_getPostRenderTarget();
			return result == IntPtr.Zero ? null : new Dravorix.RenderTarget(result);
		}
		
		/// <summary>
		/// The texture getters each return a wrapper for a renderer-owned intermediate texture.
		/// Their contents are only meaningful at the stage of the frame where the renderer has
		/// written them.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureColor();
		
		/// <summary>
		/// Color texture (rgba8/rgba16f).
		/// </summary>
		public static Dravorix.Texture TextureColor {
			// Texture TextureColor
			get { return InternalGetTextureColor(); }
		}
		internal static Dravorix.Texture InternalGetTextureColor() {
			IntPtr result = Renderer_getTextureColor();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureColorOpacity();
		
		/// <summary>
		/// Color texture with opacity (rgba8/rgba16f).
		/// </summary>
		public static Dravorix.Texture TextureColorOpacity {
			// Texture TextureColorOpacity
			get { return InternalGetTextureColorOpacity(); }
		}
		internal static Dravorix.Texture InternalGetTextureColorOpacity() {
			IntPtr result = Renderer_getTextureColorOpacity();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureColorOld();
		
		/// <summary>
		/// Color texture from the previous frame.
		/// </summary>
		public static Dravorix.Texture TextureColorOld {
			// Texture TextureColorOld
			get { return InternalGetTextureColorOld(); }
		}
		internal static Dravorix.Texture InternalGetTextureColorOld() {
			IntPtr result = Renderer_getTextureColorOld();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureColorOldReprojection();
		
		/// <summary>
		/// Color texture with reprojection from the previous frame.
		/// </summary>
		public static Dravorix.Texture TextureColorOldReprojection {
			// Texture TextureColorOldReprojection
			get { return InternalGetTextureColorOldReprojection(); }
		}
		internal static Dravorix.Texture InternalGetTextureColorOldReprojection() {
			IntPtr result = Renderer_getTextureColorOldReprojection();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureNormalUnpack();
		
		/// <summary>
		/// Normal texture (rgba8/rgba16f).
		/// </summary>
		public static Dravorix.Texture TextureNormalUnpack {
			// Texture TextureNormalUnpack
			get { return InternalGetTextureNormalUnpack(); }
		}
		internal static Dravorix.Texture InternalGetTextureNormalUnpack() {
			IntPtr result = Renderer_getTextureNormalUnpack();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		/// <summary>
		/// Per its description, this texture is bound with shadow (comparison) sampling enabled, so
		/// sampling it returns compare results rather than raw depth.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureCurrentDepth();
		
		/// <summary>
		/// Current depth texture (d24s8_stencil/d24s8). The depth texture is attached to the render target with shadow sampling enabled.
		/// </summary>
		public static Dravorix.Texture TextureCurrentDepth {
			// Texture TextureCurrentDepth
			get { return InternalGetTextureCurrentDepth(); }
		}
		internal static Dravorix.Texture InternalGetTextureCurrentDepth() {
			IntPtr result = Renderer_getTextureCurrentDepth();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureOpacityDepth();
		
		/// <summary>
		/// Opacity depth texture (d24s8_stencil/d24s8/r16f).
		/// </summary>
		public static Dravorix.Texture TextureOpacityDepth {
			// Texture TextureOpacityDepth
			get { return InternalGetTextureOpacityDepth(); }
		}
		internal static Dravorix.Texture InternalGetTextureOpacityDepth() {
			IntPtr result = Renderer_getTextureOpacityDepth();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureLinearDepth();
		
		/// <summary>
		/// Linear depth texture (r16f/r32f).
		/// </summary>
		public static Dravorix.Texture TextureLinearDepth {
			// Texture TextureLinearDepth
			get { return InternalGetTextureLinearDepth(); }
		}
		internal static Dravorix.Texture InternalGetTextureLinearDepth() {
			IntPtr result = Renderer_getTextureLinearDepth();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureAuxiliary();
		
		/// <summary>
		/// Auxiliary texture (r8/r16f).
		/// </summary>
		public static Dravorix.Texture TextureAuxiliary {
			// Texture TextureAuxiliary
			get { return InternalGetTextureAuxiliary(); }
		}
		internal static Dravorix.Texture InternalGetTextureAuxiliary() {
			IntPtr result = Renderer_getTextureAuxiliary();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureRefraction();
		
		/// <summary>
		/// Refraction texture.
		/// </summary>
		public static Dravorix.Texture TextureRefraction {
			// Texture TextureRefraction
			get { return InternalGetTextureRefraction(); }
		}
		internal static Dravorix.Texture InternalGetTextureRefraction() {
			IntPtr result = Renderer_getTextureRefraction();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureRefractionMask();
		
		/// <summary>
		/// Refraction mask texture.
		/// </summary>
		public static Dravorix.Texture TextureRefractionMask {
			// Texture TextureRefractionMask
			get { return InternalGetTextureRefractionMask(); }
		}
		internal static Dravorix.Texture InternalGetTextureRefractionMask() {
			IntPtr result = Renderer_getTextureRefractionMask();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureTransparentBlur();
		
		/// <summary>
		/// Semi-transparent blur texture.
		/// </summary>
		public static Dravorix.Texture TextureTransparentBlur {
			// Texture TextureTransparentBlur
			get { return InternalGetTextureTransparentBlur(); }
		}
		internal static Dravorix.Texture InternalGetTextureTransparentBlur() {
			IntPtr result = Renderer_getTextureTransparentBlur();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureLights();
		
		/// <summary>
		/// Texture with lights addend.
		/// </summary>
		public static Dravorix.Texture TextureLights {
			// Texture TextureLights
			get { return InternalGetTextureLights(); }
		}
		internal static Dravorix.Texture InternalGetTextureLights() {
			IntPtr result = Renderer_getTextureLights();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureBentNormal();
		
		/// <summary>
		/// Bent normals texture.
		/// </summary>
		public static Dravorix.Texture TextureBentNormal {
			// Texture TextureBentNormal
			get { return InternalGetTextureBentNormal(); }
		}
		internal static Dravorix.Texture InternalGetTextureBentNormal() {
			IntPtr result = Renderer_getTextureBentNormal();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureSSAO();
		
		/// <summary>
		/// SSAO texture.
		/// </summary>
		public static Dravorix.Texture TextureSSAO {
			// Texture TextureSSAO
			get { return InternalGetTextureSSAO(); }
		}
		internal static Dravorix.Texture InternalGetTextureSSAO() {
			IntPtr result = Renderer_getTextureSSAO();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureSSGI();
		
		/// <summary>
		/// SSGI texture.
		/// </summary>
		public static Dravorix.Texture TextureSSGI {
			// Texture TextureSSGI
			get { return InternalGetTextureSSGI(); }
		}
		internal static Dravorix.Texture InternalGetTextureSSGI() {
			IntPtr result = Renderer_getTextureSSGI();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureSSR();
		
		/// <summary>
		/// SSR texture.
		/// </summary>
		public static Dravorix.Texture TextureSSR {
			// Texture TextureSSR
			get { return InternalGetTextureSSR(); }
		}
		internal static Dravorix.Texture InternalGetTextureSSR() {
			IntPtr result = Renderer_getTextureSSR();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureSSShadowShafts();
		
		/// <summary>
		/// Shadow shafts texture.
		/// </summary>
		public static Dravorix.Texture TextureSSShadowShafts {
			// Texture TextureSSShadowShafts
			get { return InternalGetTextureSSShadowShafts(); }
		}
		internal static Dravorix.Texture InternalGetTextureSSShadowShafts() {
			IntPtr result = Renderer_getTextureSSShadowShafts();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureSSCurvature();
		
		/// <summary>
		/// Curvature texture.
		/// </summary>
		public static Dravorix.Texture TextureSSCurvature {
			// Texture TextureSSCurvature
			get { return InternalGetTextureSSCurvature(); }
		}
		internal static Dravorix.Texture InternalGetTextureSSCurvature() {
			IntPtr result = Renderer_getTextureSSCurvature();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureDOFMask();
		
		/// <summary>
		/// Mask texture for semi-transparent objects in DoF effect.
		/// </summary>
		public static Dravorix.Texture TextureDOFMask {
			// Texture TextureDOFMask
			get { return InternalGetTextureDOFMask(); }
		}
		internal static Dravorix.Texture InternalGetTextureDOFMask() {
			IntPtr result = Renderer_getTextureDOFMask();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureAutoExposure();
		
		/// <summary>
		/// Auto exposure texture (r8).
		/// </summary>
		public static Dravorix.Texture TextureAutoExposure {
			// Texture TextureAutoExposure
			get { return InternalGetTextureAutoExposure(); }
		}
		internal static Dravorix.Texture InternalGetTextureAutoExposure() {
			IntPtr result = Renderer_getTextureAutoExposure();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureAutoWhiteBalance();
		
		/// <summary>
		/// Auto white balance texture.
		/// </summary>
		public static Dravorix.Texture TextureAutoWhiteBalance {
			// Texture TextureAutoWhiteBalance
			get { return InternalGetTextureAutoWhiteBalance(); }
		}
		internal static Dravorix.Texture InternalGetTextureAutoWhiteBalance() {
			IntPtr result = Renderer_getTextureAutoWhiteBalance();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureClouds();
		
		/// <summary>
		/// Clouds texture.
		/// </summary>
		public static Dravorix.Texture TextureClouds {
			// Texture TextureClouds
			get { return InternalGetTextureClouds(); }
		}
		internal static Dravorix.Texture InternalGetTextureClouds() {
			IntPtr result = Renderer_getTextureClouds();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureGBufferAlbedo();
		
		/// <summary>
		/// G-buffer albedo texture.
		/// </summary>
		public static Dravorix.Texture TextureGBufferAlbedo {
			// Texture TextureGBufferAlbedo
			get { return InternalGetTextureGBufferAlbedo(); }
		}
		internal static Dravorix.Texture InternalGetTextureGBufferAlbedo() {
			IntPtr result = Renderer_getTextureGBufferAlbedo();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureGBufferShading();
		
		/// <summary>
		/// G-buffer shading texture.
		/// </summary>
		public static Dravorix.Texture TextureGBufferShading {
			// Texture TextureGBufferShading
			get { return InternalGetTextureGBufferShading(); }
		}
		internal static Dravorix.Texture InternalGetTextureGBufferShading() {
			IntPtr result = Renderer_getTextureGBufferShading();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureGBufferNormal();
		
		/// <summary>
		/// G-buffer normal texture.
		/// </summary>
		public static Dravorix.Texture TextureGBufferNormal {
			// Texture TextureGBufferNormal
			get { return InternalGetTextureGBufferNormal(); }
		}
		internal static Dravorix.Texture InternalGetTextureGBufferNormal() {
			IntPtr result = Renderer_getTextureGBufferNormal();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureGBufferMaterialMask();
		
		/// <summary>
		/// G-buffer material mask texture.
		/// </summary>
		public static Dravorix.Texture TextureGBufferMaterialMask {
			// Texture TextureGBufferMaterialMask
			get { return InternalGetTextureGBufferMaterialMask(); }
		}
		internal static Dravorix.Texture InternalGetTextureGBufferMaterialMask() {
			IntPtr result = Renderer_getTextureGBufferMaterialMask();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureGBufferFeatures();
		
		/// <summary>
		/// G-buffer features texture.
		/// </summary>
		public static Dravorix.Texture TextureGBufferFeatures {
			// Texture TextureGBufferFeatures
			get { return InternalGetTextureGBufferFeatures(); }
		}
		internal static Dravorix.Texture InternalGetTextureGBufferFeatures() {
			IntPtr result = Renderer_getTextureGBufferFeatures();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getTextureGBufferVelocity();
		
		/// <summary>
		/// Velocity texture.
		/// </summary>
		public static Dravorix.Texture TextureGBufferVelocity {
			// Texture TextureGBufferVelocity
			get { return InternalGetTextureGBufferVelocity(); }
		}
		internal static Dravorix.Texture InternalGetTextureGBufferVelocity() {
			IntPtr result = Renderer_getTextureGBufferVelocity();
			return result == IntPtr.Zero ? null : new Dravorix.Texture(result);
		}
		
		
		/// <summary>
		/// The custom texture creators take names marshaled as UTF-8 and return a raw native
		/// pointer. Format and flags are plain ints passed through unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_createCustomTexture3D([MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, int width, int height, int depth, int format, int flags);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_createCustomTexture2DArray([MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, int width, int height, int depth, int format, int flags);
		
		/// <summary>
		/// The 2D variant has no depth parameter, unlike the 3D and 2D-array variants.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_createCustomTexture2D([MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, int width, int height, int format, int flags);
		
		/// <summary>
		/// Looks a custom texture up by the same UTF-8 name it was created with.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Renderer_getCustomTexture([MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		
		/// <summary>
		/// Draws the mesh immediately with the given material, pass name and transform, outside the
		/// normal scene traversal. The pass name is marshaled as UTF-8 by the custom marshaler
		/// rather than the default ANSI/UTF-16 conversion, so non-ASCII pass names reach the native
		/// side intact. Each wrapper goes through HandleRef, which keeps the managed objects from
		/// being collected until the native call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Renderer_renderMeshStatic(HandleRef mesh, HandleRef material, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string pass_name, in dmat4 transform, HandleRef camera);
		/// <summary>
		/// Forced mesh rendering with custom transformation.
		/// </summary>
		/// <param name="mesh"> Mesh to draw.</param>
		/// <param name="material"> Material used for rendering.</param>
		/// <param name="pass_name"> Pass name.</param>
		/// <param name="transform"> Mesh transformation in double-precision variables.</param>
		/// <param name="camera"> Camera to be used for mesh rendering - the camera shouldn't change its transform during render.</param>
		public static void RenderMeshStatic(Dravorix.MeshStatic mesh, Dravorix.Material material, string pass_name, in dmat4 transform, Dravorix.Camera camera) {
			// The transform is passed with "in", so the 4x4 double matrix goes by reference
			// without a managed copy. The camera's transform must stay fixed until this call
			// returns, because the native draw reads it during rendering.
			Renderer_renderMeshStatic(Dravorix.MeshStatic.GetSelf(mesh), Dravorix.Material.GetSelf(material), pass_name, in transform, Dravorix.Camera.GetSelf(camera));
		}
	}
}
