namespace Dravorix
{
	/// <summary>
	/// A <see cref="SplineGraph"/> instance positioned in the world coordinate system of a <a href="https://developer.dravorix.com/docs/dravorix/manuals/tutorial-world_object_development?#A_world_object_as_a_basis_for_nodes">world object</a>.
	/// 
	/// <b>Warning</b>: Do not inherit from this class.
	/// </summary>
	public class WorldSplineGraph : Node
	{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_ctor(System.IntPtr self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_dtor(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_getPtr(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// The native side returns a one-byte bool, so I1 is required. The default four-byte Win32
		/// BOOL marshaling would read the wrong width.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_create();
		
		/// <summary>
		/// Strings cross the boundary as UTF-8 through the wrapper's custom marshaler, so non-ASCII
		/// names and paths keep their characters.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_create_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_load(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_save(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_clear(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_setSplineGraphName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] bool force_load);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WorldSplineGraph_getSplineGraphName(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_loadSegmentNodes(System.Runtime.InteropServices.HandleRef self, int segment_index);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_getSegmentNodeMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh, System.Runtime.InteropServices.HandleRef segment, int node_index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] bool bake_transform);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_getPointNodeMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh, System.Runtime.InteropServices.HandleRef point, int node_index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] bool bake_transform);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_makeCurved(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_makeFlat(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_isCurved(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// The dvec3 is passed by reference without copying it into a new managed value. The
		/// double-precision position matches this double build of the library.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_createSplinePoint(System.Runtime.InteropServices.HandleRef self, in dvec3 position);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_removeSplinePoint(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef point, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] bool merge);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WorldSplineGraph_getNumSplinePoints(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Both values are outputs. Native code fills in the array pointer and the element count,
		/// and the managed caller must free the array afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_getSplinePoints(System.Runtime.InteropServices.HandleRef self, out System.IntPtr points, out int points_size);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_createSplineSegment(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef start_point, in vec3 start_tangent, in vec3 start_up, System.Runtime.InteropServices.HandleRef end_point, in vec3 end_tangent, in vec3 end_up);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_removeSplineSegment(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef segment, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)] bool with_points);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WorldSplineGraph_getNumSplineSegments(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_getSplineSegments(System.Runtime.InteropServices.HandleRef self, out System.IntPtr segments, out int segments_size);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_splitSplineSegment(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef segment, float new_point_t);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_breakSplinePoint(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef point);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_weldSplinePoints(System.Runtime.InteropServices.HandleRef self, System.IntPtr[] points, int points_size);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_isLinked(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef point);
		
		/// <summary>
		/// The rebuild mode is passed as a plain int. The managed side does not check its value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_rebuild(System.Runtime.InteropServices.HandleRef self, int try_force);
		
		/// <summary>
		/// The rebuilding state comes back as an int, not a bool, and is passed on unchanged by
		/// IsRebuilding.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WorldSplineGraph_isRebuilding(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// func is the unmanaged function pointer for the delegate. handle is the GCHandle of that
		/// delegate, passed as an IntPtr.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_addPointAddedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr func, System.IntPtr handle);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_removePointAddedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr id);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_clearPointAddedCallbacks(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_addPointChangedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr func, System.IntPtr handle);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_removePointChangedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr id);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_clearPointChangedCallbacks(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_addPointRemovedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr func, System.IntPtr handle);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_removePointRemovedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr id);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_clearPointRemovedCallbacks(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_addSegmentAddedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr func, System.IntPtr handle);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_removeSegmentAddedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr id);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_clearSegmentAddedCallbacks(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_addSegmentChangedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr func, System.IntPtr handle);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_removeSegmentChangedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr id);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_clearSegmentChangedCallbacks(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_addSegmentRemovedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr func, System.IntPtr handle);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_removeSegmentRemovedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr id);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_clearSegmentRemovedCallbacks(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WorldSplineGraph_addRebuildingFinishedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr func, System.IntPtr handle);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern bool WorldSplineGraph_removeRebuildingFinishedCallback(System.Runtime.InteropServices.HandleRef self, System.IntPtr id);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WorldSplineGraph_clearRebuildingFinishedCallbacks(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// This delegate is called after a spline point is added.
		/// </summary>
		/// <param name="worldsplinegraph">Pointer to the WorldSplineGraph class.</param>
		/// <param name="splinepoint">Pointer to the SplinePoint class.</param>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void PointAddedDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.WorldSplineGraphMarshaler))] WorldSplineGraph worldsplinegraph, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.SplinePointMarshaler))] SplinePoint splinepoint);
		
		/// <summary>
		/// This delegate is called after a spline point is changed.
		/// </summary>
		/// <param name="worldsplinegraph">Pointer to the WorldSplineGraph class.</param>
		/// <param name="splinepoint">Pointer to the SplinePoint class.</param>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void PointChangedDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.WorldSplineGraphMarshaler))] WorldSplineGraph worldsplinegraph, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.SplinePointMarshaler))] SplinePoint splinepoint);
		
		/// <summary>
		/// This delegate is called after a spline point is removed.
		/// </summary>
		/// <param name="worldsplinegraph">Pointer to the WorldSplineGraph class.</param>
		/// <param name="splinepoint">Pointer to the SplinePoint class.</param>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void PointRemovedDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.WorldSplineGraphMarshaler))] WorldSplineGraph worldsplinegraph, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.SplinePointMarshaler))] SplinePoint splinepoint);
		
		/// <summary>
		/// This delegate is called after a spline graph is rebuilt.
		/// </summary>
		/// <param name="worldsplinegraph">Pointer to the WorldSplineGraph class.</param>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void RebuildingFinishedDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.WorldSplineGraphMarshaler))] WorldSplineGraph worldsplinegraph);
		
		/// <summary>
		/// This delegate is called after a spline segment is added.
		/// </summary>
		/// <param name="worldsplinegraph">Pointer to the WorldSplineGraph class.</param>
		/// <param name="splinesegment">Pointer to the SplineSegment class.</param>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void SegmentAddedDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.WorldSplineGraphMarshaler))] WorldSplineGraph worldsplinegraph, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.SplineSegmentMarshaler))] SplineSegment splinesegment);
		
		/// <summary>
		/// This delegate is called after a spline segment is changed.
		/// </summary>
		/// <param name="worldsplinegraph">Pointer to the WorldSplineGraph class.</param>
		/// <param name="splinesegment">Pointer to the SplineSegment class.</param>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void SegmentChangedDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.WorldSplineGraphMarshaler))] WorldSplineGraph worldsplinegraph, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.SplineSegmentMarshaler))] SplineSegment splinesegment);
		
		/// <summary>
		/// This delegate is called after a spline segment is removed.
		/// </summary>
		/// <param name="worldsplinegraph">Pointer to the WorldSplineGraph class.</param>
		/// <param name="splinesegment">Pointer to the SplineSegment class.</param>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void SegmentRemovedDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.WorldSplineGraphMarshaler))] WorldSplineGraph worldsplinegraph, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.SplineSegmentMarshaler))] SplineSegment splinesegment);

		private bool disposed = false;
		
		/// <summary>
		/// Wraps an existing native pointer without creating a new object. It is used by the public
		/// constructors and by code that turns raw native pointers into wrappers.
		/// </summary>
		internal WorldSplineGraph(System.IntPtr ptr) : base(ptr) { }
		
		/// <summary>
		/// Gets a pointer to the native object used by the DravorixWrapper library.
		/// 
		/// For internal use only.
		/// 
		/// @return Pointer to the native DravorixWrapper object.
		/// </summary>
		public override System.IntPtr GetPtr() {
			// Reads the pointer from the native wrapper on each call rather than caching it in
			// managed memory.
			return WorldSplineGraph_getPtr(self);
		}
		
		/// <summary>
		/// Returns a value indicating whether or not the object is valid. The object is valid till deleteLaterPtr is called for it.
		/// 
		/// @return True if the object is valid; false otherwise.
		/// </summary>
		public override bool IsValidPtr { get { return WorldSplineGraph_isValidPtr(self); } }
		
		public override bool IsNullPtr { get { return WorldSplineGraph_isNullPtr(self); } }
		public override void DeleteLater() { WorldSplineGraph_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return WorldSplineGraph_isDeletedPtr(self); } }
		public override void DeleteForce() { WorldSplineGraph_deleteForcePtr(self); }
		
		/// <summary>
		/// Compares two WorldSplineGraph values.
		/// 
		/// @param other WorldSplineGraph value to compare with.
		/// 
		/// @return True, if both objects refer to the same native spline graph; otherwise false.
		/// </summary>
		public bool Equals(WorldSplineGraph other) {
			// A null argument returns false instead of reaching other.self.
			if (other == null)
				return false;
			// Equality is by native identity. Two separate managed wrappers compare equal when
			// getPtr yields the same native object.
			return WorldSplineGraph_getPtr(self) == WorldSplineGraph_getPtr(other.self);
		}
		
		/// <summary>
		/// Constructor.
		/// 
		/// Creates a new instance of the <see cref="WorldSplineGraph"/> class.
		/// </summary>
		public WorldSplineGraph() : this (WorldSplineGraph_create()) {}
		
		/// <summary>
		/// Constructor.
		/// 
		/// Creates a new instance of the <see cref="WorldSplineGraph"/> class using the given name.
		/// </summary>
		/// <param name="name">Name of the spline graph.</param>
		public WorldSplineGraph(string name) : this (WorldSplineGraph_create_1(name)) {}
		
		/// <summary>
		/// Loads the spline graph from a file.
		/// 
		/// @return True if load is successful; otherwise false.
		/// </summary>
		/// <param name="name">Name of the spline graph file to be loaded.</param>
		public bool Load(string name) {
			return WorldSplineGraph_load(self, name);
		}
		
		/// <summary>
		/// Saves the spline graph to a file.
		/// 
		/// @return True if save is successful; otherwise false.
		/// </summary>
		/// <param name="name">Name of the spline graph to be saved.</param>
		public bool Save(string name) {
			return WorldSplineGraph_save(self, name);
		}
		
		/// <summary>
		/// Clears the spline graph data.
		/// </summary>
		public void Clear() {
			WorldSplineGraph_clear(self);
		}
		
		/// <summary>
		/// Sets the name of the spline graph file and loads the spline graph data from it.
		/// </summary>
		/// <param name="name">Name of the spline graph file to set.</param>
		/// <param name="force_load">Force load flag.</param>
		public void SetSplineGraphName(string name, bool force_load = false) {
			WorldSplineGraph_setSplineGraphName(self, name, force_load);
		}
		
		/// <summary>
		/// Returns the name of spline graph that has last been assigned by the <see cref="WorldSplineGraph.SetSplineGraphName"/> method, or by a user (in the editor).
		/// 
		/// @return Name of the spline graph.
		/// </summary>
		public string GetSplineGraphName() {
			return WorldSplineGraph_getSplineGraphName(self);
		}
		
		/// <summary>
		/// Loads the meshes for all or selected segment nodes.
		/// </summary>
		/// <param name="segment_index">Segment index used to identify the desired segment to access. If omitted or -1 is specified, all meshes will be loaded.</param>
		public void LoadSegmentNodes(int segment_index = -1) {
			// Per the parameter doc, -1 selects all segments. The value is forwarded without a
			// range check.
			WorldSplineGraph_loadSegmentNodes(self, segment_index);
		}
		
		/// <summary>
		/// Gets mesh of the current segment's node.
		/// </summary>
		/// <param name="mesh">Mesh to which the segment node is to be gotten.</param>
		/// <param name="segment">Spline segment the node is to be gotten.</param>
		/// <param name="node_index">Index of the segment's node to get mesh for.</param>
		/// <param name="bake_transform">Flag indicating whether the transformation should be applied to the mesh's vertices.</param>
		public void GetSegmentNodeMesh(Mesh mesh, SplineSegment segment, int node_index, bool bake_transform = false) {
			// The mesh and segment are passed to native code as handles taken from their own
			// wrappers.
			WorldSplineGraph_getSegmentNodeMesh(self, Mesh.GetSelf(mesh), SplineSegment.GetSelf(segment), node_index, bake_transform);
		}
		
		/// <summary>
		/// Gets mesh of the current point's node.
		/// </summary>
		/// <param name="mesh">Mesh to which the point node is to be gotten.</param>
		/// <param name="point">Spline point the node is to be gotten.</param>
		/// <param name="node_index">Index of the point's node to get mesh for.</param>
		/// <param name="bake_transform">Flag indicating whether the transformation should be applied to the mesh's vertices.</param>
		public void GetPointNodeMesh(Mesh mesh, SplinePoint point, int node_index, bool bake_transform = false) {
			WorldSplineGraph_getPointNodeMesh(self, Mesh.GetSelf(mesh), SplinePoint.GetSelf(point), node_index, bake_transform);
		}
		
		/// <summary>
		/// Makes a spline graph curved.
		/// </summary>
		public void MakeCurved() {
			WorldSplineGraph_makeCurved(self);
		}
		
		/// <summary>
		/// Makes a spline graph flat.
		/// </summary>
		public void MakeFlat() {
			WorldSplineGraph_makeFlat(self);
		}
		
		/// <summary>
		/// The protected method carries the native call, and the public IsCurved property forwards
		/// to it.
		/// </summary>
		protected bool InternalIsCurved() {
			return WorldSplineGraph_isCurved(self);
		}
		/// <summary>
		/// Returns a flag indicating whether the spline graph is curved.
		/// 
		/// @return True is the graph is curved; false if it is not.
		/// </summary>
		public bool IsCurved { get { return InternalIsCurved(); } }
		/// <summary>
		/// Creates a new spline point in the spline graph.
		/// 
		/// @return The new spline point.
		/// </summary>
		/// <param name="position">Position of the new spline point.</param>
		public SplinePoint CreateSplinePoint(in dvec3 position) {
			System.IntPtr ptr = WorldSplineGraph_createSplinePoint(self, in position);
			return ptr == System.IntPtr.Zero ? null : new SplinePoint(ptr);
		}
		
		/// <summary>
		/// Removes the specified spline point.
		/// </summary>
		/// <param name="point">Spline point to be removed.</param>
		/// <param name="merge">Flag indicating whether the specified point should be removed or merged. False - remove the point, true - merge the point with it's linked ones.</param>
		public void RemoveSplinePoint(SplinePoint point, bool merge = false) {
			// merge chooses between plain removal and merging the point with its linked points.
			// The default is plain removal.
			WorldSplineGraph_removeSplinePoint(self, SplinePoint.GetSelf(point), merge);
		}
		
		/// <summary>
		/// Queried from native code on each access. The count is never cached, so it reflects edits
		/// made since the last call.
		/// </summary>
		protected int InternalGetNumSplinePoints() {
			return WorldSplineGraph_getNumSplinePoints(self);
		}
		/// <summary>
		/// Returns the number of spline points used in the spline graph.
		/// 
		/// @return Number of spline points.
		/// </summary>
		public int NumSplinePoints { get { return InternalGetNumSplinePoints(); } }
		/// <summary>
		/// Gets all points used in the spline graph.
		/// </summary>
		/// <param name="points">Array of spline points to be set.</param>
		public void GetSplinePoints(System.Collections.Generic.ICollection<SplinePoint> points) {
			// The collection is emptied first, so afterwards it holds only the points returned by
			// this call. Any earlier contents are lost even if the native call then fails.
			points.Clear();
			System.IntPtr points_ptr = System.IntPtr.Zero;
			int points_size = 0;
			try {
				// Native code allocates the array and reports its length through points_size. The
				// array belongs to the caller and is released in the finally block. A size of zero
				// leaves the collection empty.
				WorldSplineGraph_getSplinePoints(self, out points_ptr, out points_size);
				for (int i = 0; i < points_size; ++i) {
					// Walks a native array of pointers by byte offset. Each slot is one pointer
					// wide: on x64 that is 8 bytes, so i = 3 reads at points_ptr + 24.
					System.IntPtr val_ptr = System.IntPtr.Add(points_ptr, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(System.IntPtr)));
					// Reads the raw native pointer stored in the slot. The SplinePoint wrapper is
					// built from that pointer; no point data is copied here.
					System.IntPtr val_raw = (System.IntPtr)System.Runtime.InteropServices.Marshal.PtrToStructure(val_ptr, typeof(System.IntPtr));
					SplinePoint val = new SplinePoint(val_raw);
					points.Add(val);
				}
			} finally {
				// Runs even if building a wrapper or adding to the collection throws, so the
				// native array returned by the call is always released. Only the array is deleted
				// here; the wrappers already added keep their own native pointers.
				Dravorix.DeleteUtils.delete_SplinePoint_array(points_ptr);
			}
		}
		
		/// <summary>
		/// Creates a new spline segment between two spline points of the spline graph.
		/// 
		/// @return The new spline segment.
		/// </summary>
		/// <param name="start_point">Start point of the segment.</param>
		/// <param name="start_tangent">Tangent at the start point.</param>
		/// <param name="start_up">Up vector at the start point.</param>
		/// <param name="end_point">End point of the segment.</param>
		/// <param name="end_tangent">Tangent at the end point.</param>
		/// <param name="end_up">Up vector at the end point.</param>
		public SplineSegment CreateSplineSegment(SplinePoint start_point, in vec3 start_tangent, in vec3 start_up, SplinePoint end_point, in vec3 end_tangent, in vec3 end_up) {
			System.IntPtr ptr = WorldSplineGraph_createSplineSegment(self, SplinePoint.GetSelf(start_point), in start_tangent, in start_up, SplinePoint.GetSelf(end_point), in end_tangent, in end_up);
			return ptr == System.IntPtr.Zero ? null : new SplineSegment(ptr);
		}
		
		/// <summary>
		/// Removes the specified spline segment.
		/// </summary>
		/// <param name="segment">Spline segment to be removed.</param>
		/// <param name="with_points">Flag indicating whether the linked spline points should be removed along with the segment.</param>
		public void RemoveSplineSegment(SplineSegment segment, bool with_points = false) {
			// with_points also removes the linked points along with the segment; the default
			// removes only the segment.
			WorldSplineGraph_removeSplineSegment(self, SplineSegment.GetSelf(segment), with_points);
		}
		
		protected int InternalGetNumSplineSegments() {
			return WorldSplineGraph_getNumSplineSegments(self);
		}
		/// <summary>
		/// Returns the number of spline segments used in the spline graph.
		/// 
		/// @return Number of spline segments.
		/// </summary>
		public int NumSplineSegments { get { return InternalGetNumSplineSegments(); } }
		/// <summary>
		/// Gets all segments used in the spline graph.
		/// </summary>
		/// <param name="segments">Array of spline segments to be set.</param>
		public void GetSplineSegments(System.Collections.Generic.ICollection<SplineSegment> segments) {
			// Same steps as GetSplinePoints: clear, fill from a native pointer array, then free
			// that array in the finally block.
			segments.Clear();
			System.IntPtr segments_ptr = System.IntPtr.Zero;
			int segments_size = 0;
			try {
				WorldSplineGraph_getSplineSegments(self, out segments_ptr, out segments_size);
				for (int i = 0; i < segments_size; ++i) {
					// Slot offset is i times the pointer size, for example 8 * i on x64.
					System.IntPtr val_ptr = System.IntPtr.Add(segments_ptr, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(System.IntPtr)));
					System.IntPtr val_raw = (System.IntPtr)System.Runtime.InteropServices.Marshal.PtrToStructure(val_ptr, typeof(System.IntPtr));
					SplineSegment val = new SplineSegment(val_raw);
					segments.Add(val);
				}
			} finally {
				// Frees the native segment array on every exit path, including when an exception
				// is thrown inside the loop.
				Dravorix.DeleteUtils.delete_SplineSegment_array(segments_ptr);
			}
		}
		
