using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Managed proxy for a native in-memory byte buffer with a read position; all data lives on the
	/// native side.
	/// </summary>
	public class Blob : Stream
	{
		/// <summary>
		/// Name and calling convention must match the native export exactly.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Blob_ctor(System.IntPtr self);

		/// <summary>
		/// HandleRef keeps this wrapper reachable until the native call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Blob_dtor(HandleRef self);

		/// <summary>
		/// Native address used by Equals to compare identity.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Blob_getPtr(HandleRef self);

		/// <summary>
		/// One-byte bool to match a native bool return.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Blob_isValidPtr(HandleRef self);

		/// <summary>
		/// One-byte bool, as with the validity check.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Blob_isNullPtr(HandleRef self);

		/// <summary>
		/// Schedules native destruction instead of performing it during the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Blob_deleteLaterPtr(HandleRef self);

		/// <summary>
		/// One-byte bool result.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Blob_isDeletedPtr(HandleRef self);

		/// <summary>
		/// Frees the native buffer at once; a pointer taken earlier from GetData is invalid
		/// afterwards.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Blob_deleteForcePtr(HandleRef self);

		/// <summary>
		/// The owner flag is marshalled as one byte.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Blob_setOwner(HandleRef self,[MarshalAs(UnmanagedType.U1)] bool owner);

		/// <summary>
		/// Returned as int; a positive value means owned.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_isOwner(HandleRef self);

		/// <summary>
		/// The initial size is given in bytes; the public constructor passes 0 by default, which
		/// gives an empty blob.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Blob_create(uint size);

		/// <summary>
		/// Changes the logical size; sizes are 32-bit unsigned.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Blob_resize(HandleRef self,uint size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Blob_allocate(HandleRef self,uint size);

		/// <summary>
		/// Reserves capacity only, so the reported size stays the same.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Blob_reserve(HandleRef self,uint size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Blob_clear(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint Blob_getSize(HandleRef self);

		/// <summary>
		/// Raw pointer into native memory; it can become stale after Resize, Allocate, Clear or
		/// deletion.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Blob_getData(HandleRef self);

		/// <summary>
		/// The managed array is pinned only for the duration of the call; size must not exceed
		/// data.Length, or native code reads past the array.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Blob_setData(HandleRef self, byte[] data, uint size);

		/// <summary>
		/// Non-zero means the position has reached the end.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_eof(HandleRef self);

		/// <summary>
		/// Returns the next byte widened to int, which leaves room for an end marker.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_getc(HandleRef self);

		/// <summary>
		/// Offsets are unsigned, so seeks from the start move only forward.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_seekSet(HandleRef self, uint offset);

		/// <summary>
		/// Offset is uint, the same as in the other seeks.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_seekEnd(HandleRef self, uint offset);

		/// <summary>
		/// Unsigned offset, so backward moves are not expressible.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_seekCur(HandleRef self, uint offset);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint Blob_tell(HandleRef self);

		/// <summary>
		/// Zero means success, following the stdio convention.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_flush(HandleRef self);

		/// <summary>
		/// Source text is UTF-8 marshalled; the int result carries the decoded length as described
		/// on Decode.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_decode(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string src);

		/// <summary>
		/// The encoded text is marshalled back from UTF-8.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string Blob_encode(HandleRef self);

		/// <summary>
		/// Returns int, so the true/false described on DecodeZBase32 arrives as zero or non-zero.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_decodeZBase32(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string src);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string Blob_encodeZBase32(HandleRef self);

		/// <summary>
		/// Destination is a second native stream; quality is forwarded unchecked, and the
		/// documented range is 0 to 9.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_compress(HandleRef self, HandleRef dest,int quality);

		/// <summary>
		/// Reads compressed bytes from src and writes them into this blob.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_decompress(HandleRef self, HandleRef src);

		/// <summary>
		/// Uses the same argument pattern as the zlib call, with lz4 as the algorithm.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_compressLz4(HandleRef self, HandleRef dest,int quality);

		/// <summary>
		/// Decompresses src into this blob.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Blob_decompressLz4(HandleRef self, HandleRef src);

		/// <summary>
		/// Digest strings are produced natively and returned through the UTF-8 marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string Blob_getSHA1(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string Blob_getSHA256(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string Blob_getMD5(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string Blob_getCRC32(HandleRef self);


		/// <summary>
		/// Reads one byte at an absolute offset; the native side decides what happens when the
		/// offset is past the end.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern byte Blob_get(HandleRef self, uint offset);

		/// <summary>
		/// Writes one byte at an absolute offset within the native buffer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Blob_set(HandleRef self, uint offset, byte val);

		private bool disposed = false;
		/// <summary>
		/// Wraps an existing native pointer; the public constructor passes the result of
		/// Blob_create here.
		/// </summary>
		internal Blob(IntPtr ptr) : base(ptr) { }
		public override IntPtr GetPtr() { return Blob_getPtr(self); }
		public override bool IsValidPtr { get { return Blob_isValidPtr(self); } }
		public override bool IsNullPtr { get { return Blob_isNullPtr(self); } }
		public override void DeleteLater() { Blob_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return Blob_isDeletedPtr(self); } }
		public override void DeleteForce() { Blob_deleteForcePtr(self); }
		/// <summary>
		/// Equality compares native addresses, not buffer contents.
		/// </summary>
		public bool Equals(Blob other) { if(other == null) return false; return this.GetPtr() == other.GetPtr(); }
		protected override void SetOwner(bool owner) { Blob_setOwner(self, owner); }
		/// <summary>
		/// A positive native value means this wrapper owns the buffer.
		/// </summary>
		protected override bool GetOwner() { return Blob_isOwner(self) > 0; }
		/// <summary>
		/// Setting this changes which side frees the native buffer.
		/// </summary>
		public override bool Owner { get { return GetOwner(); } set { SetOwner(value); } }


		/// <summary>
		/// Blob constructor.
		/// </summary>
		public Blob (uint size = 0) : this (Blob_create(size)) { }

		/// <summary>
		/// Resizes the memory block allocated.
		/// </summary>
		/// <param name="size"> New size of the memory block to allocate for the blob.</param>
		public void  Resize (uint size) { Blob_resize(self,size); }

		/// <summary>
		/// Allocates memory for the blob; to reduce memory consumption, call the releaseExcessiveMemory() method after allocate() to pass the unnecessary memory back to the system.
		/// </summary>
		/// <param name="size"> Number of bytes to allocate memory for.</param>
		public void  Allocate (uint size) { Blob_allocate(self,size); }

		/// <summary>
		/// This function serves to reserve memory for the execution of certain further operations with a blob. After its reservation, a blob contains no values. As a result of this function, blob size is not changed, but there is a possibility to minimize the number of times when the blob allocates memory to store newly added bytes.
		/// </summary>
		/// <param name="size"> The size of the memory to reserve for the blob in bytes.</param>
		public void  Reserve (uint size) { Blob_reserve(self,size); }

		/// <summary>
		/// Clears the blob removing all data from it
		/// </summary>
		public void  Clear () { Blob_clear(self); }

		/// <summary>
		/// Returns the number of bytes currently allocated for the blob
		/// </summary>
		/// <returns> Blob size.</returns>
		public uint GetSize () { return Blob_getSize(self); }

		/// <summary>
		/// Returns a pointer to blob data
		/// </summary>
		/// <returns> A pointer to void that points to memory block with blob data.</returns>
		public IntPtr GetData () { return Blob_getData(self); }

		/// <summary>
		/// Fills the blob with data
		/// </summary>
		/// <param name="data"> Data.</param>
		/// <param name="size"> Data size.</param>
		public void  SetData (byte[] data,uint size) { Blob_setData(self,data,size); }

		/// <summary>
		/// Checks whether the current position indicator has reached the end of the blob.
		/// </summary>
		/// <returns> True, if the end of the blob has been reached; otherwise false.</returns>
		public int Eof () { return Blob_eof(self); }

		/// <summary>
		/// Returns a code of the next character of the blob.
		/// </summary>
		/// <returns> Unsigned character in the int format.</returns>
		public int Getc () { return Blob_getc(self); }

		/// <summary>
		/// Sets the current position indicator of the blob to the specified offset from the beginning of the blob.
		/// </summary>
		/// <param name="offset"> Target position.</param>
		/// <returns> Zero if successful; otherwise non-zero.</returns>
		public int SeekSet (uint offset) { return Blob_seekSet(self,offset); }

		/// <summary>
		/// Sets the current position indicator of the file to the specified offset from the end of the blob.
		/// </summary>
		/// <param name="offset"> Target position.</param>
		/// <returns> Zero if successful; otherwise non-zero.</returns>
		public int SeekEnd (uint offset) { return Blob_seekEnd(self,offset); }

		/// <summary>
		/// Sets the current position indicator of the blob to the specified offset from the current position.
		/// </summary>
		/// <param name="offset"> Target position.</param>
		/// <returns> Zero if successful; otherwise non-zero.</returns>
		public int SeekCur (uint offset) { return Blob_seekCur(self,offset); }

		/// <summary>
		/// Returns the current position indicator of the blob.
		/// </summary>
		/// <returns> Position indicator.</returns>
		public uint Tell () { return Blob_tell(self); }

		/// <summary>
		/// Flushes an output buffer of the blob and writes any unwritten data to it.
		/// </summary>
		/// <returns> Zero if successful; otherwise non-zero.</returns>
		public int Flush () { return Blob_flush(self); }

		/// <summary>
		/// Decodes data base64-encoded and stores it in the blob.
		/// </summary>
		/// <param name="src"> String containing data to decode.</param>
		/// <returns> Size of the decoded data in bytes.</returns>
		public int Decode (string src) { return Blob_decode(self,src); }

		/// <summary>
		/// base64-encodes data stored in the blob
		/// </summary>
		/// <returns> String containing the encoded data.</returns>
		public string Encode () { return Blob_encode(self); }

		/// <summary>
		/// Decodes data encoded by the encodeZBase32() method and stores it in the blob.
		/// </summary>
		/// <param name="src"> String containing data to decode.</param>
		/// <returns> True if successful; otherwise false.</returns>
		public int DecodeZBase32 (string src) { return Blob_decodeZBase32(self,src); }

		/// <summary>
		/// Encodes data from the blob using the Z-Base-32 encoding.
		/// </summary>
		/// <returns> String containing the encoded data.</returns>
		public string EncodeZBase32 () { return Blob_encodeZBase32(self); }

		/// <summary>
		/// Compresses data stored in the blob into another blob using the zlib compression algorithm.
		/// </summary>
		/// <param name="dest"> Blob to compress the data into. After the operation, the blob into which the data were compressed will have the compressed size.</param>
		/// <param name="quality"> Compression level [from 0 to 9].</param>
		/// <returns> Compressed data size from 1 to to blob size if successful; otherwise zero or negative.</returns>
		public int Compress (Stream dest,int quality) { return Blob_compress(self,Stream.GetSelf(dest),quality); }

		/// <summary>
		/// Decompresses zlib-compressed data from a blob into the blob the method is called for.
		/// </summary>
		/// <param name="src"> Blob containing the compressed data to decompress.</param>
		/// <returns> Size of the decompressed data from 1 to blob size, if successful; otherwise zero or negative.</returns>
		public int Decompress (Stream src) { return Blob_decompress(self,Stream.GetSelf(src)); }

		/// <summary>
		/// Compresses data stored in the blob into another blob using the lz4 compression algorithm.
		/// </summary>
		/// <param name="dest"> Blob to compress the data into. After the operation, the blob into which the data were compressed will have the compressed size.</param>
		/// <param name="quality"> Compression level [from 0 to 9].</param>
		/// <returns> Compressed data size from 1 to to blob size if successful; otherwise zero or negative.</returns>
		public int CompressLz4 (Stream dest,int quality) { return Blob_compressLz4(self,Stream.GetSelf(dest),quality); }

		/// <summary>
		/// Decompresses lz4-compressed data from a blob into the blob the method is called for.
		/// </summary>
		/// <param name="src"> Blob containing the compressed data to decompress.</param>
		/// <returns> Size of the decompressed data from 1 to blob size, if successful; otherwise zero or negative.</returns>
		public int DecompressLz4 (Stream src) { return Blob_decompressLz4(self,Stream.GetSelf(src)); }

		/// <summary>
		/// Calculates SHA1 encryption of the blob.
		/// </summary>
		/// <returns> SHA1 of the blob file.</returns>
		public string GetSHA1 () { return Blob_getSHA1(self); }

		/// <summary>
		/// Calculates SHA256 encryption of the blob.
		/// </summary>
		/// <returns> SHA256 of the blob file.</returns>
		public string GetSHA256 () { return Blob_getSHA256(self); }

		/// <summary>
		/// Calculates MD5 encryption of the blob.
		/// </summary>
		/// <returns> MD5 of the blob file.</returns>
		public string GetMD5 () { return Blob_getMD5(self); }

		/// <summary>
		/// Calculates CRC32 encryption of the blob.
		/// </summary>
		/// <returns> CRC32 of the blob file.</returns>
		public string GetCRC32 () { return Blob_getCRC32(self); }
		/// <summary>
		/// Random access by offset, independent of the seek position used by Getc.
		/// </summary>
		public byte get(uint offset) { return Blob_get(self,offset); }
		/// <summary>
		/// Writes by offset without moving the seek position used by Getc.
		/// </summary>
		public void Set(uint offset, byte val) { Blob_set(self,offset,val); }

	} // Blob
}	// Dravorix

#pragma warning restore 1591
/* vim:set ts=4 sw=4:*/
