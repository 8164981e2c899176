using System;
using System.Runtime.InteropServices;

namespace Dravorix {
    /// <summary>
    /// World occluder node class.
    /// </summary>
    public class WorldOccluder : Node {

        /// <summary>
        /// Every entry point in this file uses the Cdecl convention and the same native library
        /// name. A mismatch with the native export would corrupt the stack or fail to resolve at
        /// load time.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr WorldOccluder_ctor(IntPtr self);

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldOccluder_dtor(HandleRef self);

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr WorldOccluder_getPtr(HandleRef self);

        /// <summary>
        /// The U1 return marshaling reads the native bool as one byte. The default four-byte BOOL
        /// marshaling would read bytes the native side never wrote.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluder_isValidPtr(HandleRef self);
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluder_isNullPtr(HandleRef self);

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldOccluder_deleteLaterPtr(HandleRef self);
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluder_isDeletedPtr(HandleRef self);
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldOccluder_deleteForcePtr(HandleRef self);

        /// <summary>
        /// Each wrapper class declares its own private flag under this name.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Wraps an existing native pointer without creating a new native object. The public
        /// constructor below passes in the pointer returned by the create call.
        /// </summary>
        internal WorldOccluder(IntPtr ptr) : base(ptr) { }

        #region Empty Constructors
        /// <summary>
        /// Underlying object getter
        /// </summary>
        public override IntPtr GetPtr() {
            // Asks the native side for the underlying object pointer each time. Nothing is cached
            // in the wrapper.
            return WorldOccluder_getPtr(self);
        }
        public override bool IsValidPtr {
            get {
                return WorldOccluder_isValidPtr(self);
            }
        }
        public override bool IsNullPtr {
            get {
                return WorldOccluder_isNullPtr(self);
            }
        }
        /// <summary>
        /// The two deletion paths map to separate native calls. DeleteLater defers the removal, and
        /// DeleteForce forces it; IsDeleted reports the native state.
        /// </summary>
        public override void DeleteLater() {
            WorldOccluder_deleteLaterPtr(self);
        }
        public override bool IsDeleted {
            get {
                return WorldOccluder_isDeletedPtr(self);
            }
        }
        public override void DeleteForce() {
            WorldOccluder_deleteForcePtr(self);
        }
        /// <summary>
        /// Checks equivalence with specified class
        /// </summary>
        /// <param name="other">Other  object instance</param>
        /// <returns>True if both instances references equivalent native object equal, otherwise false</returns>
        public bool Equals(WorldOccluder other) {
            // Identity is the native object, not the managed wrapper. Two wrapper instances around
            // the same native pointer compare equal, and a null argument always yields false.
            if (other == null) return false; else return WorldOccluder_getPtr(self) == WorldOccluder_getPtr(other.self);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The size vector is passed with "in", so the native side receives a read-only reference
        /// to the caller's struct rather than a by-value argument.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr WorldOccluder_create(in vec3 size);

        /// <summary>
        /// WorldOccluder class constructor.
        /// </summary>
        public WorldOccluder(vec3 size)
            : this(WorldOccluder_create(in size)) {
        }

        #endregion

        #region Internal
        /// <summary>
        /// The flag is marshaled as one byte in both directions, so the native parameter and return
        /// must be one-byte booleans.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldOccluder_setBackFace(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool face);

        protected void InternalSetBackFace(bool face) {
            WorldOccluder_setBackFace(self, face);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldOccluder_isBackFace(HandleRef self);

        protected bool InternalIsBackFace() {
            return WorldOccluder_isBackFace(self);
        }
        /// <summary>
        /// Backface occluder flag.
        /// </summary>
        public bool BackFace {
            // Each read and write of BackFace is a separate native call. No value is kept in the
            // wrapper.
            get => InternalIsBackFace();
            set => InternalSetBackFace(value);
        }

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldOccluder_setSize(HandleRef self, in vec3 size);

        protected void InternalSetSize(in vec3 size) {
            // The size goes to the native side by read-only reference.
            WorldOccluder_setSize(self, in size);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldOccluder_getSize(HandleRef self, out vec3 ret);

        protected vec3 InternalGetSize() {
            // The native call fills the out parameter; the wrapper returns whatever it wrote.
            WorldOccluder_getSize(self, out vec3 __out_result);
            return __out_result;
        }
        /// <summary>
        /// Occluder dimensions.
        /// </summary>
        public vec3 Size {
            // Reading Size returns a vec3 value. Changing a component of the returned value does
            // not reach the occluder until the whole vector is assigned back.
            get => InternalGetSize();
            set => InternalSetSize(in value);
        }

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldOccluder_setDistance(HandleRef self, float distance);

        protected void InternalSetDistance(float distance) {
            // The distance crosses the boundary as a 32-bit float, which is narrower than the
            // double-precision build name suggests. Large distances lose precision.
            WorldOccluder_setDistance(self, distance);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float WorldOccluder_getDistance(HandleRef self);

        protected float InternalGetDistance() {
            return WorldOccluder_getDistance(self);
        }
        /// <summary>
        /// Maximum radius around the camera where occluders are active. Occluders are sorted by the distance from the center of their world bound box.
        /// The limit correspond to either the nearest signed distance from the world bound box to the camera, or the nearest unsigned distance from the center of the world bound box to the camera.
        /// Unsigned distances can be preferred for worlds with points of interest to ensure that occluders near such points will be always enabled, even when the distance from the camera is larger than the limit.
        /// </summary>
        public float Distance {
            // Every access goes straight to the native getter and setter. Repeated reads in a loop
            // each cost an interop call.
            get => InternalGetDistance();
            set => InternalSetDistance(value);
        }

        #endregion

    }
}
