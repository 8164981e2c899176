namespace Dravorix
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Linq;

	/// <summary>
	/// This class is used to store collected meshes having the same materials but with different level of details and allows dividing them into separate meshes by materials.
	/// </summary>
	public partial class ImportMesh : IDisposable
	{
		/// <summary>
		/// Every import binds the same native library with the cdecl convention. Each signature
		/// must match its native export exactly, or the stack and arguments are corrupted.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportMesh_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportMesh_getPtr(HandleRef self);
		/// <summary>
		/// The bool result is marshalled as a single byte (I1) rather than the default four-byte
		/// Win32 BOOL, to match a one-byte native bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ImportMesh_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ImportMesh_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ImportMesh_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportMesh_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportMesh_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_setName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string ImportMesh_getName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_setFilepath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string filepath);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string ImportMesh_getFilepath(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_setAnimationFilepath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string filepath);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string ImportMesh_getAnimationFilepath(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_setHasAnimations(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool animations);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ImportMesh_isHasAnimations(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportMesh_getNumNodes(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_addNode(HandleRef self, HandleRef node);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ImportMesh_removeNode(HandleRef self, HandleRef node);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportMesh_getNode(HandleRef self, int index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportMesh_getNumGeometries(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportMesh_addGeometry(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_copyGeometriesFrom(HandleRef self, HandleRef other);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_moveGeometriesFrom(HandleRef self, HandleRef other);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportMesh_getGeometry(HandleRef self, int index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_clearGeometries(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportMesh_setData(HandleRef self, IntPtr data);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportMesh_getData(HandleRef self);

		internal HandleRef self;
		/// <summary>
		/// This is a single placeholder instance shared by every null argument. It is created on
		/// the first GetSelf(null) and is not released by any code here.
		/// </summary>
		static ImportMesh empty_class = null;

		bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ImportMesh_dtor(self);
				disposed = true;
			}
		}

		internal ImportMesh (IntPtr ptr) {
			// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be
			// collected or finalized while a native call that uses self is still running.
			this.self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(ImportMesh obj) {
			// A null wrapper is never passed on as IntPtr.Zero. It maps to the shared placeholder
			// handle from EmptyPtr, so every native entry point receives a handle that the native
			// side created.
			return (obj == null) ? EmptyPtr : obj.self;
		}

		private static HandleRef EmptyPtr {
			get {
				// The placeholder is created lazily, so a native object is only allocated the
				// first time a null ImportMesh is passed somewhere.
				if (empty_class == null)
				{
					IntPtr ptr = ImportMesh_createEmptyPtr();
					empty_class = new ImportMesh(ptr);
				}
				return empty_class.self;
			}
		}

		public virtual IntPtr GetPtr() {
			// The result is the native object's address. Equality and hashing are built on it.
			return ImportMesh_getPtr(self);
		}

		public virtual bool IsValidPtr
		{
			get {
				return ImportMesh_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr
		{
			get {
				return ImportMesh_isNullPtr(self);
			}
		}

		public virtual void DeleteLater() {
			// The object is only marked for deletion here; it is not destroyed immediately.
			// IsDeleted reports the state the native side tracks.
			ImportMesh_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted
		{
			get {
				return ImportMesh_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce() {
			// This deletes the native object immediately. Calling the wrapper after this depends
			// on the native side's handling of a deleted object.
			ImportMesh_deleteForcePtr(self);
		}

		public void Dispose() {
			DeleteNativeObject();
			// Once the native object has been released explicitly, the finalizer is suppressed so
			// the same release does not run a second time from the GC thread.
			GC.SuppressFinalize(this);
		}

		~ImportMesh() {
			// The finalizer runs only when Dispose was never called. It is the fallback path for
			// releasing the native object.
			DeleteNativeObject();
		}

		public static bool operator==(ImportMesh left, ImportMesh right) {
			// ReferenceEquals is used here because comparing with == inside this operator would
			// call the operator again and recurse.
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null))
					return true;
				else
					return false;
			} else return left.Equals(right);
		}

		public static bool operator!=(ImportMesh left, ImportMesh right) {
			return !(left == right);
		}

		public static implicit operator bool(ImportMesh obj) {
			// This is false both for a null reference and for a wrapper whose native pointer is
			// not valid. Using it in an if checks both at once.
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(ImportMesh other) {
			// When other is null, this goes through operator== to (null, null), which returns
			// true, so the method returns false without touching native code.
			if (other == null) return false;
			// Identity is the native pointer, not the wrapper. Two separate wrappers around the
			// same native object compare equal.
			return ImportMesh_getPtr(self) == ImportMesh_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			return Equals(obj as ImportMesh);
		}

		public override int GetHashCode() {
			// The hash comes from the same native pointer that Equals compares, so equal wrappers
			// always hash alike.
			return ImportMesh_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) {
			ImportMesh_setOwner(self, owner);
		}

		protected virtual bool GetOwner() {
			// The native side reports ownership as an int, and any positive value is treated as
			// owning.
			return ImportMesh_isOwner(self) > 0;
		}

		public virtual bool Owner {
			get => GetOwner();
			set => SetOwner(value);
		}

		/// <summary>
		/// The constructor.
		/// </summary>
		public ImportMesh() : this(ImportMesh_create()) {
		}

		/// <summary>
		/// Sets internal name (e.g. "node_0").
		/// </summary>
		/// <param name="name"> Internal name (e.g. "node_0").</param>
		protected void InternalSetName(string name) {
			ImportMesh_setName(self, name);
		}

		/// <summary>
		/// Return internal name (e.g. "node_0").
		/// </summary>
		protected string InternalGetName() {
			return ImportMesh_getName(self);
		}

		/// <summary>
		/// Internal name (e.g. "node_0").
		/// </summary>
		public string Name {
			get => InternalGetName();
			set => InternalSetName(value);
		}

		/// <summary>
		/// Sets internal path-based name which created as a copy of the name parameter.
		/// </summary>
		/// <param name="filepath"> Copy of the parameter for internal path-based name.</param>
		protected void InternalSetFilepath(string filepath) {
			ImportMesh_setFilepath(self, filepath);
		}

		/// <summary>
		/// Return internal path-based name.
		/// </summary>
		protected string InternalGetFilepath() {
			return ImportMesh_getFilepath(self);
		}

		/// <summary>
		/// Internal path-based name.
		/// </summary>
		public string Filepath {
			get => InternalGetFilepath();
			set => InternalSetFilepath(value);
		}

		/// <summary>
		/// Sets path to source file with animations.
		/// </summary>
		/// <param name="filepath"> File path.</param>
		protected void InternalSetAnimationFilepath(string filepath) {
			ImportMesh_setAnimationFilepath(self, filepath);
		}

		/// <summary>
		/// Return path to source file with animations.
		/// </summary>
		protected string InternalGetAnimationFilepath() {
			return ImportMesh_getAnimationFilepath(self);
		}

		/// <summary>
		/// Path to source file with animations.
		/// </summary>
		public string AnimationFilepath {
			get => InternalGetAnimationFilepath();
			set => InternalSetAnimationFilepath(value);
		}

		/// <summary>
		/// Sets a value indicating if animations are used.
		/// </summary>
		/// <param name="animations"> 1 if animations are used; otherwise, 0.</param>
		protected void InternalSetHasAnimations(bool animations) {
			ImportMesh_setHasAnimations(self, animations);
		}

		/// <summary>
		/// Return a value indicating if animations are used.
		/// </summary>
		protected bool InternalIsHasAnimations() {
			return ImportMesh_isHasAnimations(self);
		}

		/// <summary>
		/// Value indicating if animations are used.
		/// </summary>
		public bool HasAnimations {
			get => InternalIsHasAnimations();
			set => InternalSetHasAnimations(value);
		}

		/// <summary>
		/// Return number of appended internal ImportNode() instances, along with their children, etc.
		/// </summary>
		public int GetNumNodes() {
			return ImportMesh_getNumNodes(self);
		}

		/// <summary>
		/// Append an internal ImportNode() instance to the mesh.
		/// </summary>
		/// <param name="node"> ImportNode() node instance.</param>
		public void AddNode(ImportNode node) {
			// A null node is passed as ImportNode's placeholder handle rather than as a zero
			// pointer.
			ImportMesh_addNode(self, ImportNode.GetSelf(node));
		}

		/// <summary>
		/// Remove an internal ImportNode() instance along with its children, etc. from the mesh.
		/// </summary>
		/// <param name="node"> ImportNode() node instance.</param>
		/// <returns>1 if the ImportNode() node has been removed successfully; otherwise, 0.</returns>
		public bool RemoveNode(ImportNode node) {
			// A null node is likewise passed as the placeholder handle. The native result decides
			// whether anything was removed.
			return ImportMesh_removeNode(self, ImportNode.GetSelf(node));
		}
		/// <summary>
		/// Return number of meshes within the mesh.
		/// </summary>
		public int GetNumGeometries() {
			return ImportMesh_getNumGeometries(self);
		}

		/// <summary>
		/// Copies all other's mesh data into this mesh.
		/// </summary>
		/// <param name="other">The other mesh.</param>
		public void CopyGeometriesFrom(ImportMesh other) {
			// A null source is passed as the ImportMesh placeholder handle. Geometry is copied, so
			// the source keeps its own meshes.
			ImportMesh_copyGeometriesFrom(self, Dravorix.ImportMesh.GetSelf(other));
		}

		/// <summary>
		/// Moves all other's mesh data into this mesh.
		/// </summary>
		/// <param name="other">The other mesh.</param>
		public void MoveGeometriesFrom(ImportMesh other) {
			// Unlike the copy, this moves the data. The source's geometry is handed over to this
			// mesh instead of being duplicated.
			ImportMesh_moveGeometriesFrom(self, Dravorix.ImportMesh.GetSelf(other));
		}

		/// <summary>
		/// Removes all meshes from the mesh.
		/// </summary>
		public void ClearGeometries() {
			// Only geometries are removed here. The nodes, name, paths and animation flag are left
			// unchanged.
			ImportMesh_clearGeometries(self);
		}

		/// <summary>
		/// Sets a pointer to user data.
		/// </summary>
		/// <param name="data"> Pointer to user data.</param>
		protected void InternalSetData(IntPtr data) {
			// Only the raw pointer value is stored. The memory it points to is not owned, copied
			// or freed by this wrapper, so the caller must keep it alive as long as it may be read
			// back.
			ImportMesh_setData(self, data);
		}

		/// <summary>
		/// Return a pointer to user data.
		/// </summary>
		protected IntPtr InternalGetData() {
			return ImportMesh_getData(self);
		}

		/// <summary>
		/// Pointer to user data.
		/// </summary>
		public IntPtr Data {
			get => InternalGetData();
			set => InternalSetData(value);
		}
	}
}
