// THIS FILE IS GENERATED AUTOMATICALLY. DO NOT MODIFY !!!
using System.Runtime.InteropServices;
using System;
namespace Dravorix
{
	/// <summary>
	/// Static Mesh (Control) object.
	/// </summary>
	public partial class MeshStatic : IDisposable
	{
		/// <summary>
		/// The HandleRef ties the native pointer to this wrapper, so the wrapper cannot be
		/// collected while a native call is still using the pointer.
		/// </summary>
		internal HandleRef self;

		/// <summary>
		/// This is a single native placeholder object, created on first use and shared by the whole
		/// process. It stands in wherever a null MeshStatic is passed to native code.
		/// </summary>
		private static Dravorix.MeshStatic empty_class = null;

		///<summary>
		/// Geometry primitives.
		/// </summary>
		/// Triangle geometry primitive.
		public const int MODE_TRIANGLES = 0;
		/// Triangle Patches geometry primitive.
		public const int MODE_TRIANGLE_PATCHES = 1;
		/// Quad Patches geometry primitive.
		public const int MODE_QUAD_PATCHES = 2;

		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern IntPtr MeshStatic_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern IntPtr MeshStatic_getPtr(HandleRef self);		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool MeshStatic_isValidPtr(HandleRef self);		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool MeshStatic_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_deleteLaterPtr(HandleRef self);		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern bool MeshStatic_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_deleteForcePtr(HandleRef self);
		/// <summary>
		/// Set by DeleteNativeObject, so the native release happens once.
		/// </summary>
		private bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				MeshStatic_dtor(self);
				disposed = true;
			}
		}

		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_dtor(HandleRef self);
		/// <summary>
		/// This wraps an existing native pointer without creating anything. The public constructor
		/// and the placeholder both come through here.
		/// </summary>
		internal MeshStatic(IntPtr ptr) 
		{
			self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// A null argument becomes the shared placeholder handle rather than a zero handle, so
		/// native methods always receive a handle produced by the native side. SetMesh(null) or
		/// AddMeshSurface with a null mesh therefore reach native code with the placeholder.
		/// </summary>
		internal static HandleRef GetSelf(Dravorix.MeshStatic obj) {
			return obj == null ? EmptyPtr : obj.self;
		}
		
		/// <summary>
		/// The placeholder is built lazily on the first null argument. The check and the assignment
		/// are not locked, so two threads reaching this at once can each create one, and only the
		/// last one created is kept.
		/// </summary>
		private static HandleRef EmptyPtr
		{
				get
				{
					if (empty_class == null) {
							IntPtr ptr = MeshStatic_createEmptyPtr();
							empty_class = new Dravorix.MeshStatic(ptr);
					}
					return empty_class.self;
				}
		}
		
		/// <summary>
		/// This returns the underlying native address. Equality and hashing are built on this
		/// value, not on the wrapper instance.
		/// </summary>
		public virtual IntPtr GetPtr() {
			return MeshStatic_getPtr(self);
		}

		public virtual bool IsValidPtr
		{
				get
				{
					return MeshStatic_isValidPtr(self);
				}
		}

		public virtual bool IsNullPtr
		{
				get
				{
					return MeshStatic_isNullPtr(self);
				}
		}

		/// <summary>
		/// Deletion timing and state are tracked by the native object. The IsDeleted and IsValidPtr
		/// queries read that native state.
		/// </summary>
		public virtual void DeleteLater()
		{
			MeshStatic_deleteLaterPtr(self);
		}
			
		public virtual bool IsDeleted
		{
			get
			{
			    return MeshStatic_isDeletedPtr(self);
			}
		}
			
		/// <summary>
		/// DeleteForce, like DeleteLater, acts on the native object. The wrapper and its handle
		/// stay in place after the call.
		/// </summary>
		public virtual void DeleteForce()
		{
			MeshStatic_deleteForcePtr(self);
		}
			
		/// <summary>
		/// Suppressing finalization after the native object is released keeps the finalizer from
		/// releasing it a second time.
		/// </summary>
		public void Dispose()
		{
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// This runs only when Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~MeshStatic()
		{
			DeleteNativeObject();
		}
			
		/// <summary>
		/// Two separate wrappers around the same native object compare equal, because Equals
		/// compares native addresses. Two nulls are equal. A null on only one side is unequal,
		/// since Equals returns false for a null argument.
		/// </summary>
		public static bool operator== (MeshStatic left, MeshStatic right) {
			if (left is null) {
				if (right is null) return true; else return false;
			} else return left.Equals(right);
		}
		
		public static bool operator!= (MeshStatic left, MeshStatic right) {
			return !(left == right);
		}
		
		/// <summary>
		/// This is false for a null reference and also for a wrapper whose native pointer is no
		/// longer valid. "if (mesh)" is therefore stricter than a null check.
		/// </summary>
		public static implicit operator bool(MeshStatic obj) {
			return obj is not null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Equality compares the native addresses of both wrappers, not their managed identity.
		/// </summary>
		public bool Equals(MeshStatic other) {
			if (other is null) return false; else return MeshStatic_getPtr(self) == MeshStatic_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			return Equals(obj as Dravorix.MeshStatic);
		}
			
		/// <summary>
		/// The hash comes from the native address, so it stays consistent with Equals. If the
		/// wrapper is re-pointed or the native object is replaced, the hash changes.
		/// </summary>
		public override int GetHashCode() {
			return MeshStatic_getPtr(self).GetHashCode();
		}

		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_isOwner(HandleRef self);
		protected virtual void SetOwner(bool owner) {
			MeshStatic_setOwner(self, owner);
		}
		
		/// <summary>
		/// The native side reports ownership as an int. Any positive value counts as owning, and
		/// zero or a negative value counts as not owning.
		/// </summary>
		protected virtual bool GetOwner() {
			return MeshStatic_isOwner(self) > 0;
		}
		
		/// <summary>
		/// Ownership lives in the native object, not in this wrapper. Both the getter and the
		/// setter go through the virtual methods, so subclasses can override them.
		/// </summary>
		public virtual bool Owner
		{
			get {
				return GetOwner();
			}
			set {
				SetOwner(value);
			}
		}

		// constructor
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern IntPtr MeshStatic_create();
		/// <summary>
		/// This allocates a new native mesh and wraps it.
		/// </summary>
		public MeshStatic() : 
			this(MeshStatic_create())
		{
		}

		/// <summary>
		/// Strings are passed as UTF-8 through the wrapper's custom marshaler. The same holds for
		/// every path and name argument in this class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_info(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]  string path);
		public int Info(string path) {

			// The int result from the native side is returned unchanged, without being converted
			// to a bool.
			int ret = MeshStatic_info(self, path);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_load(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]  string path);
		public int Load(string path) {

			int ret = MeshStatic_load(self, path);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_save(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]  string path);
		public int Save(string path) {

			int ret = MeshStatic_save(self, path);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_setMesh(HandleRef self, HandleRef mesh);
		/// <summary>
		/// Assigns mesh.
		/// </summary>
		/// <param name="mesh"><see cref="Mesh"/> mesh.</param>
		/// <returns>Boolean value: 1 if function completes successfully or succeeds, 0 otherwise.</returns>
		public int SetMesh(Dravorix.Mesh mesh) {

			// The native mesh handle is obtained through Mesh.GetSelf, which applies that class's
			// own handling of null.
			int ret = MeshStatic_setMesh(self, Dravorix.Mesh.GetSelf(mesh));
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getMesh(HandleRef self, HandleRef mesh);
		/// <summary>
		/// Returns mesh.
		/// </summary>
		/// <param name="mesh"><see cref="Mesh"/> mesh.</param>
		/// <returns>Boolean value: 1 if the function completes successfully, 0 - otherwise.</returns>
		public int GetMesh(Dravorix.Mesh mesh) {

			int ret = MeshStatic_getMesh(self, Dravorix.Mesh.GetSelf(mesh));
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_clear(HandleRef self);
		public void Clear() {

			MeshStatic_clear(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_destroy(HandleRef self);
		public void Destroy() {

			MeshStatic_destroy(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_flush(HandleRef self);
		/// <summary>
		/// Creates mesh buffers and calls destroy().
		/// </summary>
		public void Flush() {

			MeshStatic_flush(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_asyncCreate(HandleRef self);
		public void AsyncCreate() {

			MeshStatic_asyncCreate(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_asyncDestroy(HandleRef self);
		public void AsyncDestroy() {

			MeshStatic_asyncDestroy(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_bind(HandleRef self);
		public void Bind() {

			MeshStatic_bind(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_unbind(HandleRef self);
		public void Unbind() {

			MeshStatic_unbind(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_renderSurface(HandleRef self, int mode, int surface, int target);
		/// <summary>
		/// Renders surface.
		/// </summary>
		/// <param name="mode">Geometry primitive type. For more information see the <b>Geometry Primitives</b> section.</param>
		/// <param name="surface">Surface index.</param>
		/// <param name="target">Surface target.</param>
		/// <returns>Boolean value: 1 if function completes successfully or succeeds, 0 otherwise.</returns>
		public int RenderSurface(int mode, int surface, int target = 0) {

			int ret = MeshStatic_renderSurface(self, mode, surface, target);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_renderInstancedSurface(HandleRef self, int mode, int num, int surface, int target);
		/// <summary>
		/// Renders full screen shader or submits Instanced Indirect command (two different options depending on whether function is called with num argument).<br>If function is called without <b>num</b> argument, full screen shader is rendered. Instance parameters of the mesh (e.g. vertex format) specified by the <b>surface</b> and <b>target</b> arguments are omitted.<br>If function is called with defined <b>num</b> argument, standard Instanced Indirect command will be submitted.
		/// </summary>
		/// <param name="mode">Geometry primitive type. For more information see the <b>Geometry Primitives</b> section.</param>
		/// <param name="num">Number of instances.</param>
		/// <param name="surface">Surface index.</param>
		/// <param name="target">Surface target.</param>
		/// <returns>Boolean value: 1 if function completes successfully or succeeds, 0 otherwise.</returns>
		public int RenderInstancedSurface(int mode, int num, int surface, int target = 0) {

			int ret = MeshStatic_renderInstancedSurface(self, mode, num, surface, target);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_render(HandleRef self, int mode, int surface, int target);
		/// <summary>
		/// Renders full screen shader or surface (two different options depending on whether function is called with surface argument).
		/// </summary>
		/// <param name="mode">Geometry primitive type. For more information see the <b>Geometry Primitives</b> section.</param>
		/// <param name="surface">Surface index.</param>
		/// <param name="target">Surface target.</param>
		/// <returns>Boolean value: 1 if function completes successfully or succeeds, 0 otherwise.</returns>
		public int Render(int mode, int surface = -1, int target = 0) {

			int ret = MeshStatic_render(self, mode, surface, target);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_renderInstanced(HandleRef self, int mode, int num, int surface, int target);
		/// <summary>
		/// Renders full screen shader or instanced surface (two different options depending on whether function is called with surface argument).
		/// </summary>
		/// <param name="mode">Geometry primitive type. For more information see the <b>Geometry Primitives</b> section.</param>
		/// <param name="num">Number of instances.</param>
		/// <param name="surface">Surface index.</param>
		/// <param name="target">Surface target.</param>
		/// <returns>Boolean value: 1 if function completes successfully or succeeds, 0 otherwise.</returns>
		public int RenderInstanced(int mode, int num, int surface = -1, int target = 0) {

			int ret = MeshStatic_renderInstanced(self, mode, num, surface, target);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern uint MeshStatic_getSystemMemoryUsage(HandleRef self);
		/// <summary>
		/// Returns size of memory used by the object.
		/// </summary>
		/// <returns>The size of memory used, in bytes.</returns>
		public uint GetSystemMemoryUsage() {

			uint ret = MeshStatic_getSystemMemoryUsage(self);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern uint MeshStatic_getVideoMemoryUsage(HandleRef self);
		/// <summary>
		/// Returns size of video memory used by the object.
		/// </summary>
		/// <returns>The size of video memory used, in bytes.</returns>
		public uint GetVideoMemoryUsage() {

			uint ret = MeshStatic_getVideoMemoryUsage(self);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getNumSurfaces(HandleRef self);
		/// <summary>
		/// Returns number of surfaces.
		/// </summary>
		/// <returns>Number of surfaces.</returns>
		public int GetNumSurfaces() {

			int ret = MeshStatic_getNumSurfaces(self);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string MeshStatic_getSurfaceName(HandleRef self, int surface);
		/// <summary>
		/// Returns surface name.
		/// </summary>
		/// <param name="surface">Surface index.</param>
		/// <returns>Surface name.</returns>
		public string GetSurfaceName(int surface) {

			// The returned native string is converted from UTF-8 by the custom marshaler.
			string ret = MeshStatic_getSurfaceName(self, surface);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_setSurfaceLightmapUVChannel(HandleRef self, int surface, byte uv_channel);
		/// <summary>
		/// Sets lightmapping UV channel for the specified surface.
		/// </summary>
		/// <param name="surface">Surface index.</param>
		/// <param name="uv_channel">Lightmap UV channel.</param>
		public void SetSurfaceLightmapUVChannel(int surface, byte uv_channel) {

			MeshStatic_setSurfaceLightmapUVChannel(self, surface, uv_channel);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern byte MeshStatic_getSurfaceLightmapUVChannel(HandleRef self, int surface);
		/// <summary>
		/// Returns lightmapping uv channel for the specified surface.
		/// </summary>
		/// <param name="surface">Surface index.</param>
		/// <returns>Lightmapping uv channel.</returns>
		public byte GetSurfaceLightmapUVChannel(int surface) {

			byte ret = MeshStatic_getSurfaceLightmapUVChannel(self, surface);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_setSurfaceLightmapResolution(HandleRef self, int surface, Mesh.LIGHTMAP_RESOLUTION resolution);
		/// <summary>
		/// Sets lightmap resolution for the specified surface.
		/// </summary>
		/// <param name="surface">Surface index.</param>
		/// <param name="resolution"><a href="#types">LIGHTMAP_RESOLUTION</a> lightmap resolution.</param>
		public void SetSurfaceLightmapResolution(int surface, Mesh.LIGHTMAP_RESOLUTION resolution) {

			MeshStatic_setSurfaceLightmapResolution(self, surface, resolution);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern Mesh.LIGHTMAP_RESOLUTION MeshStatic_getSurfaceLightmapResolution(HandleRef self, int surface);
		/// <summary>
		/// Returns lightmap resolution for the specified surface.
		/// </summary>
		/// <param name="surface">Surface index.</param>
		/// <returns><a href="#types">LIGHTMAP_RESOLUTION</a> lightmap resolution.</returns>
		public Mesh.LIGHTMAP_RESOLUTION GetSurfaceLightmapResolution(int surface) {

			Mesh.LIGHTMAP_RESOLUTION ret = MeshStatic_getSurfaceLightmapResolution(self, surface);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_findSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]  string name);
		/// <summary>
		/// Returns surface index by its name to identify surfaces.
		/// </summary>
		/// <param name="name">Surface name.</param>
		/// <returns>Surface index.</returns>
		public int FindSurface(string name) {

			int ret = MeshStatic_findSurface(self, name);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getNumSurfaceTargets(HandleRef self, int surface);
		/// <summary>
		/// Returns number of surface targets.
		/// </summary>
		/// <param name="surface">Surface index.</param>
		/// <returns>Number of surface targets.</returns>
		public int GetNumSurfaceTargets(int surface) {

			int ret = MeshStatic_getNumSurfaceTargets(self, surface);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string MeshStatic_getSurfaceTargetName(HandleRef self, int surface, int target);
		/// <summary>
		/// Returns surface target name.
		/// </summary>
		/// <param name="surface">Surface index.</param>
		/// <param name="target">Surface target.</param>
		/// <returns>Surface target name.</returns>
		public string GetSurfaceTargetName(int surface, int target) {

			string ret = MeshStatic_getSurfaceTargetName(self, surface, target);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_findSurfaceTarget(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]  string name, int surface);
		/// <summary>
		/// Returns surface target index by its name to identify surface targets on the given surfaces.
		/// </summary>
		/// <param name="name">Surface target name.</param>
		/// <param name="surface">Surface index.</param>
		/// <returns>Surface target index.</returns>
		public int FindSurfaceTarget(string name, int surface) {

			int ret = MeshStatic_findSurfaceTarget(self, name, surface);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_updateSurfaceBounds(HandleRef self, int surface);
		/// <summary>
		/// Updates surface bounding box and bounding sphere.
		/// </summary>
		/// <param name="surface">Surface index.</param>
		public void UpdateSurfaceBounds(int surface = -1) {

			MeshStatic_updateSurfaceBounds(self, surface);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_setSurfaceTransform(HandleRef self,  in mat4 transform, int surface, int target);
		/// <summary>
		/// Sets transformation for the specified target.
		/// </summary>
		/// <param name="transform"><a href="math_functions.html#math_functions_types_matrix">mat4</a> transformation.</param>
		/// <param name="surface">Surface index.</param>
		/// <param name="target">Surface target.</param>
		public void SetSurfaceTransform( in mat4 transform, int surface, int target = -1) {

			MeshStatic_setSurfaceTransform(self, transform, surface, target);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_addMeshSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]  string name, HandleRef mesh, int surface, int target);
		/// <summary>
		/// Target defaults to -1 in every AddMeshSurface overload. Callers that want a specific
		/// target must pass it.
		/// </summary>
		public int AddMeshSurface(string name, Dravorix.Mesh mesh, int surface, int target = -1) {

			int ret = MeshStatic_addMeshSurface(self, name, Dravorix.Mesh.GetSelf(mesh), surface, target);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_addMeshSurface_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]  string name, HandleRef mesh, int surface, int target);
		/// <summary>
		/// A null source mesh is passed as the shared placeholder handle, not as a zero pointer.
		/// </summary>
		public int AddMeshSurface(string name, Dravorix.MeshStatic mesh, int surface, int target = -1) {

			int ret = MeshStatic_addMeshSurface_1(self, name, Dravorix.MeshStatic.GetSelf(mesh), surface, target);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_addMeshSurface_2(HandleRef self, int dest_surface, HandleRef mesh, int surface, int target);
		/// <summary>
		/// Adds the specified surface from the specified mesh to the current mesh.
		/// </summary>
		/// <param name="dest_surface">Destination surface index.</param>
		/// <param name="mesh"><b>MeshStatic</b> mesh.</param>
		/// <param name="surface">Surface index.</param>
		/// <param name="target">Surface target.</param>
		/// <returns>Boolean value: 1 if function completes successfully or succeeds, 0 otherwise.</returns>
		public int AddMeshSurface(int dest_surface, Dravorix.MeshStatic mesh, int surface, int target = -1) {

			int ret = MeshStatic_addMeshSurface_2(self, dest_surface, Dravorix.MeshStatic.GetSelf(mesh), surface, target);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getMeshSurface(HandleRef self, HandleRef mesh, int surface, int target);
		/// <summary>
		/// Returns surface index from the specified mesh to identify surfaces.
		/// </summary>
		/// <param name="mesh"><see cref="Mesh"/> mesh.</param>
		/// <param name="surface">Surface index.</param>
		/// <param name="target">Surface target.</param>
		/// <returns>Surface index in mesh.</returns>
		public int GetMeshSurface(Dravorix.Mesh mesh, int surface, int target = -1) {

			int ret = MeshStatic_getMeshSurface(self, Dravorix.Mesh.GetSelf(mesh), surface, target);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_addEmptySurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]  string name, int num_vertex, int num_indices);
		/// <summary>
		/// Adds empty surface.
		/// </summary>
		/// <param name="name">Surface name.</param>
		/// <param name="num_vertex">Max vertices count.</param>
		/// <param name="num_indices">Max indices count.</param>
		/// <returns>Surface index.</returns>
		public int AddEmptySurface(string name, int num_vertex, int num_indices) {

			int ret = MeshStatic_addEmptySurface(self, name, num_vertex, num_indices);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_addSurfaceTarget(HandleRef self, int surface, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]  string name);
		/// <summary>
		/// Adds empty surface target with the specified name.
		/// </summary>
		/// <param name="surface">Surface index.</param>
		/// <param name="name">Surface target name.</param>
		/// <returns>Surface target index.</returns>
		public int AddSurfaceTarget(int surface, string name) {

			int ret = MeshStatic_addSurfaceTarget(self, surface, name);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getCollision(HandleRef self,  in BoundBox bb, out IntPtr surfaces, out int surfaces_size);
		/// <summary>
		/// The collection is cleared before the native call, so afterwards it holds only this
		/// query's results, and nothing else if the native side returns no array. The same pattern
		/// is used in every GetCollision overload.
		/// </summary>
		public int GetCollision( in BoundBox bb, System.Collections.Generic.ICollection<int> surfaces) {
			surfaces.Clear();
			IntPtr native_surfaces = IntPtr.Zero;
			int surfaces_native_size = 0;
			try
			{
				// Native code allocates the result array and reports its length. This method reads
				// it and must then release it.
				int ret = MeshStatic_getCollision(self, bb, out native_surfaces, out surfaces_native_size);
				// A count of zero skips the loop, leaving the collection empty, and the native
				// array is still released.
				for (int i = 0; i < surfaces_native_size; i++)
				{
					// Elements are read at a stride of sizeof(int), which is 4 bytes. For example,
					// element 3 is read from 12 bytes past the start of the array.
					IntPtr tmpPtr = IntPtr.Add(native_surfaces, i * Marshal.SizeOf(typeof(int)));
					surfaces.Add((int)Marshal.PtrToStructure(tmpPtr, typeof(int)));
				}
				return ret;
			}
			finally
			{
				// The finally block releases the native array even if adding to the collection
				// throws. Removing it would leak the array on every call.
				DeleteUtils.delete_int_array(native_surfaces);
			}
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getCollision_1(HandleRef self,  in BoundFrustum bf, out IntPtr surfaces, out int surfaces_size);
		/// <summary>
		/// This is the frustum variant of the surface query, with the same clear, copy and release
		/// sequence.
		/// </summary>
		public int GetCollision( in BoundFrustum bf, System.Collections.Generic.ICollection<int> surfaces) {
			surfaces.Clear();
			IntPtr native_surfaces = IntPtr.Zero;
			int surfaces_native_size = 0;
			try
			{
				int ret = MeshStatic_getCollision_1(self, bf, out native_surfaces, out surfaces_native_size);
				for (int i = 0; i < surfaces_native_size; i++)
				{
					IntPtr tmpPtr = IntPtr.Add(native_surfaces, i * Marshal.SizeOf(typeof(int)));
					surfaces.Add((int)Marshal.PtrToStructure(tmpPtr, typeof(int)));
				}
				return ret;
			}
			finally
			{
				DeleteUtils.delete_int_array(native_surfaces);
			}
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getCollision_2(HandleRef self,  in vec3 p0,  in vec3 p1, out IntPtr surfaces, out int surfaces_size);
		/// <summary>
		/// The segment from p0 to p1 selects the surfaces it collides with. The native array is
		/// released in finally.
		/// </summary>
		public int GetCollision( in vec3 p0,  in vec3 p1, System.Collections.Generic.ICollection<int> surfaces) {
			surfaces.Clear();
			IntPtr native_surfaces = IntPtr.Zero;
			int surfaces_native_size = 0;
			try
			{
				int ret = MeshStatic_getCollision_2(self, p0, p1, out native_surfaces, out surfaces_native_size);
				for (int i = 0; i < surfaces_native_size; i++)
				{
					IntPtr tmpPtr = IntPtr.Add(native_surfaces, i * Marshal.SizeOf(typeof(int)));
					surfaces.Add((int)Marshal.PtrToStructure(tmpPtr, typeof(int)));
				}
				return ret;
			}
			finally
			{
				DeleteUtils.delete_int_array(native_surfaces);
			}
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getCollision_3(HandleRef self,  in BoundBox bb, out IntPtr triangles, out int triangles_size, int surface);
		/// <summary>
		/// This overload returns triangle indices within one surface rather than surface indices.
		/// The memory handling is the same as the surface form.
		/// </summary>
		public int GetCollision( in BoundBox bb, System.Collections.Generic.ICollection<int> triangles, int surface) {
			triangles.Clear();
			IntPtr native_triangles = IntPtr.Zero;
			int triangles_native_size = 0;
			try
			{
				int ret = MeshStatic_getCollision_3(self, bb, out native_triangles, out triangles_native_size, surface);
				for (int i = 0; i < triangles_native_size; i++)
				{
					IntPtr tmpPtr = IntPtr.Add(native_triangles, i * Marshal.SizeOf(typeof(int)));
					triangles.Add((int)Marshal.PtrToStructure(tmpPtr, typeof(int)));
				}
				return ret;
			}
			finally
			{
				DeleteUtils.delete_int_array(native_triangles);
			}
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getCollision_4(HandleRef self,  in BoundFrustum bf, out IntPtr triangles, out int triangles_size, int surface);
		/// <summary>
		/// This is the frustum variant of the per-surface triangle query. The native array is
		/// released in the same way.
		/// </summary>
		public int GetCollision( in BoundFrustum bf, System.Collections.Generic.ICollection<int> triangles, int surface) {
			triangles.Clear();
			IntPtr native_triangles = IntPtr.Zero;
			int triangles_native_size = 0;
			try
			{
				int ret = MeshStatic_getCollision_4(self, bf, out native_triangles, out triangles_native_size, surface);
				for (int i = 0; i < triangles_native_size; i++)
				{
					IntPtr tmpPtr = IntPtr.Add(native_triangles, i * Marshal.SizeOf(typeof(int)));
					triangles.Add((int)Marshal.PtrToStructure(tmpPtr, typeof(int)));
				}
				return ret;
			}
			finally
			{
				DeleteUtils.delete_int_array(native_triangles);
			}
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getCollision_5(HandleRef self,  in vec3 p0,  in vec3 p1, out IntPtr triangles, out int triangles_size, int surface);
		/// <summary>
		/// This is the segment variant, from p0 to p1, of the per-surface triangle query.
		/// </summary>
		public int GetCollision( in vec3 p0,  in vec3 p1, System.Collections.Generic.ICollection<int> triangles, int surface) {
			triangles.Clear();
			IntPtr native_triangles = IntPtr.Zero;
			int triangles_native_size = 0;
			try
			{
				int ret = MeshStatic_getCollision_5(self, p0, p1, out native_triangles, out triangles_native_size, surface);
				for (int i = 0; i < triangles_native_size; i++)
				{
					IntPtr tmpPtr = IntPtr.Add(native_triangles, i * Marshal.SizeOf(typeof(int)));
					triangles.Add((int)Marshal.PtrToStructure(tmpPtr, typeof(int)));
				}
				return ret;
			}
			finally
			{
				DeleteUtils.delete_int_array(native_triangles);
			}
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getIntersection(HandleRef self,  in vec3 p0,  in vec3 p1, vec3[] ret_point, vec3[] ret_normal, vec4[] ret_texcoord, int[] ret_index, int surface, int target);
		/// <summary>
		/// The caller allocates the result arrays, and the native call writes into them. Target
		/// defaults to 0 here, not -1.
		/// </summary>
		public int GetIntersection( in vec3 p0,  in vec3 p1, vec3[] ret_point, vec3[] ret_normal, vec4[] ret_texcoord, int[] ret_index, int surface, int target = 0) {

			int ret = MeshStatic_getIntersection(self, p0, p1, ret_point, ret_normal, ret_texcoord, ret_index, surface, target);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern int MeshStatic_getIntersection_1(HandleRef self,  in dvec3 p0,  in dvec3 p1, dvec3[] ret_point_, vec3[] ret_normal, vec4[] ret_texcoord, int[] ret_index, int surface, int target);
		/// <summary>
		/// This is the double-precision variant: the points and the returned hit point use dvec3,
		/// while the normal and texcoord stay single precision.
		/// </summary>
		public int GetIntersection( in dvec3 p0,  in dvec3 p1, dvec3[] ret_point_, vec3[] ret_normal, vec4[] ret_texcoord, int[] ret_index, int surface, int target = 0) {

			int ret = MeshStatic_getIntersection_1(self, p0, p1, ret_point_, ret_normal, ret_texcoord, ret_index, surface, target);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_setBoundBox(HandleRef self,  in BoundBox bb, int surface);
		/// <summary>
		/// Sets bounding box from the specified surface.
		/// </summary>
		/// <param name="bb"><a href="math_functions.html#math_functions_types_primitives">BoundBox</a> fromie bounding box.</param>
		/// <param name="surface">Surface index.</param>
		public void SetBoundBox( in BoundBox bb, int surface) {

			MeshStatic_setBoundBox(self, bb, surface);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_setBoundSphere(HandleRef self,  in BoundSphere bs, int surface);
		/// <summary>
		/// Sets bounding sphere from the specified surface.
		/// </summary>
		/// <param name="bs"><a href="math_functions.html#math_functions_types_primitives">BoundSphere</a> tobie bounding sphere.</param>
		/// <param name="surface">Surface index.</param>
		public void SetBoundSphere( in BoundSphere bs, int surface) {

			MeshStatic_setBoundSphere(self, bs, surface);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_getBoundBox(HandleRef self, int surface, out BoundBox ret);
		/// <summary>
		/// Returns bounding box from the specified surface.
		/// </summary>
		/// <param name="surface">Surface index.</param>
		/// <returns><a href="math_functions.html#math_functions_types_primitives">BoundBox</a> fromie bounding box.</returns>
		public BoundBox GetBoundBox(int surface) {

			// The native call fills the struct through the out parameter. The same applies to
			// every bound getter here.
			BoundBox ret;
			MeshStatic_getBoundBox(self, surface, out ret);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_getBoundSphere(HandleRef self, int surface, out BoundSphere ret);
		/// <summary>
		/// Returns bounding sphere from the specified surface.
		/// </summary>
		/// <param name="surface">Surface index.</param>
		/// <returns><a href="math_functions.html#math_functions_types_primitives">BoundSphere</a> tobie bounding sphere.</returns>
		public BoundSphere GetBoundSphere(int surface) {

			BoundSphere ret;
			MeshStatic_getBoundSphere(self, surface, out ret);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_setBoundBox_1(HandleRef self,  in BoundBox bb);
		/// <summary>
		/// These overloads without a surface argument act on the whole mesh bound, not on a single
		/// surface.
		/// </summary>
		public void SetBoundBox( in BoundBox bb) {

			MeshStatic_setBoundBox_1(self, bb);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_setBoundSphere_1(HandleRef self,  in BoundSphere bs);
		public void SetBoundSphere( in BoundSphere bs) {

			MeshStatic_setBoundSphere_1(self, bs);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_getBoundBox_1(HandleRef self, out BoundBox ret);
		/// <summary>
		/// This reads the whole-mesh box, as opposed to GetBoundBox(surface).
		/// </summary>
		public BoundBox GetBoundBox() {

			BoundBox ret;
			MeshStatic_getBoundBox_1(self, out ret);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_getBoundSphere_1(HandleRef self, out BoundSphere ret);
		public BoundSphere GetBoundSphere() {

			BoundSphere ret;
			MeshStatic_getBoundSphere_1(self, out ret);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_updateDebugName(HandleRef self);
		/// <summary>
		/// Adds number of surface indices to its debug name.
		/// </summary>
		public void UpdateDebugName() {

			MeshStatic_updateDebugName(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_setDebugName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]  string name);
		/// <summary>
		/// Sets debug name to force the <b>MeshStatic</b> object to appear under this name in the <b>MeshStatic</b> profiling build.
		/// </summary>
		/// <param name="name">Debug name.</param>
		public void SetDebugName(string name) {

			MeshStatic_setDebugName(self, name);
		}
		
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string MeshStatic_getDebugName(HandleRef self);
		/// <summary>
		/// Returns debug name.
		/// </summary>
		/// <returns>Debug name.</returns>
		public string GetDebugName() {

			string ret = MeshStatic_getDebugName(self);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d",CallingConvention=CallingConvention.Cdecl)]
		internal static extern void MeshStatic_createNodes(HandleRef self);
		public void CreateNodes() {

			MeshStatic_createNodes(self);
		}
	}
}
