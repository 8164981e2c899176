/*
 * Wraps a native import scene so managed code can count, fetch and remove its nodes, meshes,
 * lights, cameras, animations, materials and textures. Most members pass the stored handle
 * straight to an extern Cdecl function in the wrapper library and return its result unchanged.
 * Equality and hashing use the pointer the native side reports, not managed references. The native
 * destructor runs at most once, from Dispose or the finalizer, guarded by a flag. A lazily created
 * shared empty instance stands in wherever null is passed where a handle is needed.
 */
namespace Dravorix
{
	using System;
	using System.Runtime.InteropServices;

	public partial class ImportScene : IDisposable
	{
		/// <summary>
		/// HandleRef keeps this wrapper reachable while a native call that uses the pointer is
		/// still running, so the finalizer cannot free the scene during that call; every extern
		/// call below receives it.
		/// </summary>
		internal HandleRef self;
		
		private static ImportScene empty_class = null;

		/// <summary>
		/// All imports use the same library and the Cdecl convention; bool results and parameters
		/// are marshalled as one byte (U1) so their size matches the native side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_createEmptyPtr();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ImportScene_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ImportScene_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportScene_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ImportScene_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportScene_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportScene_dtor(HandleRef self);
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportScene_setOwner(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool owner);

		/// <summary>
		/// Returns an int rather than a bool; GetOwner turns it into a bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportScene_isOwner(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_create();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportScene_getNumNodes(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_getNode(HandleRef self, int i);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_addNode(HandleRef self, HandleRef parent);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool ImportScene_removeNode(HandleRef self, HandleRef node);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportScene_getNumMeshes(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_getMesh(HandleRef self, int i);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_addMesh(HandleRef self, HandleRef node);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportScene_removeMesh(HandleRef self, HandleRef mesh);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportScene_getNumLights(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_getLight(HandleRef self, int i);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_addLight(HandleRef self, HandleRef node);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportScene_removeLight(HandleRef self, HandleRef light);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportScene_getNumCameras(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_getCamera(HandleRef self, int i);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_addCamera(HandleRef self, HandleRef node);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportScene_removeCamera(HandleRef self, HandleRef camera);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportScene_getNumAnimations(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_getAnimation(HandleRef self, int i);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_addAnimation(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportScene_removeAnimation(HandleRef self, HandleRef animation);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportScene_getNumMaterials(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_getMaterial(HandleRef self, int i);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_addMaterial(HandleRef self);

