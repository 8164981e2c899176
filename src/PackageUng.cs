/*
 * Wraps a native package object from a shared library as a disposable managed class, forwarding
 * each operation with the stored handle to a Cdecl export. A constructor creates the native object
 * with an optional password and a compression mode. Load or CreatePackage then opens or creates a
 * named package. After that, files can be listed by index, selected by name to learn their size,
 * read into a caller buffer, or written. Equality and hashing compare the pointer the native side
 * reports, not managed references. The native destructor runs at most once per instance, from
 * Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class PackageUng : IDisposable
	{
		/// <summary>
		/// HandleRef pairs the native pointer with this wrapper, so the garbage collector keeps the
		/// wrapper alive until each native call using the handle returns.
		/// </summary>
		internal HandleRef self;
		
		/// <summary>
		/// Shared wrapper around a native empty pointer, created lazily and reused for every null
		/// wrapper passed to native code.
		/// </summary>
		private static PackageUng empty_class = null;
		
		internal PackageUng(IntPtr ptr) {
			this.self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Lets callers pass a null wrapper to native functions: a null reference becomes the
		/// shared empty handle instead of causing a dereference.
		/// </summary>
		internal static HandleRef GetSelf(PackageUng obj) {
			return (object)obj == null ? EmptyPtr : obj.self;
		}
		
		private static HandleRef EmptyPtr {
			get {
				// Created on first access only; later calls return the same handle.
				if ((object)empty_class == null) {
					IntPtr ptr = PackageUng_createEmptyPtr();
					empty_class = new PackageUng(ptr);
				}
				return empty_class.self;
			}
		}
		
		/// <summary>
		/// The pointer reported here, not the stored HandleRef, is what Equals and GetHashCode
		/// compare.
		/// </summary>
		public virtual IntPtr GetPtr() {
			return PackageUng_getPtr(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr PackageUng_createEmptyPtr();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr PackageUng_getPtr(HandleRef self);
		
		public virtual bool IsValidPtr {
			get {
				return PackageUng_isValidPtr(self);
			}
		}
		
		public virtual bool IsNullPtr {
			get {
				return PackageUng_isNullPtr(self);
			}
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool PackageUng_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool PackageUng_isNullPtr(HandleRef self);
		
		public virtual void DeleteLater() {
			PackageUng_deleteLaterPtr(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PackageUng_deleteLaterPtr(HandleRef self);
		
		public virtual bool IsDeleted {
			get {
				return PackageUng_isDeletedPtr(self);
			}
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool PackageUng_isDeletedPtr(HandleRef self);
		
		public virtual void DeleteForce() {
			PackageUng_deleteForcePtr(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PackageUng_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PackageUng_dtor(HandleRef self);
		
		/// <summary>
		/// Guards the destructor so repeated Dispose calls, or Dispose followed by the finalizer,
		/// invoke PackageUng_dtor only once.
		/// </summary>
		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				PackageUng_dtor(self);
				disposed = true;
			}
		}
		
		public void Dispose() {
			DeleteNativeObject();
			// The native object is already destroyed, so the finalizer is suppressed to avoid a
			// second pass.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Fallback for instances that were never disposed explicitly.
		/// </summary>
		~PackageUng() {
			DeleteNativeObject();
		}
		
		public static bool operator==(PackageUng left, PackageUng right) {
			// Casting to object avoids re-entering this operator. Two nulls are equal, null and
			// non-null are unequal, and otherwise Equals compares native pointers.
			if((object)left == null) {
				if((object)right == null) return true;
				return false;
			} else return left.Equals(right);
		}
		
		public static bool operator!=(PackageUng left, PackageUng right) {
			return !(left == right);
		}
		
		/// <summary>
		/// Enables checks such as if (pkg). The result is false both for a null reference and for a
		/// wrapper the native side reports as invalid.
		/// </summary>
		public static implicit operator bool(PackageUng obj) {
			return (object)obj != null && obj.IsValidPtr;
		}
		
		public bool Equals(PackageUng other) {
			if((object)other == null) return false;
			// Two separate wrappers count as equal when the native side returns the same pointer
			// for both.
			return PackageUng_getPtr(self) == PackageUng_getPtr(other.self);
		}
		
		public override bool Equals(object obj) {
			return Equals(obj as PackageUng);
		}
		
		public override int GetHashCode() {
			// Hashes the same pointer Equals compares, so equal wrappers share a hash code.
			return PackageUng_getPtr(self).GetHashCode();
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PackageUng_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		protected virtual void SetOwner(bool owner) {
			PackageUng_setOwner(self, owner);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int PackageUng_isOwner(HandleRef self);
		protected virtual bool GetOwner() {
			// The native owner flag arrives as an int. Any positive value means owner; zero or a
			// negative value means not owner.
			return PackageUng_isOwner(self) > 0;
		}
		
		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
		
		/// <summary>
		/// Compression modes passed to the constructor and reported back by CompressionType.
		/// </summary>
		public const int COMPRESSION_NONE = 0;
		public const int COMPRESSION_BEST_SPEED = 1;
		public const int COMPRESSION_BEST_SIZE = 2;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int PackageUng_isSupported();
		/// <summary>
		/// Returns the native int unchanged; no mapping to bool is done here.
		/// </summary>
		public static int IsSupported() {
			return PackageUng_isSupported();
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr PackageUng_create([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string password, int compression_type);
		/// <summary>
		/// With no arguments, the package has a null password and COMPRESSION_BEST_SIZE. The
		/// created pointer is handed to the internal constructor for wrapping.
		/// </summary>
		public PackageUng(string password = null, int compression_type = COMPRESSION_BEST_SIZE) : this(PackageUng_create(password,compression_type)) {
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int PackageUng_load(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public int Load(string name) {
			// The native int status is returned as is, without conversion to an exception.
			return PackageUng_load(self,name);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int PackageUng_createPackage(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		public int CreatePackage(string name) {
			return PackageUng_createPackage(self,name);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr PackageUng_clone(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void PackageUng_close(HandleRef self);
		public void Close() {
			PackageUng_close(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int PackageUng_getNumFiles(HandleRef self);
		public int NumFiles {
			get {
				return InternalGetNumFiles();
			}
		}
		
		protected int InternalGetNumFiles() {
			return PackageUng_getNumFiles(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		unsafe internal static extern string PackageUng_getFileName(HandleRef self, int num);
		public string GetFileName(int num) {
			// The returned native string is converted back through the UTF-8 marshaler.
			return PackageUng_getFileName(self,num);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int PackageUng_selectFile(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name,out int size);
		public int SelectFile(string name, out int size) {
			// The out parameter receives the named file's size, which a caller can use to size the
			// buffer later passed to ReadFile.
			return PackageUng_selectFile(self,name,out size);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int PackageUng_readFile(HandleRef self, byte[] data, int size);
		public int ReadFile(byte[] data, int size) {
			// The array and the size are passed separately, and size is not checked against
			// data.Length here.
			return PackageUng_readFile(self,data,size);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int PackageUng_writeFile(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, byte[] data, int size);
		public int WriteFile(string name, byte[] data, int size) {
			// As with ReadFile, size goes to native code without being compared to the array
			// length.
			return PackageUng_writeFile(self,name,data,size);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int PackageUng_getCompressionType(HandleRef self);
		/// <summary>
		/// Reads through a protected helper so subclasses can query the mode directly.
		/// </summary>
		public int CompressionType {
			get {
				return InternalGetCompressionType();
			}
		}
		
		protected int InternalGetCompressionType() {
			return PackageUng_getCompressionType(self);
		}
		
		
	}
}
