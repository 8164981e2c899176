/*
 * Wraps a native drawing interface as static members that forward to Cdecl exports of
 * DravorixWrapper_double_x64d. These cover mode and texture-sample selection, enabling, an
 * orthographic setup, a transform matrix, begin/end pairs for lines and triangles, and calls that
 * append vertices, colors, texture coordinates and indices. No managed state is kept, and every
 * property, including the NumVertex and NumIndices counts, is read from native code on each
 * access. Vertex data crosses as the nested Vertex struct, either singly by reference or as an
 * array with its length, and indices cross as ints or ushort arrays.
 */
using System.Runtime.InteropServices;

namespace Dravorix {
	public class Ffp {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_setMode(int mode);

		internal static void InternalSetMode(int mode) {
			Ffp_setMode(mode);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Ffp_getMode();

		internal static int InternalGetMode() {
			return Ffp_getMode();
		}
	
		/// <summary>
		/// NUM_MODES counts the MODE_ values (five, 0 through 4); the Mode setter passes any int
		/// through without checking it against that range.
		/// </summary>
		public	const int MODE_DEFAULT = 0;
		public	const int MODE_LOADING_SCREEN = 1;
		public	const int MODE_SOLID = 2;
		public	const int MODE_YUV = 3;
		public	const int MODE_SRGB = 4;
		public	const int NUM_MODES = 5;
		public static int Mode {
			get {
				return InternalGetMode();
			}
			set {
				InternalSetMode(value);
			}
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_setTextureSample(int sample);

		internal static void InternalSetTextureSample(int sample) {
			Ffp_setTextureSample(sample);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Ffp_getTextureSample();

		internal static int InternalGetTextureSample() {
			return Ffp_getTextureSample();
		}
	
		/// <summary>
		/// The same scheme applies to sampling: six values, 0 through 5, counted by
		/// NUM_TEXTURES_SAMPLE, with no managed range check in the TextureSample setter.
		/// </summary>
		public	const int TEXTURE_SAMPLE_2D = 0;
		public	const int TEXTURE_SAMPLE_3D = 1;
		public	const int TEXTURE_SAMPLE_CUBE = 2;
		public	const int TEXTURE_SAMPLE_ARRAY = 3;
		public	const int TEXTURE_SAMPLE_SHADOW = 4;
		public	const int TEXTURE_SAMPLE_INTEGER = 5;
		public	const int NUM_TEXTURES_SAMPLE = 6;
		public static int TextureSample {
			get {
				return InternalGetTextureSample();
			}
			set {
				InternalSetTextureSample(value);
			}
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe internal static extern bool Ffp_isEnabled();

		internal static bool InternalIsEnabled() {
			return Ffp_isEnabled();
		}
	
		public static bool IsEnabled {
			get {
				return InternalIsEnabled();
			}
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_enable(int mode,int texture_sample);
		/// <summary>
		/// Called with no arguments, Enable sends MODE_DEFAULT (0) and TEXTURE_SAMPLE_2D (0).
		/// Optional parameter values are compiled into each call site, so changing these defaults
		/// only affects callers that are rebuilt.
		/// </summary>
		public static void Enable(int mode = MODE_DEFAULT,int texture_sample = TEXTURE_SAMPLE_2D)
		{
			Ffp_enable(mode,texture_sample);
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_disable();
		public static void Disable()
		{
			Ffp_disable();
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_setOrtho(int width,int height);
		public static void SetOrtho(int width,int height)
		{
			Ffp_setOrtho(width,height);
		}
	

		/// <summary>
		/// The matrix is passed with in, a read-only reference, so the export receives the address
		/// of the caller's mat4 rather than a copy.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_setTransform(in mat4 transform);

		internal static void InternalSetTransform(in mat4 transform) {
			Ffp_setTransform(in transform);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_getTransform(out mat4 ret);

		/// <summary>
		/// C# treats result as assigned once the out call returns, so whatever the export writes is
		/// what the Transform getter returns.
		/// </summary>
		internal static mat4 InternalGetTransform() {
			mat4 result;
			Ffp_getTransform(out result);
			return result;
		}
	
		public static mat4 Transform {
			get {
				return InternalGetTransform();
			}
			set {
				InternalSetTransform(in value);
			}
		}
	

		/// <summary>
		/// BeginLines/EndLines and BeginTriangles/EndTriangles only forward to their exports;
		/// nothing on the managed side tracks whether a begin has been matched by an end.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_beginLines();
		public static void BeginLines()
		{
			Ffp_beginLines();
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_endLines();
		public static void EndLines()
		{
			Ffp_endLines();
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_beginTriangles();
		public static void BeginTriangles()
		{
			Ffp_beginTriangles();
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_endTriangles();
		public static void EndTriangles()
		{
			Ffp_endTriangles();
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_renderScreen();
		public static void RenderScreen()
		{
			Ffp_renderScreen();
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Ffp_getNumVertex();

		internal static int InternalGetNumVertex() {
			return Ffp_getNumVertex();
		}
		/// <summary>
		/// NumVertex and NumIndices make one native call per read, so a loop condition that reads
		/// them calls into native code on every iteration.
		/// </summary>
		public static int NumVertex {
			get {
				return InternalGetNumVertex();
			}
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addVertex(in Vertex vertex);
		/// <summary>
		/// The single-vertex overload passes the struct by read-only reference, so the struct's
		/// field layout is what the export sees.
		/// </summary>
		public static void AddVertex(in Vertex vertex)
		{
			Ffp_addVertex(in vertex);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addVertex_1(Vertex[] vertex,int size);
		/// <summary>
		/// The array overload sends the array and its Length as size. A null array throws
		/// NullReferenceException on Length before any native call, and an empty array sends size
		/// 0.
		/// </summary>
		public static void AddVertex(Vertex[] vertex)
		{
			Ffp_addVertex_1(vertex,vertex.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addVertex_2(float x,float y,float z);
		/// <summary>
		/// z defaults to 0.0f, so AddVertex(10, 20) sends (10, 20, 0).
		/// </summary>
		public static void AddVertex(float x,float y,float z = 0.0f)
		{
			Ffp_addVertex_2(x,y,z);
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_setTexCoord(float x,float y,float z,float w);
		/// <summary>
		/// z defaults to 0 and w to 1, so SetTexCoord(0.5f, 0.25f) sends (0.5, 0.25, 0, 1).
		/// </summary>
		public static void SetTexCoord(float x,float y,float z = 0.0f,float w = 1.0f)
		{
			Ffp_setTexCoord(x,y,z,w);
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_setColor(float r,float g,float b,float a);
		public static void SetColor(float r,float g,float b,float a)
		{
			Ffp_setColor(r,g,b,a);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_setColor_1(uint color);
		/// <summary>
		/// This overload takes one packed uint, such as the COLOR_ constants below, instead of four
		/// float channels.
		/// </summary>
		public static void SetColor(uint color)
		{
			Ffp_setColor_1(color);
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Ffp_getNumIndices();

		internal static int InternalGetNumIndices() {
			return Ffp_getNumIndices();
		}
		public static int NumIndices {
			get {
				return InternalGetNumIndices();
			}
		}
	

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addIndex(int index);
		public static void AddIndex(int index)
		{
			Ffp_addIndex(index);
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addIndices(int i0,int i1);
		public static void AddIndices(int i0,int i1)
		{
			Ffp_addIndices(i0,i1);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addIndices_1(int i0,int i1,int i2);
		public static void AddIndices(int i0,int i1,int i2)
		{
			Ffp_addIndices_1(i0,i1,i2);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addIndices_2(int i0,int i1,int i2,int i3);
		public static void AddIndices(int i0,int i1,int i2,int i3)
		{
			Ffp_addIndices_2(i0,i1,i2,i3);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addIndices_3(ushort[] indices,int size);
		/// <summary>
		/// A ushort array limits each index to the range 0 to 65535, and indices.Length is sent as
		/// size. A null array throws on Length before the native call.
		/// </summary>
		public static void AddIndices(ushort[] indices)
		{
			Ffp_addIndices_3(indices,indices.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addIndices_4(ushort[] indices,int size,int vertex_offset);
		/// <summary>
		/// This overload is the same as the one above, except that vertex_offset is also passed
		/// through unchanged.
		/// </summary>
		public static void AddIndices(ushort[] indices,int vertex_offset)
		{
			Ffp_addIndices_4(indices,indices.Length,vertex_offset);
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addLines(int num);
		/// <summary>
		/// AddLines, AddTriangles and AddTriangleQuads forward num unchanged; no managed check
		/// rejects a zero or negative count.
		/// </summary>
		public static void AddLines(int num)
		{
			Ffp_addLines(num);
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addTriangles(int num);
		public static void AddTriangles(int num)
		{
			Ffp_addTriangles(num);
		}
	
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Ffp_addTriangleQuads(int num);
		public static void AddTriangleQuads(int num)
		{
			Ffp_addTriangleQuads(num);
		}
	
		
		/// <summary>
		/// Vertex uses the default sequential layout of a C# struct: three floats, then a vec4,
		/// then a bvec4. Both AddVertex overloads that take Vertex hand this layout to native code,
		/// so reordering, adding or retyping fields changes what the export receives.
		/// </summary>
		public struct Vertex {
			public float x;
			public float y;
			public float z;
			public vec4 texcoord;
			public bvec4 color;
		}
		#region Wrapper Fields
		/// <summary>
		/// Every color constant has 0xff in its top byte. Red sets bits 16 to 23, green bits 8 to
		/// 15 and blue bits 0 to 7, while black sets none of them and white sets all three.
		/// </summary>
		public const uint COLOR_RED = 0xffff0000u;
		public const uint COLOR_GREEN = 0xff00ff00u;
		public const uint COLOR_BLUE = 0xff0000ffu;
		public const uint COLOR_BLACK = 0xff000000u;
		public const uint COLOR_WHITE = 0xffffffffu;
		#endregion
}
}
