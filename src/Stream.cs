/*
 * Wraps a native stream object in a managed class. Each instance holds a HandleRef to a native
 * pointer, and most public members forward to one Cdecl entry point in the
 * DravorixWrapper_double_x64d library, always passing that handle first. Readers either return
 * values or fill out parameters and caller-supplied arrays, and most writers return a one-byte
 * bool from native code. A null Stream argument is replaced by the handle of a shared empty native
 * object that is created lazily. Equality and hashing use the pointer that native code reports,
 * and Dispose and the finalizer share a disposed flag so that Stream_dtor runs once per wrapper.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class Stream : IDisposable
	{
		/// <summary>
		/// Pairs this wrapper with its native pointer, and HandleRef keeps the wrapper from being
		/// collected while a native call that received it is still running. Every extern below
		/// takes this handle as its first argument, and only the constructor assigns it.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Shared wrapper around an empty native stream, passed to native calls in place of a null
		/// Stream argument. EmptyPtr creates it on first use, and the static field keeps it from
		/// then on.
		/// </summary>
		static Stream empty_class;

		/// <summary>
		/// All entry points share this library name and the Cdecl convention. DllImport binds
		/// lazily, so a missing library or entry point raises DllNotFoundException or
		/// EntryPointNotFoundException only when that call is first made.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Stream_createEmptyPtr();

		/// <summary>
		/// Returns the pointer that native code reports for a handle. Equals, GetHashCode and
		/// GetPtr all depend on it, so two separate managed wrappers compare equal whenever this
		/// returns the same value for both.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Stream_getPtr(HandleRef self);

		/// <summary>
		/// U1 marshals the return as a one-byte bool. Without it the marshaler would read a
		/// four-byte Win32 BOOL and could pick up stray upper bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_isNullPtr(HandleRef self);

		/// <summary>
		/// DeleteLater, DeleteForce and IsDeleted go through these entries, and none of them
		/// touches the managed disposed flag.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_deleteForcePtr(HandleRef self);

		/// <summary>
		/// Only DeleteNativeObject calls this, guarded by the disposed flag.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_dtor(HandleRef self);

		/// <summary>
		/// The owner flag goes out as a one-byte bool, while Stream_isOwner comes back as an int
		/// that GetOwner turns into a bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_isOwner(HandleRef self);

		/// <summary>
		/// The nested TYPE enum is marshaled as its underlying int, so a value outside 0 to 4 would
		/// still arrive as an unnamed TYPE value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static TYPE Stream_getType(HandleRef self);
		/// <summary>
		/// Raw transfer through a caller-supplied pointer with an explicit size. Nothing on the
		/// managed side checks that the block behind ptr is that large.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static uint Stream_read(HandleRef self, IntPtr ptr, uint size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static uint Stream_write(HandleRef self, IntPtr ptr, uint size);

		/// <summary>
		/// Copies between two native streams. The second handle comes from GetSelf, so a null
		/// managed Stream reaches native code as the shared empty object rather than a zero
		/// pointer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static uint Stream_readStream(HandleRef self, HandleRef dest, uint size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static uint Stream_writeStream(HandleRef self, HandleRef src, uint size);

		/// <summary>
		/// IsOpened, IsAvailable and IsError ask native code on every call, and the wrapper caches
		/// none of these states.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_isOpened(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_isAvailable(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_setByteOrder(HandleRef self, int order);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_getByteOrder(HandleRef self);

		/// <summary>
		/// Char and UChar both travel as a managed byte, so the signed and unsigned variants differ
		/// only in which native entry they call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static byte Stream_readChar(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeChar(HandleRef self, byte val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static byte Stream_readUChar(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeUChar(HandleRef self, byte val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_readBool(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeBool(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool val);

		/// <summary>
		/// Int2 and UInt2 use the same managed int and uint types as Int and UInt. The managed
		/// signature does not show how many bytes either form takes in the stream.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readInt2(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeInt2(HandleRef self, int val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static uint Stream_readUInt2(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeUInt2(HandleRef self, uint val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static short Stream_readShort(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeShort(HandleRef self, short val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static ushort Stream_readUShort(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeUShort(HandleRef self, ushort val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readInt(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeInt(HandleRef self, int val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static uint Stream_readUInt(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeUInt(HandleRef self, uint val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static long Stream_readLong(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeLong(HandleRef self, long val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Stream_readFloat(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeFloat(HandleRef self, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static double Stream_readDouble(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeDouble(HandleRef self, double val);

		/// <summary>
		/// Native code fills the out struct directly. vec2 and the other vector, matrix and
		/// quaternion types must keep a layout matching the native ones, because no conversion
		/// happens at this boundary.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readVec2(HandleRef self, out vec2 ret);

		/// <summary>
		/// The in modifier hands native code a pointer to the caller's value instead of a copy on
		/// the argument list.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeVec2(HandleRef self, in vec2 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readVec3(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeVec3(HandleRef self, in vec3 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readVec4(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeVec4(HandleRef self, in vec4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readDVec2(HandleRef self, out dvec2 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeDVec2(HandleRef self, in dvec2 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readDVec3(HandleRef self, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeDVec3(HandleRef self, in dvec3 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readDVec4(HandleRef self, out dvec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeDVec4(HandleRef self, in dvec4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readIVec2(HandleRef self, out ivec2 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeIVec2(HandleRef self, in ivec2 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readIVec3(HandleRef self, out ivec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeIVec3(HandleRef self, in ivec3 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readIVec4(HandleRef self, out ivec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeIVec4(HandleRef self, in ivec4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readMat4(HandleRef self, out mat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeMat4(HandleRef self, in mat4 val);

		/// <summary>
		/// Shares the mat4 type with Stream_readMat4 but has its own native entry. The managed
		/// signature alone does not show how the two stream formats differ.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readMat44(HandleRef self, out mat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeMat44(HandleRef self, in mat4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readDMat4(HandleRef self, out dmat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeDMat4(HandleRef self, in dmat4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readQuat(HandleRef self, out quat ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeQuat(HandleRef self, in quat val);

		/// <summary>
		/// Palette crosses the boundary by reference, like the vector types.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_readPalette(HandleRef self, out Palette ret);

		/// <summary>
		/// Unlike the other typed writers, this returns an int rather than a one-byte bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_writePalette(HandleRef self, in Palette val);

		/// <summary>
		/// The string result is produced by the custom marshaler nested in Wrapper, which converts
		/// the native return value. That marshaler, not this class, handles the native data
		/// afterwards.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string Stream_readString(HandleRef self);

		/// <summary>
		/// The In and Out attributes copy the array to native code and back, so what the native
		/// reader writes into it is seen by the caller; size gives the capacity of the array.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readString_1(HandleRef self, [In, Out] byte[] str, int size);

		/// <summary>
		/// Outgoing strings pass through the same custom marshaler, which builds the native
		/// argument for the duration of the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeString(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string Stream_readString2(HandleRef self);

		/// <summary>
		/// Buffer form of readString2, marshaled the same way as Stream_readString_1.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readString2_1(HandleRef self, [In, Out] byte[] str, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeString2(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string Stream_readToken(HandleRef self);

		/// <summary>
		/// Takes a char array and a size chosen by the caller. The attribute sets no CharSet, so
		/// the chars are marshaled with the default ANSI setting rather than as raw UTF-16.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readToken_1(HandleRef self, [In, Out] char[] str, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string Stream_readLine(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readLine_1(HandleRef self, [In, Out] byte[] str, int size);

		/// <summary>
		/// [In, Out] copies the results back into the managed array. The size tells native code how
		/// many elements the array holds, and the Read...Array wrappers pass the int result through
		/// unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readShortArray(HandleRef self, [In, Out] short[] dest, int size);

		/// <summary>
		/// The source array goes in together with its element count. The bool result is returned to
		/// the caller as is.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeShortArray(HandleRef self, short[] src, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readUShortArray(HandleRef self, [In, Out] ushort[] dest, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeUShortArray(HandleRef self, ushort[] src, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readIntArray(HandleRef self, [In, Out] int[] dest, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeIntArray(HandleRef self, int[] src, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readUIntArray(HandleRef self, [In, Out] uint[] dest, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeUIntArray(HandleRef self, uint[] src, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readLongArray(HandleRef self, [In, Out] long[] dest, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeLongArray(HandleRef self, long[] src, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readFloatArray(HandleRef self, [In, Out] float[] dest, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeFloatArray(HandleRef self, float[] src, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_readDoubleArray(HandleRef self, [In, Out] double[] dest, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_writeDoubleArray(HandleRef self, double[] src, int size);

		/// <summary>
		/// Gets returns a marshaled string and Puts returns an int, both straight from native code.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string Stream_gets(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Stream_puts(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string str);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_isError(HandleRef self);

		/// <summary>
		/// The numbered read_N and write_N entries back the overloaded Read(out T) and Write(T)
		/// methods. Reads deliver their value through an out parameter and return nothing, while
		/// writes return a one-byte bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_1(HandleRef self, out byte val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_1(HandleRef self, byte val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_2(HandleRef self, out short val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_2(HandleRef self, short val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_3(HandleRef self, out ushort val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_3(HandleRef self, ushort val);

		/// <summary>
		/// The out bool is marshaled as a single byte, matching the one-byte bool used on the write
		/// side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_4(HandleRef self, [MarshalAs(UnmanagedType.U1)] out bool val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_4(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_5(HandleRef self, out int val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_5(HandleRef self, int val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_6(HandleRef self, out uint val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_6(HandleRef self, uint val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_7(HandleRef self, out long val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_7(HandleRef self, long val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_8(HandleRef self, out float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_8(HandleRef self, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_9(HandleRef self, out double val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_9(HandleRef self, double val);

		/// <summary>
		/// write_10 takes a string and has no read_10 of that type. From here on each read_N pairs
		/// with write_(N+1): read_10 and write_11 carry vec2, and read_21 and write_22 carry quat.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_10(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_10(HandleRef self, out vec2 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_11(HandleRef self, in vec2 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_11(HandleRef self, out vec3 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_12(HandleRef self, in vec3 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_12(HandleRef self, out vec4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_13(HandleRef self, in vec4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_13(HandleRef self, out dvec2 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_14(HandleRef self, in dvec2 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_14(HandleRef self, out dvec3 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_15(HandleRef self, in dvec3 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_15(HandleRef self, out dvec4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_16(HandleRef self, in dvec4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_16(HandleRef self, out ivec2 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_17(HandleRef self, in ivec2 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_17(HandleRef self, out ivec3 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_18(HandleRef self, in ivec3 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_18(HandleRef self, out ivec4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_19(HandleRef self, in ivec4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_19(HandleRef self, out mat4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_20(HandleRef self, in mat4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_20(HandleRef self, out dmat4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_21(HandleRef self, in dmat4 val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Stream_read_21(HandleRef self, out quat val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Stream_write_22(HandleRef self, in quat val);

		/// <summary>
		/// These are the values returned by Stream_getType. NUM_STREAMS equals the count of the
		/// four kinds before it, which are numbered 0 through 3.
		/// </summary>
		public enum TYPE
		{
			BLOB = 0,	// Blob stream.
			FILE = 1,	// File stream.
			SOCKET = 2,	// Socket stream.
			USER = 3,	// User stream.
			NUM_STREAMS = 4,	// Streams number.
		}

		/// <summary>
		/// Set once Stream_dtor has run. Dispose and the finalizer share it, so the native
		/// destructor runs at most once per wrapper, as long as DeleteNativeObject is the only path
		/// to it.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Virtual so a subclass can extend teardown. The base version calls Stream_dtor before
		/// setting the flag, so if the native call throws, the flag stays false and a later call
		/// tries again.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				Stream_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Stores the pointer without checking it. Whether the wrapper is usable is decided later
		/// by native code, through IsValidPtr and the bool conversion.
		/// </summary>
		internal Stream(System.IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Used for Stream arguments handed on to native code. A null reference becomes the shared
		/// empty object's handle; for example, ReadStream(null, 16) calls Stream_readStream with
		/// that handle as dest. A non-null obj is tested through operator!=, which ends in
		/// Equals(null) and makes no native call.
		/// </summary>
		internal static HandleRef GetSelf(Stream obj)
		{
			return (obj != null) ? obj.self : EmptyPtr;
		}

		/// <summary>
		/// Creates the empty native object on first access and returns the same handle on every
		/// later access, so all null arguments share one native object.
		/// </summary>
		private static HandleRef EmptyPtr
		{
			get
			{
				if (empty_class == null)
				{
					IntPtr ptr = Stream_createEmptyPtr();
					empty_class = new Stream(ptr);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Asks native code for the pointer on each call instead of reading the IntPtr stored in
		/// self.
		/// </summary>
		public virtual IntPtr GetPtr() { return Stream_getPtr(self); }

		public virtual bool IsValidPtr { get { return Stream_isValidPtr(self); } }

		public virtual bool IsNullPtr { get { return Stream_isNullPtr(self); } }

		/// <summary>
		/// DeleteLater and DeleteForce act only on the native object and leave disposed false. A
		/// later Dispose, or the finalizer, still calls Stream_dtor on the same handle.
		/// </summary>
		public virtual void DeleteLater() { Stream_deleteLaterPtr(self); }

		public virtual bool IsDeleted { get { return Stream_isDeletedPtr(self); } }

		public virtual void DeleteForce() { Stream_deleteForcePtr(self); }

		/// <summary>
		/// Suppressing finalization after teardown keeps the finalizer from calling
		/// DeleteNativeObject again. Even without it, the disposed flag would block a second
		/// Stream_dtor.
		/// </summary>
		public void Dispose()
		{
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Reached only when Dispose was not called. It runs on the finalizer thread, so
		/// Stream_dtor can be called from a thread other than the one that used the stream.
		/// </summary>
		~Stream()
		{
			DeleteNativeObject();
		}


		/// <summary>
		/// The casts to object keep the null tests from recursing into this operator. Two nulls are
		/// equal and a null and a non-null are not; otherwise the native pointers decide, so two
		/// separate wrappers whose Stream_getPtr results match compare equal.
		/// </summary>
		public static bool operator== (Stream left, Stream right)
		{
			if (((object)left) == null)
			{
				if (((object)right) == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator!= (Stream left, Stream right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Lets a Stream be used directly in an if test. A null gives false without any native
		/// call; otherwise the answer from native IsValidPtr decides.
		/// </summary>
		public static implicit operator bool(Stream obj)
		{
			return ((obj != null) && (obj.IsValidPtr));
		}

		/// <summary>
		/// A null other returns false before any native call; otherwise this makes one native call
		/// for each side.
		/// </summary>
		public bool Equals(Stream other)
		{
			if(((object)other) == null) return false;
			else return Stream_getPtr(self) == Stream_getPtr(other.self);
		}

		/// <summary>
		/// The as cast turns any other type into null, so Equals with a non-Stream object returns
		/// false.
		/// </summary>
		public override bool Equals(object obj)
		{
			return Equals(obj as Stream);
		}

		/// <summary>
		/// Hashes the same native pointer that Equals compares. Wrappers that Equals treats as
		/// equal therefore get the same hash code, as long as the native pointer does not change
		/// between calls.
		/// </summary>
		public override int GetHashCode()
		{
			return Stream_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) { Stream_setOwner(self, owner); }

		/// <summary>
		/// Any positive int from native code means owner: 1 gives true, while 0 or a negative value
		/// gives false.
		/// </summary>
		protected virtual bool GetOwner() { return Stream_isOwner(self) > 0; }

		/// <summary>
		/// Both accessors go through the virtual GetOwner and SetOwner, so a subclass that
		/// overrides those changes this property as well.
		/// </summary>
		public virtual bool Owner
		{
			get { return GetOwner(); }
			set { SetOwner(value); }
		}

		protected TYPE InternalGetType() { return Stream_getType(self); }

		public TYPE Type { get { return InternalGetType(); } }

		/// <summary>
		/// The pointer goes to native code unchecked. The caller must keep the memory behind it
		/// valid and at least size large until the call returns, and the uint result is returned
		/// unchanged.
		/// </summary>
		public uint Read(IntPtr ptr, uint size) { return Stream_read(self, ptr, size); }

		public uint Write(IntPtr ptr, uint size) { return Stream_write(self, ptr, size); }

		/// <summary>
		/// dest passes through GetSelf, so a null dest is replaced by the shared empty object
		/// instead of failing on the managed side.
		/// </summary>
		public uint ReadStream(Stream dest, uint size) { return Stream_readStream(self, GetSelf(dest), size); }

		/// <summary>
		/// src is resolved the same way as dest in ReadStream, so a null src also becomes the
		/// shared empty object.
		/// </summary>
		public uint WriteStream(Stream src, uint size) { return Stream_writeStream(self, GetSelf(src), size); }

		protected bool InternalIsOpened() { return Stream_isOpened(self); }

		public bool IsOpened { get { return InternalIsOpened(); } }

		protected bool InternalIsAvailable() { return Stream_isAvailable(self); }

		public bool IsAvailable { get { return InternalIsAvailable(); } }

		/// <summary>
		/// The order value is passed through without a range check, and native code defines what
		/// each int means.
		/// </summary>
		protected void InternalSetByteOrder(int order) { Stream_setByteOrder(self, order); }

		protected int InternalGetByteOrder() { return Stream_getByteOrder(self); }

		/// <summary>
		/// Every get and every set is a native call, and the wrapper caches nothing.
		/// </summary>
		public int ByteOrder
		{
			get { return InternalGetByteOrder(); }
			set { InternalSetByteOrder(value); }
		}

		/// <summary>
		/// Each typed Read and Write method below maps to one native entry and returns its result
		/// unchanged. None of them checks IsOpened or IsError first.
		/// </summary>
		public byte ReadChar() { return Stream_readChar(self); }

		public bool WriteChar(byte val) { return Stream_writeChar(self, val); }

		public byte ReadUChar() { return Stream_readUChar(self); }

		public bool WriteUChar(byte val) { return Stream_writeUChar(self, val); }

		public bool ReadBool() { return Stream_readBool(self); }

		public bool WriteBool(bool val) { return Stream_writeBool(self, val); }

		public int ReadInt2() { return Stream_readInt2(self); }

		public bool WriteInt2(int val) { return Stream_writeInt2(self, val); }

		public uint ReadUInt2() { return Stream_readUInt2(self); }

		public bool WriteUInt2(uint val) { return Stream_writeUInt2(self, val); }

		public short ReadShort() { return Stream_readShort(self); }

		public bool WriteShort(short val) { return Stream_writeShort(self, val); }

		public ushort ReadUShort() { return Stream_readUShort(self); }

		public bool WriteUShort(ushort val) { return Stream_writeUShort(self, val); }

		public int ReadInt() { return Stream_readInt(self); }

		public bool WriteInt(int val) { return Stream_writeInt(self, val); }

		public uint ReadUInt() { return Stream_readUInt(self); }

		public bool WriteUInt(uint val) { return Stream_writeUInt(self, val); }

		public long ReadLong() { return Stream_readLong(self); }

		public bool WriteLong(long val) { return Stream_writeLong(self, val); }

		public float ReadFloat() { return Stream_readFloat(self); }

		public bool WriteFloat(float val) { return Stream_writeFloat(self, val); }

		public double ReadDouble() { return Stream_readDouble(self); }

		public bool WriteDouble(double val) { return Stream_writeDouble(self, val); }

		/// <summary>
		/// The out local is declared inline and returned by value, so the caller receives a copy of
		/// what native code wrote.
		/// </summary>
		public vec2 ReadVec2() { Stream_readVec2(self, out vec2 ret); return ret; }

		/// <summary>
		/// in passes the struct by reference without copying it, and the caller's value is only
		/// read.
		/// </summary>
		public bool WriteVec2(in vec2 val) { return Stream_writeVec2(self, in val); }

		public vec3 ReadVec3() { Stream_readVec3(self, out vec3 ret); return ret; }

		public bool WriteVec3(in vec3 val) { return Stream_writeVec3(self, in val); }

		public vec4 ReadVec4() { Stream_readVec4(self, out vec4 ret); return ret; }

		public bool WriteVec4(in vec4 val) { return Stream_writeVec4(self, in val); }

		public dvec2 ReadDVec2() { Stream_readDVec2(self, out dvec2 ret); return ret; }

		public bool WriteDVec2(in dvec2 val) { return Stream_writeDVec2(self, in val); }

		public dvec3 ReadDVec3() { Stream_readDVec3(self, out dvec3 ret); return ret; }

		public bool WriteDVec3(in dvec3 val) { return Stream_writeDVec3(self, in val); }

		public dvec4 ReadDVec4() { Stream_readDVec4(self, out dvec4 ret); return ret; }

		public bool WriteDVec4(in dvec4 val) { return Stream_writeDVec4(self, in val); }

		public ivec2 ReadIVec2() { Stream_readIVec2(self, out ivec2 ret); return ret; }

		public bool WriteIVec2(in ivec2 val) { return Stream_writeIVec2(self, in val); }

		public ivec3 ReadIVec3() { Stream_readIVec3(self, out ivec3 ret); return ret; }

		public bool WriteIVec3(in ivec3 val) { return Stream_writeIVec3(self, in val); }

		public ivec4 ReadIVec4() { Stream_readIVec4(self, out ivec4 ret); return ret; }

		public bool WriteIVec4(in ivec4 val) { return Stream_writeIVec4(self, in val); }

		public mat4 ReadMat4() { Stream_readMat4(self, out mat4 ret); return ret; }

		public bool WriteMat4(in mat4 val) { return Stream_writeMat4(self, in val); }

		/// <summary>
		/// Returns the same mat4 type as ReadMat4 but goes through a separate native entry, so data
		/// should be read with the entry that matches how it was written.
		/// </summary>
		public mat4 ReadMat44() { Stream_readMat44(self, out mat4 ret); return ret; }

		public bool WriteMat44(in mat4 val) { return Stream_writeMat44(self, in val); }

		public dmat4 ReadDMat4() { Stream_readDMat4(self, out dmat4 ret); return ret; }

		public bool WriteDMat4(in dmat4 val) { return Stream_writeDMat4(self, in val); }

		public quat ReadQuat() { Stream_readQuat(self, out quat ret); return ret; }

		public bool WriteQuat(in quat val) { return Stream_writeQuat(self, in val); }

		/// <summary>
		/// Filled through an out parameter in the same way as the vector readers.
		/// </summary>
		public Palette ReadPalette() { Stream_readPalette(self, out Palette ret); return ret; }

		/// <summary>
		/// Passes back the native int result, unlike the bool returned by the other writers.
		/// </summary>
		public int WritePalette(in Palette val) { return Stream_writePalette(self, in val); }

		/// <summary>
		/// In this form the custom marshaler produces the result, while the overload below fills a
		/// buffer the caller supplies.
		/// </summary>
		public string ReadString() { return Stream_readString(self); }

		/// <summary>
		/// str.Length is passed as the capacity, so a null array throws NullReferenceException
		/// before native code runs, and an empty array passes 0. The ref is never used to replace
		/// the array; results arrive in its elements through In/Out copying.
		/// </summary>
		public int ReadString(ref byte[] str) { return Stream_readString_1(self, str, str.Length); }

		public bool WriteString(string str) { return Stream_writeString(self, str); }

		public string ReadString2() { return Stream_readString2(self); }

		/// <summary>
		/// Same buffer contract as ReadString(ref byte[]), but it goes to the readString2 entry.
		/// </summary>
		public int ReadString2(ref byte[] str) { return Stream_readString2_1(self, str, str.Length); }

		public bool WriteString2(string str) { return Stream_writeString2(self, str); }

		public string ReadToken() { return Stream_readToken(self); }

		/// <summary>
		/// Unlike the other buffer readers, size comes from the caller rather than from str.Length,
		/// so it can differ from the array's real length.
		/// </summary>
		public int ReadToken(char[] str, int size) { return Stream_readToken_1(self, str, size); }

		public string ReadLine() { return Stream_readLine(self); }

		/// <summary>
		/// The capacity is str.Length, as in ReadString(ref byte[]), with the same behaviour for
		/// null and empty arrays.
		/// </summary>
		public int ReadLine(ref byte[] str) { return Stream_readLine_1(self, str, str.Length); }

		/// <summary>
		/// The element count is dest.Length, so a new short[8] passes 8. The other array readers
		/// follow the same pattern, and each passes its int result through.
		/// </summary>
		public int ReadShortArray(ref short[] dest) { return Stream_readShortArray(self, dest, dest.Length); }

		/// <summary>
		/// Passes src.Length as the count, so a null src throws before the native call. The other
		/// array writers do the same.
		/// </summary>
		public bool WriteShortArray(short[] src) { return Stream_writeShortArray(self, src, src.Length); }

		public int ReadUShortArray(ref ushort[] dest) { return Stream_readUShortArray(self, dest, dest.Length); }

		public bool WriteUShortArray(ushort[] src) { return Stream_writeUShortArray(self, src, src.Length); }

		public int ReadIntArray(ref int[] dest) { return Stream_readIntArray(self, dest, dest.Length); }

		public bool WriteIntArray(int[] src) { return Stream_writeIntArray(self, src, src.Length); }

		public int ReadUIntArray(ref uint[] dest) { return Stream_readUIntArray(self, dest, dest.Length); }

		public bool WriteUIntArray(uint[] src) { return Stream_writeUIntArray(self, src, src.Length); }

		public int ReadLongArray(ref long[] dest) { return Stream_readLongArray(self, dest, dest.Length); }

		public bool WriteLongArray(long[] src) { return Stream_writeLongArray(self, src, src.Length); }

		public int ReadFloatArray(ref float[] dest) { return Stream_readFloatArray(self, dest, dest.Length); }

		public bool WriteFloatArray(float[] src) { return Stream_writeFloatArray(self, src, src.Length); }

		public int ReadDoubleArray(ref double[] dest) { return Stream_readDoubleArray(self, dest, dest.Length); }

		public bool WriteDoubleArray(double[] src) { return Stream_writeDoubleArray(self, src, src.Length); }

		public string Gets() { return Stream_gets(self); }

		/// <summary>
		/// Returns the native int result unchanged.
		/// </summary>
		public int Puts(string str) { return Stream_puts(self, str); }

		/// <summary>
		/// A method rather than a property, and each call asks native code for the current error
		/// state.
		/// </summary>
		public bool IsError() { return Stream_isError(self); }

		/// <summary>
		/// The Read(out T) overloads return no status of their own, unlike the Write overloads. The
		/// value left in val is whatever native code stored.
		/// </summary>
		public void Read(out byte val) { Stream_read_1(self, out val); }

		/// <summary>
		/// Overload resolution picks the native entry from the argument's static type. For example,
		/// Write((short)5) goes to write_2, while Write(5) binds to the int overload and goes to
		/// write_5.
		/// </summary>
		public bool Write(byte val) { return Stream_write_1(self, val); }

		public void Read(out short val) { Stream_read_2(self, out val); }

		public bool Write(short val) { return Stream_write_2(self, val); }

		public void Read(out ushort val) { Stream_read_3(self, out val); }

		public bool Write(ushort val) { return Stream_write_3(self, val); }

		public void Read(out bool val) { Stream_read_4(self, out val); }

		public bool Write(bool val) { return Stream_write_4(self, val); }

		public void Read(out int val) { Stream_read_5(self, out val); }

		public bool Write(int val) { return Stream_write_5(self, val); }

		public void Read(out uint val) { Stream_read_6(self, out val); }

		public bool Write(uint val) { return Stream_write_6(self, val); }

		public void Read(out long val) { Stream_read_7(self, out val); }

		public bool Write(long val) { return Stream_write_7(self, val); }

		public void Read(out float val) { Stream_read_8(self, out val); }

		public bool Write(float val) { return Stream_write_8(self, val); }

		public void Read(out double val) { Stream_read_9(self, out val); }

		public bool Write(double val) { return Stream_write_9(self, val); }

		/// <summary>
		/// There is no Read(out string) overload; the string readers are the named methods above.
		/// </summary>
		public bool Write(string val) { return Stream_write_10(self, val); }

		public void Read(out vec2 val) { Stream_read_10(self, out val); }

		/// <summary>
		/// Takes the struct by reference like WriteVec2, but it reaches write_11 rather than
		/// Stream_writeVec2.
		/// </summary>
		public bool Write(in vec2 val) { return Stream_write_11(self, in val); }

		public void Read(out vec3 val) { Stream_read_11(self, out val); }

		public bool Write(in vec3 val) { return Stream_write_12(self, in val); }

		public void Read(out vec4 val) { Stream_read_12(self, out val); }

		public bool Write(in vec4 val) { return Stream_write_13(self, in val); }

		public void Read(out dvec2 val) { Stream_read_13(self, out val); }

		public bool Write(in dvec2 val) { return Stream_write_14(self, in val); }

		public void Read(out dvec3 val) { Stream_read_14(self, out val); }

		public bool Write(in dvec3 val) { return Stream_write_15(self, in val); }

		public void Read(out dvec4 val) { Stream_read_15(self, out val); }

		public bool Write(in dvec4 val) { return Stream_write_16(self, in val); }

		public void Read(out ivec2 val) { Stream_read_16(self, out val); }

		public bool Write(in ivec2 val) { return Stream_write_17(self, in val); }

		public void Read(out ivec3 val) { Stream_read_17(self, out val); }

		public bool Write(in ivec3 val) { return Stream_write_18(self, in val); }

		public void Read(out ivec4 val) { Stream_read_18(self, out val); }

		public bool Write(in ivec4 val) { return Stream_write_19(self, in val); }

		/// <summary>
		/// Uses read_19. No overload reaches the Mat44 entries, which are available only through
		/// ReadMat44 and WriteMat44.
		/// </summary>
		public void Read(out mat4 val) { Stream_read_19(self, out val); }

		public bool Write(in mat4 val) { return Stream_write_20(self, in val); }

		public void Read(out dmat4 val) { Stream_read_20(self, out val); }

		public bool Write(in dmat4 val) { return Stream_write_21(self, in val); }

		public void Read(out quat val) { Stream_read_21(self, out val); }

		/// <summary>
		/// write_22 is the highest-numbered write entry and pairs with read_21 for quat.
		/// </summary>
		public bool Write(in quat val) { return Stream_write_22(self, in val); }
	}
}
#pragma warning restore 1591