		/// <summary>
		/// Splits (bisects) the spline segment into two parts.
		/// </summary>
		/// <param name="segment">Spline segment to be split.</param>
		/// <param name="new_point_t">Parameter value that specifies the position on the spline segment of the new point after splitting the spline segment. The value of this parameter must be in the range (0,1).</param>
		public void SplitSplineSegment(SplineSegment segment, float new_point_t) {
			// new_point_t must lie strictly inside (0,1), per the parameter doc. The value is
			// forwarded unchecked, so the caller must keep it in range.
			WorldSplineGraph_splitSplineSegment(self, SplineSegment.GetSelf(segment), new_point_t);
		}
		
		/// <summary>
		/// Breaks (divides) the spline point into as many separate points as there are segments connected to it.
		/// </summary>
		/// <param name="point">Spline point to be broken.</param>
		public void BreakSplinePoint(SplinePoint point) {
			WorldSplineGraph_breakSplinePoint(self, SplinePoint.GetSelf(point));
		}
		
		/// <summary>
		/// Joins multiple points together.
		/// </summary>
		/// <param name="points">Spline points to be welded.</param>
		public void WeldSplinePoints(System.Collections.Generic.ICollection<SplinePoint> points) {
			// The native side takes one pointer per point and their count; the caller's
			// collection is left as it is.
			WorldSplineGraph_weldSplinePoints(self, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(points, x => SplinePoint.GetSelf(x).Handle)), points.Count);
		}
		
