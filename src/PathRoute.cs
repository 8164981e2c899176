/*
 * Wraps a native path route. Managed code sets search limits, masks and exclusions, starts a 2D or
 * 3D route calculation between two points, then reads status, totals and route points back. Every
 * member forwards to one export of the native wrapper library through the HandleRef in self, and
 * the properties at the end map onto the protected Internal getters and setters without caching
 * anything in managed code. A null PathRoute that needs a handle is replaced by a lazily created
 * native empty object. The finalizer runs the native destructor at most once, and equality and
 * hashing both use the native pointer.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;


#pragma warning disable 1591

namespace Dravorix
{
    
    public partial class PathRoute
    {
        /// <summary>
        /// A HandleRef keeps this wrapper reachable until each native call that receives it
        /// returns, so the finalizer cannot run while such a call is in progress.
        /// </summary>
        internal HandleRef self;
        /// <summary>
        /// Created on the first use of EmptyPtr and reused for every later null argument to
        /// GetSelf.
        /// </summary>
        static PathRoute empty_class;
        
        /// <summary>
        /// Returns a pointer to a native empty route; only EmptyPtr calls it.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_createEmptyPtr", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PathRoute_createEmptyPtr();
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getPtr", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PathRoute_getPtr(HandleRef self);
        
        /// <summary>
        /// U1 matches the native one-byte bool; the default four-byte marshaling would read extra
        /// bytes from the return value.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool PathRoute_isValidPtr(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool PathRoute_isNullPtr(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_deleteLaterPtr(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool PathRoute_isDeletedPtr(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_deleteForcePtr(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_dtor", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_dtor(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_create", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PathRoute_create(float radius);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_addExcludeNavigation", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_addExcludeNavigation(HandleRef self, HandleRef navigation);
        
        /// <summary>
        /// The native side takes a plain pointer array plus an element count, so the managed caller
        /// must pass the length explicitly.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_setExcludeNavigations", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_setExcludeNavigations(HandleRef self, IntPtr[] exclude_navigations, int exclude_navigations_length);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_setExcludeObstacles", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_setExcludeObstacles(HandleRef self, IntPtr[] obstacles, int obstacles_length);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_addExcludeObstacle", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_addExcludeObstacle(HandleRef self, HandleRef obstacle);
        
        /// <summary>
        /// in passes the vector by reference, matching the native const dvec3&amp; parameter
        /// without copying the struct for the call.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_create2D", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_create2D(HandleRef self, in dvec3 p0, in dvec3 p1, int delay);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_create3D", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_create3D(HandleRef self, in dvec3 p0, in dvec3 p1, int delay);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getDangerous", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float PathRoute_getDangerous(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getDistance", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float PathRoute_getDistance(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_setHeight", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_setHeight(HandleRef self, float height);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getHeight", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float PathRoute_getHeight(HandleRef self);
        
        /// <summary>
        /// Takes the intersection object's handle and returns a raw obstacle pointer, which
        /// GetIntersection turns into a managed object.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getIntersection", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PathRoute_getIntersection(HandleRef self, HandleRef intersection);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_setMaxAngle", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_setMaxAngle(HandleRef self, float angle);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getMaxAngle", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float PathRoute_getMaxAngle(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_setMaxDangerous", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_setMaxDangerous(HandleRef self, float dangerous);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getMaxDangerous", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float PathRoute_getMaxDangerous(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_setMaxHeight", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_setMaxHeight(HandleRef self, float height);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getMaxHeight", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float PathRoute_getMaxHeight(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_setMaxTime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_setMaxTime(HandleRef self, float time);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getMaxTime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float PathRoute_getMaxTime(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_setNavigationMask", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_setNavigationMask(HandleRef self, int mask);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getNavigationMask", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int PathRoute_getNavigationMask(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getNavigation", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PathRoute_getNavigation(HandleRef self, int num);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getNumPoints", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int PathRoute_getNumPoints(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_setObstacleMask", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_setObstacleMask(HandleRef self, int mask);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getObstacleMask", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int PathRoute_getObstacleMask(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getObstacle", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr PathRoute_getObstacle(HandleRef self, int num);
        
        /// <summary>
        /// The point comes back through an out parameter that the native function fills, not
        /// through a return value.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getPoint", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_getPoint(HandleRef self, int num, out dvec3 ret);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_setRadius", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_setRadius(HandleRef self, float radius);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getRadius", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float PathRoute_getRadius(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getTime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float PathRoute_getTime(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_setVelocity", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_setVelocity(HandleRef self, float velocity);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_getVelocity", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float PathRoute_getVelocity(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_isQueued", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool PathRoute_isQueued(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_isReached", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool PathRoute_isReached(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_isReady", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool PathRoute_isReady(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_removeExcludeNavigation", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_removeExcludeNavigation(HandleRef self, HandleRef navigation);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_removeExcludeObstacle", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_removeExcludeObstacle(HandleRef self, HandleRef obstacle);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "PathRoute_renderVisualizer", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void PathRoute_renderVisualizer(HandleRef self, in vec4 color);
        

    /// <summary>
    /// Guards DeleteNativeObject so the native destructor runs at most once for each wrapper.
    /// </summary>
    bool disposed = false;

        /// <summary>
        /// Virtual so derived wrappers can change the teardown. The finalizer calls it, and it
        /// destroys the native object only on the first call.
        /// </summary>
        protected virtual void DeleteNativeObject()
        {
            if (!disposed)
            {
                // The flag is set only after the destructor returns, so if PathRoute_dtor throws,
                // disposed stays false.
                PathRoute_dtor(self);
                disposed = true;
            }
        }
    
        /// <summary>
        /// Wraps an existing native pointer without calling native code; the public constructor and
        /// EmptyPtr both create their wrappers through here.
        /// </summary>
        internal PathRoute(IntPtr ptr)
        {
            self = new HandleRef(this, ptr);
        }

        internal static HandleRef GetSelf(PathRoute obj)
        {
            // A null wrapper becomes the handle of the shared empty object, so native functions
            // receive a handle to a native object rather than a default HandleRef.
            return obj is null ? EmptyPtr : obj.self;
        }

        private static HandleRef EmptyPtr
        {
            get
            {
                // The native empty object is created only when a null PathRoute first needs a
                // handle, and that wrapper is kept in the static field after that.
                if (empty_class is null)
                {
                    var ptr = PathRoute_createEmptyPtr();
                    empty_class = new PathRoute(ptr);
                }

                return empty_class.self;
            }
        }

        public virtual IntPtr GetPtr()
        {
            return PathRoute_getPtr(self);
        }

        public virtual bool IsValidPtr
        {
            get {return PathRoute_isValidPtr(self);}
        }

        public virtual bool IsNullPtr
        {
            get {return PathRoute_isNullPtr(self);}
        }

        public virtual void DeleteLater()
        {
            PathRoute_deleteLaterPtr(self);
        }

        public virtual bool IsDeleted
        {
            get {return PathRoute_isDeletedPtr(self);}
        }

        public virtual void DeleteForce()
        {
            PathRoute_deleteForcePtr(self);
        }
    
        /// <summary>
        /// Runs when the garbage collector finalizes the wrapper and calls the native destructor
        /// unless DeleteNativeObject has already run for this wrapper.
        /// </summary>
        ~PathRoute()
        {
            DeleteNativeObject();
        }

        /// <summary>
        /// A null left operand is handled here because left.Equals would throw. Null equals only
        /// null, and a non-null left defers to Equals(PathRoute), which returns false for a null
        /// right.
        /// </summary>
        public static bool operator ==(PathRoute left, PathRoute right)
        {
            if (left is null)
            {
                if (right is null) { return true; }
                else { return false; }
            }
            else { return left.Equals(right); }
        }

        public static bool operator !=(PathRoute left, PathRoute right)
        {
            return !(left == right);
        }

        /// <summary>
        /// A wrapper converts to true only when it is non-null and the native side reports a valid
        /// pointer, so one test covers both cases.
        /// </summary>
        public static implicit operator bool(PathRoute obj)
        {
            return !(obj is null) && obj.IsValidPtr;
        }
        
        /// <summary>
        /// Equality means the same native object: both native pointers are fetched and compared,
        /// and a null argument returns false before any native call.
        /// </summary>
        public bool Equals(PathRoute other)
        {
            if (other is null) return false;
            return PathRoute_getPtr(self) == PathRoute_getPtr(other.self);
        }

        public override bool Equals(object obj)
        {
            // obj as PathRoute turns an object of any other type into null, which the typed Equals
            // answers with false.
            return Equals(obj as PathRoute);
        }

        public override int GetHashCode()
        {
            // Hashes the same native pointer that Equals compares, so wrappers that are equal also
            // produce equal hash codes.
            return PathRoute_getPtr(self).GetHashCode();
        }
        
        
        #region Methods
        // PathRoute *PathRoute(float radius = 0.0f)
        public PathRoute(float radius = 0.0f) : this(PathRoute_create(radius))
        {}
        
        // void addExcludeNavigation(Navigation *navigation)
        public void AddExcludeNavigation(Node navigation) {
            // The parameter is typed Node, and Node.GetSelf supplies the handle that reaches the
            // native function.
            PathRoute_addExcludeNavigation(self, Node.GetSelf(navigation));
        }

        // void setExcludeNavigations(const Ptr<Navigation> *exclude_navigations, int num)
        public void SetExcludeNavigations(Node[] exclude_navigations) {
            
            // Each node becomes a raw pointer through Node.GetSelf(x).Handle, and the array length
            // is sent as the count; for example, three nodes give a three-element IntPtr array and
            // 3. A null array makes Select throw ArgumentNullException before any native call.
            PathRoute_setExcludeNavigations(self, exclude_navigations.Select(x => Node.GetSelf(x).Handle).ToArray(), exclude_navigations.Length);
        }

        // void setExcludeObstacles(const Ptr<Obstacle> *obstacles, int num)
        public void SetExcludeObstacles(Node[] obstacles) {
            
            // Built the same way as SetExcludeNavigations: Node.GetSelf(x).Handle is taken for
            // each element, and obstacles.Length is sent as the count.
            PathRoute_setExcludeObstacles(self, obstacles.Select(x => Node.GetSelf(x).Handle).ToArray(), obstacles.Length);
        }

        // void addExcludeObstacle(Obstacle *obstacle)
        public void AddExcludeObstacle(Node obstacle) {
            // Node.GetSelf supplies the handle, so any Node can be passed here even though the
            // native signature names an Obstacle.
            PathRoute_addExcludeObstacle(self, Node.GetSelf(obstacle));
        }

        // void create2D(const dvec3& p0, const dvec3& p1, int delay = 0)
        public void Create2D(in dvec3 p0, in dvec3 p1, int delay = 0) {
            // Both points go by reference, and delay is forwarded unchanged with a default of 0;
            // the method returns nothing, so results are read afterward through the status and
            // point members.
            PathRoute_create2D(self, in p0, in p1, delay);
        }

        // void create3D(const dvec3& p0, const dvec3& p1, int delay = 0)
        public void Create3D(in dvec3 p0, in dvec3 p1, int delay = 0) {
            // Same call shape as Create2D but uses the 3D export; the points and delay are
            // forwarded unchanged.
            PathRoute_create3D(self, in p0, in p1, delay);
        }

        // float getDangerous()
        protected float InternalGetDangerous() {
            return PathRoute_getDangerous(self);
        }

        // float getDistance()
        protected float InternalGetDistance() {
            return PathRoute_getDistance(self);
        }

        // void setHeight(float height)
        protected void InternalSetHeight(float height) {
            PathRoute_setHeight(self, height);
        }

        // float getHeight()
        protected float InternalGetHeight() {
            return PathRoute_getHeight(self);
        }

        // Obstacle *getIntersection(PathRouteIntersection *intersection)
        public Obstacle GetIntersection(PathRouteIntersection intersection) {
        	// The intersection handle comes from PathRouteIntersection.GetSelf.
        	// CreateUtils.GetNodeFromPtr wraps the returned pointer, and as Obstacle gives null
        	// whenever that result is not an Obstacle.
        	return CreateUtils.GetNodeFromPtr(PathRoute_getIntersection(self, PathRouteIntersection.GetSelf(intersection))) as Obstacle;
        }

        // void setMaxAngle(float angle)
        protected void InternalSetMaxAngle(float angle) {
            PathRoute_setMaxAngle(self, angle);
        }

        // float getMaxAngle()
        protected float InternalGetMaxAngle() {
            return PathRoute_getMaxAngle(self);
        }

        // void setMaxDangerous(float dangerous)
        protected void InternalSetMaxDangerous(float dangerous) {
            PathRoute_setMaxDangerous(self, dangerous);
        }

        // float getMaxDangerous()
        protected float InternalGetMaxDangerous() {
            return PathRoute_getMaxDangerous(self);
        }

        // void setMaxHeight(float height)
        protected void InternalSetMaxHeight(float height) {
            PathRoute_setMaxHeight(self, height);
        }

        // float getMaxHeight()
        protected float InternalGetMaxHeight() {
            return PathRoute_getMaxHeight(self);
        }

        // void setMaxTime(float time)
        protected void InternalSetMaxTime(float time) {
            PathRoute_setMaxTime(self, time);
        }

        // float getMaxTime()
        protected float InternalGetMaxTime() {
            return PathRoute_getMaxTime(self);
        }

        // void setNavigationMask(int mask)
        protected void InternalSetNavigationMask(int mask) {
            PathRoute_setNavigationMask(self, mask);
        }

        // int getNavigationMask()
        protected int InternalGetNavigationMask() {
            return PathRoute_getNavigationMask(self);
        }

        // Navigation *getNavigation(int num)
        public Navigation GetNavigation(int num) {
        	// num is passed to native code as is. The returned pointer is wrapped by
        	// CreateUtils.GetNodeFromPtr, and the result is null whenever that wrapper is not a
        	// Navigation.
        	return CreateUtils.GetNodeFromPtr(PathRoute_getNavigation(self, num)) as Navigation;
        }

        // int getNumPoints()
        protected int InternalGetNumPoints() {
            return PathRoute_getNumPoints(self);
        }

        // void setObstacleMask(int mask)
        protected void InternalSetObstacleMask(int mask) {
            PathRoute_setObstacleMask(self, mask);
        }

        // int getObstacleMask()
        protected int InternalGetObstacleMask() {
            return PathRoute_getObstacleMask(self);
        }

        // Obstacle *getObstacle(int num)
        public Obstacle GetObstacle(int num) {
        	// num is forwarded without a managed range check, and the as cast returns null
        	// whenever the wrapped node is not an Obstacle.
        	return CreateUtils.GetNodeFromPtr(PathRoute_getObstacle(self, num)) as Obstacle;
        }

        // dvec3 getPoint(int num)
        public dvec3 GetPoint(int num) {
            // num reaches the native function as is; ret is whatever the native side wrote into
            // the out parameter.
            PathRoute_getPoint(self, num, out dvec3 ret);
            return ret;
        }

        // void setRadius(float radius)
        protected void InternalSetRadius(float radius) {
            PathRoute_setRadius(self, radius);
        }

        // float getRadius()
        protected float InternalGetRadius() {
            return PathRoute_getRadius(self);
        }

        // float getTime()
        protected float InternalGetTime() {
            return PathRoute_getTime(self);
        }

        // void setVelocity(float velocity)
        protected void InternalSetVelocity(float velocity) {
            PathRoute_setVelocity(self, velocity);
        }

        // float getVelocity()
        protected float InternalGetVelocity() {
            return PathRoute_getVelocity(self);
        }

        // bool isQueued()
        protected bool InternalIsQueued() {
            return PathRoute_isQueued(self);
        }

        // bool isReached()
        protected bool InternalIsReached() {
            return PathRoute_isReached(self);
        }

        // bool isReady()
        protected bool InternalIsReady() {
            return PathRoute_isReady(self);
        }

        // void removeExcludeNavigation(Navigation *navigation)
        public void RemoveExcludeNavigation(Node navigation) {
            PathRoute_removeExcludeNavigation(self, Node.GetSelf(navigation));
        }

        // void removeExcludeObstacle(Obstacle *obstacle)
        public void RemoveExcludeObstacle(Node obstacle) {
            PathRoute_removeExcludeObstacle(self, Node.GetSelf(obstacle));
        }

        // void renderVisualizer(const vec4& color)
        public void RenderVisualizer(in vec4 color) {
            // The color is passed by reference to match the native const vec4& parameter.
            PathRoute_renderVisualizer(self, in color);
        }
        #endregion

        #region Fields
        /// <summary>
        /// Dangerous has no setter, so it can only be read back from the native route.
        /// </summary>
        public float Dangerous { get => InternalGetDangerous(); }
        public float Distance { get => InternalGetDistance(); }
        public float Height { get => InternalGetHeight(); set => InternalSetHeight(value); }
        public float MaxAngle { get => InternalGetMaxAngle(); set => InternalSetMaxAngle(value); }
        public float MaxDangerous { get => InternalGetMaxDangerous(); set => InternalSetMaxDangerous(value); }
        public float MaxHeight { get => InternalGetMaxHeight(); set => InternalSetMaxHeight(value); }
        public float MaxTime { get => InternalGetMaxTime(); set => InternalSetMaxTime(value); }
        public int NavigationMask { get => InternalGetNavigationMask(); set => InternalSetNavigationMask(value); }
        /// <summary>
        /// Read-only, and every read is a native call, so a loop bounded by NumPoints calls native
        /// code on each test of the condition.
        /// </summary>
        public int NumPoints { get => InternalGetNumPoints(); }
        public int ObstacleMask { get => InternalGetObstacleMask(); set => InternalSetObstacleMask(value); }
        public float Radius { get => InternalGetRadius(); set => InternalSetRadius(value); }
        public float Time { get => InternalGetTime(); }
        public float Velocity { get => InternalGetVelocity(); set => InternalSetVelocity(value); }
        /// <summary>
        /// These three status flags are read fresh from native code on each access and have no
        /// setters.
        /// </summary>
        public bool IsQueued { get => InternalIsQueued(); }
        public bool IsReached { get => InternalIsReached(); }
        public bool IsReady { get => InternalIsReady(); }
        #endregion
    }
}
