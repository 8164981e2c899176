using System;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// <b>MeshDynamic</b> class.
	/// </summary>
	/// <b>Static members</b>:
	/// <list type="number">
	/// <item > const int<xref href='Dravorix.MeshDynamic.IMMUTABLE_VERTEX'/> = 1</item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.IMMUTABLE_INDICES'/> = 2</item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.IMMUTABLE_ALL'/> = 3</item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.DYNAMIC_VERTEX'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.DYNAMIC_INDICES'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.DYNAMIC_ALL'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.FLUSH_VERTEX'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.FLUSH_INDICES'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.FLUSH_ALL'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.TYPE_HALF'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.TYPE_FLOAT'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.TYPE_UCHAR'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.TYPE_USHORT'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.NUM_TYPES'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.MODE_POINTS'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.MODE_LINES'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.MODE_TRIANGLES'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.MODE_TRIANGLE_PATCHES'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.MODE_QUAD_PATCHES'/></item>
	/// <item > const int<xref href='Dravorix.MeshDynamic.NUM_MODES'/></item>
	/// </list>
	public partial class MeshDynamic : IDisposable
	{
		/// <summary>
		/// Every native call takes this handle, and equality, hashing and ownership all go through
		/// it. Reassigning it would change which native mesh the wrapper speaks for.
		/// </summary>
		internal HandleRef self;
		private static MeshDynamic empty_class = null;
		// immutable data: each mesh can be modified only by one call (can't combine IMMUTABLE_VERTEX and IMMUTABLE_INDICES)
		public const int IMMUTABLE_VERTEX = 1;
		public const int IMMUTABLE_INDICES = 2;
		/// <summary>
		/// The flags are single bits and are meant to be combined with `|`. Here 1 | 2 = 3.
		/// </summary>
		public const int IMMUTABLE_ALL = IMMUTABLE_VERTEX | IMMUTABLE_INDICES;
		// dynamic data: each mesh can be modified multiple times by different calls
		public const int DYNAMIC_VERTEX = 4;
		public const int DYNAMIC_INDICES = 8;
		/// <summary>
		/// 4 | 8 = 12. These bits do not overlap the IMMUTABLE_ bits, so groups can be joined in
		/// one flags value.
		/// </summary>
		public const int DYNAMIC_ALL = DYNAMIC_VERTEX | DYNAMIC_INDICES;
		// always flush data to the video memory at the end of each frame
		public const int FLUSH_VERTEX = 16;
		public const int FLUSH_INDICES = 32;
		/// <summary>
		/// 16 | 32 = 48. A value such as DYNAMIC_ALL | FLUSH_ALL gives 12 | 48 = 60.
		/// </summary>
		public const int FLUSH_ALL = FLUSH_VERTEX | FLUSH_INDICES;
		/// <summary>
		/// TYPE_ values are plain indices 0 to 3, not bits, and are stored in Attribute.type.
		/// </summary>
		public const int TYPE_HALF = 0; // 16-bits floating point
		public const int TYPE_FLOAT = 1; // 32-bits floating point
		public const int TYPE_UCHAR = 2; // 8-bits unsigned integer per component
		public const int TYPE_USHORT = 3; // 16-bit unsigned integer per component
		/// <summary>
		/// This count equals the number of TYPE_ values, so a valid type is in the range 0 to
		/// NUM_TYPES - 1. It must grow if a type is added.
		/// </summary>
		public const int NUM_TYPES = 4;
		/// <summary>
		/// MODE_ values are plain indices passed as the mode argument of the render calls. They are
		/// not flags and must not be combined.
		/// </summary>
		public const int MODE_POINTS = 0;
		public const int MODE_LINES = 1;
		public const int MODE_TRIANGLES = 2;
		public const int MODE_TRIANGLE_PATCHES = 3;
		public const int MODE_QUAD_PATCHES = 4;
		/// <summary>
		/// This count equals the number of MODE_ values, so a valid mode is in the range 0 to
		/// NUM_MODES - 1.
		/// </summary>
		public const int NUM_MODES = 5;
		/// <summary>
		/// Every import names the same native library with the Cdecl convention. Changing either on
		/// only some imports would split the calls across libraries or conventions.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addIndicesArray_2(HandleRef self, IntPtr indices, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setIndicesArray_2(HandleRef self, IntPtr indices, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr MeshDynamic_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr MeshDynamic_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool MeshDynamic_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool MeshDynamic_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool MeshDynamic_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_dtor(HandleRef self);
		/// <summary>
		/// The owner bool crosses to native code as one byte, matching the U1 return marshalling
		/// used elsewhere.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr MeshDynamic_create(int flags);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setFlags(HandleRef self, int flags);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_getFlags(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_bind(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_unbind(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_flushVertex(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_flushIndices(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_renderSurface(HandleRef self, int mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_renderInstancedSurface(HandleRef self, int mode, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_renderSurface_1(HandleRef self, int mode, int bas, int begin, int end);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_renderInstancedSurface_1(HandleRef self, int mode, int bas, int begin, int end, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_render(HandleRef self, int mode, int flush);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint MeshDynamic_getSystemMemoryUsage(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint MeshDynamic_getVideoMemoryUsage(HandleRef self);
		/// <summary>
		/// The Attribute array is marshalled as a block of structs. Its field order and sizes must
		/// match the native layout.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexFormat(HandleRef self, Attribute [] attributes, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_getVertexSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_getNumAttributes(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_clearVertex(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_allocateVertex(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_removeVertex(HandleRef self, int num, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setNumVertex(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_getNumVertex(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexArray(HandleRef self, IntPtr vertex, int num_vertex);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexArray(HandleRef self, IntPtr vertex, int num_vertex);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexHalf1(HandleRef self, int attribute, float x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexHalf2(HandleRef self, int attribute, float x, float y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexHalf3(HandleRef self, int attribute, float x, float y, float z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexHalf4(HandleRef self, int attribute, float x, float y, float z, float w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexFloat(HandleRef self, int attribute, float [] val, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexFloat1(HandleRef self, int attribute, float x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexFloat2(HandleRef self, int attribute, float x, float y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexFloat3(HandleRef self, int attribute, float x, float y, float z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexFloat4(HandleRef self, int attribute, float x, float y, float z, float w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexUChar(HandleRef self, int attribute, byte [] val, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexUChar1(HandleRef self, int attribute, byte x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexUChar2(HandleRef self, int attribute, byte x, byte y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexUChar3(HandleRef self, int attribute, byte x, byte y, byte z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexUChar4(HandleRef self, int attribute, byte x, byte y, byte z, byte w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexUShort(HandleRef self, int attribute, UInt16 [] val, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexUShort1(HandleRef self, int attribute, UInt16 x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexUShort2(HandleRef self, int attribute, UInt16 x, UInt16 y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexUShort3(HandleRef self, int attribute, UInt16 x, UInt16 y, UInt16 z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addVertexUShort4(HandleRef self, int attribute, UInt16 x, UInt16 y, UInt16 z, UInt16 w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexHalf1(HandleRef self, int attribute, float x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexHalf2(HandleRef self, int attribute, float x, float y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexHalf3(HandleRef self, int attribute, float x, float y, float z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexHalf4(HandleRef self, int attribute, float x, float y, float z, float w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexFloat(HandleRef self, int attribute, float [] val, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexFloat1(HandleRef self, int attribute, float x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexFloat2(HandleRef self, int attribute, float x, float y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexFloat3(HandleRef self, int attribute, float x, float y, float z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexFloat4(HandleRef self, int attribute, float x, float y, float z, float w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUChar(HandleRef self, int attribute, byte [] val, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUChar1(HandleRef self, int attribute, byte x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUChar2(HandleRef self, int attribute, byte x, byte y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUChar3(HandleRef self, int attribute, byte x, byte y, byte z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUChar4(HandleRef self, int attribute, byte x, byte y, byte z, byte w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUShort(HandleRef self, int attribute, UInt16 [] val, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUShort1(HandleRef self, int attribute, UInt16 x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUShort2(HandleRef self, int attribute, UInt16 x, UInt16 y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUShort3(HandleRef self, int attribute, UInt16 x, UInt16 y, UInt16 z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUShort4(HandleRef self, int attribute, UInt16 x, UInt16 y, UInt16 z, UInt16 w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexHalf1_1(HandleRef self, int vertex, int attribute, float x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexHalf2_1(HandleRef self, int vertex, int attribute, float x, float y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexHalf3_1(HandleRef self, int vertex, int attribute, float x, float y, float z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexHalf4_1(HandleRef self, int vertex, int attribute, float x, float y, float z, float w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexFloat_1(HandleRef self, int vertex, int attribute, float [] val, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexFloat1_1(HandleRef self, int vertex, int attribute, float x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexFloat2_1(HandleRef self, int vertex, int attribute, float x, float y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexFloat3_1(HandleRef self, int vertex, int attribute, float x, float y, float z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexFloat4_1(HandleRef self, int vertex, int attribute, float x, float y, float z, float w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUChar_1(HandleRef self, int vertex, int attribute, byte [] val, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUChar1_1(HandleRef self, int vertex, int attribute, byte x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUChar2_1(HandleRef self, int vertex, int attribute, byte x, byte y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUChar3_1(HandleRef self, int vertex, int attribute, byte x, byte y, byte z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUChar4_1(HandleRef self, int vertex, int attribute, byte x, byte y, byte z, byte w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUShort_1(HandleRef self, int vertex, int attribute, UInt16 [] val, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUShort1_1(HandleRef self, int vertex, int attribute, UInt16 x);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUShort2_1(HandleRef self, int vertex, int attribute, UInt16 x, UInt16 y);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUShort3_1(HandleRef self, int vertex, int attribute, UInt16 x, UInt16 y, UInt16 z);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setVertexUShort4_1(HandleRef self, int vertex, int attribute, UInt16 x, UInt16 y, UInt16 z, UInt16 w);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_clearIndices(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_allocateIndices(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_removeIndices(HandleRef self, int num, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setNumIndices(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_getNumIndices(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addIndex(HandleRef self, int index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addIndexFast(HandleRef self, int index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addIndices(HandleRef self, int i0, int i1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addIndices_1(HandleRef self, int i0, int i1, int i2);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addIndices_2(HandleRef self, int i0, int i1, int i2, int i3);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addIndicesArray(HandleRef self, int [] indices, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_setIndicesArray(HandleRef self, int [] indices, int size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addPoints(HandleRef self, int num_points);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addLineStrip(HandleRef self, int num_vertex);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addTriangles(HandleRef self, int num_triangles);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addTriangleFan(HandleRef self, int num_vertex);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addTriangleStrip(HandleRef self, int num_vertex);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void MeshDynamic_addTriangleQuads(HandleRef self, int num_quads);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_saveState(HandleRef self, HandleRef stream);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int MeshDynamic_restoreState(HandleRef self, HandleRef stream);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool MeshDynamic_copy(HandleRef self, HandleRef dest);

		bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				MeshDynamic_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps a native pointer that already exists and creates nothing native. Callers must pass
		/// a pointer from a native call of this library.
		/// </summary>
		internal MeshDynamic(IntPtr ptr)
		{
			// Wrapping the pointer in a HandleRef that names this wrapper keeps the wrapper
			// reachable while a native call runs. The finalizer therefore cannot delete the native
			// object in the middle of that call.
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(MeshDynamic obj)
		{
			// A null wrapper maps to the shared empty native object instead of a zero pointer, so
			// every native entry point always receives a handle to an existing object. Copy relies
			// on this to accept a null destination without a managed exception.
			return (obj?.self ?? EmptyPtr);
		}

		private static HandleRef EmptyPtr
		{
			get
			{
				// The empty object is created lazily on first use and then cached in a static
				// field. That keeps the same instance reachable for the life of the process, so
				// its handle stays usable for every later null argument.
				if (empty_class is null)
				{
					// Only this path creates an empty native object. The public constructor goes
					// through MeshDynamic_create instead.
					IntPtr intptr = MeshDynamic.MeshDynamic_createEmptyPtr();
					empty_class = new MeshDynamic(intptr);
				}
				return empty_class.self;
			}
		}

		public virtual IntPtr GetPtr()
		{
			return MeshDynamic_getPtr(self);
		}

		public virtual bool IsValidPtr
		{
			get
			{
				return MeshDynamic_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr
		{
			get
			{
				return MeshDynamic_isNullPtr(self);
			}
		}

		/// <summary>
		/// Deletion is deferred to the native side. The handle stays the same, and IsDeleted
		/// reports when the object is gone.
		/// </summary>
		public virtual void DeleteLater() // Marks object for deletion later, when it will be safe to do so
		{
			MeshDynamic_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted
		{
			get
			{
				return MeshDynamic_isDeletedPtr(self);
			}
		}

		// Forces object deletion (it's dangerous)
		public virtual void DeleteForce()
		{
			// Deletes the native object at once rather than deferring it. Any other wrapper or
			// native code still using the pointer is left with a deleted object.
			MeshDynamic_deleteForcePtr(self);
		}

		#region IDisposable Support
		/// <summary>
		/// Releases resources
		/// </summary>
		public void Dispose()
		{
			// Deletion runs before finalization is suppressed. If deletion throws, the finalizer
			// is still registered and can try again.
			DeleteNativeObject();
			// The native object is already deleted at this point, so the finalizer is suppressed
			// to keep DeleteNativeObject from running a second time for the same wrapper.
			GC.SuppressFinalize(this);
		}
		
		~MeshDynamic()
		{
			// The finalizer runs only when Dispose was never called, because Dispose suppresses
			// it. It is then the last chance to release the native object.
			DeleteNativeObject();
		}
		#endregion

		// Equality, inequality operators
		public static bool operator==(MeshDynamic left, MeshDynamic right)
		{
			// The checks use `is null` rather than `==` because `==` here would call this operator
			// again and recurse without end.
			if (left is null)
			{
				// Two null references compare equal. A null and a non-null never do.
				if (right is null) return true;
				return false;
			}
			else return left.Equals(right);
		}
		
		public static bool operator!=(MeshDynamic left, MeshDynamic right)
		{
			// Defined as the exact negation of == so the two operators can never disagree.
			return !(left == right);
		}

		// Bool operator
		public static implicit operator bool(MeshDynamic obj)
		{
			// A wrapper counts as true only when it is non-null and its native pointer is valid.
			// This makes `if (mesh)` safe on a null reference.
			return !(obj is null) && obj.IsValidPtr;
		}

		// Equals operator implementation
		public bool Equals(MeshDynamic other)
		{
			// Null is never equal to an existing wrapper. This matches operator== when only one
			// side is null.
			if (other is null) return false;
			// Identity is the native pointer, not the managed reference. Wrappers created
			// separately over one native mesh are equal.
			return MeshDynamic_getPtr(self) == MeshDynamic_getPtr(other.self);
		}

		// Equals operator implementation
		public override bool Equals(object obj)
		{
			// Any object that is not a MeshDynamic becomes null through `as` and so compares
			// unequal.
			return Equals(obj as MeshDynamic);
		}

		// GetHashCode() implementation
		public override int GetHashCode()
		{
			// The hash comes from the same native pointer that Equals compares, so equal wrappers
			// always hash alike. Each call asks the native side for the pointer again.
			return MeshDynamic_getPtr(self).GetHashCode();
		}
		
		protected virtual void SetOwner(bool owner)
		{
			// Marks whether this wrapper's native object is treated as owned by it. This matters
			// for how the native object is released.
			MeshDynamic_setOwner(self, owner);
		}
		
		protected virtual bool GetOwner()
		{
			// The native side reports ownership as an int. Any positive value counts as owned,
			// while zero and negative values count as not owned.
			return MeshDynamic_isOwner(self) > 0;
		}
		
		public virtual bool Owner
		{
			get
			{
				return GetOwner();
			}
			set
			{
				SetOwner(value);
			}
		}

        /// <summary>
        /// Initializes mesh with the given vertex flags.
        /// </summary>
        /// <param name="flags">Vertex flags.</param>
        /// <returns>Mesh instance.</returns>
		public MeshDynamic(int flags) : this(MeshDynamic_create(flags)) { }

		// void setFlags(int flags)
		protected void InternalSetFlags(int flags) {
			// Passes the flags through unchanged, so an invalid bit combination is not rejected on
			// the managed side.
			MeshDynamic_setFlags(self, flags);
		}

		// int getFlags() const
		protected int InternalGetFlags() {
			return MeshDynamic_getFlags(self);
		}

		/// <summary>
		/// Mesh flags. Should be initialized before Mesh is allocated as these flags affect the way memory will be allocated to store mesh data.
		/// </summary>
		/// <value>Mesh flags.</value>
		public int Flags { get => InternalGetFlags(); set => InternalSetFlags(value); }

		/// <summary>
		/// Binds mesh.
		/// </summary>
		public void Bind()
		{
			MeshDynamic_bind(self);
		}
		
		/// <summary>
		/// Unbinds mesh.
		/// </summary>
		public void Unbind()
		{
			MeshDynamic_unbind(self);
		}

		/// <summary>
		/// Flushes vertex data of the mesh.
		/// </summary>
		public void FlushVertex()
		{
			MeshDynamic_flushVertex(self);
		}
		
		/// <summary>
		/// Flushes indices data of the mesh.
		/// </summary>
		public void FlushIndices()
		{
			MeshDynamic_flushIndices(self);
		}

		/// <summary>
		/// Sends corresponding render command to GPU, executing surface rendering.
		/// </summary>
		/// <param name="mode">Draw mode. Possible values include:<br></br>
		///- <b>MODE_POINTS</b> - draw points from vertices.<br></br>
		///- <b>MODE_LINES</b> - draw lines from vertices list.<br></br>
		///- <b>MODE_TRIANGLES</b> - draw triangles from indices.<br></br>
		///- <b>MODE_TRIANGLE_PATCHES</b> - draw triangle patches<br></br>
		///- <b>MODE_QUAD_PATCHES</b> - draw quad patch<br></br>
		/// </param>
		/// <returns>Returns an integer value indicating the number of visible dynamic mesh.</returns>
        public int RenderSurface(int mode)
        {
			// Draws with the given MODE_ value. The returned int comes straight from the native
			// side.
			return MeshDynamic_renderSurface(self, mode);
        }

		/// <summary>
		/// Renders instanced surface.
		/// </summary>
		/// <param name="mode">Draw mode. Possible values include:<br></br>
		///- <b>MODE_POINTS</b> - draw points from vertices.<br></br>
		///- <b>MODE_LINES</b> - draw lines from vertices list.<br></br>
		///- <b>MODE_TRIANGLES</b> - draw triangles from indices.<br></br>
		///- <b>MODE_TRIANGLE_PATCHES</b> - draw triangle patches<br></br>
		///- <b>MODE_QUAD_PATCHES</b> - draw quad patch<br></br>
		/// </param>
		/// <param name="num">Number of instances. Set to 0 to disable rendering the instances.</param>
		/// <returns>Returns an integer value indicating the number of visible dynamic mesh.</returns>
        public int RenderInstancedSurface(int mode, int num)
        {
			// Draws num instances. The documentation states that 0 disables the instanced
			// rendering.
			return MeshDynamic_renderInstancedSurface(self, mode, num);
        }

		/// <summary>
		/// Sends corresponding render command to GPU, executing surface rendering starting with the specified vertex and ending at the specified indice.
		/// </summary>
		/// <param name="mode">Draw mode. Possible values include:<br></br>
		///- <b>MODE_POINTS</b> - draw points from vertices.<br></br>
		///- <b>MODE_LINES</b> - draw lines from vertices list.<br></br>
		///- <b>MODE_TRIANGLES</b> - draw triangles from indices.<br></br>
		///- <b>MODE_TRIANGLE_PATCHES</b> - draw triangle patches<br></br>
		///- <b>MODE_QUAD_PATCHES</b> - draw quad patch<br></br>
		/// </param>
		/// <param name="bas">Start vertex index.</param>
		/// <param name="begin">Starting index.</param>
		/// <param name="end">Ending index.</param>
		/// <returns>Returns an integer value indicating the number of visible dynamic mesh.</returns>
        public int RenderSurface(int mode, int bas, int begin, int end)
        {
			// bas is the start vertex, while begin and end bound the index range. No range is
			// checked here against GetNumVertex or GetNumIndices.
			return MeshDynamic_renderSurface_1(self, mode, bas, begin, end);
        }

		/// <summary>
		/// Renders instanced surface.
		/// </summary>
		/// <param name="mode">Draw mode. Possible values include:<br></br>
		///- <b>MODE_POINTS</b> - draw points from vertices.<br></br>
		///- <b>MODE_LINES</b> - draw lines from vertices list.<br></br>
		///- <b>MODE_TRIANGLES</b> - draw triangles from indices.<br></br>
		///- <b>MODE_TRIANGLE_PATCHES</b> - draw triangle patches<br></br>
		///- <b>MODE_QUAD_PATCHES</b> - draw quad patch<br></br>
		/// </param>
		/// <param name="bas">Start vertex index.</param>
		/// <param name="begin">Starting index.</param>
		/// <param name="end">Ending index.</param>
		/// <param name="num">Number of instances. Set to 0 to disable rendering the instances.</param>
		/// <returns>Returns an integer value indicating the number of visible dynamic mesh.</returns>
        public int RenderInstancedSurface(int mode, int bas, int begin, int end, int num)
        {
			// Same range arguments as the ranged RenderSurface, plus the instance count last.
			return MeshDynamic_renderInstancedSurface_1(self, mode, bas, begin, end, num);
        }

		/// <summary>
		/// Renders surface.
		/// </summary>
		/// <param name="mode">Draw mode. Possible values include:<br></br>
		///- <b>MODE_POINTS</b> - draw points from vertices.<br></br>
		///- <b>MODE_LINES</b> - draw lines from vertices list.<br></br>
		///- <b>MODE_TRIANGLES</b> - draw triangles from indices.<br></br>
		///- <b>MODE_TRIANGLE_PATCHES</b> - draw triangle patches<br></br>
		///- <b>MODE_QUAD_PATCHES</b> - draw quad patch<br></br>
		/// </param>
		/// <param name="flush">Flush flag.</param>
		/// <returns>Returns an integer value indicating the number of visible dynamic mesh.</returns>
        public int Render(int mode, int flush)
        {
			// flush is passed as a plain int. The managed side gives it no fixed set of values.
			return MeshDynamic_render(self, mode, flush);
        }

		/// <summary>
		/// Gets system memory usage (for the whole mesh structure) in bytes.
		/// </summary>
		/// <returns>System memory allocated for the mesh structure in bytes.</returns>
        public uint GetSystemMemoryUsage()
        {
			// The unsigned 32-bit result puts the byte count in the range 0 to 4294967295.
			return MeshDynamic_getSystemMemoryUsage(self);
        }
		
		/// <summary>
		/// Gets video memory usage (for the whole mesh structure) in bytes.
		/// </summary>
		/// <returns>The video memory  allocated for the mesh structure in bytes.</returns>
		public uint GetVideoMemoryUsage()
		{
			// The unsigned 32-bit result uses the same range as system memory usage.
			return MeshDynamic_getVideoMemoryUsage(self);
		}
		
		/// <summary>
		/// The struct uses the default sequential layout: offset, type, size, three ints of 4 bytes
		/// each, 12 bytes per entry. Reordering or adding fields changes what native code reads.
		/// </summary>
		public struct Attribute
		{
			public int offset;
			/// <summary>
			/// Holds one of the TYPE_ constants, 0 to NUM_TYPES - 1.
			/// </summary>
			public int type;
			public int size;
		}

		/// <summary>
		/// Sets the vertex format for the mesh.
		/// It may affect how vertex buffer will be allocated.
		/// </summary>
		/// <param name="attributes">Array of attributes.</param>
		public void SetVertexFormat(Attribute [] attributes)
		{
			// The count passed is the array length, so every entry is sent. A null array throws
			// before any native call is made.
			MeshDynamic_setVertexFormat(self, attributes, attributes.Length);
		}
		
		/// <summary>
		/// Gets vertex size in bytes.
		/// </summary>
		/// <returns>Size of the vertex.</returns>
		public int GetVertexSize()
		{
			// The vertex size in bytes follows from the format set by SetVertexFormat.
			return MeshDynamic_getVertexSize(self);
		}
		
		/// <summary>
		/// Gets number of vertex attributes.
		/// </summary>
		/// <returns>Number of attributes.</returns>
		public int GetNumAttributes()
		{
			return MeshDynamic_getNumAttributes(self);
		}

		/// <summary>
		/// Clears all vertex data.
		/// </summary>
		public void ClearVertex()
		{
			MeshDynamic_clearVertex(self);
		}

		/// <summary>
		/// Allocates additional num vertices.
		/// </summary>
		/// <param name="num">Number of additional vertices that will have been allocated.</param>
		public void AllocateVertex(int num)
		{
			// num is added to the current capacity rather than replacing it. AllocateVertex(100)
			// twice requests room for 100 more vertices each time.
			MeshDynamic_allocateVertex(self, num);
		}

		/// <summary>
		/// Removes num vertices starting from size vertex.
		/// </summary>
		/// <param name="num">Number of vertices to be removed.</param>
		/// <param name="size">Starting size vertex.</param>
		public void RemoveVertex(int num, int size)
		{
			// The count comes first and the starting vertex second. RemoveVertex(3, 10) removes 3
			// vertices starting at vertex 10.
			MeshDynamic_removeVertex(self, num, size);
		}
		
		/// <summary>
		/// Sets number of vertices.
		/// </summary>
		/// <param name="num">Number of vertices.</param>
		public void SetNumVertex(int num)
		{
			// Sets the vertex count directly, unlike AllocateVertex, which adds to it.
			MeshDynamic_setNumVertex(self, num);
		}
		
		/// <summary>
		/// Gets current number of vertices for the mesh.
		/// </summary>
		/// <returns>Number of vertices.</returns>
		public int GetNumVertex()
		{
			return MeshDynamic_getNumVertex(self);
		}

		/// <summary>
		/// Adds vertex of num_vertex.
		/// </summary>
		/// <param name="vertex">Pointer to vertex data(assuming it is a 3-float).</param>
		/// <param name="num_vertex">Number of vertices.</param>
		public void AddVertexArray(IntPtr vertex, int num_vertex)
		{
			// The wrapper neither copies nor pins the memory. The pointer must cover num_vertex
			// whole vertices for the duration of the call, and managed memory must be pinned by
			// the caller.
			MeshDynamic_addVertexArray(self, vertex, num_vertex);
		}
		
		/// <summary>
		/// Sets vertex data.
		/// </summary>
		/// <param name="vertex">Vertex data pointer(assuming it is a 3-float).</param>
		/// <param name="num_vertex">Number of vertices.</param>
		public void SetVertexArray(IntPtr vertex, int num_vertex)
		{
			// Same pointer rules as AddVertexArray. The caller keeps ownership of the buffer.
			MeshDynamic_setVertexArray(self, vertex, num_vertex);
		}

		/// <summary>
		/// Adds a single float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		public void AddVertexHalf1(int attribute, float x)
		{
			// The value is passed as a 32-bit float, and the Half variants store it as a 16-bit
			// float for TYPE_HALF attributes.
			MeshDynamic_addVertexHalf1(self, attribute, x);
		}
		
		/// <summary>
		/// Adds double float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		public void AddVertexHalf2(int attribute, float x, float y)
		{
			MeshDynamic_addVertexHalf2(self, attribute, x, y);
		}
		
		/// <summary>
		/// Adds three-floats vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		public void AddVertexHalf3(int attribute, float x, float y, float z)
		{
			MeshDynamic_addVertexHalf3(self, attribute, x, y, z);
		}
		
		/// <summary>
		/// Adds four-float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		/// <param name="w">The fourth floating-point component.</param>
		public void AddVertexHalf4(int attribute, float x, float y, float z, float w)
		{
			MeshDynamic_addVertexHalf4(self, attribute, x, y, z, w);
		}

		/// <summary>
		/// Adds a generic float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="val">Floating-point components.</param>
		public void AddVertexFloat(int attribute, float [] val)
		{
			// The component count is the array length, so the array size decides how many
			// components are written. A null array throws before the native call.
			MeshDynamic_addVertexFloat(self, attribute, val, val.Length);
		}
		
		/// <summary>
		/// Adds single float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		public void AddVertexFloat1(int attribute, float x)
		{
			MeshDynamic_addVertexFloat1(self, attribute, x);
		}
		
		/// <summary>
		/// Adds double float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		public void AddVertexFloat2(int attribute, float x, float y)
		{
			MeshDynamic_addVertexFloat2(self, attribute, x, y);
		}
		
		/// <summary>
		/// Adds three-float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		public void AddVertexFloat3(int attribute, float x, float y, float z)
		{
			MeshDynamic_addVertexFloat3(self, attribute, x, y, z);
		}
		
		/// <summary>
		/// Adds four-float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		/// <param name="w">The fourth floating-point component.</param>
		public void AddVertexFloat4(int attribute, float x, float y, float z, float w)
		{
			MeshDynamic_addVertexFloat4(self, attribute, x, y, z, w);
		}

		/// <summary>
		/// Adds generic unsigned char vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="val">Unsigned-char components.</param>
		public void AddVertexUChar(int attribute, byte [] val)
		{
			// The component count is the array length. Each byte is one 8-bit component.
			MeshDynamic_addVertexUChar(self, attribute, val, val.Length);
		}
		
		/// <summary>
		/// Adds single unsigned char vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		public void AddVertexUChar1(int attribute, byte x)
		{
			MeshDynamic_addVertexUChar1(self, attribute, x);
		}
		
		/// <summary>
		/// Adds double unsigned char vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		/// <param name="y">The second unsigned-char component.</param>
		public void AddVertexUChar2(int attribute, byte x, byte y)
		{
			MeshDynamic_addVertexUChar2(self, attribute, x, y);
		}
		
		/// <summary>
		/// Adds three-unsigned chars vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		/// <param name="y">The second unsigned-char component.</param>
		/// <param name="z">The third unsigned-char component.</param>
		public void AddVertexUChar3(int attribute, byte x, byte y, byte z)
		{
			MeshDynamic_addVertexUChar3(self, attribute, x, y, z);
		}
		
		/// <summary>
		/// Adds four-unsigned chars vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		/// <param name="y">The second unsigned-char component.</param>
		/// <param name="z">The third unsigned-char component.</param>
		/// <param name="w">The fourth unsigned-char component.</param>
		public void AddVertexUChar4(int attribute, byte x, byte y, byte z, byte w)
		{
			MeshDynamic_addVertexUChar4(self, attribute, x, y, z, w);
		}

		/// <summary>
		/// Adds generic unsigned short vertex.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="val">Unsigned-short components.</param>
		public void AddVertexUShort(int attribute, UInt16 [] val)
		{
			// The component count is the array length. Each element is one 16-bit component.
			MeshDynamic_addVertexUShort(self, attribute, val, val.Length);
		}
		
		/// <summary>
		/// Adds single short vertex.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		public void AddVertexUShort1(int attribute, UInt16 x)
		{
			MeshDynamic_addVertexUShort1(self, attribute, x);
		}
		
		/// <summary>
		/// Adds double short vertex.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		/// <param name="y">The second unsigned-short component.</param>
		public void AddVertexUShort2(int attribute, UInt16 x, UInt16 y)
		{
			MeshDynamic_addVertexUShort2(self, attribute, x, y);
		}
		
		/// <summary>
		/// Adds three-short vertex.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		/// <param name="y">The second unsigned-short component.</param>
		/// <param name="z">The third unsigned-short component.</param>
		public void AddVertexUShort3(int attribute, UInt16 x, UInt16 y, UInt16 z)
		{
			MeshDynamic_addVertexUShort3(self, attribute, x, y, z);
		}
		
		/// <summary>
		/// Adds four-short vertex.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		/// <param name="y">The second unsigned-short component.</param>
		/// <param name="z">The third unsigned-short component.</param>
		/// <param name="w">The fourth unsigned-short component.</param>
		public void AddVertexUShort4(int attribute, UInt16 x, UInt16 y, UInt16 z, UInt16 w)
		{
			MeshDynamic_addVertexUShort4(self, attribute, x, y, z, w);
		}

		/// <summary>
		/// Sets single half float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		public void SetVertexHalf1(int attribute, float x)
		{
			// This overload has no vertex index. The overloads that take a vertex index come after
			// SetVertexUShort4 and are told apart by their extra leading int.
			MeshDynamic_setVertexHalf1(self, attribute, x);
		}
		
		/// <summary>
		/// Sets double half float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		public void SetVertexHalf2(int attribute, float x, float y)
		{
			MeshDynamic_setVertexHalf2(self, attribute, x, y);
		}
		
		/// <summary>
		/// Sets three-half float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		public void SetVertexHalf3(int attribute, float x, float y, float z)
		{
			MeshDynamic_setVertexHalf3(self, attribute, x, y, z);
		}
		
		/// <summary>
		/// Sets four-half float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		/// <param name="w">The fourth floating-point component.</param>
		public void SetVertexHalf4(int attribute, float x, float y, float z, float w)
		{
			MeshDynamic_setVertexHalf4(self, attribute, x, y, z, w);
		}

		/// <summary>
		/// Sets generic float vertex attributes.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="val">Floating-point components.</param>
		public void SetVertexFloat(int attribute, float [] val)
		{
			// The component count is the array length. A null array throws before the native call.
			MeshDynamic_setVertexFloat(self, attribute, val, val.Length);
		}
		
		/// <summary>
		/// Sets single float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		public void SetVertexFloat1(int attribute, float x)
		{
			MeshDynamic_setVertexFloat1(self, attribute, x);
		}
		
		/// <summary>
		/// Sets double float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		public void SetVertexFloat2(int attribute, float x, float y)
		{
			MeshDynamic_setVertexFloat2(self, attribute, x, y);
		}
		
		/// <summary>
		/// Sets three-float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		public void SetVertexFloat3(int attribute, float x, float y, float z)
		{
			MeshDynamic_setVertexFloat3(self, attribute, x, y, z);
		}
		
		/// <summary>
		/// Sets four-float vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		/// <param name="w">The fourth floating-point component.</param>
		public void SetVertexFloat4(int attribute, float x, float y, float z, float w)
		{
			MeshDynamic_setVertexFloat4(self, attribute, x, y, z, w);
		}

		/// <summary>
		/// Sets generic unsigned char vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="val">Unsigned-char components.</param>
		public void SetVertexUChar(int attribute, byte [] val)
		{
			MeshDynamic_setVertexUChar(self, attribute, val, val.Length);
		}
		
		/// <summary>
		/// Sets single unsigned char vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute' number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		public void SetVertexUChar1(int attribute, byte x)
		{
			MeshDynamic_setVertexUChar1(self, attribute, x);
		}
		
		/// <summary>
		/// Sets double unsigned char vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		/// <param name="y">The second unsigned-char component.</param>
		public void SetVertexUChar2(int attribute, byte x, byte y)
		{
			MeshDynamic_setVertexUChar2(self, attribute, x, y);
		}
		
		/// <summary>
		/// Sets three-unsigned char vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		/// <param name="y">The second unsigned-char component.</param>
		/// <param name="z">The third unsigned-char component.</param>
		public void SetVertexUChar3(int attribute, byte x, byte y, byte z)
		{
			MeshDynamic_setVertexUChar3(self, attribute, x, y, z);
		}
		
		/// <summary>
		/// Sets four-unsigned char vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		/// <param name="y">The second unsigned-char component.</param>
		/// <param name="z">The third unsigned-char component.</param>
		/// <param name="w">The fourth unsigned-char component.</param>
		public void SetVertexUChar4(int attribute, byte x, byte y, byte z, byte w)
		{
			MeshDynamic_setVertexUChar4(self, attribute, x, y, z, w);
		}

		/// <summary>
		/// Sets generic unsigned short vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="val">Unsigned-short components.</param>
		public void SetVertexUShort(int attribute, UInt16 [] val)
		{
			MeshDynamic_setVertexUShort(self, attribute, val, val.Length);
		}
		
		/// <summary>
		/// Sets single unsigned short vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		public void SetVertexUShort1(int attribute, UInt16 x)
		{
			MeshDynamic_setVertexUShort1(self, attribute, x);
		}
		
		/// <summary>
		/// Sets double unsigned short vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		/// <param name="y">The second unsigned-short component.</param>
		public void SetVertexUShort2(int attribute, UInt16 x, UInt16 y)
		{
			MeshDynamic_setVertexUShort2(self, attribute, x, y);
		}
		
		/// <summary>
		/// Sets three-short vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		/// <param name="y">The second unsigned-short component.</param>
		/// <param name="z">The third unsigned-short component.</param>
		public void SetVertexUShort3(int attribute, UInt16 x, UInt16 y, UInt16 z)
		{
			MeshDynamic_setVertexUShort3(self, attribute, x, y, z);
		}
		
		/// <summary>
		/// Sets four-short vertex attribute.
		/// </summary>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		/// <param name="y">The second unsigned-short component.</param>
		/// <param name="z">The third unsigned-short component.</param>
		/// <param name="w">The fourth unsigned-short component.</param>
		public void SetVertexUShort4(int attribute, UInt16 x, UInt16 y, UInt16 z, UInt16 w)
		{
			MeshDynamic_setVertexUShort4(self, attribute, x, y, z, w);
		}

		/// <summary>
		/// Sets single half float vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		public void SetVertexHalf1(int vertex, int attribute, float x)
		{
			// The extra leading int is the vertex index, and the attribute number follows it. The
			// argument order is vertex first, then attribute.
			MeshDynamic_setVertexHalf1_1(self, vertex, attribute, x);
		}
		
		/// <summary>
		/// Sets double half float vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		public void SetVertexHalf2(int vertex, int attribute, float x, float y)
		{
			MeshDynamic_setVertexHalf2_1(self, vertex, attribute, x, y);
		}
		
		/// <summary>
		/// Sets three-half float vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		public void SetVertexHalf3(int vertex, int attribute, float x, float y, float z)
		{
			MeshDynamic_setVertexHalf3_1(self, vertex, attribute, x, y, z);
		}
		
		/// <summary>
		/// Sets four-half float vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		/// <param name="w">The fourth floating-point component.</param>
		public void SetVertexHalf4(int vertex, int attribute, float x, float y, float z, float w)
		{
			MeshDynamic_setVertexHalf4_1(self, vertex, attribute, x, y, z, w);
		}

		/// <summary>
		/// Sets generic float vertex attributes.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="val">Floating-point components.</param>
		public void SetVertexFloat(int vertex, int attribute, float [] val)
		{
			// Targets a given vertex. The component count is the array length.
			MeshDynamic_setVertexFloat_1(self, vertex, attribute, val, val.Length);
		}
		
		/// <summary>
		/// Sets single float vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		public void SetVertexFloat1(int vertex, int attribute, float x)
		{
			MeshDynamic_setVertexFloat1_1(self, vertex, attribute, x);
		}
		
		/// <summary>
		/// Sets double float vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		public void SetVertexFloat2(int vertex, int attribute, float x, float y)
		{
			MeshDynamic_setVertexFloat2_1(self, vertex, attribute, x, y);
		}
		
		/// <summary>
		/// Sets three-float vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		public void SetVertexFloat3(int vertex, int attribute, float x, float y, float z)
		{
			MeshDynamic_setVertexFloat3_1(self, vertex, attribute, x, y, z);
		}
		
		/// <summary>
		/// Sets four-float vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first floating-point component.</param>
		/// <param name="y">The second floating-point component.</param>
		/// <param name="z">The third floating-point component.</param>
		/// <param name="w">The fourth floating-point component.</param>
		public void SetVertexFloat4(int vertex, int attribute, float x, float y, float z, float w)
		{
			MeshDynamic_setVertexFloat4_1(self, vertex, attribute, x, y, z, w);
		}

		/// <summary>
		/// Sets generic unsigned char vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="val">Unsigned-char components.</param>
		public void SetVertexUChar(int vertex, int attribute, byte [] val)
		{
			// Targets a given vertex. The component count is the array length of the byte array.
			MeshDynamic_setVertexUChar_1(self, vertex, attribute, val, val.Length);
		}
		
		/// <summary>
		/// Sets single unsigned char vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		public void SetVertexUChar1(int vertex, int attribute, byte x)
		{
			MeshDynamic_setVertexUChar1_1(self, vertex, attribute, x);
		}
		
		/// <summary>
		/// Sets double unsigned char vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		/// <param name="y">The second unsigned-char component.</param>
		public void SetVertexUChar2(int vertex, int attribute, byte x, byte y)
		{
			MeshDynamic_setVertexUChar2_1(self, vertex, attribute, x, y);
		}
		
		/// <summary>
		/// Sets three-unsigned char vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		/// <param name="y">The second unsigned-char component.</param>
		/// <param name="z">The third unsigned-char component.</param>
		public void SetVertexUChar3(int vertex, int attribute, byte x, byte y, byte z)
		{
			MeshDynamic_setVertexUChar3_1(self, vertex, attribute, x, y, z);
		}
		
		/// <summary>
		/// Sets four-unsigned char vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-char component.</param>
		/// <param name="y">The second unsigned-char component.</param>
		/// <param name="z">The third unsigned-char component.</param>
		/// <param name="w">The fourth unsigned-char component.</param>
		public void SetVertexUChar4(int vertex, int attribute, byte x, byte y, byte z, byte w)
		{
			MeshDynamic_setVertexUChar4_1(self, vertex, attribute, x, y, z, w);
		}

		/// <summary>
		/// Sets generic unsigned short vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="val">Unsigned-short components.</param>
		public void SetVertexUShort(int vertex, int attribute, UInt16 [] val)
		{
			// Targets a given vertex. The component count is the array length of the UInt16 array.
			MeshDynamic_setVertexUShort_1(self, vertex, attribute, val, val.Length);
		}
		
		/// <summary>
		/// Sets single unsigned short vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		public void SetVertexUShort1(int vertex, int attribute, UInt16 x)
		{
			MeshDynamic_setVertexUShort1_1(self, vertex, attribute, x);
		}
		
		/// <summary>
		/// Sets double unsigned short vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		/// <param name="y">The second unsigned-short component.</param>
		public void SetVertexUShort2(int vertex, int attribute, UInt16 x, UInt16 y)
		{
			MeshDynamic_setVertexUShort2_1(self, vertex, attribute, x, y);
		}
		
		/// <summary>
		/// Sets three-short vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		/// <param name="y">The second unsigned-short component.</param>
		/// <param name="z">The third unsigned-short component.</param>
		public void SetVertexUShort3(int vertex, int attribute, UInt16 x, UInt16 y, UInt16 z)
		{
			MeshDynamic_setVertexUShort3_1(self, vertex, attribute, x, y, z);
		}
		
		/// <summary>
		/// Sets four-short vertex attribute.
		/// </summary>
		/// <param name="vertex">Vertex index.</param>
		/// <param name="attribute">Attribute's number.</param>
		/// <param name="x">The first unsigned-short component.</param>
		/// <param name="y">The second unsigned-short component.</param>
		/// <param name="z">The third unsigned-short component.</param>
		/// <param name="w">The fourth unsigned-short component.</param>
		public void SetVertexUShort4(int vertex, int attribute, UInt16 x, UInt16 y, UInt16 z, UInt16 w)
		{
			MeshDynamic_setVertexUShort4_1(self, vertex, attribute, x, y, z, w);
		}

		/// <summary>
		/// Clears all indices data.
		/// </summary>
		public void ClearIndices()
		{
			MeshDynamic_clearIndices(self);
		}

		/// <summary>
		/// Allocates additional num indices.
		/// </summary>
		/// <param name="num">Number of additional indices that had been allocated.</param>
		public void AllocateIndices(int num)
		{
			// num is added to the current index capacity. AllocateIndices(300) twice requests room
			// for 300 more indices each time.
			MeshDynamic_allocateIndices(self, num);
		}
		
		/// <summary>
		/// Removes num indices starting from size index.
		/// </summary>
		/// <param name="num">Number of indices to be removed.</param>
		/// <param name="size">Starting size index.</param>
		public void RemoveIndices(int num, int size)
		{
			// The count comes first and the starting index second. RemoveIndices(6, 0) removes the
			// first 6 indices.
			MeshDynamic_removeIndices(self, num, size);
		}
		
		/// <summary>
		/// Sets number of indices.
		/// </summary>
		/// <param name="num">Number of indices.</param>
		public void SetNumIndices(int num)
		{
			// Sets the index count directly, unlike AllocateIndices, which adds to it.
			MeshDynamic_setNumIndices(self, num);
		}
		
		/// <summary>
		/// Gets current number of Indices for the mesh.
		/// </summary>
		/// <returns>Number of indices.</returns>
		public int GetNumIndices()
		{
			return MeshDynamic_getNumIndices(self);
		}

		/// <summary>
		/// Adds index.
		/// </summary>
		/// <param name="index">Index pointer.</param>
		public void AddIndex(int index)
		{
			// The index is a vertex number, not a pointer, whatever the parameter documentation
			// says.
			MeshDynamic_addIndex(self, index);
		}
		
		/// <summary>
		/// Adds an index without denying against data overflow
		/// </summary>
		/// <param name="index">Index pointer.</param>
		public void AddIndexFast(int index)
		{
			// The documentation states that the fast form does not guard against overflow. Room
			// should be reserved first with AllocateIndices.
			MeshDynamic_addIndexFast(self, index);
		}
		
		/// <summary>
		/// Adds indices to line segment.
		/// </summary>
		/// <param name="i0">Line start index.</param>
		/// <param name="i1">Line end index.</param>
		public void AddIndices(int i0, int i1)
		{
			// Two indices make one line segment, matching MODE_LINES.
			MeshDynamic_addIndices(self, i0, i1);
		}
		
		/// <summary>
		/// Adds indices to triangle segment.
		/// </summary>
		/// <param name="i0">First triangle vertex index.</param>
		/// <param name="i1">Second triangle vertex index.</param>
		/// <param name="i2">Third triangle vertex index.</param>
		public void AddIndices(int i0, int i1, int i2)
		{
			// Three indices make one triangle, matching MODE_TRIANGLES.
			MeshDynamic_addIndices_1(self, i0, i1, i2);
		}
		
		/// <summary>
		/// Adds indices to quad segment.
		/// </summary>
		/// <param name="i0">First quad vertex index.</param>
		/// <param name="i1">Second quad vertex index.</param>
		/// <param name="i2">Third quad vertex index.</param>
		/// <param name="i3">Fourth quad vertex index.</param>
		public void AddIndices(int i0, int i1, int i2, int i3)
		{
			// Four indices make one quad, matching MODE_QUAD_PATCHES.
			MeshDynamic_addIndices_2(self, i0, i1, i2, i3);
		}
		
		/// <summary>
		/// Adds array of indices.
		/// </summary>
		/// <param name="indices">Array of indices.</param>
		public void AddIndicesArray(int [] indices)
		{
			// The count is the array length. A null array throws before the native call.
			MeshDynamic_addIndicesArray(self, indices, indices.Length);
		}
		
		/// <summary>
		/// Sets array of indices.
		/// </summary>
		/// <param name="indices">Array of indices.</param>
		public void SetIndicesArray(int [] indices)
		{
			// Replaces the index data with the array contents. The count is the array length.
			MeshDynamic_setIndicesArray(self, indices, indices.Length);
		}
		
		/// <summary>
		/// Adds array of indices.
		/// </summary>
		/// <param name="indices">Pointer to an array of indices.</param>
		/// <param name="num_indices">Number of indices.</param>
		public void AddIndicesArray(IntPtr indices, int num_indices)
		{
			// The wrapper neither copies nor pins the buffer. It must hold num_indices ints for
			// the duration of the call.
			MeshDynamic_addIndicesArray_2(self, indices, num_indices);
		}
		
		/// <summary>
		/// Sets array of indices.
		/// </summary>
		/// <param name="indices">Pointer to an array of indices.</param>
		/// <param name="num_indices">Number of indices.</param>
		public void SetIndicesArray(IntPtr indices, int num_indices)
		{
			// Same buffer rules as the pointer form of AddIndicesArray.
			MeshDynamic_setIndicesArray_2(self, indices, num_indices);
		}

		/// <summary>
		/// Adds points.
		/// </summary>
		/// <param name="num_points">Number of points.</param>
		public void AddPoints(int num_points)
		{
			// Only a count is passed. The native side builds the indices itself from the vertices.
			MeshDynamic_addPoints(self, num_points);
		}
		
		/// <summary>
		/// Adds line strip.
		/// </summary>
		/// <param name="num_vertex">Number of line strip vertices.</param>
		public void AddLineStrip(int num_vertex)
		{
			MeshDynamic_addLineStrip(self, num_vertex);
		}
		
		/// <summary>
		/// Adds triangles.
		/// </summary>
		/// <param name="num_triangles">Number of triangles.</param>
		public void AddTriangles(int num_triangles)
		{
			// Only a count of triangles is passed. AddTriangles(2) asks for two triangles' worth
			// of indices.
			MeshDynamic_addTriangles(self, num_triangles);
		}
		
		/// <summary>
		/// Adds triangle fan.
		/// </summary>
		/// <param name="num_vertex">Number of triangle fan vertices.</param>
		public void AddTriangleFan(int num_vertex)
		{
			MeshDynamic_addTriangleFan(self, num_vertex);
		}
		
		/// <summary>
		/// Adds triangle strip.
		/// </summary>
		/// <param name="num_vertex">Number of triangle strip vertices.</param>
		public void AddTriangleStrip(int num_vertex)
		{
			MeshDynamic_addTriangleStrip(self, num_vertex);
		}
		
		/// <summary>
		/// Adds triangle quads.
		/// </summary>
		/// <param name="num_quads">Number of quads.</param>
		public void AddTriangleQuads(int num_quads)
		{
			// Only a count of quads is passed, and each quad is built from triangles on the native
			// side.
			MeshDynamic_addTriangleQuads(self, num_quads);
		}

		/// <summary>
		/// Saves the mesh state into the given stream.
		/// </summary>
		/// <param name="stream">Stream instance.</param>
		/// <returns>Zero, if failed, 1, if succeeded.</returns>
		public int SaveState(Stream stream)
		{
			// Returns an int status rather than a bool. The documentation gives 0 for failure and
			// 1 for success.
			return MeshDynamic_saveState(self, Stream.GetSelf(stream));
		}
		
		/// <summary>
		/// Restores the mesh state from the given stream.
		/// </summary>
		/// <param name="stream">Stream instance.</param>
		/// <returns>Zero, if failed, 1, if succeeded.</returns>
		public int RestoreState(Stream stream)
		{
			// Returns the same int status as SaveState. It should be used with a stream written by
			// SaveState.
			return MeshDynamic_restoreState(self, Stream.GetSelf(stream));
		}

		/// <summary>
		/// Copies MeshDynamic to a specified MeshDynamic.
		/// </summary>
		/// <param name="dest">Mesh.</param>
		/// <returns>True if Mesh is valid, false if Mesh is not valid.</returns>
		public bool Copy(MeshDynamic dest)
		{
			// The destination goes through GetSelf, so a null destination reaches native code as
			// the shared empty object rather than throwing.
			return MeshDynamic_copy(self, MeshDynamic.GetSelf(dest));
		}
	}
}