		/// <summary>
		/// Name lookup; the string goes through the wrapper's UTF8Marshaler, so non-ASCII names
		/// reach native code as UTF-8 bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_getMaterial_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportScene_replaceMaterial(HandleRef self, HandleRef old_material, HandleRef new_material);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportScene_removeMaterial(HandleRef self, HandleRef material);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportScene_getNumTextures(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_getTexture(HandleRef self, int i);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_getTexture_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filepath);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportScene_findTexture(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filepath);
		/// <summary>
		/// Set once the native destructor has run, so a second Dispose, or the finalizer after a
		/// Dispose, does not call ImportScene_dtor again.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Shared teardown for Dispose and the finalizer. It is virtual so subclasses can change
		/// what teardown does.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				ImportScene_dtor(self);
				disposed = true;
			}
		}
		
		/// <summary>
		/// Wraps an existing pointer without any native call; the public constructor and EmptyPtr
		/// both come through here.
		/// </summary>
		internal ImportScene(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Lets callers pass a null scene to native functions: null maps to the shared empty handle
		/// instead of a zero HandleRef.
		/// </summary>
		internal static HandleRef GetSelf(ImportScene obj)
		{
			return (obj is null) ? EmptyPtr : obj.self;
		}

		/// <summary>
		/// Creates the empty native object only when it is first needed; later reads return the
		/// same handle.
		/// </summary>
		private static HandleRef EmptyPtr{
			get{
				if(empty_class is null)
				{
					var ptr = ImportScene_createEmptyPtr();
					empty_class = new ImportScene(ptr);
				}
				return empty_class.self;
			}
		}

		public virtual IntPtr GetPtr()
		{
			return ImportScene_getPtr(self);
		}
		
		public virtual bool IsValidPtr
		{
			get
			{
				return ImportScene_isValidPtr(self);
			}
		}
		
		public virtual bool IsNullPtr
		{
			get
			{
				return ImportScene_isNullPtr(self);
			}
		}
		
		/// <summary>
		/// Acts on the native object directly and leaves the disposed flag unchanged, so a later
		/// Dispose still calls the destructor.
		/// </summary>
		public virtual void DeleteLater()
		{
			 ImportScene_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted
		{
			get
			{
				return ImportScene_isDeletedPtr(self);
			}
		}
		
		/// <summary>
		/// Same as DeleteLater with respect to the disposed flag: the managed side is not marked as
		/// torn down.
		/// </summary>
		public virtual void DeleteForce()
		{
			ImportScene_deleteForcePtr(self);
		}

		public void Dispose()
		{
			DeleteNativeObject();
			// The native object is already released at this point, so the finalizer is suppressed
			// to avoid a second teardown attempt.
			GC.SuppressFinalize(this);
		}

		~ImportScene() 
		{
			DeleteNativeObject();
		}

		/// <summary>
		/// Null-safe equality. Two nulls are equal; a null left and a non-null right are not.
		/// Otherwise Equals compares native pointers, so two wrappers around the same pointer are
		/// equal.
		/// </summary>
		public static bool operator ==(ImportScene left, ImportScene right)
		{
			if (left is null) {
				if (right is null) {
					return true;
				}
				else {
					return false;
				}
			}
			else {
				return left.Equals(right);
			}
		}

		public static bool operator !=(ImportScene left, ImportScene right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Lets `if (scene)` test both the reference and the native state. A null reference gives
		/// false, and so does a wrapper whose IsValidPtr is false.
		/// </summary>
		public static implicit operator bool(ImportScene obj)
		{
			return !(object.ReferenceEquals(obj, null) || !(obj.IsValidPtr));
		}

		public bool Equals(ImportScene other)
		{
			if (other is null)
				return false;
			// Compares the pointers reported by native code, not the HandleRefs themselves, so
			// separately created wrappers of one scene match.
			return	ImportScene_getPtr(self) == ImportScene_getPtr(other.self);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as ImportScene);
		}

		public override int GetHashCode()
		{
			// Hashes the same native pointer that Equals compares, so equal wrappers produce equal
			// hash codes.
			return ImportScene_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner)
		{
			ImportScene_setOwner(self, owner);
		}

		protected virtual bool GetOwner()
		{
			int owner = ImportScene_isOwner(self);
			// Any positive value counts as owner; zero or a negative value gives false.
			return (owner > 0) ? true : false;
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
		/// Creates a new native scene and wraps the pointer it returns.
		/// </summary>
		public ImportScene() : this(ImportScene_create()) {}

		public int GetNumNodes()
		{
			// Read from the native scene on every call; nothing is cached here, so the value
			// reflects any removals made since.
			int result = ImportScene_getNumNodes(self);
			return result;
		}

		public ImportNode GetNode(int i)
		{
			IntPtr ptr = ImportScene_getNode(self, i);
			// A zero pointer becomes null. Otherwise each call builds a new ImportNode wrapper, so
			// compare results with == rather than by reference.
			return ptr == IntPtr.Zero ? null : new ImportNode(ptr);
		}

		public bool RemoveNode(ImportNode node)
		{
			// A null node goes through ImportNode.GetSelf before the call. This is the only remove
			// method here that returns the native result.
			bool result = ImportScene_removeNode(self, ImportNode.GetSelf(node));
			return result;
		}

		public int GetNumMeshes()
		{
			int result = ImportScene_getNumMeshes(self);
			return result;
		}

		public void RemoveMesh(ImportMesh mesh)
		{
			 // Returns nothing, unlike RemoveNode, so the caller cannot tell from this call
			 // whether the mesh was found.
			 ImportScene_removeMesh(self, ImportMesh.GetSelf(mesh));
		}

		public int GetNumLights()
		{
			int result = ImportScene_getNumLights(self);
			return result;
		}

		public void RemoveLight(ImportLight light)
		{
			 // A null light is passed on through ImportLight.GetSelf, like the other remove
			 // methods.
			 ImportScene_removeLight(self, ImportLight.GetSelf(light));
		}

		public int GetNumCameras()
		{
			int result = ImportScene_getNumCameras(self);
			return result;
		}

		public void RemoveCamera(ImportCamera camera)
		{
			 // Like RemoveLight: no result comes back from the native side.
			 ImportScene_removeCamera(self, ImportCamera.GetSelf(camera));
		}

		public int GetNumAnimations()
		{
			int result = ImportScene_getNumAnimations(self);
			return result;
		}

		public void RemoveAnimation(ImportAnimation animation)
		{
			 // The animation handle is obtained through ImportAnimation.GetSelf, so null is passed
			 // through without a managed check.
			 ImportScene_removeAnimation(self, ImportAnimation.GetSelf(animation));
		}

		public int GetNumMaterials()
		{
			int result = ImportScene_getNumMaterials(self);
			return result;
		}

		public void ReplaceMaterial(ImportMaterial old_material, ImportMaterial new_material)
		{
			 // Argument order matters: the material being replaced comes first, its replacement
			 // second; both may be null via GetSelf.
			 ImportScene_replaceMaterial(self, ImportMaterial.GetSelf(old_material), ImportMaterial.GetSelf(new_material));
		}

		public void RemoveMaterial(ImportMaterial material)
		{
			 // No result is returned; check GetNumMaterials afterwards if the outcome matters.
			 ImportScene_removeMaterial(self, ImportMaterial.GetSelf(material));
		}

		public int GetNumTextures()
		{
			// Texture count as reported by the native scene at the time of the call.
			int result = ImportScene_getNumTextures(self);
			return result;
		}
	}
}
