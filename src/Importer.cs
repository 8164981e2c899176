using System;

namespace Dravorix {
	/// <summary>
	/// Importer class.<br>
	/// This class is responsible for importing into DRAVORIX 3D files exported from any other 3D content creation package.<br>
	/// The importer consists of two types of components:<br>
	/// - Common components, which are used by all importing processors. This part processes and assembles all the data that has been provided by importing processors.<br>
	/// - Importing processors, which are used for processing a specific type of source files (e.g. FBX, Maya, or 3DS Max). These importing processors are derived from the common Importer class, so the DravorixEditor can process any type of source files similarly to how it processes DRAVORIX-supported native formats. Note that you should separately call an importing processor for each type of source file.
	/// </summary>
	public partial class Importer : IDisposable {

		/// <summary>
		/// HandleRef keeps this wrapper reachable while a native call that receives it is still
		/// running. Without it, the GC could finalize the wrapper mid-call and delete the native
		/// object underneath that call.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
		private static Importer empty_class = null;
		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				Importer_dtor(self);
				disposed = true;
			}
		}

		internal Importer(IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		internal static System.Runtime.InteropServices.HandleRef GetSelf(Importer obj) {
			// A null wrapper is not passed as a zero pointer. It is replaced by the handle of one
			// shared empty instance, so every native entry point always receives a wrapper handle,
			// even for an absent importer.
			return obj != null ? obj.self : EmptyPtr;
		}

		static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				// The empty instance is created on first use and then reused for the rest of the
				// process. Every later null argument maps to this same handle.
				if (empty_class == null) {
					IntPtr ptr = Importer_createEmptyPtr();
					// This goes through the internal constructor, so it wraps the pointer that
					// Importer_createEmptyPtr returned and does not call Importer_create.
					empty_class = new Importer(ptr);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Gets a pointer to the owned internal object.
		/// </summary>
		/// <returns>Pointer value.</returns>
		virtual public IntPtr GetPtr() {
			// This returns the address held by the native wrapper, not the HandleRef itself.
			// Equality and hashing compare this value, so two managed wrappers of one native
			// object count as the same.
			IntPtr ret = Importer_getPtr(self);
			return ret;
		}

		/// <summary>
		/// Determines whether the pointer points to the owned internal object.
		/// </summary>
		/// <value><b>true</b> if the pointer points to the owned internal object; otherwise, <b>false</b>.</value>
		virtual public bool IsValidPtr {
			get {
				bool ret = Importer_isValidPtr(self);
				return ret;
			}
		}

		/// <summary>
		/// Determines whether the pointer doesn't point to the internal object.
		/// </summary>
		/// <value><b>true</b> if the pointer doesn't point to the internal object; otherwise, <b>false</b>.</value>
		virtual public bool IsNullPtr {
			get {
				bool ret = Importer_isNullPtr(self);
				return ret;
			}
		}

		/// <summary>
		/// Destroys the owned internal object with a delay (deferred destruction).
		/// The object will be deleted in the end of the frame.
		/// </summary>
		virtual public void DeleteLater() {
			Importer_deleteLaterPtr(self);
		}

		/// <summary>
		/// Determines whether the owned internal object is scheduled for deletion.
		/// </summary>
		/// <value><b>true</b> if the the object is deleted; otherwise, <b>false</b>.</value>
		virtual public bool IsDeleted {
			get {
				bool ret = Importer_isDeletedPtr(self);
				return ret;
			}
		}

		/// <summary>
		/// Destroys the owned internal object immediately.
		/// 
		/// </summary>
		virtual public void DeleteForce() {
			Importer_deleteForcePtr(self);
		}

		/// <summary>
		/// Disposes the object.
		/// </summary>
		public void Dispose() {
			// The native object is released first. The finalizer is then suppressed, so the same
			// release does not run a second time when the GC collects the wrapper.
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Destroys the object.
		/// </summary>
		~Importer() {
			// This runs only when Dispose was not called, on the finalizer thread, at a time the
			// GC chooses.
			DeleteNativeObject();
		}

		/// <summary>
		/// Compares a <see cref="Importer"/> object against another one.
		/// </summary>	
		/// <returns><b>true</b> if the values of all components of <see cref="Importer"/> are equal to the values of all components of the specified <see cref="Importer"/>; otherwise, <b>false</b>.</returns>	
		public static bool operator == (Importer left, Importer right) {
			// The operands are cast to object so the null checks use reference comparison. Using
			// == on Importer here would call this operator again without end.
			if ((object)left != null) {
				return left.Equals(right);
			}

			// Two nulls are equal. One null and one non-null wrapper are not, because the non-null
			// case was already handed to Equals above.
			if ((object)right == null) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Compares a <see cref="Importer"/> object against another one.
		/// </summary>	
		/// <returns><b>false</b> if the values of all components of <see cref="Importer"/> are equal to the values of all components of the specified <see cref="Importer"/>; otherwise, <b>true</b>.</returns>	
		public static bool operator != (Importer left, Importer right) {
			return !(left == right);
		}

		/// <summary>
		/// Determines whether the value of a pointer value is valid.
		/// </summary>
		/// <value>Returns <b>true</b> if the value of the pointer is valid; otherwise, <b>false</b>.</value>
		public static implicit operator bool (Importer obj) {
			// A null reference and a wrapper whose native pointer is not valid both convert to
			// false. This lets callers write if (importer) before using it.
			return (((object)obj != null) && (obj.IsValidPtr == true));
		}

		/// <summary>
		/// Compares an object against <see cref="Importer"/>.
		/// </summary>	
		/// <returns><b>true</b> if specified <see cref="Importer"/> is the same as the current <see cref="Importer"/>; <b>false</b> if it's not.</returns>
		public bool Equals(Importer other) {
			// A null argument, including an object of another type that the cast in Equals(Object)
			// turned into null, is never equal.
			if ((object)other == null)
				return false;

			// Identity is the native address, not the managed reference. Two wrappers made for the
			// same native importer compare equal, and one wrapper is not equal to itself once its
			// address changes.
			bool ret = Importer_getPtr(self) == Importer_getPtr(other.self);
			return ret;
		}

		/// <summary>
		/// Compares an object against <see cref="Importer"/>.
		/// </summary>	
		///<exclude>
		/// <!--
		///
		///### :: overrides System.Object.Equals Equals(System.Object) ###
		///
		///-->
		///</exclude>
		/// <returns><b>true</b> if specified <see cref="Importer"/> is the same as the current <see cref="Importer"/>; <b>false</b> if it's not.</returns>
		public override bool Equals(object obj) {
			return Equals(obj as Importer);
		}

		/// <summary>
		/// Gets the hash code of the object.
		/// </summary>
		///<exclude>
		/// <!--
		///
		///### :: overrides System.Object.GetHashCode GetHashCode() ###
		///
		///-->
		///</exclude>
		/// <returns>The hash code of <see cref="Importer"/>.</returns>
		public override int GetHashCode() {
			// The hash comes from the same native address that Equals compares, so equal wrappers
			// always hash alike. The hash changes if the native address changes, so do not keep
			// these wrappers as dictionary keys across deletion.
			int ret = Importer_getPtr(self).GetHashCode();
			return ret;
		}

		/// <summary>
		/// Sets a pointer to the owned internal object.
		/// </summary>
		/// <param name="owner">Pointer value.</param>
		virtual protected void SetOwner(bool owner) {
			Importer_setOwner(self, owner);
		}

		/// <summary>
		/// Gets the owner flag.
		/// </summary>
		/// <returns>Returns <b>true</b> if the instance deletion is managed by C++; otherwise, <b>false</b>.</returns>
		virtual protected bool GetOwner() {
			// The native side returns an int. Any positive value counts as owning, while zero and
			// negative values count as not owning.
			int ret = Importer_isOwner(self);
			return ret > 0;
		}

		/// <summary>
		/// Gets or sets the owner flag. An object can be still deleted when there are no references to it.
		/// </summary>
		/// <value><b>true</b> to allow the instance deletion in C++; otherwise, <b>false</b>.</value>
		virtual public bool Owner {
			get { return GetOwner(); }
			// This property only forwards to the protected virtual pair, so a subclass that
			// overrides SetOwner or GetOwner also changes what it does.
			set { SetOwner(value); }
		}


		// import.h

		// import flags
		public const int IMPORT_LIGHTS = 1;
		/// <summary>
		/// The import flags are distinct powers of two and are meant to be combined with bitwise
		/// OR. For example, IMPORT_MESHES | IMPORT_TEXTURES | IMPORT_MATERIALS is 4 + 16 + 32 = 52.
		/// The seven flags together make 127.
		/// </summary>
		public const int IMPORT_CAMERAS = 2;
		public const int IMPORT_MESHES = 4;
		public const int IMPORT_ANIMATIONS = 8;
		public const int IMPORT_TEXTURES = 16;
		public const int IMPORT_MATERIALS = 32;
		/// <summary>
		/// A new flag must take the next unused bit, 128. Reusing a value would make two kinds of
		/// content impossible to tell apart in GetFlags.
		/// </summary>
		public const int IMPORT_JOINTS = 64;

		/// <exclude>
		/// <summary>
		/// Axis enum.
		/// </summary>
		/// </exclude>
		public enum Axis {
			/// None axis.
			None = -1,
			/// OX axis.
			X,
			/// -OX axis.
			NX,
			/// OY axis.
			Y,
			/// -OY axis.
			NY,
			/// OZ axis.
			Z,
			/// -OZ axis.
			NZ,
		};

		/// <summary>
		/// Default constructor.
		/// </summary>
		public Importer() : this(Importer_create()) {

		}

		/// <summary>
		/// Checks parameter by name.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <returns><b>true</b> if parameter was checked; otherwise, <b>false</b>.</returns>
		public bool ContainsParameter(string name) {
			return Importer_containsParameter(self, name);
		}

		/// <summary>
		/// Sets integer parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="v">Parameter value.</param>
		public void SetParameterInt(string name, int v) {
			Importer_setParameterInt(self, name, v);
		}

		/// <summary>
		/// Returns integer parameter value.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <returns>Parameter value.</returns>
		public int GetParameterInt(string name) {
			return Importer_getParameterInt(self, name);
		}

		/// <summary>
		/// Sets float parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="v">Parameter value.</param>
		public void SetParameterFloat(string name, float v) {
			Importer_setParameterFloat(self, name, v);
		}

		/// <summary>
		/// Returns float parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <returns>Parameter value.</returns>
		public float GetParameterFloat(string name) {
			return Importer_getParameterFloat(self, name);
		}

		/// <summary>
		/// Sets double parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="v">Parameter value.</param>
		public void SetParameterDouble(string name, double v) {
			Importer_setParameterDouble(self, name, v);
		}

		/// <summary>
		/// Returns double parameter value.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <returns>Parameter value.</returns>
		public double GetParameterDouble(string name) {
			return Importer_getParameterDouble(self, name);
		}

		/// <summary>
		/// Sets string parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="v">Parameter value.</param>
		public void SetParameterString(string name, string v) {
			Importer_setParameterString(self, name, v);
		}

		/// <summary>
		/// Returns string parameter value.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <returns>Parameter value.</returns>
		public string GetParameterString(string name) {
			return Importer_getParameterString(self, name);
		}

		/// <summary>
		/// Adds a pre-processor.
		/// </summary>
		/// <param name="type_name">Processor name.</param>
		/// <returns><b>true</b> if processor was added; otherwise, <b>false</b>.</returns>
		public bool AddPreProcessor(string type_name) {
			return Importer_addPreProcessor(self, type_name);
		}

		/// <summary>
		/// Removes a pre-processor.
		/// </summary>
		/// <param name="type_name">Processor name.</param>
		public void RemovePreProcessor(string type_name) {
			Importer_removePreProcessor(self, type_name);
		}

		/// <summary>
		/// Checks availability of pre-processor.
		/// </summary>
		/// <param name="type_name">Processor name.</param>
		/// <returns><b>true</b> if processor was checked; otherwise, <b>false</b>.</returns>
		public bool HasPreProcessor(string type_name) {
			return Importer_hasPreProcessor(self, type_name);
		}

		/// <summary>
		/// Adds a post-processor.
		/// </summary>
		/// <param name="type_name">Processor name.</param>
		/// <returns><b>true</b> if processor was added; otherwise, <b>false</b>.</returns>
		public bool AddPostProcessor(string type_name) {
			return Importer_addPostProcessor(self, type_name);
		}

		/// <summary>
		/// Removes a post-processor.
		/// </summary>
		/// <param name="type_name">Processor name.</param>
		public void RemovePostProcessor(string type_name) {
			Importer_removePostProcessor(self, type_name);
		}

		/// <summary>
		/// Checks availability of post-processor.
		/// </summary>
		/// <param name="type_name">Processor name.</param>
		/// <returns><b>true</b> if processor was checked; otherwise, <b>false</b>.</returns>
		public bool HasPostProcessor(string type_name) {
			return Importer_hasPostProcessor(self, type_name);
		}

		/// <exclude>
		/// <summary>
		/// Sets the name of the specified processor to import mesh data.
		/// </summary>
		/// <param name="processor">The name of the mesh importer.</param>
		/// </exclude>
		protected void InternalSetMeshesProcessor(string processor) {
			Importer_setMeshesProcessor(self, processor);
		}

		/// <exclude>
		/// <summary>
		/// Gets the name of the processor used to import mesh data.
		/// </summary>
		/// <returns> The name of the mesh importer.</returns>
		/// </exclude>
		protected string InternalGetMeshesProcessor() {
			string ret = Importer_getMeshesProcessor(self);
			return ret;
		}

		/// <summary>
		/// Determines the name of the processor used to import mesh data.
		/// </summary>
		/// <value>The name of the mesh importer.</value>
		public string MeshesProcessor { get { return InternalGetMeshesProcessor(); } set { InternalSetMeshesProcessor(value); } }

		/// <exclude>
		/// <summary>
		/// Sets the name of the specified processor to import node data.
		/// </summary>
		/// <param name="processor">The name of the node importer.</param>
		/// </exclude>
		protected void InternalSetNodesProcessor(string processor) {
			Importer_setNodesProcessor(self, processor);
		}

		/// <exclude>
		/// <summary>
		/// Gets the name of the processor used to import node data.
		/// </summary>
		/// <returns> The name of the node importer.</returns>
		/// </exclude>
		protected string InternalGetNodesProcessor() {
			string ret = Importer_getNodesProcessor(self);
			return ret;
		}

		/// <summary>
		/// Determines the name of the processor used to import node data.
		/// </summary>
		/// <value>The name of the node importer.</value>
		public string NodesProcessor { get { return InternalGetNodesProcessor(); } set { InternalSetNodesProcessor(value); } }

		/// <exclude>
		/// <summary>
		/// Sets the name of the specified processor to import texture data.
		/// </summary>
		/// <param name="processor">The name of the texture importer.</param>
		/// </exclude>
		protected void InternalSetTexturesProcessor(string processor) {
			Importer_setTexturesProcessor(self, processor);
		}

		/// <exclude>
		/// <summary>
		/// Gets the name of the processor used to import texture data.
		/// </summary>
		/// <returns> The name of the texture importer.</returns>
		/// </exclude>
		protected string InternalGetTexturesProcessor() {
			string ret = Importer_getTexturesProcessor(self);
			return ret;
		}

		/// <summary>
		/// Determines the name of the processor used to import texture data.
		/// </summary>
		/// <value>The name of the texture importer.</value>
		public string TexturesProcessor { get { return InternalGetTexturesProcessor(); } set { InternalSetTexturesProcessor(value); } }

		/// <exclude>
		/// <summary>
		/// Sets the name of the specified processor to import material data.
		/// </summary>
		/// <param name="processor">The name of the material importer.</param>
		/// </exclude>
		protected void InternalSetMaterialsProcessor(string processor) {
			Importer_setMaterialsProcessor(self, processor);
		}

		/// <exclude>
		/// <summary>
		/// Gets the name of the processor used to import material data.
		/// </summary>
		/// <returns> The name of the material importer.</returns>
		/// </exclude>
		protected string InternalGetMaterialsProcessor() {
			string ret = Importer_getMaterialsProcessor(self);
			return ret;
		}

		/// <summary>
		/// Determines the name of the processor used to import material data.
		/// </summary>
		/// <value>The name of the material importer.</value>
		public string MaterialsProcessor { get { return InternalGetMaterialsProcessor(); } set { InternalSetMaterialsProcessor(value); } }

		/// <exclude>
		/// <summary>
		/// Sets the name of the specified processor to import camera data.
		/// </summary>
		/// <param name="processor">The name of the camera importer.</param>
		/// </exclude>
		protected void InternalSetCamerasProcessor(string processor) {
			Importer_setCamerasProcessor(self, processor);
		}

		/// <exclude>
		/// <summary>
		/// Gets the name of the processor used to import camera data.
		/// </summary>
		/// <returns> The name of the camera importer.</returns>
		/// </exclude>
		protected string InternalGetCamerasProcessor() {
			string ret = Importer_getCamerasProcessor(self);
			return ret;
		}

		/// <summary>
		/// Determines the name of the processor used to import camera data.
		/// </summary>
		/// <value>The name of the camera importer.</value>
		public string CamerasProcessor { get { return InternalGetCamerasProcessor(); } set { InternalSetCamerasProcessor(value); } }

		/// <exclude>
		/// <summary>
		/// Sets the name of the specified processor to import light data.
		/// </summary>
		/// <param name="processor">The name of the light importer.</param>
		/// </exclude>
		protected void InternalSetLightsProcessor(string processor) {
			Importer_setLightsProcessor(self, processor);
		}

		/// <exclude>
		/// <summary>
		/// Gets the name of the processor used to import light data.
		/// </summary>
		/// <returns> The name of the light importer.</returns>
		/// </exclude>
		protected string InternalGetLightsProcessor() {
			string ret = Importer_getLightsProcessor(self);
			return ret;
		}

		/// <summary>
		/// Determines the name of the processor used to import light data.
		/// </summary>
		/// <value>The name of the light importer.</value>
		public string LightsProcessor { get { return InternalGetLightsProcessor(); } set { InternalSetLightsProcessor(value); } }

		/// <exclude>
		/// <summary>
		/// Sets the name of the specified processor to import animation data.
		/// </summary>
		/// <param name="processor">The name of the animation importer.</param>
		/// </exclude>
		protected void InternalSetAnimationsProcessor(string processor) {
			Importer_setAnimationsProcessor(self, processor);
		}

		/// <exclude>
		/// <summary>
		/// Gets the name of the processor used to import animation data.
		/// </summary>
		/// <returns> The name of the animation importer.</returns>
		/// </exclude>
		protected string InternalGetAnimationsProcessor() {
			string ret = Importer_getAnimationsProcessor(self);
			return ret;
		}

		/// <summary>
		/// Determines the name of the processor used to import animation data.
		/// </summary>
		/// <value>The name of the animation importer.</value>
		public string AnimationsProcessor { get { return InternalGetAnimationsProcessor(); } set { InternalSetAnimationsProcessor(value); } }

		/// <summary>
		/// The default of -1 has every bit set in two's complement, so it includes every import
		/// flag above and any added later. Pass an explicit OR of flags to import only part of the
		/// file.
		/// </summary>
		public bool Init(string filepath, int flags = -1) {
			// Init takes the source path and flags. It has to come before Import, Preprocess and
			// the per-type conversion calls, since those work on what Init loaded. It returns
			// false on failure.
			return Importer_init(self, filepath, flags);
		}

		/// <exclude>
		/// <summary>
		/// Imports file from specified path to DRAVORIX native file format.
		/// </summary>
		/// <param name="output_path">The file path where an importer should save the new asset.</param>
		/// <returns>true if the file has successfully been imported; otherwise, false.</returns>
		/// </exclude>
		public bool Import(string output_path) {
			// output_path is passed through unchanged. The return value is the only sign of
			// success or failure, and no exception is thrown here.
			return Importer_import(self, output_path);
		}

		/// <exclude>
		/// <summary>
		/// Gets source file location path.
		/// </summary>
		/// <returns> The source file location path.</returns>
		/// </exclude>
		public string GetSourceFilepath() {
			return Importer_getSourceFilepath(self);
		}

		/// <summary>
		/// Gets the scene read by Init.
		/// </summary>
		/// <returns>The scene; null before Init.</returns>
		public ImportScene GetScene() {
			IntPtr ptr = Importer_getScene(self);
			return ptr == IntPtr.Zero ? null : new ImportScene(ptr);
		}

		/// <exclude>
		/// <summary>
		/// Sets the output file location path.
		/// </summary>
		/// <param name="filepath">The file location path.</param>
		/// </exclude>
		protected void InternalSetOutputFilepath(string filepath) {
			Importer_setOutputFilepath(self, filepath);
		}

		/// <exclude>
		/// <summary>
		/// Gets the output file location path.
		/// </summary>
		/// <returns> The file location path.</returns>
		/// </exclude>
		protected string InternalGetOutputFilepath() {
			return Importer_getOutputFilepath(self);
		}

		/// <summary>
		/// Determines the output file location path.
		/// </summary>
		/// <value>The file location path.</value>
		public string OutputFilepath { get { return InternalGetOutputFilepath(); } set { InternalSetOutputFilepath(value); } }

		public int GetFlags() {
			// This returns the flags actually stored by the native importer. After Init with the
			// default, the value may differ from -1 if the native side narrows it.
			return Importer_getFlags(self);
		}

		public bool ComputeBoundBox(ImportMesh import_mesh) {
			// A null mesh is passed as the shared empty handle, not a zero pointer, so the native
			// call decides what happens with it.
			return Importer_computeBoundBox(self, Dravorix.ImportMesh.GetSelf(import_mesh));
		}

		public bool Preprocess() {
			// Preprocess and Postprocess bracket the per-asset import calls. Each returns false on
			// failure, and that result should be checked before the next stage.
			return Importer_preprocess(self);
		}

		public Node ConvertNode(ImportProcessor processor, ImportNode root_node) {
			// The returned pointer is turned into a Node of the matching managed subclass. A zero
			// pointer from the native side passes straight to GetNodeFromPtr, which handles it.
			return CreateUtils.GetNodeFromPtr(Importer_convertNode(self, ImportProcessor.GetSelf(processor), Dravorix.ImportNode.GetSelf(root_node)));
		}

		public bool ImportTexture(ImportProcessor processor, ImportTexture import_texture) {
			return Importer_importTexture(self, ImportProcessor.GetSelf(processor), Dravorix.ImportTexture.GetSelf(import_texture));
		}

		public bool ImportMaterial(ImportProcessor processor, Material material, ImportMaterial import_material) {
			return Importer_importMaterial(self, ImportProcessor.GetSelf(processor), Material.GetSelf(material), Dravorix.ImportMaterial.GetSelf(import_material));
		}

		public bool ImportMesh(ImportProcessor processor, Mesh mesh, ImportMesh import_mesh) {
			return Importer_importMesh(self, ImportProcessor.GetSelf(processor), Mesh.GetSelf(mesh), Dravorix.ImportMesh.GetSelf(import_mesh));
		}

		public Light ImportLight(ImportProcessor processor, ImportLight import_light) {
			// The as cast yields null, not an exception, when the created node is not a Light.
			return CreateUtils.GetNodeFromPtr(Importer_importLight(self, ImportProcessor.GetSelf(processor), Dravorix.ImportLight.GetSelf(import_light))) as Light;
		}

		public Player ImportCamera(ImportProcessor processor, ImportCamera import_camera) {
			// A camera comes back as a Player node. The as cast yields null if the native side
			// produced some other node type.
			return CreateUtils.GetNodeFromPtr(Importer_importCamera(self, ImportProcessor.GetSelf(processor), Dravorix.ImportCamera.GetSelf(import_camera))) as Player;
		}

		public bool ImportAnimation(ImportProcessor processor, Mesh animation, ImportAnimation import_animation) {
			// The animation target is a Mesh, not a separate animation type. The imported
			// animation data is written into that mesh.
			return Importer_importAnimation(self, ImportProcessor.GetSelf(processor), Mesh.GetSelf(animation), Dravorix.ImportAnimation.GetSelf(import_animation));
		}

		public bool ImportAnimation(ImportProcessor processor, Mesh animation, ImportMesh import_mesh, ImportAnimation import_animation) {
			// This overload also takes the source mesh the animation is bound to. It maps to a
			// separate native export with a _1 suffix because the C entry points cannot share a
			// name.
			return Importer_importAnimation_1(self, ImportProcessor.GetSelf(processor), Mesh.GetSelf(animation), Dravorix.ImportMesh.GetSelf(import_mesh), Dravorix.ImportAnimation.GetSelf(import_animation));
		}

		public Node ImportNode(ImportProcessor processor, ImportNode import_node) {
			return CreateUtils.GetNodeFromPtr(Importer_importNode(self, ImportProcessor.GetSelf(processor), Dravorix.ImportNode.GetSelf(import_node)));
		}

		public bool ImportNodeChild(ImportProcessor processor, Node node_parent, ImportNode import_node_parent, Node node_child, ImportNode import_node_child) {
			// The parent and child are each passed twice, once as the engine node and once as its
			// source ImportNode. The pairs must belong together for the native side to link them.
			return Importer_importNodeChild(self, ImportProcessor.GetSelf(processor), Node.GetSelf(node_parent), Dravorix.ImportNode.GetSelf(import_node_parent), Node.GetSelf(node_child), Dravorix.ImportNode.GetSelf(import_node_child));
		}

		public bool Postprocess() {
			return Importer_postprocess(self);
		}

		/// <summary>
		/// This is static and needs no importer instance. It fills ret with the basis for the given
		/// up and front axes and returns false when it cannot build one, in which case ret should
		/// not be used.
		/// </summary>
		public static bool GetBasis(Axis up_axis, Axis front_axis, out dmat4 ret) {
			return Importer_getBasis(up_axis, front_axis, out ret);
		}


		/// <summary>
		/// Every native call in this class uses the cdecl calling convention and goes into the same
		/// wrapper library. A signature change here must match the native export exactly, or the
		/// call stack is corrupted.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static IntPtr Importer_createEmptyPtr();

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static IntPtr Importer_getPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Native bools are one byte, so U1 is needed. The default marshalling of bool is a
		/// four-byte value, which would read stray bytes into the result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool Importer_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool Importer_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void Importer_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool Importer_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void Importer_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// This export takes the handle of the object to destroy. It is declared but not called
		/// anywhere in this part of the class.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void Importer_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void Importer_setOwner(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool owner);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int Importer_isOwner(System.Runtime.InteropServices.HandleRef self);
	}
}
