using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix {
	public class Visualizer {
		/// <summary>
		/// Every import names the same native library, built for double-precision world
		/// coordinates. A binding that points at another build would pass doubles where floats are
		/// expected, or the reverse, with no compile-time error.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_setMode(MODE mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern MODE Visualizer_getMode();
		/// <summary>
		/// MarshalAs U1 makes the bool cross as one byte. Without it the marshaler uses a four-byte
		/// bool, which does not match this native signature.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_setEnabled([MarshalAs(UnmanagedType.U1)] bool enabled);
		/// <summary>
		/// The return value needs U1 as well. Only the low byte is meaningful, so reading four
		/// bytes could turn false into true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Visualizer_isEnabled();
		/// <summary>
		/// The size is handed to the native side unchecked. What a zero or negative value does is
		/// up to the engine.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_setSize(int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Visualizer_getSize();
		/// <summary>
		/// The custom marshaler is found by its type name string at run time. Renaming Wrapper or
		/// its nested UTF8Marshaler still compiles but fails on the first call, and the '+' is the
		/// runtime's separator for a nested type.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_setTextureName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// The returned string goes through the same UTF-8 marshaler, so non-ASCII texture paths
		/// round-trip as long as both sides use UTF-8.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Visualizer_getTextureName();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_clear();
		/// <summary>
		/// "in" parameters cross as pointers to the caller's struct. dvec3 and vec4 must keep the
		/// field layout the native code expects, and the marshaler does not reorder fields.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderPoint3D(in dvec3 v, float size, in vec4 color, [MarshalAs(UnmanagedType.U1)] bool screen_space, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		/// <summary>
		/// C exports cannot be overloaded, so the curve variants below carry the _1 and _2
		/// suffixes. The managed overloads are told apart only by how many points they take.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderLine3D(in dvec3 v0, in dvec3 v1, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		/// <summary>
		/// _1 takes three points, a quadratic curve. RenderLine3D with three dvec3 arguments must
		/// keep mapping here.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderLine3D_1(in dvec3 v0, in dvec3 v1, in dvec3 v2, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		/// <summary>
		/// _2 takes four points, a cubic curve. It must stay paired with the four-point overload.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderLine3D_2(in dvec3 v0, in dvec3 v1, in dvec3 v2, in dvec3 v3, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderTriangle3D(in dvec3 v0, in dvec3 v1, in dvec3 v2, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderQuad3D(in dvec3 v0, in dvec3 v1, in dvec3 v2, in dvec3 v3, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		/// <summary>
		/// texcoord is a vec4 region of the visualizer texture set through TextureName, not a
		/// color, even though it has the same type as the color parameters.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderBillboard3D(in dvec3 v, float size, in vec4 texcoord, [MarshalAs(UnmanagedType.U1)] bool screen_space, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		/// <summary>
		/// 2D calls take "order" in place of depth_test. Layering comes from that coordinate, not
		/// from the scene depth buffer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderPoint2D(in vec2 v, float size, in vec4 color, float order, float duration);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderLine2D(in vec2 v0, in vec2 v1, in vec4 color, float order, float duration);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderLine2D_1(in vec2 v0, in vec2 v1, in vec2 v2, in vec4 color, float order, float duration);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderLine2D_2(in vec2 v0, in vec2 v1, in vec2 v2, in vec2 v3, in vec4 color, float order, float duration);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderTriangle2D(in vec2 v0, in vec2 v1, in vec2 v2, in vec4 color, float order, float duration);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderQuad2D(in vec2 v0, in vec2 v1, in vec2 v2, in vec2 v3, in vec4 color, float order, float duration);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderVector(in dvec3 position_start, in dvec3 position_end, in vec4 color, float arrow_size, [MarshalAs(UnmanagedType.U1)] bool screen_space, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		/// <summary>
		/// direction is a single-precision vec3 while position is a dvec3. Only the origin needs
		/// world-scale precision; the direction is relative.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderDirection(in dvec3 position, in vec3 direction, in vec4 color, float arrow_size, [MarshalAs(UnmanagedType.U1)] bool screen_space, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		/// <summary>
		/// size is float but transform is dmat4. The box is sized in its local frame, and the
		/// transform places it in double-precision world space.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderBox(in vec3 size, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		/// <summary>
		/// projection is a float mat4 and transform is a dmat4. The two matrix types are not
		/// interchangeable in this signature.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderFrustum(in mat4 projection, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderCircle(float radius, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderSector(float radius, float angle, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderCone(float radius, float angle, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderSphere(float radius, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderCapsule(float radius, float height, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderCylinder(float radius, float height, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderEllipse(in vec3 radius, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderSolidBox(in vec3 size, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderSolidSphere(float radius, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderSolidCapsule(float radius, float height, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderSolidCylinder(float radius, float height, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderSolidEllipse(in vec3 radius, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		/// <summary>
		/// The rectangle call has no depth_test or screen_space flag. It is a screen overlay with
		/// only a color and a duration.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderRectangle(in vec4 rectangle, in vec4 color, float duration);
		/// <summary>
		/// BoundBox and BoundSphere are passed by reference and must match the native layout
		/// exactly, like the vector types.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderBoundBox(in BoundBox bb, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderBoundSphere(in BoundSphere bs, in dmat4 transform, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		/// <summary>
		/// HandleRef carries both the native pointer and the managed wrapper. This keeps the
		/// wrapper from being collected, and its native object released, while the call runs.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderNodeBoundBox(HandleRef node, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderNodeBoundSphere(HandleRef node, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderObjectSurfaceBoundBox(HandleRef obj, int surface, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderObjectSurfaceBoundSphere(HandleRef obj, int surface, in vec4 color, float duration, [MarshalAs(UnmanagedType.U1)] bool depth_test);
		/// <summary>
		/// The node handler takes no color or depth flag, so only the duration can be set.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderNodeHandler(HandleRef node, float duration);
		/// <summary>
		/// Whole-object outlines have no depth_test parameter, unlike the per-surface bound box and
		/// sphere calls.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderObject(HandleRef obj, in vec4 color, float duration);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderObjectSurface(HandleRef obj, int surface, in vec4 color, float duration);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderSolidObject(HandleRef obj, in vec4 color, float duration);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderSolidObjectSurface(HandleRef obj, int surface, in vec4 color, float duration);
		/// <summary>
		/// outline and font_size are ints, not bools. font_size uses -1 as a sentinel, so it cannot
		/// be made unsigned.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderMessage2D(in vec3 position, in vec3 center, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, in vec4 color, int outline, int font_size, float duration);
		/// <summary>
		/// The 3D message position is a dvec3 so text can sit at far world coordinates. center
		/// stays a float vec3 because it is relative to the text.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Visualizer_renderMessage3D(in dvec3 position, in vec3 center, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, in vec4 color, int outline, int font_size, float duration);
		
		///////////////////////////////////////////////////////////////////////////////////////////////
		////////////////////////////////////  C# Fields & Properties  /////////////////////////////////
		///////////////////////////////////////////////////////////////////////////////////////////////

		public enum MODE : int {
			/// <summary>
			/// DISABLED must stay 0. The enabled modes take their values from declaration order, 1
			/// and 2, so inserting a member or reordering them would shift the numbers sent to the
			/// native side.
			/// </summary>
			DISABLED = 0,
			ENABLED_DEPTH_TEST_ENABLED,
			ENABLED_DEPTH_TEST_DISABLED,
		}
		/// <summary>
		/// The Internal* helpers are one-line forwards. Each property access is a native call, and
		/// nothing is cached on the managed side.
		/// </summary>
		internal static void InternalSetMode(MODE mode) {
			Visualizer_setMode(mode);
		}
		internal static MODE InternalGetMode() {
			return Visualizer_getMode();
		}
		///<summary>
		///Visualization mode: <b>0</b> - visualization is disabled; <b>1</b> - visualization with depth test; <b>2</b> - visualization without depth test.
		///</summary>
		public static MODE Mode {
			get => InternalGetMode();
			set => InternalSetMode(value);
		}
		internal static void InternalSetEnabled(bool enabled) {
			Visualizer_setEnabled(enabled);
		}
		internal static bool InternalIsEnabled() {
			return Visualizer_isEnabled();
		}
		///<summary>
		///Visualization state.
		///</summary>
		public static bool Enabled {
			get => InternalIsEnabled();
			set => InternalSetEnabled(value);
		}
		internal static void InternalSetSize(int size) {
			Visualizer_setSize(size);
		}
		internal static int InternalGetSize() {
			return Visualizer_getSize();
		}
		///<summary>
		///Visualization buffer size.
		///</summary>
		public static int Size {
			get => InternalGetSize();
			set => InternalSetSize(value);
		}
		internal static void InternalSetTextureName(string name) {
			Visualizer_setTextureName(name);
		}
		internal static string InternalGetTextureName() {
			return Visualizer_getTextureName();
		}
		///<summary>
		///Visualization texture path.
		///</summary>
		///<remarks>
		///Name path - visualization UI texture path.
		///</remarks>
		public static string TextureName {
			get => InternalGetTextureName();
			set => InternalSetTextureName(value);
		}
		///<summary>
		///Clears the visualization buffer.
		///</summary>
		public static void Clear() {
			Visualizer_clear();
		}

		///<summary>
		///This function renders a point in 3D space.
		///</summary>
		///<param name="v">Coordinates of the point.</param>
		///<param name="size">Size of the point.</param>
		///<param name="color">Color of the point.</param>
		///<param name="screen_space">Flag indicating whether to take screen space into account: 1 - screen space; 0 - world space.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render point with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderPoint3D(in dvec3 v, float size, in vec4 color, bool screen_space = false, float duration = 0, bool depth_test = true) {
			Visualizer_renderPoint3D(in v, size, in color, screen_space, duration, depth_test);
		}

		///<summary>
		///Renders a line in 3D space.
		///</summary>
		///<param name="v0">Coordinates of the first point.</param>
		///<param name="v1">Coordinates of the second point.</param>
		///<param name="color">Color of the line.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render line with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderLine3D(in dvec3 v0, in dvec3 v1, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderLine3D(in v0, in v1, in color, duration, depth_test);
		}

		///<summary>
		///Renders curved line in 3D space.
		///</summary>
		///<param name="v0">Point of the curve where the line begins.</param>
		///<param name="v1">Control point of the quadratic Bezier curve.</param>
		///<param name="v2">Point of the curve where the line ends.</param>
		///<param name="color">Color of the line.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render line with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderLine3D(in dvec3 v0, in dvec3 v1, in dvec3 v2, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderLine3D_1(in v0, in v1, in v2, in color, duration, depth_test);
		}

		///<summary>
		///Renders curved line in 3D space.
		///</summary>
		///<param name="v0">Point of the curve where the line begins.</param>
		///<param name="v1">1st control point of cubic Bezier curve.</param>
		///<param name="v2">2nd control point of cubic Bezier curve.</param>
		///<param name="v3">Point of the curve where the line ends.</param>
		///<param name="color">Color of the line.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render line with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderLine3D(in dvec3 v0, in dvec3 v1, in dvec3 v2, in dvec3 v3, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderLine3D_2(in v0, in v1, in v2, in v3, in color, duration, depth_test);
		}

		///<summary>
		///Renders a triangle in 3D space.
		///</summary>
		///<param name="v0">Coordinates of the first point.</param>
		///<param name="v1">Coordinates of the second point.</param>
		///<param name="v2">Coordinates of the third point.</param>
		///<param name="color">Color of the triangle.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render triangle with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderTriangle3D(in dvec3 v0, in dvec3 v1, in dvec3 v2, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderTriangle3D(in v0, in v1, in v2, in color, duration, depth_test);
		}

		///<summary>
		///Renders a quad in 3D space.
		///</summary>
		///<param name="v0">Coordinates of the first point.</param>
		///<param name="v1">Coordinates of the second point.</param>
		///<param name="v2">Coordinates of the third point.</param>
		///<param name="v3">Coordinates of the fourth point.</param>
		///<param name="color">Color of the quad.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render quad with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderQuad3D(in dvec3 v0, in dvec3 v1, in dvec3 v2, in dvec3 v3, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderQuad3D(in v0, in v1, in v2, in v3, in color, duration, depth_test);
		}

		///<summary>
		///Renders a billboard in 3D space.
		///</summary>
		///<param name="v">Position of the billboard origin in 3D space.</param>
		///<param name="size">Size of the billboard.</param>
		///<param name="texcoord">Billboard texture coordinates.</param>
		///<param name="screen_space">Flag indicating whether to take screen space into account: 1 - screen space; 0 - world space.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render billboard with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderBillboard3D(in dvec3 v, float size, in vec4 texcoord, bool screen_space = false, float duration = 0, bool depth_test = true) {
			Visualizer_renderBillboard3D(in v, size, in texcoord, screen_space, duration, depth_test);
		}

		///<summary>
		///Renders a point in 2D space.
		///</summary>
		///<param name="v">Coordinates of the point.</param>
		///<param name="size">Size of the point.</param>
		///<param name="color">Color of the point.</param>
		///<param name="order">Order which is used as a coordinate along the axis normal to rendering plane.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderPoint2D(in vec2 v, float size, in vec4 color, float order = 0.0f, float duration = 0) {
			Visualizer_renderPoint2D(in v, size, in color, order, duration);
		}

		///<summary>
		///Renders a line in 2D space.
		///</summary>
		///<param name="v0">Coordinates of the first point.</param>
		///<param name="v1">Coordinates of the second point.</param>
		///<param name="color">Color of the line.</param>
		///<param name="order">Order which is used as a coordinate along the axis normal to rendering plane.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderLine2D(in vec2 v0, in vec2 v1, in vec4 color, float order = 0.0f, float duration = 0) {
			Visualizer_renderLine2D(in v0, in v1, in color, order, duration);
		}

		///<summary>
		///Renders a curved line in 2D space.
		///</summary>
		///<param name="v0">Point of the curve where the line begins.</param>
		///<param name="v1">Control point of the quadratic Bezier curve.</param>
		///<param name="v2">Point of the curve where the line ends.</param>
		///<param name="color">Color of the line.</param>
		///<param name="order">Order which is used as a coordinate along the axis normal to rendering plane.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderLine2D(in vec2 v0, in vec2 v1, in vec2 v2, in vec4 color, float order = 0.0f, float duration = 0) {
			Visualizer_renderLine2D_1(in v0, in v1, in v2, in color, order, duration);
		}

		///<summary>
		///Renders a curved line in 2D space.
		///</summary>
		///<param name="v0">Point of the curve where the line begins.</param>
		///<param name="v1">1st control point of cubic Bezier curve.</param>
		///<param name="v2">2nd control point of cubic Bezier curve.</param>
		///<param name="v3">Point of the curve where the line ends.</param>
		///<param name="color">Color of the line.</param>
		///<param name="order">Order which is used as a coordinate along the axis normal to rendering plane.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderLine2D(in vec2 v0, in vec2 v1, in vec2 v2, in vec2 v3, in vec4 color, float order = 0.0f, float duration = 0) {
			Visualizer_renderLine2D_2(in v0, in v1, in v2, in v3, in color, order, duration);
		}

		///<summary>
		///Renders a triangle in 2D space.
		///</summary>
		///<param name="v0">Coordinates of the first point.</param>
		///<param name="v1">Coordinates of the second point.</param>
		///<param name="v2">Coordinates of the third point.</param>
		///<param name="color">Color of the triangle.</param>
		///<param name="order">Order which is used as a coordinate along the axis normal to rendering plane.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderTriangle2D(in vec2 v0, in vec2 v1, in vec2 v2, in vec4 color, float order = 0.0f, float duration = 0) {
			Visualizer_renderTriangle2D(in v0, in v1, in v2, in color, order, duration);
		}

		///<summary>
		///Renders a quad in 2D space.
		///</summary>
		///<param name="v0">Coordinates of the first point.</param>
		///<param name="v1">Coordinates of the second point.</param>
		///<param name="v2">Coordinates of the third point.</param>
		///<param name="v3">Coordinates of the fourth point.</param>
		///<param name="color">Color of the quad.</param>
		///<param name="order">Order which is used as a coordinate along the axis normal to rendering plane.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderQuad2D(in vec2 v0, in vec2 v1, in vec2 v2, in vec2 v3, in vec4 color, float order = 0.0f, float duration = 0) {
			Visualizer_renderQuad2D(in v0, in v1, in v2, in v3, in color, order, duration);
		}

		///<summary>
		///Renders a 3D vector.
		///</summary>
		///<param name="position_start">Position of vector's start point in 3D space.</param>
		///<param name="position_end">Position of vector's end point.</param>
		///<param name="color">Color of the vector.</param>
		///<param name="arrow_size">Size of the vector's arrow head.</param>
		///<param name="screen_space">Flag indicating whether to take screen space into account: 1 - screen space; 0 - world space.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render 3d vector with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderVector(in dvec3 position_start, in dvec3 position_end, in vec4 color, float arrow_size = 0.25f, bool screen_space = false, float duration = 0, bool depth_test = true) {
			Visualizer_renderVector(in position_start, in position_end, in color, arrow_size, screen_space, duration, depth_test);
		}

		///<summary>
		///Renders a 3D direction.
		///</summary>
		///<param name="position">Position of the direction source in 3D space.</param>
		///<param name="direction">Direction.</param>
		///<param name="color">Color of the direction.</param>
		///<param name="arrow_size">Size of the direction's arrow head.</param>
		///<param name="screen_space">Flag indicating whether to take screen space into account: 1 - screen space; 0 - world space.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render 3d direction with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderDirection(in dvec3 position, in vec3 direction, in vec4 color, float arrow_size = 0.25f, bool screen_space = true, float duration = 0, bool depth_test = true) {
			Visualizer_renderDirection(in position, in direction, in color, arrow_size, screen_space, duration, depth_test);
		}

		///<summary>
		///Renders an oriented box in 3D space.
		///</summary>
		///<param name="size">Size of the box.</param>
		///<param name="transform">Transformation matrix to position and orientate the box.</param>
		///<param name="color">Color of the box.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render box with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderBox(in vec3 size, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderBox(in size, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a camera's frustum corresponding to given projection matrix.
		///</summary>
		///<param name="projection">Camera projection matrix.</param>
		///<param name="transform">Camera transformation matrix.</param>
		///<param name="color">Color of the frustum.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render frustum with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderFrustum(in mat4 projection, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderFrustum(in projection, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a circle in 3D space.
		///</summary>
		///<param name="radius">Radius of the circle.</param>
		///<param name="transform">Transformation matrix to position and orientate the circle.</param>
		///<param name="color">Color of the circle.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render circle with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderCircle(float radius, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderCircle(radius, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a sector in 3D space.
		///</summary>
		///<param name="radius">Radius of the sector.</param>
		///<param name="angle">Angle of the sector.</param>
		///<param name="transform">Transformation matrix to position and orientate the sector.</param>
		///<param name="color">Color of the sector.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render sector with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderSector(float radius, float angle, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderSector(radius, angle, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a cone in 3D space.
		///</summary>
		///<param name="radius">Radius of the cone.</param>
		///<param name="angle">Angle of the cone.</param>
		///<param name="transform">Transformation matrix to position and orientate the cone.</param>
		///<param name="color">Color of the cone.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render cone with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderCone(float radius, float angle, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderCone(radius, angle, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a sphere in 3D space.
		///</summary>
		///<param name="radius">Radius of the sphere.</param>
		///<param name="transform">Transformation matrix to position and orientate the sphere.</param>
		///<param name="color">Color of the sphere.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render sphere with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderSphere(float radius, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderSphere(radius, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a capsule in 3D space.
		///</summary>
		///<param name="radius">Radius of the capsule's end.</param>
		///<param name="height">Height of the capsule.</param>
		///<param name="transform">Transformation matrix to position and orientate the capsule.</param>
		///<param name="color">Color of the capsule.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render capsule with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderCapsule(float radius, float height, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderCapsule(radius, height, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a cylinder in 3D space.
		///</summary>
		///<param name="radius">Radius of the cylinder.</param>
		///<param name="height">Height of the cylinder.</param>
		///<param name="transform">Transformation matrix to position and orientate the cylinder.</param>
		///<param name="color">Color of the cylinder.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render cylinder with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderCylinder(float radius, float height, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderCylinder(radius, height, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders an ellipse in 3D space.
		///</summary>
		///<param name="radius">1st, 2nd, and 3rd radius of the ellipse.</param>
		///<param name="transform">Transformation matrix to position and orientate the ellipse.</param>
		///<param name="color">Color of the ellipse.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render ellipse with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderEllipse(in vec3 radius, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderEllipse(in radius, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders an oriented solid box in 3D space.
		///</summary>
		///<param name="size">Size of the solid box.</param>
		///<param name="transform">Transformation matrix to position and orientate the solid box.</param>
		///<param name="color">Color of the solid box.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render box with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderSolidBox(in vec3 size, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderSolidBox(in size, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a sphere in 3D space.
		///</summary>
		///<param name="radius">Radius of the sphere.</param>
		///<param name="transform">Transformation matrix to position and orientate the sphere.</param>
		///<param name="color">Color of the sphere.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render sphere with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderSolidSphere(float radius, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderSolidSphere(radius, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a capsule in 3D space.
		///</summary>
		///<param name="radius">Radius of the capsule's end.</param>
		///<param name="height">Height of the capsule.</param>
		///<param name="transform">Transformation matrix to position and orientate the capsule.</param>
		///<param name="color">Color of the capsule.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render capsule with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderSolidCapsule(float radius, float height, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderSolidCapsule(radius, height, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a cylinder in 3D space.
		///</summary>
		///<param name="radius">Radius of the cylinder.</param>
		///<param name="height">Height of the cylinder.</param>
		///<param name="transform">Transformation matrix to position and orientate the cylinder.</param>
		///<param name="color">Color of the cylinder.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render cylinder with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderSolidCylinder(float radius, float height, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderSolidCylinder(radius, height, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a solid ellipse in 3D space.
		///</summary>
		///<param name="radius">1st, 2nd, and 3rd radius of the ellipse.</param>
		///<param name="transform">Transformation matrix to position and orientate the ellipse.</param>
		///<param name="color">Color of the ellipse.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render ellipse with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderSolidEllipse(in vec3 radius, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderSolidEllipse(in radius, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a 2D rectangle in 3D space.
		///</summary>
		///<param name="rectangle">Coordinates of two corner points defining a rectangle.</param>
		///<param name="color">Color of the rectangle.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderRectangle(in vec4 rectangle, in vec4 color, float duration = 0) {
			Visualizer_renderRectangle(in rectangle, in color, duration);
		}

		///<summary>
		///Renders a shapes enclosing the bounding box.
		///</summary>
		///<param name="bb">Bounding box.
		///</param>
		///<param name="transform">Transformation matrix for bounding box; for example, to render local box for an object.
		///</param>
		///<param name="color">Shape color.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render shape with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderBoundBox(in BoundBox bb, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderBoundBox(in bb, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a shapes enclosing the bounding sphere.
		///</summary>
		///<param name="bs">Bounding sphere.
		///</param>
		///<param name="transform">Transformation matrix for bounding sphere; for example, to render local sphere for an object.
		///</param>
		///<param name="color">Shape color.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render shape with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderBoundSphere(in BoundSphere bs, in dmat4 transform, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderBoundSphere(in bs, in transform, in color, duration, depth_test);
		}

		///<summary>
		///Renders a node's local bounding box.
		///</summary>
		///<param name="node">Node.</param>
		///<param name="color">Color of the box.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render box with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderNodeBoundBox(Node node, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderNodeBoundBox(Node.GetSelf(node), in color, duration, depth_test);
		}

		///<summary>
		///Renders the node's local bounding sphere.
		///</summary>
		///<param name="node">Node.</param>
		///<param name="color">Color of the sphere.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render sphere with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderNodeBoundSphere(Node node, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderNodeBoundSphere(Node.GetSelf(node), in color, duration, depth_test);
		}

		///<summary>
		///Renders local bounding box of the object's surface.
		///</summary>
		///<param name="obj">Object.</param>
		///<param name="surface">Surface number.</param>
		///<param name="color">Color of the box.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render box with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderObjectSurfaceBoundBox(Object obj, int surface, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderObjectSurfaceBoundBox(Node.GetSelf(obj), surface, in color, duration, depth_test);
		}

		///<summary>
		///Renders local bounding sphere of the object's surface.
		///</summary>
		///<param name="obj">Object.</param>
		///<param name="surface">Surface number.</param>
		///<param name="color">Color of the sphere.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		///<param name="depth_test">Flag indicating whether to render sphere with depth test (behind other geometry) or not: <b>1</b> - in mode with depth test; <b>0</b> - in mode without depth test.
		///</param>
		public static void RenderObjectSurfaceBoundSphere(Object obj, int surface, in vec4 color, float duration = 0, bool depth_test = true) {
			Visualizer_renderObjectSurfaceBoundSphere(Node.GetSelf(obj), surface, in color, duration, depth_test);
		}

		///<summary>
		///Renders node axes.
		///</summary>
		///<param name="node">Node.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderNodeHandler(Node node, float duration = 0) {
			Visualizer_renderNodeHandler(Node.GetSelf(node), duration);
		}

		///<summary>
		///Renders the object.
		///</summary>
		///<param name="obj">Object.</param>
		///<param name="color">Color of the object.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderObject(Object obj, in vec4 color, float duration = 0) {
			Visualizer_renderObject(Node.GetSelf(obj), in color, duration);
		}

		///<summary>
		///Renders the object's surface.
		///</summary>
		///<param name="obj">Object.</param>
		///<param name="surface">Surface number.</param>
		///<param name="color">Color of the surface.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderObjectSurface(Object obj, int surface, in vec4 color, float duration = 0) {
			Visualizer_renderObjectSurface(Node.GetSelf(obj), surface, in color, duration);
		}

		///<summary>
		///Renders the object as a solid.
		///</summary>
		///<param name="obj">Object.</param>
		///<param name="color">Color of the solid object.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderSolidObject(Object obj, in vec4 color, float duration = 0) {
			Visualizer_renderSolidObject(Node.GetSelf(obj), in color, duration);
		}

		///<summary>
		///Renders the object's surface as a solid.
		///</summary>
		///<param name="obj">Object.</param>
		///<param name="surface">Surface number.</param>
		///<param name="color">Color of the solid surface.</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderSolidObjectSurface(Object obj, int surface, in vec4 color, float duration = 0) {
			Visualizer_renderSolidObjectSurface(Node.GetSelf(obj), surface, in color, duration);
		}

		///<summary>
		///Renders a 2D message.
		///</summary>
		///<param name="position">Position of the message. Note that you only need to specify the x and y coordinates, while the third one shows the distance between the start or end point of a text and the point passed to the function. Size of the rendered text may depend on the distance between the points (if font_size is not defined).
		///</param>
		///<param name="center">Center of a text. If you need text anchored by its border, set [-1, -1.f, -1.f] center value for bottom left corner and [1.f, 1.f, 1.f] center value for top right corner.
		///</param>
		///<param name="str">Text to render.
		///</param>
		///<param name="color">Text color.</param>
		///<param name="outline">Text outline. 1 - enabled; 0 - disabled.
		///</param>
		///<param name="font_size">Font size is set up using size (height) of the symbols in pixels. -1 - size is not defined. Text size will depend on the distance between its start or end point and the the point it is anchored to (the third coordinate of the position).
		///</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderMessage2D(in vec3 position, in vec3 center, string str, in vec4 color, int outline = 0, int font_size = -1, float duration = 0) {
			Visualizer_renderMessage2D(in position, in center, str, in color, outline, font_size, duration);
		}

		///<summary>
		///Renders a 3D message.
		///</summary>
		///<param name="position">Position of the message in 3D space.</param>
		///<param name="center">Center of a text. If you need text anchored by its border, set [-1, -1.f, -1.f] center value for bottom left corner and [1.f, 1.f, 1.f] center value for top right corner.
		///</param>
		///<param name="str">Text to render.
		///</param>
		///<param name="color">Text color.</param>
		///<param name="outline">Text outline. 1 - enabled; 0 - disabled.
		///</param>
		///<param name="font_size">Font size is set up using size (height) of the symbols in pixels. -1 - size is not defined.
		///</param>
		///<param name="duration">Rendering duration: <b>0</b> - single frame; <b>>0</b> - number of seconds; <b><0</b> - permanently.
		///</param>
		public static void RenderMessage3D(in dvec3 position, in vec3 center, string str, in vec4 color, int outline = 0, int font_size = -1, float duration = 0) {
			Visualizer_renderMessage3D(in position, in center, str, in color, outline, font_size, duration);
		}
	}
}
