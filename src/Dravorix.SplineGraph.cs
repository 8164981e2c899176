/*
 * Wraps a native spline graph behind a managed class. Each instance holds a HandleRef to a native
 * pointer, and every public member forwards to a Cdecl entry point in the native wrapper library,
 * passing that handle first. Instances come from the native create functions (empty, named, or
 * copied from another graph), and a null graph argument is replaced by a shared empty handle that
 * is made on first use. Identity, equality and hashing all go through the native getPtr result
 * rather than the managed reference, so two wrappers over one native object compare equal.
 * Positions travel as double-precision dvec3, while tangents and up vectors travel as float vec3.
 */
namespace Dravorix
{
	public partial class SplineGraph
	{
		/// <summary>
		/// Pairs the raw pointer with this wrapper in a HandleRef, so the wrapper stays reachable
		/// for the garbage collector until each native call that receives self has returned. Every
		/// public constructor ends here, after its native create function has produced the pointer.
		/// </summary>
		internal SplineGraph(System.IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Turns a possibly null wrapper into a handle the native side can take. A real graph gives
		/// its own handle, while null gives the handle of the shared empty instance, so native
		/// calls never get a HandleRef built from a null wrapper. The copy constructor relies on
		/// this.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(SplineGraph obj) {
			return (obj == null) ? EmptyPtr : obj.self;
		}
		
