/*
 * Wraps a native mount object from the DravorixWrapper_double_x64d library, where every member
 * forwards through the HandleRef self to a cdecl export. A wrapper is built around an existing
 * native pointer, and its finalizer destroys that object once. Name, paths and access are read
 * from native code on each get and are not cached. Getters for file and filter lists clear the
 * caller's collection, copy an array of UTF-8 pointers into it, and pass the array to DeleteUtils
 * for release; setters build temporary UTF-8 copies and free them after the call. Equality and
 * hashing use the pointer returned by getPtr rather than wrapper identity.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class FileSystemMount
	{
		/// <summary>
		/// Called only by EmptyPtr, to get the shared placeholder object.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr FileSystemMount_createEmptyPtr();

		/// <summary>
		/// Holds a zero handle until the constructor replaces it. HandleRef keeps this wrapper
		/// reachable during each native call, so the finalizer cannot destroy the object mid-call.
		/// </summary>
		internal HandleRef self = new HandleRef(null, System.IntPtr.Zero);

		/// <summary>
		/// Shared by all instances and created on first use by EmptyPtr.
		/// </summary>
		private static FileSystemMount empty_class = null;

		public const int ACCESS_READONLY = 0;
		public const int ACCESS_READWRITE = 1;

		/// <summary>
		/// Adopts an existing native pointer and creates no object. Because the finalizer calls the
		/// destructor, the wrapper is tied to the lifetime of that pointer.
		/// </summary>
		internal FileSystemMount(System.IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(FileSystemMount obj)
		{
			// A null wrapper is sent to native code as the shared empty object's handle, not as a
			// zero handle.
			return ReferenceEquals(obj, null) ? EmptyPtr : obj.self;
		}

		private static HandleRef EmptyPtr
		{
			get
			{
				// The first call creates the placeholder, and later calls reuse that instance.
				if (ReferenceEquals(empty_class, null))
				{
					System.IntPtr ptr = FileSystemMount_createEmptyPtr();
					empty_class = new FileSystemMount(ptr);
				}
				return empty_class.self;
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr FileSystemMount_getPtr(HandleRef self);

		public virtual System.IntPtr GetPtr()
		{
			return FileSystemMount_getPtr(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool FileSystemMount_isValidPtr(HandleRef self);

		public virtual bool IsValidPtr
		{
			get
			{
				return FileSystemMount_isValidPtr(self);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool FileSystemMount_isNullPtr(HandleRef self);

		public virtual bool IsNullPtr
		{
			get
			{
				return FileSystemMount_isNullPtr(self);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FileSystemMount_deleteLaterPtr(HandleRef self);

		public virtual void DeleteLater()
		{
			FileSystemMount_deleteLaterPtr(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool FileSystemMount_isDeletedPtr(HandleRef self);

		public virtual bool IsDeleted
		{
			get
			{
				return FileSystemMount_isDeletedPtr(self);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FileSystemMount_deleteForcePtr(HandleRef self);

		public virtual void DeleteForce()
		{
			FileSystemMount_deleteForcePtr(self);
		}

		/// <summary>
		/// Set by DeleteNativeObject only, and not by DeleteLater or DeleteForce.
		/// </summary>
		private bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			// The flag limits the native destructor to one call per wrapper instance.
			if (!disposed)
			{
				FileSystemMount_dtor(self);
				disposed = true;
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FileSystemMount_dtor(HandleRef self);

		/// <summary>
		/// The finalizer is the only caller of DeleteNativeObject shown here.
		/// </summary>
		~FileSystemMount()
		{
			DeleteNativeObject();
		}

		public static bool operator ==(FileSystemMount left, FileSystemMount right)
		{
			// Two null operands are equal. A null on one side alone is unequal, so Equals is never
			// called on null.
			if (ReferenceEquals(left, null))
			{
				return ReferenceEquals(right, null);
			}
			return left.Equals(right);
		}

		public static bool operator !=(FileSystemMount left, FileSystemMount right)
		{
			return !(left == right);
		}

		public static implicit operator bool(FileSystemMount obj)
		{
			// A null reference converts to false. Otherwise the result is whatever IsValidPtr
			// reports natively.
			return !ReferenceEquals(obj, null) && obj.IsValidPtr;
		}

		public bool Equals(FileSystemMount other)
		{
			if (ReferenceEquals(other, null))
				return false;
			// Two different wrappers around the same native object compare equal because the
			// native pointers match.
			return FileSystemMount_getPtr(self) == FileSystemMount_getPtr(other.self);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as FileSystemMount);
		}

		public override int GetHashCode()
		{
			// Hashes the same pointer that Equals compares, so equal wrappers have equal hash
			// codes.
			return FileSystemMount_getPtr(self).GetHashCode();
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FileSystemMount_getAccess(HandleRef self);
		protected int InternalGetAccess()
		{
			return FileSystemMount_getAccess(self);
		}

		public int Access
		{
			get => InternalGetAccess();
		}

		/// <summary>
		/// The UTF-8 marshaler converts the returned native text into a managed string, and the
		/// same applies to the DataPath, VirtualPath and UMountPath getters below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string FileSystemMount_getName(HandleRef self);
		protected string InternalGetName()
		{
			return FileSystemMount_getName(self);
		}

		public string Name
		{
			get => InternalGetName();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string FileSystemMount_getDataPath(HandleRef self);
		protected string InternalGetDataPath()
		{
			return FileSystemMount_getDataPath(self);
		}

		public string DataPath
		{
			get => InternalGetDataPath();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string FileSystemMount_getVirtualPath(HandleRef self);
		protected string InternalGetVirtualPath()
		{
			return FileSystemMount_getVirtualPath(self);
		}

		public string VirtualPath
		{
			get => InternalGetVirtualPath();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string FileSystemMount_getUMountPath(HandleRef self);
		protected string InternalGetUMountPath()
		{
			return FileSystemMount_getUMountPath(self);
		}

		public string UMountPath
		{
			get => InternalGetUMountPath();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FileSystemMount_getVirtualFiles(HandleRef self, out System.IntPtr files, out int files_size);
		/// <summary>
		/// Any earlier contents of files are cleared, so on success the collection holds only the
		/// native list.
		/// </summary>
		public void GetVirtualFiles(ICollection<string> files)
		{
			files.Clear();
			// If the native call never assigns these, the finally block receives the initial Zero
			// and 0.
			System.IntPtr files_ptr = System.IntPtr.Zero;
			int files_size = 0;
			try
			{
				FileSystemMount_getVirtualFiles(self, out files_ptr, out files_size);
				
				for (int files_i = 0; files_i < files_size; files_i++)
				{
					// Elements are pointer-sized and contiguous, so element i is at byte offset i
					// times the pointer size; on a 64-bit process, element 3 is 24 bytes in.
					System.IntPtr files_element_ptr = System.IntPtr.Add(files_ptr, files_i * Marshal.SizeOf(typeof(System.IntPtr)));
					
					System.IntPtr files_element_obj = Marshal.ReadIntPtr(files_element_ptr);
					// The native bytes are decoded as UTF-8, so the result is UTF-8 text rather
					// than ANSI text.
					files.Add(Marshal.PtrToStringUTF8(files_element_obj));
				}
			}
			finally
			{
				
				// Runs even if Add throws part way, so the native array is released along with any
				// strings still in it.
				DeleteUtils.delete_string_array(files_ptr, files_size);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FileSystemMount_setExclusiveFilters(HandleRef self, System.IntPtr[] filters, int filters_size);
		public void SetExclusiveFilters(ICollection<string> filters)
		{
			// Sized to the count in advance; slots not yet filled stay Zero.
			System.IntPtr[] filters_native = new System.IntPtr[filters.Count];
			int filters_size = 0;
			try
			{
				// Each filter goes to native code as a UTF-8 copy, with the number of filters; the
				// caller's collection is left as it is.
				foreach (string filter in filters)
					filters_native[filters_size++] = Marshal.StringToCoTaskMemUTF8(filter);
				FileSystemMount_setExclusiveFilters(self, filters_native, filters_size);
			}
			finally
			{
				
				// FreeCoTaskMem does nothing with Zero, so if a conversion fails part way, only
				// the copies already made are freed. The copies exist only for the duration of the
				// native call.
				foreach (System.IntPtr filter_native in filters_native)
					Marshal.FreeCoTaskMem(filter_native);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FileSystemMount_getExclusiveFilters(HandleRef self, out System.IntPtr filters, out int filters_size);
		/// <summary>
		/// Follows the same pattern as GetVirtualFiles: the target is cleared, each UTF-8 pointer
		/// is read at its pointer-sized offset, and the array goes to DeleteUtils in finally.
		/// </summary>
		public void GetExclusiveFilters(ICollection<string> filters)
		{
			filters.Clear();
			System.IntPtr filters_ptr = System.IntPtr.Zero;
			int filters_size = 0;
			try
			{
				FileSystemMount_getExclusiveFilters(self, out filters_ptr, out filters_size);
				
				for (int filters_i = 0; filters_i < filters_size; filters_i++)
				{
					// Offset is the index times the pointer size, the same layout used in
					// GetVirtualFiles.
					System.IntPtr filters_element_ptr = System.IntPtr.Add(filters_ptr, filters_i * Marshal.SizeOf(typeof(System.IntPtr)));
					
					System.IntPtr filters_element_obj = Marshal.ReadIntPtr(filters_element_ptr);
					filters.Add(Marshal.PtrToStringUTF8(filters_element_obj));
				}
			}
			finally
			{
				
				DeleteUtils.delete_string_array(filters_ptr, filters_size);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FileSystemMount_setIgnoreFilters(HandleRef self, System.IntPtr[] filters, int filters_size);
		/// <summary>
		/// Mirrors SetExclusiveFilters for the ignore list: temporary UTF-8 copies plus a count are
		/// passed, and every copy is freed afterwards.
		/// </summary>
		public void SetIgnoreFilters(ICollection<string> filters)
		{
			System.IntPtr[] filters_native = new System.IntPtr[filters.Count];
			int filters_size = 0;
			try
			{
				// Each filter goes to native code as a UTF-8 copy, with the number of filters; the
				// caller's collection is left as it is.
				foreach (string filter in filters)
					filters_native[filters_size++] = Marshal.StringToCoTaskMemUTF8(filter);
				FileSystemMount_setIgnoreFilters(self, filters_native, filters_size);
			}
			finally
			{
				
				// Zero slots left by a failed conversion are harmless to FreeCoTaskMem.
				foreach (System.IntPtr filter_native in filters_native)
					Marshal.FreeCoTaskMem(filter_native);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FileSystemMount_getIgnoreFilters(HandleRef self, out System.IntPtr filters, out int filters_size);
		/// <summary>
		/// Any earlier contents of filters are cleared before the native ignore list is copied in.
		/// </summary>
		public void GetIgnoreFilters(ICollection<string> filters)
		{
			filters.Clear();
			System.IntPtr filters_ptr = System.IntPtr.Zero;
			int filters_size = 0;
			try
			{
				FileSystemMount_getIgnoreFilters(self, out filters_ptr, out filters_size);
				
				for (int filters_i = 0; filters_i < filters_size; filters_i++)
				{
					// Reads the pointer stored at slot filters_i of the native array.
					System.IntPtr filters_element_ptr = System.IntPtr.Add(filters_ptr, filters_i * Marshal.SizeOf(typeof(System.IntPtr)));
					
					System.IntPtr filters_element_obj = Marshal.ReadIntPtr(filters_element_ptr);
					filters.Add(Marshal.PtrToStringUTF8(filters_element_obj));
				}
			}
			finally
			{
				
				// Releases the native array even when reading an element throws.
				DeleteUtils.delete_string_array(filters_ptr, filters_size);
			}
		}

		/// <summary>
		/// U1 reads the native result as a one-byte bool instead of the default four-byte BOOL, as
		/// in the other bool imports here.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool FileSystemMount_isPathFilteredOut(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string path);
		/// <summary>
		/// The path is passed through the UTF-8 marshaler, and native code makes the filtering
		/// decision.
		/// </summary>
		public bool IsPathFilteredOut(string path)
		{
			return FileSystemMount_isPathFilteredOut(self, path);
		}
	}
}
