using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class ImportProcessor : IDisposable {
		internal HandleRef self;
		private static ImportProcessor empty_class = null;
		/// <summary>
		/// Every entry point uses cdecl. Each bool result or argument is marshaled as a single byte
		/// (U1) to match the native bool size.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ImportProcessor_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ImportProcessor_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] internal static extern bool ImportProcessor_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] internal static extern bool ImportProcessor_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ImportProcessor_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] internal static extern bool ImportProcessor_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ImportProcessor_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ImportProcessor_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ImportProcessor_setOwner(HandleRef self,[MarshalAsAttribute(UnmanagedType.U1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int ImportProcessor_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ImportProcessor_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ImportProcessor_getImportProcessor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ImportProcessor_setImporter(HandleRef self, HandleRef importer);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ImportProcessor_getImporter(HandleRef self);
		/// <summary>
		/// The path crosses the boundary as UTF-8 through the custom marshaler, so non-ASCII paths
		/// keep their characters.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ImportProcessor_setOutputPath(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path);
		/// <summary>
		/// The returned string is converted from UTF-8 by the same marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] 		internal static extern string ImportProcessor_getOutputPath(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] 		internal static extern  bool ImportProcessor_processScene(HandleRef self, HandleRef scene);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] 		internal static extern  bool ImportProcessor_processTexture(HandleRef self, HandleRef import_texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] 		internal static extern  bool ImportProcessor_processMesh(HandleRef self, HandleRef mesh, HandleRef import_mesh);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] 		internal static extern  bool ImportProcessor_processLight(HandleRef self, HandleRef light, HandleRef import_light);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] 		internal static extern  bool ImportProcessor_processCamera(HandleRef self, HandleRef camera, HandleRef import_camera);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] 		internal static extern  bool ImportProcessor_processAnimation(HandleRef self, HandleRef animation, HandleRef import_animation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] 		internal static extern  bool ImportProcessor_processAnimation_1(HandleRef self, HandleRef animation, HandleRef import_mesh, HandleRef import_animation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] 		internal static extern  bool ImportProcessor_processNode(HandleRef self, HandleRef node, HandleRef import_node);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] 		internal static extern  bool ImportProcessor_processNodeChild(HandleRef self, HandleRef node_parent, HandleRef import_node_parent, HandleRef node_child, HandleRef import_node_child);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAsAttribute(UnmanagedType.U1)] 		internal static extern  bool ImportProcessor_processMaterial(HandleRef self, HandleRef material, HandleRef import_material);
		internal ImportProcessor(IntPtr ptr) {
			// HandleRef keeps this wrapper reachable for the duration of each native call. The
			// finalizer cannot run while native code is still using the pointer.
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(ImportProcessor obj) {
			// A null wrapper maps to the shared empty handle, so native entry points always
			// receive a HandleRef and never a raw null. Every Process* method relies on this for
			// null arguments.
			return (obj != null) ? obj.self : EmptyPtr;
		}

		private static HandleRef EmptyPtr {
			get {
				// The empty wrapper is created once, on first use, and then reused for every null
				// argument of this type.
				if (empty_class == null) {
					IntPtr ptr = ImportProcessor_createEmptyPtr();
					empty_class = new ImportProcessor(ptr);
				}
				return empty_class.self;
			}
		}


		public virtual IntPtr GetPtr() {
			return ImportProcessor_getPtr(self);
		}

		public virtual bool IsValidPtr {
			get { return ImportProcessor_isValidPtr(self); }
		}

		public virtual bool IsNullPtr {
			get { return ImportProcessor_isNullPtr(self); }
		}

		public virtual void DeleteLater() {
			// Deletion is requested through the native deleteLater entry. IsDeleted reports the
			// native state afterwards.
			ImportProcessor_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get { return ImportProcessor_isDeletedPtr(self); }
		}

		public virtual void DeleteForce() {
			// DeleteForce uses the separate native deleteForce entry rather than the deferred one.
			ImportProcessor_deleteForcePtr(self);
		}

		public void Dispose() {
			DeleteNativeObject();
			// This runs after the explicit release so the finalizer does not release the native
			// object a second time.
			GC.SuppressFinalize(this);
		}

		~ImportProcessor() {
			// The finalizer is the fallback when Dispose was never called. It releases through the
			// same path as Dispose.
			DeleteNativeObject();
		}


		public static bool operator == (ImportProcessor left, ImportProcessor right) {
			// The `is null` checks avoid calling this overloaded operator recursively. Two nulls
			// are equal, and a null never equals a non-null.
			if (left is null)
				if (right is null) return true; else return false;
			else return left.Equals(right);
		}

		public static bool operator != (ImportProcessor left, ImportProcessor right) {
			return !(left == right);
		}

		public static implicit operator bool(ImportProcessor obj) {
			// This is false both for a null reference and for a live wrapper whose native pointer
			// is not valid. That lets `if (processor)` guard calls into the native object.
			return (obj != null) && obj.IsValidPtr;
		}

		public bool Equals(ImportProcessor other) {
			// Equality compares the native pointers, not the wrapper references. Two distinct
			// ImportProcessor objects over the same native object are therefore equal.
			if ((object)other == null) return false; else return ImportProcessor_getPtr(self) == ImportProcessor_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			return Equals(obj as ImportProcessor);
		}

		public override int GetHashCode() {
			// The hash comes from the same native pointer that Equals compares, so equal wrappers
			// hash alike. It changes if the wrapper starts pointing at another native object.
			return ImportProcessor_getPtr(self).GetHashCode();
		}

		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ImportProcessor_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Sets whether the instance has the ownership of the native object it references.
		/// </summary>
		protected virtual void SetOwner(bool owner) {
			ImportProcessor_setOwner(self, owner);
		}

		/// <summary>
		/// Determines whether the instance has the ownership of the native object it references.
		/// </summary>
		/// <returns>
		/// <b>true</b> if the instance has the ownership of the native object it references, otherwise, <b>false</b>.
		/// </returns>
		protected virtual bool GetOwner() {
			// The native side returns an int, and any positive value counts as ownership. Zero and
			// negative values both mean the wrapper is not the owner.
			return ImportProcessor_isOwner(self) > 0;
		}

		/// <summary>
		/// <b>true</b> if an instance has the ownership of the native object it references, otherwise, <b>false</b>.
		/// </summary>
		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ImportProcessor() : this(ImportProcessor_create()) { }

		protected void InternalSetImporter(Dravorix.Importer importer) {
			ImportProcessor_setImporter(self, Dravorix.Importer.GetSelf(importer));
		}

		protected Dravorix.Importer InternalGetImporter() {
			IntPtr ptr = ImportProcessor_getImporter(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.Importer(ptr);
		}

		/// <summary>
		/// Assigning null passes the Importer type's own handle from GetSelf rather than a raw null
		/// pointer.
		/// </summary>
		public Dravorix.Importer Importer { get => InternalGetImporter(); set => InternalSetImporter(value); }

		protected void InternalSetOutputPath(string path) {
			ImportProcessor_setOutputPath(self, path);
		}

		protected string InternalGetOutputPath() {
			return ImportProcessor_getOutputPath(self);
		}

		/// <summary>
		/// Path to which the imported asset is stored.
		/// </summary>
		public string OutputPath { get => InternalGetOutputPath(); set => InternalSetOutputPath(value); }

		/// <summary>
		/// Function creates Dravorix::Scene from imported Dravorix::ImportScene
		/// </summary>
		/// <returns>
		/// <b>True</b> ImportScene was successfully processed and Dravorix::Scene is created. Otherwise, <b>false</b>.
		/// </returns>
		public  bool ProcessScene(Dravorix.ImportScene scene) {
			// A null scene is sent as the empty handle, and the result is whatever the native call
			// reports.
			return ImportProcessor_processScene(self, Dravorix.ImportScene.GetSelf(scene));
		}

		/// <summary>
		/// Function create specific Dravorix::Texture resource from imported dravorix::ImportTexture
		/// </summary>
		/// <returns>
		/// <b>True</b> ImportScene was successfully processed and Dravorix::Texture is created. Otherwise, <b>false</b>.
		/// </returns>
		public  bool ProcessTexture(Dravorix.ImportTexture import_texture) {
			return ImportProcessor_processTexture(self, Dravorix.ImportTexture.GetSelf(import_texture));
		}

		/// <summary>
		/// Function create specific Dravorix::Mesh file from imported Dravorix::ImportMesh
		/// </summary>
		/// <returns>
		/// <b>True</b> ImportScene was successfully processed and Dravorix::Mesh is created. Otherwise, <b>false</b>.
		/// </returns>
		public  bool ProcessMesh(Dravorix.Mesh mesh, Dravorix.ImportMesh import_mesh) {
			return ImportProcessor_processMesh(self, Dravorix.Mesh.GetSelf(mesh), Dravorix.ImportMesh.GetSelf(import_mesh));
		}

		/// <summary>
		/// Function update specific Dravorix::Light parameters from imported Dravorix::ImportLight
		/// </summary>
		/// <returns>
		/// <b>True</b> ImportScene was successfully processed and Dravorix::Light is updated. Otherwise, <b>false</b>.
		/// </returns>
		public  bool ProcessLight(Dravorix.Light light, Dravorix.ImportLight import_light) {
			// The light is passed through Node.GetSelf, so the native call receives its node
			// handle.
			return ImportProcessor_processLight(self, Dravorix.Node.GetSelf(light), Dravorix.ImportLight.GetSelf(import_light));
		}

		/// <summary>
		/// Function update specific Dravorix::PlayerPerspective parameters from imported Dravorix::ImportCamera
		/// </summary>
		/// <returns>
		/// <b>True</b> ImportScene was successfully processed and Dravorix::PlayerPerspective is updated. Otherwise, <b>false</b>.
		/// </returns>
		public  bool ProcessCamera(Dravorix.Player camera, Dravorix.ImportCamera import_camera) {
			// The camera is passed as a Player through Node.GetSelf, which gives its node handle.
			return ImportProcessor_processCamera(self, Dravorix.Node.GetSelf(camera), Dravorix.ImportCamera.GetSelf(import_camera));
		}

		/// <summary>
		/// Function create specific Dravorix::Animation file from imported Dravorix::ImportAnimation
		/// </summary>
		/// <returns>
		/// <b>True</b> ImportScene was successfully processed and Dravorix::Animation is created. Otherwise, <b>false</b>.
		/// </returns>
		public  bool ProcessAnimation(Dravorix.Mesh animation, Dravorix.ImportAnimation import_animation) {
			return ImportProcessor_processAnimation(self, Dravorix.Mesh.GetSelf(animation), Dravorix.ImportAnimation.GetSelf(import_animation));
		}

		/// <summary>
		/// Function create specific Dravorix::Animation file from imported Dravorix::ImportMesh and Dravorix::ImportAnimation
		/// </summary>
		/// <returns>
		/// <b>True</b> ImportScene was successfully processed and Dravorix::Animation is created. Otherwise, <b>false</b>.
		/// </returns>
		public  bool ProcessAnimation(Dravorix.Mesh animation, Dravorix.ImportMesh import_mesh, Dravorix.ImportAnimation import_animation) {
			// This overload also supplies the import mesh, and it maps to a separate native entry
			// point (processAnimation_1).
			return ImportProcessor_processAnimation_1(self, Dravorix.Mesh.GetSelf(animation), Dravorix.ImportMesh.GetSelf(import_mesh), Dravorix.ImportAnimation.GetSelf(import_animation));
		}

		/// <summary>
		/// Function Update Dravorix::Node parameters from imported Dravorix::ImportNode
		/// </summary>
		/// <returns>
		/// <b>True</b> ImportScene was successfully processed and Dravorix::Node is updated. Otherwise, <b>false</b>.
		/// </returns>
		public  bool ProcessNode(Dravorix.Node node, Dravorix.ImportNode import_node) {
			return ImportProcessor_processNode(self, Dravorix.Node.GetSelf(node), Dravorix.ImportNode.GetSelf(import_node));
		}

		/// <summary>
		/// Update Dravorix::Node child parameters from imported parent Dravorix::ImportNode and child Dravorix::ImportNode
		/// </summary>
		/// <returns>
		/// <b>True</b> ImportScene was successfully processed and Dravorix::Node child parameters are updated. Otherwise, <b>false</b>.
		/// </returns>
		public  bool ProcessNodeChild(Dravorix.Node node_parent, Dravorix.ImportNode import_node_parent, Dravorix.Node node_child, Dravorix.ImportNode import_node_child) {
			// The arguments must keep the order parent node, parent import node, child node, child
			// import node. Swapping a pair pairs the wrong scene object with its import data.
			return ImportProcessor_processNodeChild(self, Dravorix.Node.GetSelf(node_parent), Dravorix.ImportNode.GetSelf(import_node_parent), Dravorix.Node.GetSelf(node_child), Dravorix.ImportNode.GetSelf(import_node_child));
		}

		/// <summary>
		/// define specific Dravorix::Material files from imported Dravorix::ImportMaterial (create or update)
		/// </summary>
		/// <returns>
		/// <b>True</b> ImportScene was successfully processed and Dravorix::Material is created or updated. Otherwise, <b>false</b>.
		/// </returns>
		public  bool ProcessMaterial(Dravorix.Material material, Dravorix.ImportMaterial import_material) {
			return ImportProcessor_processMaterial(self, Dravorix.Material.GetSelf(material), Dravorix.ImportMaterial.GetSelf(import_material));
		}
	}
}