		/// <summary>
		/// Builds the empty instance on the first read and keeps it in empty_class. Later reads
		/// return the same handle without another native create call.
		/// </summary>
		private static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					System.IntPtr ptr = SplineGraph_createEmptyPtr();
					empty_class = new SplineGraph(ptr);
				}
				return empty_class.self;
			}
		}
		
		/// <summary>
		/// Handle passed as the first argument to every native call in this class. It is set once,
		/// in the internal constructor.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
		
		/// <summary>
		/// Filled by EmptyPtr on first use. Because the reference is static, the instance stays
		/// reachable once it has been created.
		/// </summary>
		private static SplineGraph empty_class;
		
		/// <summary>
		/// All imports here use Cdecl and bind by the explicit EntryPoint string, so renaming a
		/// managed method does not change which native function it calls.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_createEmptyPtr")]
		internal static extern System.IntPtr SplineGraph_createEmptyPtr();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getPtr")]
		internal static extern System.IntPtr SplineGraph_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// I1 marshals this bool as a single byte instead of the four-byte BOOL that platform
		/// invoke uses by default for bool. The same attribute is on every bool return and bool
		/// parameter below, so the native side must agree on one byte.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_isValidPtr")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool SplineGraph_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_isNullPtr")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool SplineGraph_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_deleteLaterPtr")]
		internal static extern void SplineGraph_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_isDeletedPtr")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool SplineGraph_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_deleteForcePtr")]
		internal static extern void SplineGraph_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Guards DeleteNativeObject so the native destructor runs at most once for this wrapper,
		/// however many times it is called.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Sends the handle to the native destructor, then sets the flag so a second call does
		/// nothing. It is virtual and protected, so a derived wrapper can override how the release
		/// happens.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				SplineGraph_dtor(self);
				disposed = true;
			}
		}
		
		/// <summary>
		/// Returns the pointer as the native side reports it; equality and hashing below are built
		/// on this value.
		/// </summary>
		public virtual System.IntPtr GetPtr() {
			return SplineGraph_getPtr(self);
		}
		
		/// <summary>
		/// This property and the other state properties below ask the native side on every read;
		/// nothing is cached in the wrapper.
		/// </summary>
		public virtual bool IsValidPtr {
			get { return SplineGraph_isValidPtr(self); }
		}
		
		public virtual bool IsNullPtr {
			get { return SplineGraph_isNullPtr(self); }
		}
		
		/// <summary>
		/// DeleteLater and DeleteForce only forward the handle. The disposed flag that the
		/// finalizer checks is left unchanged by both.
		/// </summary>
		public virtual void DeleteLater() {
			SplineGraph_deleteLaterPtr(self);
		}
		
		public virtual bool IsDeleted {
			get { return SplineGraph_isDeletedPtr(self); }
		}
		
		public virtual void DeleteForce() {
			SplineGraph_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Runs on the finalizer thread when the wrapper is collected and releases the native
		/// object through DeleteNativeObject.
		/// </summary>
		~SplineGraph() {
			DeleteNativeObject();
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_dtor")]
		internal static extern void SplineGraph_dtor(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Casting to object tests for null without calling this operator again. Null equals only
		/// null; otherwise Equals compares native pointers. For example, two wrappers built by the
		/// internal constructor from the same pointer compare equal, even though they are different
		/// managed objects.
		/// </summary>
		public static bool operator == (SplineGraph left, SplineGraph right) {
			if( ((object) left) == null) {
				if( ((object) right) == null) return true;
				return false;
			}
			return left.Equals(right);
		}
		
		public static bool operator != (SplineGraph left, SplineGraph right) {
			return !(left == right);
		}
		
		/// <summary>
		/// Lets a graph be used as a condition. Null gives false without any native call, because
		/// &amp;&amp; stops early; otherwise the native validity check decides.
		/// </summary>
		public static implicit operator bool(SplineGraph obj) {
			return ((object) obj != null) && (obj.IsValidPtr);
		}
		
		/// <summary>
		/// A null argument gives false before any native call is made. Otherwise both sides ask
		/// getPtr, and the results are compared.
		/// </summary>
		public bool Equals(SplineGraph other) {
			if(((object) other) == null) return false;
			return SplineGraph_getPtr(self) == SplineGraph_getPtr(other.self);
		}
		
		/// <summary>
		/// Anything that is not a SplineGraph becomes null through the as cast, so it compares
		/// unequal.
		/// </summary>
		public override bool Equals(object obj) {
			return Equals(obj as SplineGraph);
		}
		
		/// <summary>
		/// Hashes the same native pointer that Equals compares, so wrappers that are equal give
		/// equal hash codes.
		/// </summary>
		public override int GetHashCode() {
			return SplineGraph_getPtr(self).GetHashCode();
		}
		
		/// <summary>
		/// Creates a new native graph with no arguments and wraps the returned pointer.
		/// </summary>
		public SplineGraph() : this(SplineGraph_create()) {
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_create")]
		internal static extern System.IntPtr SplineGraph_create();
		
		/// <summary>
		/// The custom marshaler converts the name to UTF-8 before the native create call. Load and
		/// Save pass their names the same way.
		/// </summary>
		public SplineGraph(string name) : this(SplineGraph_create_1(name)) {
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_create_1")]
		internal static extern System.IntPtr SplineGraph_create_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		
		/// <summary>
		/// Copies from another graph through the native create function. A null argument sends the
		/// shared empty handle from GetSelf instead.
		/// </summary>
		public SplineGraph(SplineGraph graph) : this(SplineGraph_create_2(GetSelf(graph))) {
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_create_2")]
		internal static extern System.IntPtr SplineGraph_create_2(System.Runtime.InteropServices.HandleRef graph);
		
		/// <summary>
		/// Returns the native success flag as it is; a false result is passed back and nothing is
		/// thrown here.
		/// </summary>
		public bool Load(string name) {
			return SplineGraph_load(self, name);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_load")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool SplineGraph_load(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		
		/// <summary>
		/// Saving mirrors Load: the name is marshaled as UTF-8, and the native bool is the only
		/// sign of failure.
		/// </summary>
		public bool Save(string name) {
			return SplineGraph_save(self, name);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_save")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool SplineGraph_save(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		
		public void Clear() {
			SplineGraph_clear(self);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_clear")]
		internal static extern void SplineGraph_clear(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// NumPoints reads through this protected method, which asks the native side each time. The
		/// count is not cached on the managed side.
		/// </summary>
		protected int InternalGetNumPoints() {
			return SplineGraph_getNumPoints(self);
		}
		
		public int NumPoints { get => InternalGetNumPoints(); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getNumPoints")]
		internal static extern int SplineGraph_getNumPoints(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// The point is passed by readonly reference with in. The int result is whatever the native
		/// add function returns.
		/// </summary>
		public int AddPoint(in dvec3 point) {
			return SplineGraph_addPoint(self, in point);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_addPoint")]
		internal static extern int SplineGraph_addPoint(System.Runtime.InteropServices.HandleRef self, in dvec3 point);
		
		/// <summary>
		/// merge defaults to false and is sent as one byte; its effect is decided entirely on the
		/// native side.
		/// </summary>
		public void RemovePoint(int index, bool merge = false) {
			SplineGraph_removePoint(self, index, merge);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_removePoint")]
		internal static extern void SplineGraph_removePoint(System.Runtime.InteropServices.HandleRef self, int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] bool merge);
		
		public void SplitPoint(int index) {
			SplineGraph_splitPoint(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_splitPoint")]
		internal static extern void SplineGraph_splitPoint(System.Runtime.InteropServices.HandleRef self, int index);
		
		/// <summary>
		/// A null collection throws from ToArray before any native call is made.
		/// </summary>
		public void WeldPoints(System.Collections.Generic.ICollection<int> indices) {
			// The native side takes the indices and their count; the caller's collection is left
			// as it is.
			SplineGraph_weldPoints(self, System.Linq.Enumerable.ToArray(indices), indices.Count);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_weldPoints")]
		internal static extern void SplineGraph_weldPoints(System.Runtime.InteropServices.HandleRef self, int[] indices, int indices_size);
		
		/// <summary>
		/// The segment index and the float parameter are passed to the native side unchanged.
		/// </summary>
		public void InsertPointToSegment(int segment_index, float new_point_t) {
			SplineGraph_insertPointToSegment(self, segment_index, new_point_t);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_insertPointToSegment")]
		internal static extern void SplineGraph_insertPointToSegment(System.Runtime.InteropServices.HandleRef self, int segment_index, float new_point_t);
		
		/// <summary>
		/// The native function fills ret_ through the out parameter, and the wrapper returns it by
		/// value. Every getter and Calc method below that returns a vector uses this same pattern.
		/// </summary>
		public dvec3 GetPoint(int index) {
			SplineGraph_getPoint(self, index, out dvec3 ret_);
			return ret_;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getPoint")]
		internal static extern void SplineGraph_getPoint(System.Runtime.InteropServices.HandleRef self, int index, out dvec3 ret);
		
		public void SetPoint(int index, in dvec3 point) {
			SplineGraph_setPoint(self, index, in point);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_setPoint")]
		internal static extern void SplineGraph_setPoint(System.Runtime.InteropServices.HandleRef self, int index, in dvec3 point);
		
		/// <summary>
		/// Fills the caller's collection with the indices that the native side reports for one
		/// point. Existing contents are removed first, so the collection ends up holding only this
		/// call's results.
		/// </summary>
		public void GetPointSegmentsIndices(int index, System.Collections.Generic.ICollection<int> indices) {
			indices.Clear();
			// Initialised so the finally block has defined values even if the native call throws
			// before filling them.
			System.IntPtr indices_ptr = System.IntPtr.Zero;
			int indices_num = 0;
			try {
				SplineGraph_getPointSegmentsIndices(self, index, out indices_ptr, out indices_num);
				// Copies out indices_num ints; a count of zero leaves the collection empty.
				for (int indices_i = 0; indices_i < indices_num; indices_i++) {
					// Each element sits at the base address plus i times the size of int. With
					// 4-byte ints, i = 2 reads the address 8 bytes past the start. ToInt64 keeps
					// the address arithmetic in 64 bits.
					System.IntPtr indices_data = new System.IntPtr(indices_ptr.ToInt64() + indices_i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(int)));
					indices.Add((int) System.Runtime.InteropServices.Marshal.PtrToStructure(indices_data, typeof(int)));
				}
			}
			finally {
				// The native array goes back to the native delete function in finally, so it is
				// released even when Add on the caller's collection throws partway through.
				DeleteUtils.delete_int_array(indices_ptr);
			}
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getPointSegmentsIndices")]
		internal static extern void SplineGraph_getPointSegmentsIndices(System.Runtime.InteropServices.HandleRef self, int index, out System.IntPtr indices, out int indices_size);
		
		/// <summary>
		/// Like NumPoints, NumSegments asks the native side on every read.
		/// </summary>
		protected int InternalGetNumSegments() {
			return SplineGraph_getNumSegments(self);
		}
		
		public int NumSegments { get => InternalGetNumSegments(); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getNumSegments")]
		internal static extern int SplineGraph_getNumSegments(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Start and end point indices are ints, while tangents and up vectors are float vec3
		/// passed by readonly reference. The int result comes straight from the native side.
		/// </summary>
		public int AddSegment(int start_index, in vec3 start_tangent, in vec3 start_up, int end_index, in vec3 end_tangent, in vec3 end_up) {
			return SplineGraph_addSegment(self, start_index, in start_tangent, in start_up, end_index, in end_tangent, in end_up);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_addSegment")]
		internal static extern int SplineGraph_addSegment(System.Runtime.InteropServices.HandleRef self, int start_index, in vec3 start_tangent, in vec3 start_up, int end_index, in vec3 end_tangent, in vec3 end_up);
		
		/// <summary>
		/// with_points defaults to false and is sent as one byte; the native side decides what it
		/// removes.
		/// </summary>
		public void RemoveSegment(int index, bool with_points = false) {
			SplineGraph_removeSegment(self, index, with_points);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_removeSegment")]
		internal static extern void SplineGraph_removeSegment(System.Runtime.InteropServices.HandleRef self, int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] bool with_points);
		
		/// <summary>
		/// Start-side getters return a point index, a dvec3 position, then float tangent and up
		/// vectors. The end-side group further down mirrors them one for one.
		/// </summary>
		public int GetSegmentStartPointIndex(int index) {
			return SplineGraph_getSegmentStartPointIndex(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getSegmentStartPointIndex")]
		internal static extern int SplineGraph_getSegmentStartPointIndex(System.Runtime.InteropServices.HandleRef self, int index);
		
		public dvec3 GetSegmentStartPoint(int index) {
			SplineGraph_getSegmentStartPoint(self, index, out dvec3 ret_);
			return ret_;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getSegmentStartPoint")]
		internal static extern void SplineGraph_getSegmentStartPoint(System.Runtime.InteropServices.HandleRef self, int index, out dvec3 ret);
		
		public vec3 GetSegmentStartTangent(int index) {
			SplineGraph_getSegmentStartTangent(self, index, out vec3 ret_);
			return ret_;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getSegmentStartTangent")]
		internal static extern void SplineGraph_getSegmentStartTangent(System.Runtime.InteropServices.HandleRef self, int index, out vec3 ret);
		
		public vec3 GetSegmentStartUpVector(int index) {
			SplineGraph_getSegmentStartUpVector(self, index, out vec3 ret_);
			return ret_;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getSegmentStartUpVector")]
		internal static extern void SplineGraph_getSegmentStartUpVector(System.Runtime.InteropServices.HandleRef self, int index, out vec3 ret);
		
		/// <summary>
		/// These setters write one end of a segment through the native side. The position is a
		/// double-precision dvec3; the tangent and up vector are float vec3.
		/// </summary>
		public void SetSegmentStartPoint(int index, in dvec3 point) {
			SplineGraph_setSegmentStartPoint(self, index, in point);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_setSegmentStartPoint")]
		internal static extern void SplineGraph_setSegmentStartPoint(System.Runtime.InteropServices.HandleRef self, int index, in dvec3 point);
		
		public void SetSegmentStartTangent(int index, in vec3 tangent) {
			SplineGraph_setSegmentStartTangent(self, index, in tangent);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_setSegmentStartTangent")]
		internal static extern void SplineGraph_setSegmentStartTangent(System.Runtime.InteropServices.HandleRef self, int index, in vec3 tangent);
		
		public void SetSegmentStartUpVector(int index, in vec3 up) {
			SplineGraph_setSegmentStartUpVector(self, index, in up);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_setSegmentStartUpVector")]
		internal static extern void SplineGraph_setSegmentStartUpVector(System.Runtime.InteropServices.HandleRef self, int index, in vec3 up);
		
		/// <summary>
		/// End-side getters, matching the start-side ones above in order and types.
		/// </summary>
		public int GetSegmentEndPointIndex(int index) {
			return SplineGraph_getSegmentEndPointIndex(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getSegmentEndPointIndex")]
		internal static extern int SplineGraph_getSegmentEndPointIndex(System.Runtime.InteropServices.HandleRef self, int index);
		
		public dvec3 GetSegmentEndPoint(int index) {
			SplineGraph_getSegmentEndPoint(self, index, out dvec3 ret_);
			return ret_;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getSegmentEndPoint")]
		internal static extern void SplineGraph_getSegmentEndPoint(System.Runtime.InteropServices.HandleRef self, int index, out dvec3 ret);
		
		public vec3 GetSegmentEndTangent(int index) {
			SplineGraph_getSegmentEndTangent(self, index, out vec3 ret_);
			return ret_;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getSegmentEndTangent")]
		internal static extern void SplineGraph_getSegmentEndTangent(System.Runtime.InteropServices.HandleRef self, int index, out vec3 ret);
		
		public vec3 GetSegmentEndUpVector(int index) {
			SplineGraph_getSegmentEndUpVector(self, index, out vec3 ret_);
			return ret_;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getSegmentEndUpVector")]
		internal static extern void SplineGraph_getSegmentEndUpVector(System.Runtime.InteropServices.HandleRef self, int index, out vec3 ret);
		
		/// <summary>
		/// End-side setters, matching the start-side setters above.
		/// </summary>
		public void SetSegmentEndPoint(int index, in dvec3 point) {
			SplineGraph_setSegmentEndPoint(self, index, in point);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_setSegmentEndPoint")]
		internal static extern void SplineGraph_setSegmentEndPoint(System.Runtime.InteropServices.HandleRef self, int index, in dvec3 point);
		
		public void SetSegmentEndTangent(int index, in vec3 tangent) {
			SplineGraph_setSegmentEndTangent(self, index, in tangent);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_setSegmentEndTangent")]
		internal static extern void SplineGraph_setSegmentEndTangent(System.Runtime.InteropServices.HandleRef self, int index, in vec3 tangent);
		
		public void SetSegmentEndUpVector(int index, in vec3 up) {
			SplineGraph_setSegmentEndUpVector(self, index, in up);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_setSegmentEndUpVector")]
		internal static extern void SplineGraph_setSegmentEndUpVector(System.Runtime.InteropServices.HandleRef self, int index, in vec3 up);
		
		/// <summary>
		/// The three Calc methods evaluate a segment at parameter t, which is passed as a float
		/// unchanged. The point comes back as a double-precision dvec3, and the tangent and up
		/// vector come back as float vec3.
		/// </summary>
		public dvec3 CalcSegmentPoint(int index, float t) {
			SplineGraph_calcSegmentPoint(self, index, t, out dvec3 ret_);
			return ret_;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_calcSegmentPoint")]
		internal static extern void SplineGraph_calcSegmentPoint(System.Runtime.InteropServices.HandleRef self, int index, float t, out dvec3 ret);
		
		public vec3 CalcSegmentTangent(int index, float t) {
			SplineGraph_calcSegmentTangent(self, index, t, out vec3 ret_);
			return ret_;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_calcSegmentTangent")]
		internal static extern void SplineGraph_calcSegmentTangent(System.Runtime.InteropServices.HandleRef self, int index, float t, out vec3 ret);
		
		public vec3 CalcSegmentUpVector(int index, float t) {
			SplineGraph_calcSegmentUpVector(self, index, t, out vec3 ret_);
			return ret_;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_calcSegmentUpVector")]
		internal static extern void SplineGraph_calcSegmentUpVector(System.Runtime.InteropServices.HandleRef self, int index, float t, out vec3 ret);
		
		/// <summary>
		/// Returns the native length for the given index as a float, with no conversion on the
		/// managed side.
		/// </summary>
		public float GetLength(int index) {
			return SplineGraph_getLength(self, index);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "SplineGraph_getLength")]
		internal static extern float SplineGraph_getLength(System.Runtime.InteropServices.HandleRef self, int index);
	}
}
