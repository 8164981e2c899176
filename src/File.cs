using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Managed proxy for a native file object; every member forwards to an export of the wrapper
	/// library, so this class holds no file state of its own.
	/// </summary>
	public class File : Stream
	{
		/// <summary>
		/// Entry point names must match the native exports exactly, and Cdecl must match how they
		/// were compiled, or the call fails or corrupts the stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr File_ctor(System.IntPtr self);

		/// <summary>
		/// Takes a HandleRef rather than a raw IntPtr so this wrapper cannot be collected while the
		/// native call is still running.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void File_dtor(HandleRef self);

		/// <summary>
		/// Returns the address of the underlying native object, which Equals uses for identity
		/// comparison.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr File_getPtr(HandleRef self);

		/// <summary>
		/// Marshalled as a one-byte bool to match a native bool; the default four-byte Win32 BOOL
		/// would read extra stack bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool File_isValidPtr(HandleRef self);

		/// <summary>
		/// One-byte bool for the same reason as the validity check.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool File_isNullPtr(HandleRef self);

		/// <summary>
		/// Asks the native side to destroy the object at a later point, not during this call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void File_deleteLaterPtr(HandleRef self);

		/// <summary>
		/// One-byte bool so the value matches the native bool layout.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool File_isDeletedPtr(HandleRef self);

		/// <summary>
		/// Destroys the native object immediately; any further call through this wrapper then
		/// reaches freed memory.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void File_deleteForcePtr(HandleRef self);

		/// <summary>
		/// The owner flag is passed as a single byte to match the native bool parameter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void File_setOwner(HandleRef self,[MarshalAs(UnmanagedType.U1)] bool owner);

		/// <summary>
		/// Returned as int, unlike the bool checks above, so the caller treats any value above zero
		/// as owned.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int File_isOwner(HandleRef self);

		/// <summary>
		/// Creates a native file object with no file opened yet.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr File_create();

		/// <summary>
		/// Both strings go through the UTF8 marshaler so non-ASCII paths reach native code as UTF-8
		/// rather than the platform ANSI code page.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr File_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string mode);

		/// <summary>
		/// Name and mode are UTF-8 marshalled, matching the constructor that opens a file; the
		/// result is a one-byte bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool File_open(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string mode);

		/// <summary>
		/// One-byte bool result, matching the native bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool File_close(HandleRef self);

		/// <summary>
		/// The returned path is converted back from UTF-8 by the custom marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string File_getName(HandleRef self);

		/// <summary>
		/// Size and positions are 32-bit unsigned, so offsets past 4 GiB cannot be expressed
		/// through this API.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint File_getSize(HandleRef self);

		/// <summary>
		/// Non-zero means end of file; this is an int, not a bool, so compare against zero.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int File_eof(HandleRef self);

		/// <summary>
		/// Returns the next byte as an int, so that a byte value and an end-of-file marker can both
		/// be carried.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int File_getc(HandleRef self);

		/// <summary>
		/// Offset is unsigned, so a seek can only be made forward from the start.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int File_seekSet(HandleRef self, uint offset);

		/// <summary>
		/// Offset is passed as uint in the same way as the other seeks.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int File_seekEnd(HandleRef self, uint offset);

		/// <summary>
		/// Offset is unsigned, so this call cannot express a backward move from the current
		/// position.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int File_seekCur(HandleRef self, uint offset);

		/// <summary>
		/// Position is 32-bit unsigned, the same range as the size.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint File_tell(HandleRef self);

		/// <summary>
		/// Zero means success, following the C stdio convention rather than a bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int File_flush(HandleRef self);

		private bool disposed = false;
		/// <summary>
		/// Wraps an existing native pointer; the public constructors route the pointer returned by
		/// File_create through here.
		/// </summary>
		internal File(IntPtr ptr) : base(ptr) { }
		public override IntPtr GetPtr() { return File_getPtr(self); }
		public override bool IsValidPtr { get { return File_isValidPtr(self); } }
		public override bool IsNullPtr { get { return File_isNullPtr(self); } }
		public override void DeleteLater() { File_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return File_isDeletedPtr(self); } }
		public override void DeleteForce() { File_deleteForcePtr(self); }
		/// <summary>
		/// Two wrappers are equal when they point to the same native object, even if they are
		/// different managed instances.
		/// </summary>
		public bool Equals(File other) { if(other == null) return false; return this.GetPtr() == other.GetPtr(); }
		protected override void SetOwner(bool owner) { File_setOwner(self,owner); }
		/// <summary>
		/// Native ownership is reported as an int; any positive value counts as owned.
		/// </summary>
		protected override bool GetOwner() { return File_isOwner(self) > 0; }
		/// <summary>
		/// Setting this changes which side is responsible for freeing the native object.
		/// </summary>
		public override bool Owner { get { return GetOwner(); } set { SetOwner(value); } }


		/// <summary>
		/// Default file constructor.
		/// </summary>
		public File () : this (File_create()) { }

		/// <summary>
		/// File constructor with initialization.
		/// </summary>
		/// <param name="name"> File path.</param>
		/// <param name="mode"> Opening mode.</param>
		public File (string name,string mode) : this (File_create_1(name,mode)) { }

		/// <summary>
		/// Opens a file with a certain opening mode.
		/// </summary>
		/// <param name="name"> File path.</param>
		/// <param name="mode"> Opening mode.</param>
		/// <returns> True, if the file is open; otherwise false.</returns>
		public bool Open (string name,string mode) { return File_open(self,name,mode); }

		/// <summary>
		/// Closes an opened file.
		/// </summary>
		/// <returns> True, if the file is close; otherwise false.</returns>
		public bool Close () { return File_close(self); }

		/// <summary>
		/// Returns the name of the opened file.
		/// </summary>
		/// <returns> File path.</returns>
		public string GetName () { return File_getName(self); }

		/// <summary>
		/// Returns the size of the opened file.
		/// </summary>
		/// <returns> File size in bytes.</returns>
		public uint GetSize () { return File_getSize(self); }

		/// <summary>
		/// Checks whether the end of the file has been reached.
		/// </summary>
		/// <returns> Non-zero value, if the end of the file has been reached; otherwise 0.</returns>
		public int Eof () { return File_eof(self); }

		/// <summary>
		/// Returns a code of the next character in the file.<b/> The value is undefined in the case of the end of the file.<b/> The current position indicator is increased by 1 in the read mode.
		/// </summary>
		/// <returns> Unsigned character in the int format.</returns>
		public int Getc () { return File_getc(self); }

		/// <summary>
		/// Sets the current position indicator of the opened file to the specified offset from the beginning of the file.
		/// </summary>
		/// <param name="offset"> Target position.</param>
		/// <returns> Zero if successful; otherwise non-zero.</returns>
		public int SeekSet (uint offset) { return File_seekSet(self,offset); }

		/// <summary>
		/// Sets the current position indicator of the opened file to the specified offset from the end of the file.
		/// </summary>
		/// <param name="offset"> Target position.</param>
		/// <returns> Zero if successful; otherwise non-zero.</returns>
		public int SeekEnd (uint offset) { return File_seekEnd(self,offset); }

		/// <summary>
		/// Sets the current position indicator of the opened file to the specified offset from the current position.
		/// </summary>
		/// <param name="offset"> Target position.</param>
		/// <returns> Zero if successful; otherwise non-zero.</returns>
		public int SeekCur (uint offset) { return File_seekCur(self,offset); }

		/// <summary>
		/// Returns the current position indicator of the opened file.
		/// </summary>
		/// <returns> Position indicator.</returns>
		public uint Tell () { return File_tell(self); }

		/// <summary>
		/// Flushes an output buffer of the opened file and writes any unwritten data to the file.
		/// </summary>
		/// <returns> Zero if successful; otherwise non-zero.</returns>
		public int Flush () { return File_flush(self); }

	} // File
	
}	// Dravorix

#pragma warning restore 1591
/* vim:set ts=4 sw=4:*/
