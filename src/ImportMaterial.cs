/*
 * Wraps a native material object held by the DravorixWrapper_double_x64d library, and every
 * managed member forwards the stored handle to one of its Cdecl exports. A wrapper gets its handle
 * in one of two ways: the public constructor creates a new native material, while the internal
 * constructor adopts an existing pointer. Name, file path, vec4 parameters addressed by name or
 * index, named textures and an opaque data pointer all live on the native side, so each getter
 * asks the library again. Equality and hashing go by the native pointer, and Dispose and the
 * finalizer both reach the native destructor through a flag-guarded DeleteNativeObject.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class ImportMaterial : IDisposable
	{
		/// <summary>
		/// Every import in this class binds to the same native library with the Cdecl convention,
		/// so each signature here has to match its exported C function.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportMaterial_createEmptyPtr();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportMaterial_getPtr(HandleRef self);

		/// <summary>
		/// Native booleans come back as a single byte, hence MarshalAs I1 rather than the default
		/// four-byte BOOL for P/Invoke returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)] internal static extern bool ImportMaterial_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)] internal static extern bool ImportMaterial_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMaterial_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)] internal static extern bool ImportMaterial_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMaterial_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMaterial_dtor(HandleRef self);

		/// <summary>
		/// Pairs the native pointer with this wrapper, and HandleRef keeps the wrapper from being
		/// collected, and so finalized, while a native call that received the handle is still
		/// running.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Shared wrapper around a native empty object, created lazily and passed in place of null
		/// wherever a handle is required.
		/// </summary>
		private static ImportMaterial empty_class = null;
		/// <summary>
		/// Set once the native destructor has run, so a later Dispose or finalizer call does not
		/// destroy the same native object again.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Calls ImportMaterial_dtor only on the first invocation: Dispose called twice, or Dispose
		/// followed by the finalizer, still destroys the native object once.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ImportMaterial_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Adopts an existing native pointer as is, and disposing this wrapper later hands that
		/// same pointer to the native destructor.
		/// </summary>
		internal ImportMaterial(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// A null wrapper maps to the shared empty handle, so native entry points never receive a
		/// managed null. The == here uses the overloaded operator, which returns true for a null
		/// obj without calling native code.
		/// </summary>
		internal static HandleRef GetSelf(ImportMaterial obj) {
			return obj == null ? EmptyPtr : obj.self;
		}

		/// <summary>
		/// Creates the empty native object on first access and reuses it afterwards, so all null
		/// arguments share one native instance.
		/// </summary>
		private static HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					IntPtr ptr = ImportMaterial_createEmptyPtr();
					empty_class = new ImportMaterial(ptr);
				}
				return empty_class.self;
			}
		}
		
		// function from the interface class.
		
		/// <exclude />
		public virtual IntPtr GetPtr() { return ImportMaterial_getPtr(self);}
		
		/// <exclude />
		public virtual bool IsValidPtr { get { return ImportMaterial_isValidPtr(self);}}
		
		/// <exclude />
		public virtual bool IsNullPtr { get { return ImportMaterial_isNullPtr(self);}}
		
		/// <exclude />
		public virtual void DeleteLater() { ImportMaterial_deleteLaterPtr(self);}
		
		/// <exclude />
		public virtual bool IsDeleted { get { return ImportMaterial_isDeletedPtr(self);}}
		
		/// <exclude />
		public virtual void DeleteForce() { ImportMaterial_deleteForcePtr(self);}
		

	

		/// <summary>
		/// Destroys the native object right away, and the disposed flag together with the
		/// suppressed finalizer keeps the destructor from running a second time.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			// Take yourself off the Finalization queue to prevent finalization.
			GC.SuppressFinalize(this);
		}
		
		
		/// <summary>
		/// Runs only if Dispose was not called, so a wrapper that is never disposed still frees its
		/// native object when the collector reclaims it.
		/// </summary>
		~ImportMaterial() {
			DeleteNativeObject();
		}
		
		
		/// <summary>
		/// The casts to object compare with null by reference, since == on the typed values would
		/// recurse into this operator. Two nulls are equal and null against non-null is unequal.
		/// Otherwise Equals compares native pointers.
		/// </summary>
		public static bool operator ==(ImportMaterial left, ImportMaterial right){
			if (((object)left) == null) {
				if (((object)right) == null) return true; else return false;
			}
			else return left.Equals(right);
		}
		
		public static bool operator !=(ImportMaterial left, ImportMaterial right){
			return !(left == right);
		}
		
		// implicit bool to check if the pointer is valid for native object
		public static implicit operator bool(ImportMaterial obj){
			// The != null check goes through the overloaded operators without any native call, so
			// a null wrapper converts to false cheaply. A non-null wrapper asks the library
			// whether its handle is valid.
			return obj != null && obj.IsValidPtr;
		}


		/// <exclude />
		public bool Equals(ImportMaterial other)
		{
			// Compares the pointers that native getPtr returns rather than the wrapper references,
			// so two distinct managed wrappers around the same native material are equal.
			if (((object)other) == null) return false;
			else return (ImportMaterial_getPtr(self) == ImportMaterial_getPtr(other.self));
		}	
		
		/// <exclude />
		public override bool Equals(object obj)
		{
			// Anything that is not an ImportMaterial becomes null through as, and so compares
			// unequal.
			return Equals(obj as ImportMaterial);
		}
		
		/// <exclude />
		public override int GetHashCode()
		{
			// Hashes the same native pointer that Equals compares, so equal wrappers produce equal
			// hash codes.
			return ImportMaterial_getPtr(self).GetHashCode();
		}	
		
		
		

		protected virtual void SetOwner(bool owner) { ImportMaterial_setOwner(self, owner); }
		
		/// <summary>
		/// The native call returns an int, and any positive value counts as owning.
		/// </summary>
		protected virtual bool GetOwner() { return ImportMaterial_isOwner(self) > 0; }
		
		
		/// <summary>
		/// Ownership is read from and written to the native side on every access, and nothing is
		/// cached in the wrapper.
		/// </summary>
		public virtual bool Owner {
		
			 get { return GetOwner(); }
		
			set { SetOwner(value); }
		}

		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportMaterial_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int ImportMaterial_isOwner(HandleRef self);
		
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ImportMaterial_create();
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportMaterial_setName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string ImportMaterial_getName(HandleRef self);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportMaterial_setFilepath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string filepath);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string ImportMaterial_getFilepath(HandleRef self);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int ImportMaterial_getNumParameters(HandleRef self);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportMaterial_getParameter(HandleRef self, int index, out vec4 ret);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string ImportMaterial_getParameterName(HandleRef self, int index);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportMaterial_setParameter(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name, in vec4 val);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal extern static bool ImportMaterial_hasParameter(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportMaterial_removeParameter(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportMaterial_getParameter_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name, out vec4 ret);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int ImportMaterial_getNumTextures(HandleRef self);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ImportMaterial_getTexture(HandleRef self, int index);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string ImportMaterial_getTextureName(HandleRef self, int index);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportMaterial_setTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name, HandleRef val);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal extern static bool ImportMaterial_hasTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportMaterial_removeTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ImportMaterial_getTexture_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ImportMaterial_setData(HandleRef self, IntPtr data);
		
		/// <exclude />
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ImportMaterial_getData(HandleRef self);
		
		/// <exclude />
		public ImportMaterial() : this(ImportMaterial_create()) {}
		
		
		
		
		
		
		// function from the class.
		protected void InternalSetName(string name) { 
			ImportMaterial_setName(self,name);
		}

		// function from the class.
		protected string InternalGetName() { 
			return ImportMaterial_getName(self);
		}

		// property of the class.
		
		/// <exclude />
		public string Name {
			get => InternalGetName();
			set => InternalSetName(value);
		}
		
		
		// function from the class.
		protected void InternalSetFilepath(string filepath) { 
			ImportMaterial_setFilepath(self,filepath);
		}

		// function from the class.
		protected string InternalGetFilepath() { 
			return ImportMaterial_getFilepath(self);
		}

		// property of the class.
		
		/// <exclude />
		public string Filepath {
			get => InternalGetFilepath();
			set => InternalSetFilepath(value);
		}
		
		
		
		// function from the class.
		/// <exclude />	
		public int GetNumParameters() {
			
			int __ret =  ImportMaterial_getNumParameters(self);
			
			return __ret;
		}
		
		
		// function from the class.
		/// <exclude />	
		public vec4 GetParameter(int index) {
			
			// The vec4 is filled by the native call through the out parameter, and the index is
			// passed on without any managed range check.
			vec4 __ret;
			
			ImportMaterial_getParameter(self,index, out __ret);
			
			return __ret;
		}
		
		
		// function from the class.
		/// <exclude />	
		public string GetParameterName(int index) {
			
			string __ret =  ImportMaterial_getParameterName(self,index);
			
			return __ret;
		}
		
		
		// function from the class.
		/// <exclude />	
		public void SetParameter(string name, in vec4 val) {
			
			// The vec4 goes to the native setter by read-only reference, and name is converted to
			// UTF-8 by the custom marshaler on the way.
			ImportMaterial_setParameter(self,name, in val);
			
		}
		
		
		// function from the class.
		/// <exclude />	
		public bool HasParameter(string name) {
			
			bool __ret =  ImportMaterial_hasParameter(self,name);
			
			return __ret;
		}
		
		
		// function from the class.
		/// <exclude />	
		public void RemoveParameter(string name) {
			
			ImportMaterial_removeParameter(self,name);
			
		}
		
		
		// function from the class.
		/// <exclude />	
		public vec4 GetParameter(string name) {
			
			vec4 __ret;
			
			// Looks the parameter up by name through the separately exported getParameter_1 entry,
			// which keeps this overload apart from the index-based one at the native boundary.
			ImportMaterial_getParameter_1(self,name, out __ret);
			
			return __ret;
		}
		
		
		// function from the class.
		/// <exclude />	
		public int GetNumTextures() {
			
			int __ret =  ImportMaterial_getNumTextures(self);
			
			return __ret;
		}
		
		
		// function from the class.
		/// <exclude />	
		public string GetTextureName(int index) {
			
			string __ret =  ImportMaterial_getTextureName(self,index);
			
			return __ret;
		}
		
		
		// function from the class.
		/// <exclude />	
		public void SetTexture(string name, ImportTexture val) {
			
			// ImportTexture.GetSelf turns a null texture into that class's shared empty handle, so
			// SetTexture(name, null) still passes a handle rather than null to native code.
			ImportMaterial_setTexture(self,name, ImportTexture.GetSelf(val));
			
		}
		
		
		// function from the class.
		/// <exclude />	
		public bool HasTexture(string name) {
			
			bool __ret =  ImportMaterial_hasTexture(self,name);
			
			return __ret;
		}
		
		
		// function from the class.
		/// <exclude />	
		public void RemoveTexture(string name) {
			
			ImportMaterial_removeTexture(self,name);
			
		}
		
		// function from the class.
		protected void InternalSetData(IntPtr data) { 
			ImportMaterial_setData(self,data);
		}

		// function from the class.
		protected IntPtr InternalGetData() { 
			return ImportMaterial_getData(self);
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
