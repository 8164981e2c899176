/*
 * Exposes a process-wide set of render settings to managed code through static members that each
 * forward one call into a native library and keep no managed state of their own. Integer constants
 * give the values the setters and getters exchange: one group of bit flags for buffer masks, and
 * several groups of small sequential codes for depth, stencil, blend, polygon and binding
 * settings. Every property reads or writes through an internal helper that calls the matching
 * extern function, so each read asks the native side afresh and each write goes straight to it.
 * Managed objects cross the boundary as handles from GetSelf, and native pointers coming back
 * become new managed wrappers, or null when zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime;

using Dravorix;

namespace Dravorix
{
	public partial class RenderState
	{
		/// <summary>
		/// Single-bit flags meant to be combined with bitwise OR into one int mask. For example,
		/// BUFFER_RED | BUFFER_ALPHA is 1 + 8 = 9, and BUFFER_NONE (0) has no bit set.
		/// </summary>
		public const int BUFFER_NONE = 0;
		public const int BUFFER_RED = 1;
		public const int BUFFER_GREEN = 2;
		public const int BUFFER_BLUE = 4;
		public const int BUFFER_ALPHA = 8;
		public const int BUFFER_DEPTH = 16;
		public const int BUFFER_STENCIL = 32;
		/// <summary>
		/// Precomputed unions of the flags above: BUFFER_COLOR is 1|2|4|8 = 15,
		/// BUFFER_DEPTH_STENCIL is 16|32 = 48, and BUFFER_ALL is 15|48 = 63, with every flag set.
		/// </summary>
		public const int BUFFER_COLOR = 15;
		public const int BUFFER_DEPTH_STENCIL = 48;
		public const int BUFFER_ALL = 63;
		
		/// <summary>
		/// Unlike the buffer flags, these codes are sequential rather than single bits, so OR-ing
		/// them produces another code. DEPTH_EQUAL | DEPTH_LEQUAL is 1|2 = 3, which reads as
		/// DEPTH_GEQUAL, so exactly one code is passed at a time.
		/// </summary>
		public const int DEPTH_NONE = 0;
		public const int DEPTH_EQUAL = 1;
		public const int DEPTH_LEQUAL = 2;
		public const int DEPTH_GEQUAL = 3;
		public const int DEPTH_ALWAYS = 4;
		public const int DEPTH_NOT_EQUAL = 5;
		
		/// <summary>
		/// Sequential comparison codes from 0 to 7; as with the depth codes, they are chosen one at
		/// a time, never combined.
		/// </summary>
		public const int STENCIL_NONE = 0;
		public const int STENCIL_LESS = 1;
		public const int STENCIL_EQUAL = 2;
		public const int STENCIL_LESS_EQUAL = 3;
		public const int STENCIL_GREATER = 4;
		public const int STENCIL_NOT_EQUAL = 5;
		public const int STENCIL_GREATER_EQUAL = 6;
		public const int STENCIL_ALWAYS = 7;
		
		/// <summary>
		/// These codes reuse 0 through 3 and overlap the comparison codes above. Every setter takes
		/// a plain int, so nothing in this layer can tell STENCIL_INCR (1) from STENCIL_LESS (1) or
		/// reject a value taken from the wrong group.
		/// </summary>
		public const int STENCIL_KEEP = 0;
		public const int STENCIL_INCR = 1;
		public const int STENCIL_DECR = 2;
		public const int STENCIL_REPLACE = 3;
		
		/// <summary>
		/// Blend factor codes from 0 to 14, passed as the src and dest arguments of SetBlendFunc
		/// and SetBlendFuncBuffer or through BlendSrcFunc and BlendDestFunc.
		/// </summary>
		public const int BLEND_NONE = 0;
		public const int BLEND_ZERO = 1;
		public const int BLEND_ONE = 2;
		public const int BLEND_SRC_COLOR = 3;
		public const int BLEND_ONE_MINUS_SRC_COLOR = 4;
		public const int BLEND_SRC_ALPHA = 5;
		public const int BLEND_ONE_MINUS_SRC_ALPHA = 6;
		public const int BLEND_DEST_COLOR = 7;
		public const int BLEND_ONE_MINUS_DEST_COLOR = 8;
		public const int BLEND_DEST_ALPHA = 9;
		public const int BLEND_ONE_MINUS_DEST_ALPHA = 10;
		public const int BLEND_SRC1_COLOR = 11;
		public const int BLEND_ONE_MINUS_SRC1_COLOR = 12;
		public const int BLEND_SRC1_ALPHA = 13;
		public const int BLEND_ONE_MINUS_SRC1_ALPHA = 14;
		
		/// <summary>
		/// BLEND_OP_ADD is 0, which is also the default blend_op of SetBlendFunc and
		/// SetBlendFuncBuffer, so leaving out that argument requests addition.
		/// </summary>
		public const int BLEND_OP_ADD = 0;
		public const int BLEND_OP_SUBTRACT = 1;
		public const int BLEND_OP_REVERSE_SUBTRACT = 2;
		public const int BLEND_OP_MIN = 3;
		public const int BLEND_OP_MAX = 4;
		
		/// <summary>
		/// Winding codes for PolygonFront; as plain ints they are not checked here against the
		/// range 0 to 2.
		/// </summary>
		public const int FRONT_CCW = 0;
		public const int FRONT_CW = 1;
		public const int FRONT_INVERT = 2;
		
		/// <summary>
		/// Codes for PolygonCull; the value 0 shares its number with FRONT_CCW and FILL_SOLID, so
		/// only the property it is given to decides its meaning.
		/// </summary>
		public const int CULL_NONE = 0;
		public const int CULL_BACK = 1;
		public const int CULL_FRONT = 2;
		
		/// <summary>
		/// Codes for PolygonFill, where 0 and 1 are the only values declared.
		/// </summary>
		public const int FILL_SOLID = 0;
		public const int FILL_WIREFRAME = 1;
		
		/// <summary>
		/// Two binding codes; like every constant here, they are plain ints with no enum type to
		/// catch misuse at compile time.
		/// </summary>
		public const int BIND_ALL = 0;
		public const int BIND_FRAGMENT = 1;
		
		#region Runtime
		/// <summary>
		/// Each extern binds by name to a native export with the cdecl convention, so its parameter
		/// list must match the native signature exactly; the compiler cannot check this, and a
		/// missing export fails only when the method is first called. UnmanagedType.U1 marshals the
		/// bool as one byte instead of the default four-byte Win32 BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_clearStates(
			[MarshalAsAttribute(UnmanagedType.U1)] bool clear_all);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_clearStructuredBuffers();
		
		/// <summary>
		/// HandleRef carries the native handle together with its managed owner, which keeps that
		/// owner from being collected until the call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_clearStructuredBuffer(
			HandleRef buffer);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_clearTextures();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_clearTexture(
			HandleRef texture);
		
		/// <summary>
		/// The in modifier passes the colour by read-only reference, so the native function
		/// receives an address rather than four separate floats.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_clearBuffer(
			int buffer,
			in vec4 color,
			float depth,
			int stencil);
		
		/// <summary>
		/// The three group counts are forwarded as given; nothing on this side rejects zero or
		/// negative values.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_dispatch(
			int group_threads_x,
			int group_threads_y,
			int group_threads_z);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_saveState();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_restoreState();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_flushStates();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_flushRender();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setViewport(
			int x,
			int y,
			int width,
			int height);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getWidth();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getHeight();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getCoordX();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getCoordY();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setScissorTest(
			float x,
			float y,
			float width,
			float height);
		
		/// <summary>
		/// The _1 and _2 suffixes exist because native exports cannot share a name. Each managed
		/// overload of SetScissorTest maps to its own suffixed entry point.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setScissorTest_1(
			in vec4 rectangle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setScissorTest_2(
			in ivec4 rectangle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getScissorTest();
		
		/// <summary>
		/// num selects which buffer's mask is read or written; the range of valid indices is
		/// decided only by the native side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setBufferMask(
			int num,
			int mask);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getBufferMask(
			int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setDepthFunc(
			int func);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getDepthFunc();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setStencilFunc(
			int func);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getStencilFunc();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setStencilPass(
			int pass);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getStencilPass();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setStencilRef(
			int re);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getStencilRef();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setBlendFunc(
			int src,
			int dest,
			int blend_op);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setBlendSrcFunc(
			int func);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getBlendSrcFunc();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setBlendDestFunc(
			int func);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getBlendDestFunc();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setBlendOperation(
			int operation);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getBlendOperation();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setBlendFuncBuffer(
			int num,
			int src,
			int dest,
			int blend_op);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getBlendSrcFuncBuffer(
			int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getBlendDestFuncBuffer(
			int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getBlendOperationBuffer(
			int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setPolygonFront(
			int front);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getPolygonFront();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setPolygonCull(
			int cull);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getPolygonCull();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setPolygonFill(
			int fill);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getPolygonFill();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setPolygonOffset(
			float bias,
			float offset);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setPolygonBias(
			float bias);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderState_getPolygonBias();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setPolygonSlope(
			float slope);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float RenderState_getPolygonSlope();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setAnisotropy(
			int anisotropy);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderState_getAnisotropy();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setShader(
			HandleRef shader);
		
		/// <summary>
		/// Returns a raw pointer that is not yet wrapped; InternalGetShader turns it into a managed
		/// object or null.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderState_getShader();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setMaterial(
			HandleRef material);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderState_getMaterial();
		
		/// <summary>
		/// Render.PASS crosses the boundary as its underlying integer value, so the native
		/// parameter must use the same integer size.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setMaterial_1(
			Render.PASS pass,
			HandleRef material);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setTexture(
			int binding,
			int num,
			HandleRef texture);
		
		/// <summary>
		/// Same as RenderState_setTexture with one extra sampler_flags argument; keeping two
		/// distinct exports lets each managed overload keep its own arity.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setTexture_1(
			int binding,
			int num,
			HandleRef texture,
			int sampler_flags);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderState_setStructuredBuffer(
			int num,
			HandleRef buffer);
		
		/// <summary>
		/// No managed member in this region calls this import, so no wrapper is built for its
		/// result.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderState_getTexture(
			int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderState_getScreenDepthTexture();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderState_getScreenColorTexture();
		
		
		/// <summary>
		/// clear_all defaults to true, so a bare ClearStates() call passes true across the
		/// boundary.
		/// </summary>
		public static void ClearStates(bool clear_all = true)
		{
			RenderState_clearStates(clear_all);
		}
		
		public static void ClearStructuredBuffers()
		{
			RenderState_clearStructuredBuffers();
		}
		
		/// <summary>
		/// Clears one structured buffer, identified by the handle GetSelf returns, while
		/// ClearStructuredBuffers takes no argument and makes a single broader call.
		/// </summary>
		public static void ClearStructuredBuffer(StructuredBuffer buffer)
		{
			RenderState_clearStructuredBuffer(StructuredBuffer.GetSelf(buffer));
		}
		
		public static void ClearTextures()
		{
			RenderState_clearTextures();
		}
		
		/// <summary>
		/// Counterpart of ClearTextures for a single texture, passed by handle from GetSelf.
		/// </summary>
		public static void ClearTexture(Texture texture)
		{
			RenderState_clearTexture(Texture.GetSelf(texture));
		}
		
		/// <summary>
		/// depth and stencil default to 0, but color has no default, so callers clearing only depth
		/// or stencil must still supply a vector.
		/// </summary>
		public static void ClearBuffer(int buffer, in vec4 color, float depth = 0.0f, int stencil = 0)
		{
			RenderState_clearBuffer(buffer, color, depth, stencil);
		}
		
		/// <summary>
		/// Forwards the three counts unchanged, so a caller who computes them by dividing a size by
		/// a group size must round up on this side.
		/// </summary>
		public static void Dispatch(int group_threads_x, int group_threads_y, int group_threads_z)
		{
			RenderState_dispatch(group_threads_x, group_threads_y, group_threads_z);
		}
		
		/// <summary>
		/// No state is copied into managed memory; whatever SaveState records lives entirely on the
		/// native side, where RestoreState reads it back.
		/// </summary>
		public static void SaveState()
		{
			RenderState_saveState();
		}
		
		public static void RestoreState()
		{
			RenderState_restoreState();
		}
		
		public static void FlushStates()
		{
			RenderState_flushStates();
		}
		
		public static void FlushRender()
		{
			RenderState_flushRender();
		}
		
		/// <summary>
		/// All four values pass through unchecked, so a zero or negative width or height reaches
		/// the native side as given.
		/// </summary>
		public static void SetViewport(int x, int y, int width, int height)
		{
			RenderState_setViewport(x, y, width, height);
		}
		
		internal static int InternalGetWidth()
		{
			return RenderState_getWidth();
		}
		
		/// <summary>
		/// Read-only, and every access makes a native call with no caching, so a value needed
		/// several times in one computation is better read once into a local.
		/// </summary>
		public static int Width
		{
			get { return InternalGetWidth(); }
		}
		
		internal static int InternalGetHeight()
		{
			return RenderState_getHeight();
		}
		
		public static int Height
		{
			get { return InternalGetHeight(); }
		}
		
		internal static int InternalGetCoordX()
		{
			return RenderState_getCoordX();
		}
		
		/// <summary>
		/// Read-only origin coordinate; like Width and Height, it is fetched on each access.
		/// </summary>
		public static int CoordX
		{
			get { return InternalGetCoordX(); }
		}
		
		internal static int InternalGetCoordY()
		{
			return RenderState_getCoordY();
		}
		
		public static int CoordY
		{
			get { return InternalGetCoordY(); }
		}
		
		/// <summary>
		/// One of three overloads that take the same rectangle as four floats, a float vec4 or an
		/// integer ivec4, each routed to its own export.
		/// </summary>
		public static void SetScissorTest(float x, float y, float width, float height)
		{
			RenderState_setScissorTest(x, y, width, height);
		}
		
		public static void SetScissorTest(in vec4 rectangle)
		{
			RenderState_setScissorTest_1(rectangle);
		}
		
		public static void SetScissorTest(in ivec4 rectangle)
		{
			RenderState_setScissorTest_2(rectangle);
		}
		
		/// <summary>
		/// Returns an int, not the rectangle given to the setters.
		/// </summary>
		public static int GetScissorTest()
		{
			return RenderState_getScissorTest();
		}
		
		/// <summary>
		/// Both arguments pass straight through; mask is expected to be a combination of the
		/// BUFFER_ flags, and num is not range-checked here.
		/// </summary>
		public static void SetBufferMask(int num, int mask)
		{
			RenderState_setBufferMask(num, mask);
		}
		
		public static int GetBufferMask(int num)
		{
			return RenderState_getBufferMask(num);
		}
		
		internal static void InternalSetDepthFunc(int func)
		{
			RenderState_setDepthFunc(func);
		}
		
		internal static int InternalGetDepthFunc()
		{
			return RenderState_getDepthFunc();
		}
		
		/// <summary>
		/// Neither accessor caches anything, so reading right after an assignment returns what the
		/// native side reports, not a copy of the value written.
		/// </summary>
		public static int DepthFunc
		{
			set { InternalSetDepthFunc(value); }
			get { return InternalGetDepthFunc(); }
		}
		
		internal static void InternalSetStencilFunc(int func)
		{
			RenderState_setStencilFunc(func);
		}
		
		internal static int InternalGetStencilFunc()
		{
			return RenderState_getStencilFunc();
		}
		
		public static int StencilFunc
		{
			set { InternalSetStencilFunc(value); }
			get { return InternalGetStencilFunc(); }
		}
		
		internal static void InternalSetStencilPass(int pass)
		{
			RenderState_setStencilPass(pass);
		}
		
		internal static int InternalGetStencilPass()
		{
			return RenderState_getStencilPass();
		}
		
		public static int StencilPass
		{
			set { InternalSetStencilPass(value); }
			get { return InternalGetStencilPass(); }
		}
		
		/// <summary>
		/// The parameter re is forwarded unchanged as the value behind StencilRef.
		/// </summary>
		internal static void InternalSetStencilRef(int re)
		{
			RenderState_setStencilRef(re);
		}
		
		internal static int InternalGetStencilRef()
		{
			return RenderState_getStencilRef();
		}
		
		public static int StencilRef
		{
			set { InternalSetStencilRef(value); }
			get { return InternalGetStencilRef(); }
		}
		
		/// <summary>
		/// Sets source factor, destination factor and operation in one call, where the
		/// BlendSrcFunc, BlendDestFunc and BlendOperation properties set them one at a time.
		/// </summary>
		public static void SetBlendFunc(int src, int dest, int blend_op = 0)
		{
			RenderState_setBlendFunc(src, dest, blend_op);
		}
		
		internal static void InternalSetBlendSrcFunc(int func)
		{
			RenderState_setBlendSrcFunc(func);
		}
		
		internal static int InternalGetBlendSrcFunc()
		{
			return RenderState_getBlendSrcFunc();
		}
		
		public static int BlendSrcFunc
		{
			set { InternalSetBlendSrcFunc(value); }
			get { return InternalGetBlendSrcFunc(); }
		}
		
		internal static void InternalSetBlendDestFunc(int func)
		{
			RenderState_setBlendDestFunc(func);
		}
		
		internal static int InternalGetBlendDestFunc()
		{
			return RenderState_getBlendDestFunc();
		}
		
		public static int BlendDestFunc
		{
			set { InternalSetBlendDestFunc(value); }
			get { return InternalGetBlendDestFunc(); }
		}
		
		internal static void InternalSetBlendOperation(int operation)
		{
			RenderState_setBlendOperation(operation);
		}
		
		internal static int InternalGetBlendOperation()
		{
			return RenderState_getBlendOperation();
		}
		
		public static int BlendOperation
		{
			set { InternalSetBlendOperation(value); }
			get { return InternalGetBlendOperation(); }
		}
		
		/// <summary>
		/// Per-buffer form of SetBlendFunc: num picks the target, and GetBlendSrcFuncBuffer,
		/// GetBlendDestFuncBuffer and GetBlendOperationBuffer read back the values stored for that
		/// same index.
		/// </summary>
		public static void SetBlendFuncBuffer(int num, int src, int dest, int blend_op = 0)
		{
			RenderState_setBlendFuncBuffer(num, src, dest, blend_op);
		}
		
		public static int GetBlendSrcFuncBuffer(int num)
		{
			return RenderState_getBlendSrcFuncBuffer(num);
		}
		
		public static int GetBlendDestFuncBuffer(int num)
		{
			return RenderState_getBlendDestFuncBuffer(num);
		}
		
		public static int GetBlendOperationBuffer(int num)
		{
			return RenderState_getBlendOperationBuffer(num);
		}
		
		internal static void InternalSetPolygonFront(int front)
		{
			RenderState_setPolygonFront(front);
		}
		
		internal static int InternalGetPolygonFront()
		{
			return RenderState_getPolygonFront();
		}
		
		public static int PolygonFront
		{
			set { InternalSetPolygonFront(value); }
			get { return InternalGetPolygonFront(); }
		}
		
		internal static void InternalSetPolygonCull(int cull)
		{
			RenderState_setPolygonCull(cull);
		}
		
		internal static int InternalGetPolygonCull()
		{
			return RenderState_getPolygonCull();
		}
		
		public static int PolygonCull
		{
			set { InternalSetPolygonCull(value); }
			get { return InternalGetPolygonCull(); }
		}
		
		internal static void InternalSetPolygonFill(int fill)
		{
			RenderState_setPolygonFill(fill);
		}
		
		internal static int InternalGetPolygonFill()
		{
			return RenderState_getPolygonFill();
		}
		
		public static int PolygonFill
		{
			set { InternalSetPolygonFill(value); }
			get { return InternalGetPolygonFill(); }
		}
		
		/// <summary>
		/// Sets two float values in one native call, while PolygonBias and PolygonSlope each have
		/// their own setter and getter exports.
		/// </summary>
		public static void SetPolygonOffset(float bias, float offset)
		{
			RenderState_setPolygonOffset(bias, offset);
		}
		
		internal static void InternalSetPolygonBias(float bias)
		{
			RenderState_setPolygonBias(bias);
		}
		
		internal static float InternalGetPolygonBias()
		{
			return RenderState_getPolygonBias();
		}
		
		public static float PolygonBias
		{
			set { InternalSetPolygonBias(value); }
			get { return InternalGetPolygonBias(); }
		}
		
		internal static void InternalSetPolygonSlope(float slope)
		{
			RenderState_setPolygonSlope(slope);
		}
		
		internal static float InternalGetPolygonSlope()
		{
			return RenderState_getPolygonSlope();
		}
		
		public static float PolygonSlope
		{
			set { InternalSetPolygonSlope(value); }
			get { return InternalGetPolygonSlope(); }
		}
		
		internal static void InternalSetAnisotropy(int anisotropy)
		{
			RenderState_setAnisotropy(anisotropy);
		}
		
		internal static int InternalGetAnisotropy()
		{
			return RenderState_getAnisotropy();
		}
		
		/// <summary>
		/// The int is forwarded as given, with no clamping on this side.
		/// </summary>
		public static int Anisotropy
		{
			set { InternalSetAnisotropy(value); }
			get { return InternalGetAnisotropy(); }
		}
		
		/// <summary>
		/// GetSelf turns the managed Shader into the handle the native setter expects.
		/// </summary>
		internal static void InternalSetShader(Shader shader)
		{
			RenderState_setShader(Dravorix.Shader.GetSelf(shader));
		}
		
		/// <summary>
		/// A zero pointer becomes null; any other pointer becomes a new Shader wrapper on each
		/// call, so ReferenceEquals on two reads is false even when both refer to the same native
		/// shader.
		/// </summary>
		internal static Shader InternalGetShader()
		{
			IntPtr ptr = RenderState_getShader();
			return ptr == IntPtr.Zero ? null : new Dravorix.Shader(ptr);
		}
		
		public static Shader Shader
		{
			set { InternalSetShader(value); }
			get { return InternalGetShader(); }
		}
		
		internal static void InternalSetMaterial(Material material)
		{
			RenderState_setMaterial(Dravorix.Material.GetSelf(material));
		}
		
		/// <summary>
		/// Follows the same pattern as InternalGetShader: null for a zero pointer, otherwise a new
		/// Material wrapper each time it is called.
		/// </summary>
		internal static Material InternalGetMaterial()
		{
			IntPtr ptr = RenderState_getMaterial();
			return ptr == IntPtr.Zero ? null : new Dravorix.Material(ptr);
		}
		
		public static Material Material
		{
			set { InternalSetMaterial(value); }
			get { return InternalGetMaterial(); }
		}
		
		/// <summary>
		/// Assigns a material to one pass through a separate export, instead of through the
		/// single-argument setter behind the Material property.
		/// </summary>
		public static void SetMaterial(Render.PASS pass, Material material)
		{
			RenderState_setMaterial_1(pass, Dravorix.Material.GetSelf(material));
		}
		
		public static void SetTexture(int binding, int num, Texture texture)
		{
			RenderState_setTexture(binding, num, Texture.GetSelf(texture));
		}
		
		/// <summary>
		/// sampler_flags is forwarded unchanged; the three-argument overload calls a different
		/// export that takes no flags at all.
		/// </summary>
		public static void SetTexture(int binding, int num, Texture texture, int sampler_flags)
		{
			RenderState_setTexture_1(binding, num, Texture.GetSelf(texture), sampler_flags);
		}
		
		/// <summary>
		/// num is the slot index and buffer is passed as its handle, the same conversion
		/// ClearStructuredBuffer uses.
		/// </summary>
		public static void SetStructuredBuffer(int num, StructuredBuffer buffer)
		{
			RenderState_setStructuredBuffer(num, StructuredBuffer.GetSelf(buffer));
		}
		
		/// <summary>
		/// Wraps the returned pointer the same way the shader getter does, so each read yields a
		/// new Texture wrapper, or null for a zero pointer.
		/// </summary>
		internal static Texture InternalGetScreenDepthTexture()
		{
			IntPtr ptr = RenderState_getScreenDepthTexture();
			return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}
		
		public static Texture ScreenDepthTexture
		{
			get { return InternalGetScreenDepthTexture(); }
		}
		
		internal static Texture InternalGetScreenColorTexture()
		{
			IntPtr ptr = RenderState_getScreenColorTexture();
			return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}
		
		/// <summary>
		/// Read-only, with no setter; it builds a new wrapper on each access, just as
		/// ScreenDepthTexture does.
		/// </summary>
		public static Texture ScreenColorTexture
		{
			get { return InternalGetScreenColorTexture(); }
		}
		
		#endregion
	}
}
