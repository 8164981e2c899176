/*
 * Exposes a native world node that moves other nodes along a spline path to managed code. Every
 * member forwards the `self` handle inherited from Node to a matching cdecl export in the
 * DravorixWrapper_double_x64d library. Nothing is cached on the managed side, so each property
 * read goes to native code again and reflects the native state at that moment. An instance comes
 * either from the public constructor, which creates the native object from a path name, or from
 * the internal pointer constructor, which wraps a pointer that already exists. Once the path and
 * its timing (time, speed, loop, orientation) are configured, Play and Stop control the animation,
 * and IsPlaying and IsStopped report its state.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix {
    /// <summary>
    /// World node class for animating different nodes along a spline path.
    /// </summary>
    public partial class WorldTransformPath : Node {

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr WorldTransformPath_ctor(IntPtr self);

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldTransformPath_dtor(HandleRef self);

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr WorldTransformPath_getPtr(HandleRef self);

        /// <summary>
        /// The U1 return attribute makes the marshaler read a one-byte bool. Without it, the
        /// default four-byte Win32 BOOL would be read, which does not match a one-byte native
        /// return. Every bool-returning export in this class uses the same attribute.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldTransformPath_isValidPtr(HandleRef self);
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldTransformPath_isNullPtr(HandleRef self);

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldTransformPath_deleteLaterPtr(HandleRef self);
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldTransformPath_isDeletedPtr(HandleRef self);
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldTransformPath_deleteForcePtr(HandleRef self);

        private bool disposed = false;

        /// <summary>
        /// Passes an existing native pointer to the Node base without creating anything. The public
        /// constructor sends the result of the native create call through here.
        /// </summary>
        internal WorldTransformPath(IntPtr ptr) : base(ptr) { }

        #region Empty Constructors
        /// <summary>
        /// Underlying object getter
        /// </summary>
        public override IntPtr GetPtr() {
            // Returns the pointer that the native side reports for this handle. Equals compares
            // these values.
            return WorldTransformPath_getPtr(self);
        }
        public override bool IsValidPtr {
            get {
                return WorldTransformPath_isValidPtr(self);
            }
        }
        public override bool IsNullPtr {
            get {
                return WorldTransformPath_isNullPtr(self);
            }
        }
        /// <summary>
        /// DeleteLater, IsDeleted and DeleteForce call this class's own exports rather than the
        /// base versions.
        /// </summary>
        public override void DeleteLater() {
            WorldTransformPath_deleteLaterPtr(self);
        }
        public override bool IsDeleted {
            get {
                return WorldTransformPath_isDeletedPtr(self);
            }
        }
        public override void DeleteForce() {
            WorldTransformPath_deleteForcePtr(self);
        }
        /// <summary>
        /// Checks equivalence with specified class
        /// </summary>
        /// <param name="other">Other  object instance</param>
        /// <returns>True if both instances references equivalent native object equal, otherwise false</returns>
        public bool Equals(WorldTransformPath other) {
            // Equality depends on the native object, not the managed wrapper. Two separate
            // WorldTransformPath wrappers around the same native pointer compare equal. A null
            // argument returns false before any native call is made.
            if (other == null) return false; else return WorldTransformPath_getPtr(self) == WorldTransformPath_getPtr(other.self);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The name goes through the nested Wrapper UTF8Marshaler custom marshaler, and the unique
        /// value is passed as a plain int.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr WorldTransformPath_create([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int unique);

        /// <summary>
        /// WorldTransformPath class constructor.
        /// </summary>
        public WorldTransformPath(string name, int unique = 0)
            : this(WorldTransformPath_create(name, unique)) {
        }

        #endregion

        #region Internal
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr WorldTransformPath_getPath(HandleRef self);
        /// <summary>
        /// Returns a new Path wrapper on every read, so two reads give different managed objects
        /// even when they wrap the same native path. Compare them through their native pointers,
        /// not by reference.
        /// </summary>
        protected Path InternalGetPath() {
            IntPtr ptr = WorldTransformPath_getPath(self);
            // A zero pointer from native code becomes null, so callers must check for null before
            // using the result.
            return ptr == IntPtr.Zero ? null : new Path(ptr);
        }
        /// <summary>
        /// Path used for the world node animation
        /// </summary>
        public Path Path { get => InternalGetPath(); }

        /// <summary>
        /// Takes the same name marshaling and int unique value as the create export.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldTransformPath_setPathName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int unique);

        /// <summary>
        /// Sets path for this world transform.
        /// </summary>
        /// <param name="name">Path name. </param>
        /// <param name="unique">Flag indicating whether world transform path is unique.</param>
        public void SetPathName(string name, int unique = 0) {
            // Returns no status, so GetPathName or Path is the way to see what the native side
            // stored.
            WorldTransformPath_setPathName(self, name, unique);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
        internal static extern string WorldTransformPath_getPathName(HandleRef self);

        /// <summary>
        /// Returns the path name for this world transform
        /// </summary>
        public string GetPathName() {
            // The returned string is converted by the same custom marshaler used for names passed
            // in.
            return WorldTransformPath_getPathName(self);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldTransformPath_setUpdateDistanceLimit(HandleRef self, float limit);

        /// <summary>
        /// The float goes through unchanged, with no range check on the managed side.
        /// </summary>
        protected void InternalSetUpdateDistanceLimit(float limit) {
            WorldTransformPath_setUpdateDistanceLimit(self, limit);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float WorldTransformPath_getUpdateDistanceLimit(HandleRef self);

        protected float InternalGetUpdateDistanceLimit() {
            return WorldTransformPath_getUpdateDistanceLimit(self);
        }
        /// <summary>
        /// Distance limit within which the affected nodes are updated during animation.
        /// </summary>
        public float UpdateDistanceLimit {
            // Each get makes a native call, so reading back right after a set shows whatever the
            // native side kept, which may differ from the value written.
            get => InternalGetUpdateDistanceLimit();
            set => InternalSetUpdateDistanceLimit(value);
        }

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldTransformPath_setOrientation(HandleRef self, int orientation);

        /// <summary>
        /// The int is forwarded as is. Any rule about which orientation values are valid is applied
        /// only in native code.
        /// </summary>
        protected void InternalSetOrientation(int orientation) {
            WorldTransformPath_setOrientation(self, orientation);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int WorldTransformPath_getOrientation(HandleRef self);

        protected int InternalGetOrientation() {
            return WorldTransformPath_getOrientation(self);
        }
        /// <summary>
        /// Path orientation usage flag.
        /// </summary>
        public int Orientation {
            get => InternalGetOrientation();
            set => InternalSetOrientation(value);
        }

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldTransformPath_setLoop(HandleRef self, int loop);

        /// <summary>
        /// The loop flags are passed as a raw int with no managed validation or enum mapping.
        /// </summary>
        protected void InternalSetLoop(int loop) {
            WorldTransformPath_setLoop(self, loop);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int WorldTransformPath_getLoop(HandleRef self);

        protected int InternalGetLoop() {
            return WorldTransformPath_getLoop(self);
        }
        /// <summary>
        /// Path looping usage flags.
        /// </summary>
        public int Loop {
            get => InternalGetLoop();
            set => InternalSetLoop(value);
        }

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldTransformPath_setTime(HandleRef self, float time);

        /// <summary>
        /// Time is the coordinate used to sample the path, and it can be set directly whether or
        /// not the animation is playing.
        /// </summary>
        protected void InternalSetTime(float time) {
            WorldTransformPath_setTime(self, time);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float WorldTransformPath_getTime(HandleRef self);

        /// <summary>
        /// Reads the live value, so while the animation is playing two reads in a row can return
        /// different times.
        /// </summary>
        protected float InternalGetTime() {
            return WorldTransformPath_getTime(self);
        }
        /// <summary>
        /// Current path time used as a time coordinate for the Path interpolation.
        /// </summary>
        public float Time {
            get => InternalGetTime();
            set => InternalSetTime(value);
        }

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldTransformPath_setSpeed(HandleRef self, float speed);

        /// <summary>
        /// Speed is forwarded unchanged, and the managed code applies no sign or range check.
        /// </summary>
        protected void InternalSetSpeed(float speed) {
            WorldTransformPath_setSpeed(self, speed);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float WorldTransformPath_getSpeed(HandleRef self);

        protected float InternalGetSpeed() {
            return WorldTransformPath_getSpeed(self);
        }
        /// <summary>
        /// Spline animation speed value.
        /// </summary>
        public float Speed {
            get => InternalGetSpeed();
            set => InternalSetSpeed(value);
        }

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldTransformPath_play(HandleRef self);

        /// <summary>
        /// Plays the animation.
        /// </summary>
        public void Play() {
            // Starts the native animation. The call returns nothing, so IsPlaying is how to
            // confirm the state afterwards.
            WorldTransformPath_play(self);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void WorldTransformPath_stop(HandleRef self);

        /// <summary>
        /// Stops the animation.
        /// </summary>
        public void Stop() {
            // Stops the native animation. Nothing is returned, and IsStopped reports the result.
            WorldTransformPath_stop(self);
        }
        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldTransformPath_isPlaying(HandleRef self);

        /// <summary>
        /// IsPlaying and IsStopped come from separate native queries. The managed code does not
        /// derive one from the other, so do not assume they are exact opposites.
        /// </summary>
        protected bool InternalIsPlaying() {
            return WorldTransformPath_isPlaying(self);
        }
        /// <summary>
        /// Flag indicating whether the animation is played.
        /// </summary>
        public bool IsPlaying { get => InternalIsPlaying(); }

        [DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool WorldTransformPath_isStopped(HandleRef self);

        protected bool InternalIsStopped() {
            return WorldTransformPath_isStopped(self);
        }
        /// <summary>
        /// Flag indicating whether the animation is stopped.
        /// </summary>
        public bool IsStopped { get => InternalIsStopped(); }

        #endregion

    }
}