		/// <summary>
		/// Returns a value indicating whether the given point is linked to any other point.
		/// 
		/// @return True if there are linked points; otherwise false.
		/// </summary>
		public bool IsLinked(SplinePoint point) {
			return WorldSplineGraph_isLinked(self, SplinePoint.GetSelf(point));
		}
		
		/// <summary>
		/// Rebuilds the spline graph.
		/// </summary>
		/// <param name="try_force">Rebuild mode flag.</param>
		public void Rebuild(int try_force = 0) {
			WorldSplineGraph_rebuild(self, try_force);
		}
		
		/// <summary>
		/// Returns a value indicating whether the spline graph is rebuilding.
		/// 
		/// @return Rebuilding state of the spline graph.
		/// </summary>
		public int IsRebuilding() {
			return WorldSplineGraph_isRebuilding(self);
		}
		
		/// <summary>
		/// Returns an id for RemovePointAddedCallback, or zero when func is null or registration
		/// failed. The other Add*Callback methods below follow the same steps and return values.
		/// </summary>
		public System.IntPtr AddPointAddedCallback(WorldSplineGraph.PointAddedDelegate func) {
			// A null delegate is rejected before any GCHandle is allocated, so nothing needs
			// freeing. Callers get the same zero id that a failed native registration returns.
			if (func == null)
				return System.IntPtr.Zero;
			// The GCHandle keeps the delegate reachable while the native side holds its function
			// pointer. If the delegate were collected, the pointer from
			// GetFunctionPointerForDelegate would dangle and the next event would call into freed
			// code. The handle's IntPtr travels with the function pointer as the user argument.
			System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			System.IntPtr ptr = WorldSplineGraph_addPointAddedCallback(self, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));
			// A zero id means the callback was not registered, so no native code will ever use the
			// handle. Freeing it here keeps a rejected delegate from staying rooted for the life
			// of the process.
			if (ptr == System.IntPtr.Zero)
				handle.Free();
			return ptr;
		}
		
		/// <summary>
		/// id must be a value returned by AddPointAddedCallback. The result is the native call's
		/// success flag.
		/// </summary>
		public bool RemovePointAddedCallback(System.IntPtr id) {
			return WorldSplineGraph_removePointAddedCallback(self, id);
		}
		
		public void ClearPointAddedCallbacks() {
			WorldSplineGraph_clearPointAddedCallbacks(self);
		}
		
		public System.IntPtr AddPointChangedCallback(WorldSplineGraph.PointChangedDelegate func) {
			if (func == null)
				return System.IntPtr.Zero;
			System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			System.IntPtr ptr = WorldSplineGraph_addPointChangedCallback(self, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));
			if (ptr == System.IntPtr.Zero)
				handle.Free();
			return ptr;
		}
		
		public bool RemovePointChangedCallback(System.IntPtr id) {
			return WorldSplineGraph_removePointChangedCallback(self, id);
		}
		
		public void ClearPointChangedCallbacks() {
			WorldSplineGraph_clearPointChangedCallbacks(self);
		}
		
		public System.IntPtr AddPointRemovedCallback(WorldSplineGraph.PointRemovedDelegate func) {
			if (func == null)
				return System.IntPtr.Zero;
			System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			System.IntPtr ptr = WorldSplineGraph_addPointRemovedCallback(self, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));
			if (ptr == System.IntPtr.Zero)
				handle.Free();
			return ptr;
		}
		
		public bool RemovePointRemovedCallback(System.IntPtr id) {
			return WorldSplineGraph_removePointRemovedCallback(self, id);
		}
		
		public void ClearPointRemovedCallbacks() {
			WorldSplineGraph_clearPointRemovedCallbacks(self);
		}
		
		public System.IntPtr AddSegmentAddedCallback(WorldSplineGraph.SegmentAddedDelegate func) {
			if (func == null)
				return System.IntPtr.Zero;
			System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			System.IntPtr ptr = WorldSplineGraph_addSegmentAddedCallback(self, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));
			if (ptr == System.IntPtr.Zero)
				handle.Free();
			return ptr;
		}
		
		public bool RemoveSegmentAddedCallback(System.IntPtr id) {
			return WorldSplineGraph_removeSegmentAddedCallback(self, id);
		}
		
		public void ClearSegmentAddedCallbacks() {
			WorldSplineGraph_clearSegmentAddedCallbacks(self);
		}
		
		public System.IntPtr AddSegmentChangedCallback(WorldSplineGraph.SegmentChangedDelegate func) {
			if (func == null)
				return System.IntPtr.Zero;
			System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			System.IntPtr ptr = WorldSplineGraph_addSegmentChangedCallback(self, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));
			if (ptr == System.IntPtr.Zero)
				handle.Free();
			return ptr;
		}
		
		public bool RemoveSegmentChangedCallback(System.IntPtr id) {
			return WorldSplineGraph_removeSegmentChangedCallback(self, id);
		}
		
		public void ClearSegmentChangedCallbacks() {
			WorldSplineGraph_clearSegmentChangedCallbacks(self);
		}
		
		public System.IntPtr AddSegmentRemovedCallback(WorldSplineGraph.SegmentRemovedDelegate func) {
			if (func == null)
				return System.IntPtr.Zero;
			System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			System.IntPtr ptr = WorldSplineGraph_addSegmentRemovedCallback(self, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));
			if (ptr == System.IntPtr.Zero)
				handle.Free();
			return ptr;
		}
		
		public bool RemoveSegmentRemovedCallback(System.IntPtr id) {
			return WorldSplineGraph_removeSegmentRemovedCallback(self, id);
		}
		
		public void ClearSegmentRemovedCallbacks() {
			WorldSplineGraph_clearSegmentRemovedCallbacks(self);
		}
		
		public System.IntPtr AddRebuildingFinishedCallback(WorldSplineGraph.RebuildingFinishedDelegate func) {
			if (func == null)
				return System.IntPtr.Zero;
			System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			System.IntPtr ptr = WorldSplineGraph_addRebuildingFinishedCallback(self, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(handle));
			if (ptr == System.IntPtr.Zero)
				handle.Free();
			return ptr;
		}
		
		public bool RemoveRebuildingFinishedCallback(System.IntPtr id) {
			return WorldSplineGraph_removeRebuildingFinishedCallback(self, id);
		}
		
		public void ClearRebuildingFinishedCallbacks() {
			WorldSplineGraph_clearRebuildingFinishedCallbacks(self);
		}
	}
}
