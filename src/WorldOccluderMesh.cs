using System;
using System.Runtime.InteropServices;

namespace Dravorix {
    /// <summary>
    /// World occluder mesh node class.
    /// </summary>
    public class WorldOccluderMesh : Node {

        /// <summary>
        /// All entry points here use Cdecl and the same native library as the box occluder. Any
        /// change must keep them in step with the native exports.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr WorldOccluderMesh_ctor(IntPtr self);

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldOccluderMesh_dtor(HandleRef self);

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr WorldOccluderMesh_getPtr(HandleRef self);

        /// <summary>
        /// The U1 attribute makes the boolean result one byte wide to match the native return type.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluderMesh_isValidPtr(HandleRef self);
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluderMesh_isNullPtr(HandleRef self);

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldOccluderMesh_deleteLaterPtr(HandleRef self);
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluderMesh_isDeletedPtr(HandleRef self);
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldOccluderMesh_deleteForcePtr(HandleRef self);

        private bool disposed = false;

        /// <summary>
        /// Adopts a pointer the native library already created. Both public constructors route
        /// through here with their create result.
        /// </summary>
        internal WorldOccluderMesh(IntPtr ptr) : base(ptr) { }

        #region Empty Constructors
        /// <summary>
        /// Underlying object getter
        /// </summary>
        public override IntPtr GetPtr() {
            // Returns the pointer as the native side reports it now; the wrapper stores nothing
            // itself.
            return WorldOccluderMesh_getPtr(self);
        }
        public override bool IsValidPtr {
            get {
                return WorldOccluderMesh_isValidPtr(self);
            }
        }
        public override bool IsNullPtr {
            get {
                return WorldOccluderMesh_isNullPtr(self);
            }
        }
        public override void DeleteLater() {
            WorldOccluderMesh_deleteLaterPtr(self);
        }
        public override bool IsDeleted {
            get {
                return WorldOccluderMesh_isDeletedPtr(self);
            }
        }
        public override void DeleteForce() {
            WorldOccluderMesh_deleteForcePtr(self);
        }
        /// <summary>
        /// Checks equivalence with specified class
        /// </summary>
        /// <param name="other">Other  object instance</param>
        /// <returns>True if both instances references equivalent native object equal, otherwise false</returns>
        public bool Equals(WorldOccluderMesh other) {
            // Compares the native pointers behind both wrappers. A null argument returns false
            // before any native call is made.
            if (other == null) return false; else return WorldOccluderMesh_getPtr(self) == WorldOccluderMesh_getPtr(other.self);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The parameterless create takes no mesh name, so the occluder begins without a file
        /// assigned.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr WorldOccluderMesh_create();

        /// <summary>
        /// WorldOccluderMesh class constructor.
        /// </summary>
        public WorldOccluderMesh()
            : this(WorldOccluderMesh_create()) {
        }

        /// <summary>
        /// The name is converted to UTF-8 by the shared custom marshaler before it reaches native
        /// code. Non-ASCII paths therefore arrive as multibyte sequences.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr WorldOccluderMesh_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

        /// <summary>
        /// WorldOccluderMesh class constructor.
        /// </summary>
        public WorldOccluderMesh(string name)
            : this(WorldOccluderMesh_create_1(name)) {
        }

        #endregion

        #region Internal
        /// <summary>
        /// The result is a one-byte success flag. A failed load is reported through the return
        /// value, not by an exception, so callers must check it.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluderMesh_loadMesh(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

        /// <summary>
        /// Loads an occluder mesh from a file with the specified path.
        /// </summary>
        /// <param name="name">Path to the file.</param>
        /// <returns>True if the mesh has been successfully loaded; otherwise false.</returns>
        public bool LoadMesh(string name) {
            // The path string is marshaled to UTF-8 for the native call.
            return WorldOccluderMesh_loadMesh(self, name);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluderMesh_saveMesh(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

        /// <summary>
        /// Saves the mesh to the specified file.
        /// </summary>
        /// <param name="name">Path to the mesh file.</param>
        /// <returns>True if the mesh has been successfully saves; otherwise, false.</returns>
        public bool SaveMesh(string name) {
            // Reports failure through the returned flag only. Ignoring it silently loses the save.
            return WorldOccluderMesh_saveMesh(self, name);
        }
        /// <summary>
        /// Both the occluder and the mesh are passed as HandleRef values. The mesh wrapper is kept
        /// reachable for the duration of the call.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluderMesh_setMesh(HandleRef self, HandleRef mesh);

        /// <summary>
        /// Sets the occluder mesh.
        /// </summary>
        /// <param name="mesh">Static mesh.</param>
        /// <returns>True if the given mesh was successfully assigned to the occluder; otherwise, false.</returns>
        public bool SetMesh(Mesh mesh) {
            // The wrapper is turned into its native handle through Mesh.GetSelf before the call.
            return WorldOccluderMesh_setMesh(self, Mesh.GetSelf(mesh));
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluderMesh_getMesh(HandleRef self, HandleRef mesh);

        /// <summary>
        /// Returns the occluder mesh.
        /// </summary>
        /// <param name="mesh">Return static mesh.</param>
        /// <returns>True if the mesh has been copied into the given mesh; otherwise, false.</returns>
        public bool GetMesh(Mesh mesh) {
            // The caller supplies the destination mesh, and the occluder mesh is copied into it.
            // The argument must already be a constructed Mesh, and the return value tells whether
            // the copy happened.
            return WorldOccluderMesh_getMesh(self, Mesh.GetSelf(mesh));
        }
        /// <summary>
        /// The force_load flag is marshaled as a single byte, like the boolean return.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluderMesh_setMeshName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.U1)] bool force_load);

        /// <summary>
        /// Sets the name of the occluder mesh file.
        /// </summary>
        /// <param name="name">Name of the occluder mesh file.</param>
        /// <param name="force_load">Force the mesh to load.</param>
        /// <returns>True if the name was successfully assigned to the mesh; otherwise, false.</returns>
        public bool SetMeshName(string name, bool force_load = false) {
            // With the default force_load of false, only the name is assigned. Passing true asks
            // the native side to load the mesh as well.
            return WorldOccluderMesh_setMeshName(self, name, force_load);
        }
        /// <summary>
        /// The returned native string is decoded from UTF-8 by the same custom marshaler used for
        /// arguments.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
        internal static extern string WorldOccluderMesh_getMeshName(HandleRef self);

        /// <summary>
        /// Returns the occluder mesh name.
        /// </summary>
        /// <returns>Name of the occluder mesh file.</returns>
        public string GetMeshName() {
            return WorldOccluderMesh_getMeshName(self);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldOccluderMesh_setDistance(HandleRef self, float distance);

        /// <summary>
        /// The distance is sent as a 32-bit float, as in the box occluder.
        /// </summary>
        protected void InternalSetDistance(float distance) {
            WorldOccluderMesh_setDistance(self, distance);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float WorldOccluderMesh_getDistance(HandleRef self);

        protected float InternalGetDistance() {
            return WorldOccluderMesh_getDistance(self);
        }
        /// <summary>
        /// Maximum radius around the camera where occluders are active. Occluders are sorted by the distance from the center of their world bound box.
        /// The limit correspond to either the nearest signed distance from the world bound box to the camera, or the nearest unsigned distance from the center of the world bound box to the camera.
        /// Unsigned distances can be preferred for worlds with points of interest to ensure that occluders near such points will be always enabled, even when the distance from the camera is larger than the limit.
        /// </summary>
        public float Distance {
            // No value is cached; each access is a native round trip.
            get => InternalGetDistance();
            set => InternalSetDistance(value);
        }

        #endregion

    }
}
