/*
 * Wraps a native texture record in the same library, using the same handle, equality and
 * finalization scheme as ImportMaterial. It holds a file path, an original file path, a preset
 * name and an opaque data pointer, all stored natively and read back on each property access.
 * ImportMaterial.SetTexture receives instances through GetSelf, which turns a null texture into
 * the shared empty handle.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class ImportTexture
	{
		/// <summary>
		/// As with the material wrapper, every import binds with Cdecl to
		/// DravorixWrapper_double_x64d, so each signature must match its C export.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportTexture_createEmptyPtr();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportTexture_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)] internal static extern bool ImportTexture_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)] internal static extern bool ImportTexture_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportTexture_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)] internal static extern bool ImportTexture_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportTexture_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportTexture_dtor(HandleRef self);

		/// <summary>
		/// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a
		/// native call using the handle is still running.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Shared wrapper around a native empty texture, created on first need by EmptyPtr.
		/// </summary>
		private static ImportTexture empty_class = null;
		private bool disposed = false;

		/// <summary>
		/// The disposed flag limits ImportTexture_dtor to a single call per wrapper, however often
		/// this method runs.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ImportTexture_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Takes an existing native pointer as is, and DeleteNativeObject later passes that pointer
		/// to the native destructor.
		/// </summary>
		internal ImportTexture(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Returns the shared empty handle for null, so native code such as the material's texture
		/// setter never gets a managed null.
		/// </summary>
		internal static HandleRef GetSelf(ImportTexture obj) {
			return obj == null ? EmptyPtr : obj.self;
		}

		/// <summary>
		/// Builds the empty native texture once and hands out its handle on every later call.
		/// </summary>
		private static HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					IntPtr ptr = ImportTexture_createEmptyPtr();
					empty_class = new ImportTexture(ptr);
				}
				return empty_class.self;
			}
		}
		
		// function from the interface class.
		
		/// <exclude />
		public virtual IntPtr GetPtr() { return ImportTexture_getPtr(self);}
		
		/// <exclude />
		public virtual bool IsValidPtr { get { return ImportTexture_isValidPtr(self);}}
		
		/// <exclude />
		public virtual bool IsNullPtr { get { return ImportTexture_isNullPtr(self);}}
		
		/// <exclude />
		public virtual void DeleteLater() { ImportTexture_deleteLaterPtr(self);}
		
		/// <exclude />
		public virtual bool IsDeleted { get { return ImportTexture_isDeletedPtr(self);}}
		
		/// <exclude />
		public virtual void DeleteForce() { ImportTexture_deleteForcePtr(self);}
		

		/// <summary>
		/// When the collector reclaims this wrapper, the native texture is destroyed unless
		/// DeleteNativeObject has already run.
		/// </summary>
		~ImportTexture() {
			DeleteNativeObject();
		}
		
		
		/// <summary>
		/// The casts to object check for null by reference without recursing into this operator. A
		/// non-null left side defers to Equals, which compares native pointers.
		/// </summary>
		public static bool operator ==(ImportTexture left, ImportTexture right){
			if (((object)left) == null) {
				if (((object)right) == null) return true; else return false;
			}
			else return left.Equals(right);
		}
		
		public static bool operator !=(ImportTexture left, ImportTexture right){
			return !(left == right);
		}
		
		// implicit bool to check if the pointer is valid for native object
		public static implicit operator bool(ImportTexture obj){
			// A null wrapper converts to false without any native call. Otherwise the result is
			// the library's validity check for the handle.
			return obj != null && obj.IsValidPtr;
		}


		/// <exclude />
		public bool Equals(ImportTexture other)
		{
			// Two wrappers are equal when native getPtr returns the same pointer for both, even if
			// they are distinct managed objects.
			if (((object)other) == null) return false;
			else return (ImportTexture_getPtr(self) == ImportTexture_getPtr(other.self));
		}	
		
		/// <exclude />
		public override bool Equals(object obj)
		{
			return Equals(obj as ImportTexture);
		}
		
		/// <exclude />
		public override int GetHashCode()
		{
			// Hashes the pointer that Equals compares, so equal wrappers produce equal hash codes.
			return ImportTexture_getPtr(self).GetHashCode();
		}	
		
		
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ImportTexture_create();
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportTexture_setFilepath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string filepath);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string ImportTexture_getFilepath(HandleRef self);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportTexture_setOriginalFilepath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string filepath);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string ImportTexture_getOriginalFilepath(HandleRef self);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportTexture_setPreset(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string preset);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string ImportTexture_getPreset(HandleRef self);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportTexture_setData(HandleRef self, IntPtr data);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ImportTexture_getData(HandleRef self);
		
		/// <exclude />
		public ImportTexture() : this(ImportTexture_create()) {}
		
		
		
		
		
		
		// function from the class.
		protected void InternalSetFilepath(string filepath) { 
			// Strings cross the native boundary through the UTF-8 custom marshaler named in the
			// import.
			ImportTexture_setFilepath(self,filepath);
		}

		// function from the class.
		protected string InternalGetFilepath() { 
			return ImportTexture_getFilepath(self);
		}

		// property of the class.
		
		/// <exclude />
		public string Filepath {
			get => InternalGetFilepath();
			set => InternalSetFilepath(value);
		}
		
		
		// function from the class.
		protected void InternalSetOriginalFilepath(string filepath) { 
			ImportTexture_setOriginalFilepath(self,filepath);
		}

		// function from the class.
		protected string InternalGetOriginalFilepath() { 
			return ImportTexture_getOriginalFilepath(self);
		}

		// property of the class.
		
		/// <exclude />
		public string OriginalFilepath {
			// Backed by its own native getter and setter, separate from the ones behind Filepath.
			get => InternalGetOriginalFilepath();
			set => InternalSetOriginalFilepath(value);
		}
		
		
		// function from the class.
		protected void InternalSetPreset(string preset) { 
			// The preset name is stored natively and read back through ImportTexture_getPreset on
			// each access.
			ImportTexture_setPreset(self,preset);
		}

		// function from the class.
		protected string InternalGetPreset() { 
			return ImportTexture_getPreset(self);
		}

		// property of the class.
		
		/// <exclude />
		public string Preset {
			get => InternalGetPreset();
			set => InternalSetPreset(value);
		}
		
		
		// function from the class.
		protected void InternalSetData(IntPtr data) { 
			ImportTexture_setData(self,data);
		}

		// function from the class.
		protected IntPtr InternalGetData() { 
			return ImportTexture_getData(self);
		}

		// property of the class.
		
		/// <exclude />
		public IntPtr Data {
			// This opaque pointer passes through unchanged in both directions, and the wrapper
			// neither allocates nor frees what it points to.
			get => InternalGetData();
			set => InternalSetData(value);
		}
		
		
		
		
	}
}
