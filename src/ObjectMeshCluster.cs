/*
 * Exposes a native mesh cluster object to C# through P/Invoke calls into the
 * DravorixWrapper_double_x64d library, which all use the cdecl convention. Each public member
 * passes the inherited self handle, plus any arguments, to one extern entry point and returns its
 * result unchanged. Strings go both ways through the UTF-8 custom marshaler, and bool results are
 * marshaled as one byte. Query and detach methods follow a shared pattern: the native side returns
 * a buffer pointer and an element count, each element is copied into a caller-supplied collection,
 * and the buffer is released in a finally block so that it is freed even if copying throws.
 */
namespace Dravorix {
	#region Using Directives
	using System;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	#endregion
	
	#region Wrapper Functions
	/// <summary>
	/// Managed handle for one native cluster, with its instance transforms, shared mesh and
	/// visibility distances. It is derived from Dravorix.Object and overrides that type's pointer
	/// and lifetime members, so that they call this type's own native entry points.
	/// </summary>
	public class ObjectMeshCluster : Dravorix.Object {
		
		/// <summary>
		/// Every import names the same native library, so all the declarations below fail to bind
		/// together if that library cannot be loaded.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshCluster_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshCluster_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_deleteForcePtr(HandleRef self);
		
		/// <summary>
		/// Takes no self handle, because it builds a new native object from a path and returns a
		/// raw pointer that the public constructor passes to the base class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshCluster_create(
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path,
			[MarshalAs(UnmanagedType.U1)] bool unique);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_createMesh(HandleRef self,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path,
			[MarshalAs(UnmanagedType.U1)] bool unique);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_loadMesh(HandleRef self,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_saveMesh(HandleRef self,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		
		/// <summary>
		/// HandleRef arguments keep both managed wrappers reachable until the native call returns,
		/// so neither can be collected in the middle of the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshCluster_setMesh(HandleRef self, HandleRef mesh);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshCluster_getMesh(HandleRef self, HandleRef mesh);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_flushMesh(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_updateSpatialTree(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_setMeshName(HandleRef self,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ObjectMeshCluster_getMeshName(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_setMeshNameForce(HandleRef self,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_setVisibleDistance(HandleRef self, float distance);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectMeshCluster_getVisibleDistance(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_setFadeDistance(HandleRef self, float distance);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectMeshCluster_getFadeDistance(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshCluster_getNumMeshes(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_removeMeshTransform(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_removeMeshTransformFast(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshCluster_addMeshTransform(HandleRef self);
		
		/// <summary>
		/// The out parameter lets the native code write the whole matrix directly into the caller's
		/// mat4 storage instead of returning it by value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_getMeshTransform(HandleRef self, int num, out mat4 ret);
		
		/// <summary>
		/// The in modifier passes the matrix by reference, so the native side reads it without a
		/// copy and the caller's value cannot be changed.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_setMeshTransform(HandleRef self, int num, in mat4 transform);
		
		/// <summary>
		/// The array length is passed separately because the native side receives only a pointer to
		/// the first dmat4 and cannot read the managed array's length.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_createMeshes(HandleRef self, dmat4[] world_transforms, int world_transforms_length);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_appendMeshes(HandleRef self, dmat4[] world_transforms, int world_transforms_length);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshCluster_clearMeshes(HandleRef self);
		
		/// <summary>
		/// Outputs a pointer to a buffer allocated by the native side and its element count; the
		/// managed wrapper must copy the elements and then free the buffer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_getClusterTransforms(HandleRef self, in WorldBoundBox bounds,
			out IntPtr transforms,
			out int transforms_size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_getClusterWorldTransforms(HandleRef self, in WorldBoundBox bounds,
			out IntPtr transforms,
			out int transforms_size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_getClusterWorldTransformsFromSphere(HandleRef self, in WorldBoundSphere bounds,
			out IntPtr transforms,
			out int transforms_size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_detachClusterTransforms(HandleRef self, in WorldBoundBox bb,
			out IntPtr transforms,
			out int transforms_size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_detachClusterWorldTransforms(HandleRef self, in WorldBoundBox bb,
			out IntPtr transforms,
			out int transforms_size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_detachClusterWorldTransformsFromSphere(HandleRef self, in WorldBoundSphere bb,
			out IntPtr transforms,
			out int transforms_size);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_removeClusterTransforms(HandleRef self, in WorldBoundBox bb);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_removeClusterTransformsFromSphere(HandleRef self, in WorldBoundSphere bb);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshCluster_getNumSurfaceTargets(HandleRef self, int surface);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ObjectMeshCluster_getSurfaceTargetName(HandleRef self, int surface, int target);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshCluster_findSurfaceTarget(HandleRef self,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name,
			int surface);
		
		/// <summary>
		/// Has the same buffer-and-count shape as the transform queries, but the elements are ints
		/// instead of matrices.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshCluster_getInstancesFromSphere(HandleRef self, in WorldBoundSphere bb,
			out IntPtr instances,
			out int instances_size);
		
		#endregion
		
		private bool disposed = false;
		
		/// <summary>
		/// Wraps an existing native pointer without creating a new object; both the public
		/// constructor and code elsewhere in the assembly reach the base class through this.
		/// </summary>
		internal ObjectMeshCluster(IntPtr ptr) : base(ptr) {}
		
		/// <summary>
		/// Asks the native side for the current pointer behind the handle instead of returning a
		/// cached value.
		/// </summary>
		public override IntPtr GetPtr() {
			return ObjectMeshCluster_getPtr(self);
		}
		
		/// <summary>
		/// Each of these lifetime members makes a fresh native call on every access, so the values
		/// reflect the native object's state at that moment.
		/// </summary>
		public override bool IsValidPtr { get { return ObjectMeshCluster_isValidPtr(self); } }
		
		public override bool IsNullPtr { get { return ObjectMeshCluster_isNullPtr(self); } }
		
		public override void DeleteLater() {
			ObjectMeshCluster_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted { get { return ObjectMeshCluster_isDeletedPtr(self); } }
		
		public override void DeleteForce() {
			ObjectMeshCluster_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Identity is based on the native object: two wrappers are equal when their handles
		/// resolve to the same native pointer, even if they are different managed instances. A null
		/// argument returns false before any native call is made.
		/// </summary>
		public bool Equals(ObjectMeshCluster other) {
			if (other == null) return false;
			return ObjectMeshCluster_getPtr(self) == ObjectMeshCluster_getPtr(other.self);
		}
		
		/// <summary>
		/// Runs the native create first and then the internal constructor, so the base class
		/// receives the new native pointer; unique defaults to false.
		/// </summary>
		public ObjectMeshCluster(string path, bool unique = false) : this(ObjectMeshCluster_create(path, unique)) { }
		
		/// <summary>
		/// Returns the native success flag directly; no exception is thrown on failure, so callers
		/// must check the result.
		/// </summary>
		public bool CreateMesh(string path, bool unique = false) {
			return ObjectMeshCluster_createMesh(self, path, unique);
		}
		
		public bool LoadMesh(string path) {
			return ObjectMeshCluster_loadMesh(self, path);
		}
		
		public bool SaveMesh(string path) {
			return ObjectMeshCluster_saveMesh(self, path);
		}
		
		/// <summary>
		/// Passes the mesh's handle, obtained through Mesh.GetSelf, and returns the native int
		/// result without interpreting it.
		/// </summary>
		public int SetMesh(Dravorix.Mesh mesh) {
			return ObjectMeshCluster_setMesh(self, Dravorix.Mesh.GetSelf(mesh));
		}
		
		public int GetMesh(Dravorix.Mesh mesh) {
			return ObjectMeshCluster_getMesh(self, Dravorix.Mesh.GetSelf(mesh));
		}
		
		public void FlushMesh() {
			ObjectMeshCluster_flushMesh(self);
		}
		
		public void UpdateSpatialTree() {
			ObjectMeshCluster_updateSpatialTree(self);
		}
		
		/// <summary>
		/// The protected Internal accessors are the only path the public properties use, so
		/// MeshName, VisibleDistance and FadeDistance each cost one native call per get or set.
		/// </summary>
		protected void InternalSetMeshName(string name) {
			ObjectMeshCluster_setMeshName(self, name);
		}
		protected  string InternalGetMeshName() {
			return ObjectMeshCluster_getMeshName(self);
		}
		public string MeshName {
			get { return InternalGetMeshName(); }
			set { InternalSetMeshName(value); }
		}
		
		/// <summary>
		/// Goes through a different native entry point from the MeshName setter, so the two are not
		/// interchangeable even though both take just a name.
		/// </summary>
		public void SetMeshNameForce(string name) {
			ObjectMeshCluster_setMeshNameForce(self, name);
		}
		
		protected void InternalSetVisibleDistance(float distance) {
			ObjectMeshCluster_setVisibleDistance(self, distance);
		}
		protected  float InternalGetVisibleDistance() {
			return ObjectMeshCluster_getVisibleDistance(self);
		}
		public float VisibleDistance {
			get { return InternalGetVisibleDistance(); }
			set { InternalSetVisibleDistance(value); }
		}
		
		protected void InternalSetFadeDistance(float distance) {
			ObjectMeshCluster_setFadeDistance(self, distance);
		}
		protected  float InternalGetFadeDistance() {
			return ObjectMeshCluster_getFadeDistance(self);
		}
		public float FadeDistance {
			get { return InternalGetFadeDistance(); }
			set { InternalSetFadeDistance(value); }
		}
		
		protected  int InternalGetNumMeshes() {
			return ObjectMeshCluster_getNumMeshes(self);
		}
		/// <summary>
		/// Read-only property; the count is fetched from the native side each time, so it stays
		/// current after transforms are added, removed or cleared.
		/// </summary>
		public int NumMeshes {
			get { return InternalGetNumMeshes(); }
		}
		
		public void RemoveMeshTransform(int num) {
			ObjectMeshCluster_removeMeshTransform(self, num);
		}
		
		public void RemoveMeshTransformFast(int num) {
			ObjectMeshCluster_removeMeshTransformFast(self, num);
		}
		
		public int AddMeshTransform() {
			return ObjectMeshCluster_addMeshTransform(self);
		}
		
		/// <summary>
		/// The local is initialized only to satisfy the compiler; the native call overwrites it
		/// completely through the out parameter.
		/// </summary>
		public mat4 GetMeshTransform(int num) {
			mat4 ret = new mat4();
			ObjectMeshCluster_getMeshTransform(self, num, out ret);
			return ret;
		}
		
		public void SetMeshTransform(int num, in mat4 transform) {
			ObjectMeshCluster_setMeshTransform(self, num, in transform);
		}
		
		/// <summary>
		/// A null array throws NullReferenceException when Length is read, before the native call;
		/// an empty array passes a length of 0.
		/// </summary>
		public void CreateMeshes(Dravorix.dmat4[] world_transforms) {
			ObjectMeshCluster_createMeshes(self, world_transforms, world_transforms.Length);
		}
		
		/// <summary>
		/// Follows the same marshaling as CreateMeshes, including the null-array exception, but
		/// calls the append entry point instead.
		/// </summary>
		public void AppendMeshes(Dravorix.dmat4[] world_transforms) {
			ObjectMeshCluster_appendMeshes(self, world_transforms, world_transforms.Length);
		}
		
		public void ClearMeshes() {
			ObjectMeshCluster_clearMeshes(self);
		}
		
		/// <summary>
		/// Fills transforms with local-space mat4 values for the box region and returns the native
		/// flag. Elements are copied whenever the native count is positive, whatever that flag
		/// says.
		/// </summary>
		public bool GetClusterTransforms(in WorldBoundBox bounds, ICollection<mat4> transforms) {
			// Clearing first means the collection holds only this call's results. A null
			// collection throws here, before any native memory is allocated.
			transforms.Clear();
			IntPtr ptr1 = IntPtr.Zero;
			int transforms_size = 0;
			try {
				// ptr1 starts at IntPtr.Zero, so the finally block has a defined value to pass
				// even if the native call throws before it assigns the out parameters.
				bool ret = ObjectMeshCluster_getClusterTransforms(self, bounds, out ptr1, out transforms_size);
				for (int i1 = 0; i1 < transforms_size; i1++) {
					// Each element is located by byte offset from the buffer start: element i1
					// sits at ptr1 + i1 × SizeOf(mat4). A size of 0 skips the loop entirely.
					IntPtr ptr2 = IntPtr.Add(ptr1, i1 * Marshal.SizeOf(typeof(mat4)));
					transforms.Add((mat4)Marshal.PtrToStructure(ptr2, typeof(mat4)));
				}
				return ret;
			}
			finally {
				// Frees the native buffer whether copying succeeded or threw; the copied mat4
				// values are managed structs and do not depend on it.
				DeleteUtils.delete_mat4_array(ptr1);
			}
		}
		
		/// <summary>
		/// Same pattern as GetClusterTransforms, but it yields double-precision dmat4 world
		/// transforms and releases the buffer through delete_Mat4_array.
		/// </summary>
		public bool GetClusterWorldTransforms(in WorldBoundBox bounds, ICollection<dmat4> transforms) {
			transforms.Clear();
			IntPtr ptr1 = IntPtr.Zero;
			int transforms_size = 0;
			try {
				bool ret = ObjectMeshCluster_getClusterWorldTransforms(self, bounds, out ptr1, out transforms_size);
				for (int i1 = 0; i1 < transforms_size; i1++) {
					IntPtr ptr2 = IntPtr.Add(ptr1, i1 * Marshal.SizeOf(typeof(dmat4)));
					transforms.Add((dmat4)Marshal.PtrToStructure(ptr2, typeof(dmat4)));
				}
				return ret;
			}
			finally {
				// Each query uses a specific DeleteUtils release function for its buffer, and the
				// world-transform variants all call delete_Mat4_array.
				DeleteUtils.delete_Mat4_array(ptr1);
			}
		}
		
		/// <summary>
		/// Uses a sphere instead of a box as the region; the copy loop, the clearing of the
		/// collection and the release of the buffer match the box version.
		/// </summary>
		public bool GetClusterWorldTransformsFromSphere(in WorldBoundSphere bounds, ICollection<dmat4> transforms) {
			transforms.Clear();
			IntPtr ptr1 = IntPtr.Zero;
			int transforms_size = 0;
			try {
				bool ret = ObjectMeshCluster_getClusterWorldTransformsFromSphere(self, bounds, out ptr1, out transforms_size);
				for (int i1 = 0; i1 < transforms_size; i1++) {
					IntPtr ptr2 = IntPtr.Add(ptr1, i1 * Marshal.SizeOf(typeof(dmat4)));
					transforms.Add((dmat4)Marshal.PtrToStructure(ptr2, typeof(dmat4)));
				}
				return ret;
			}
			finally {
				DeleteUtils.delete_Mat4_array(ptr1);
			}
		}
		
		/// <summary>
		/// Uses the same copy-and-free sequence as GetClusterTransforms but calls the detach entry
		/// point, so it differs from the Get method only in which native function runs.
		/// </summary>
		public bool DetachClusterTransforms(in WorldBoundBox bb, ICollection<mat4> transforms) {
			transforms.Clear();
			IntPtr ptr1 = IntPtr.Zero;
			int transforms_size = 0;
			try {
				bool ret = ObjectMeshCluster_detachClusterTransforms(self, bb, out ptr1, out transforms_size);
				for (int i1 = 0; i1 < transforms_size; i1++) {
					IntPtr ptr2 = IntPtr.Add(ptr1, i1 * Marshal.SizeOf(typeof(mat4)));
					transforms.Add((mat4)Marshal.PtrToStructure(ptr2, typeof(mat4)));
				}
				return ret;
			}
			finally {
				DeleteUtils.delete_mat4_array(ptr1);
			}
		}
		
		/// <summary>
		/// Is the detach counterpart of GetClusterWorldTransforms, returning dmat4 world transforms
		/// for a box region.
		/// </summary>
		public bool DetachClusterWorldTransforms(in WorldBoundBox bb, ICollection<dmat4> transforms) {
			transforms.Clear();
			IntPtr ptr1 = IntPtr.Zero;
			int transforms_size = 0;
			try {
				bool ret = ObjectMeshCluster_detachClusterWorldTransforms(self, bb, out ptr1, out transforms_size);
				for (int i1 = 0; i1 < transforms_size; i1++) {
					IntPtr ptr2 = IntPtr.Add(ptr1, i1 * Marshal.SizeOf(typeof(dmat4)));
					transforms.Add((dmat4)Marshal.PtrToStructure(ptr2, typeof(dmat4)));
				}
				return ret;
			}
			finally {
				DeleteUtils.delete_Mat4_array(ptr1);
			}
		}
		
		/// <summary>
		/// Is the detach counterpart of GetClusterWorldTransformsFromSphere, with identical
		/// marshaling and buffer release.
		/// </summary>
		public bool DetachClusterWorldTransformsFromSphere(in WorldBoundSphere bb, ICollection<dmat4> transforms) {
			transforms.Clear();
			IntPtr ptr1 = IntPtr.Zero;
			int transforms_size = 0;
			try {
				bool ret = ObjectMeshCluster_detachClusterWorldTransformsFromSphere(self, bb, out ptr1, out transforms_size);
				for (int i1 = 0; i1 < transforms_size; i1++) {
					IntPtr ptr2 = IntPtr.Add(ptr1, i1 * Marshal.SizeOf(typeof(dmat4)));
					transforms.Add((dmat4)Marshal.PtrToStructure(ptr2, typeof(dmat4)));
				}
				return ret;
			}
			finally {
				DeleteUtils.delete_Mat4_array(ptr1);
			}
		}
		
		/// <summary>
		/// Returns only the native flag; unlike the Get and Detach methods it copies no transforms
		/// back to the caller.
		/// </summary>
		public bool RemoveClusterTransforms(in WorldBoundBox bb) {
			return ObjectMeshCluster_removeClusterTransforms(self, bb);
		}
		
		public bool RemoveClusterTransformsFromSphere(in WorldBoundSphere bb) {
			return ObjectMeshCluster_removeClusterTransformsFromSphere(self, bb);
		}
		
		/// <summary>
		/// The surface and target indices are forwarded without range checks on the managed side,
		/// so the native side decides how out-of-range values are handled.
		/// </summary>
		public int GetNumSurfaceTargets(int surface) {
			return ObjectMeshCluster_getNumSurfaceTargets(self, surface);
		}
		
		public string GetSurfaceTargetName(int surface, int target) {
			return ObjectMeshCluster_getSurfaceTargetName(self, surface, target);
		}
		
		public int FindSurfaceTarget(string name, int surface) {
			return ObjectMeshCluster_findSurfaceTarget(self, name, surface);
		}
		
		/// <summary>
		/// Collects int instance values inside the sphere, following the same buffer-and-count
		/// pattern as the transform queries.
		/// </summary>
		public bool GetInstancesFromSphere(in WorldBoundSphere bb, ICollection<int> instances) {
			instances.Clear();
			IntPtr ptr1 = IntPtr.Zero;
			int instances_size = 0;
			try {
				bool ret = ObjectMeshCluster_getInstancesFromSphere(self, bb, out ptr1, out instances_size);
				for (int i1 = 0; i1 < instances_size; i1++) {
					// SizeOf(int) is 4, so with a size of 3 the values are read from ptr1 + 0,
					// ptr1 + 4 and ptr1 + 8.
					IntPtr ptr2 = IntPtr.Add(ptr1, i1 * Marshal.SizeOf(typeof(int)));
					instances.Add((int)Marshal.PtrToStructure(ptr2, typeof(int)));
				}
				return ret;
			}
			finally {
				// Releases the int buffer through delete_int_array, the release function paired
				// with this int query.
				DeleteUtils.delete_int_array(ptr1);
			}
		}
		
	}
} // namespace Dravorix
