using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Dravorix
{
	public partial class SplineSegment {
		/// <summary>
		/// This holds the native segment pointer that every call in this class uses.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// This is shared by all instances and stands in for a null SplineSegment in native calls.
		/// </summary>
		private static SplineSegment empty_class;
		/// <summary>
		/// The forward-axis values are passed as plain ints to AssignSource, RemoveSource and
		/// GetForwardAxis. The default forward_axis of 1 there equals FORWARD_Y.
		/// </summary>
		public const int FORWARD_X = 0;
		public const int FORWARD_Y = 1;
		public const int FORWARD_Z = 2;
		/// <summary>
		/// The segment-mode values are passed as plain ints. The default segment_mode of 1 in
		/// SetSegmentMode equals SEGMENT_TILING.
		/// </summary>
		public const int SEGMENT_STRETCH = 0;
		public const int SEGMENT_TILING = 1;
		public const int SEGMENT_ADAPTIVE = 2;
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr SplineSegment_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr SplineSegment_getPtr(HandleRef self);
		/// <summary>
		/// Native booleans cross as a single byte. Without U1 the marshaler would read a four-byte
		/// Win32 BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:  MarshalAs(UnmanagedType.U1) ]
		internal static extern bool SplineSegment_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:  MarshalAs(UnmanagedType.U1) ]
		internal static extern bool SplineSegment_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:  MarshalAs(UnmanagedType.U1) ]
		internal static extern bool SplineSegment_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_setStartPoint(HandleRef self, HandleRef point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr SplineSegment_getStartPoint(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_setEndPoint(HandleRef self, HandleRef point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr SplineSegment_getEndPoint(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_setStartTangent(HandleRef self, in vec3 tangent);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_getStartTangent(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_setStartUp(HandleRef self, in vec3 up);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_getStartUp(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_setEndTangent(HandleRef self, in vec3 tangent);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_getEndTangent(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_setEndUp(HandleRef self, in vec3 up);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_getEndUp(HandleRef self, out vec3 ret);
		/// <summary>
		/// Both flags are sent as single bytes to match the native signature, like the boolean
		/// return values.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enable, [MarshalAs(UnmanagedType.U1)] bool with_points);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:  MarshalAs(UnmanagedType.U1) ]
		internal static extern bool SplineSegment_isEnabled(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr SplineSegment_getParent(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_calcPoint(HandleRef self, float t, out dvec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_calcTangent(HandleRef self, float t, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_calcUpVector(HandleRef self, float t, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float SplineSegment_linearToParametric(HandleRef self, float l);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float SplineSegment_getLength(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_clearSources(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_getSources(HandleRef self, out IntPtr sources, out int sources_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SplineSegment_getNumSources(HandleRef self);
		/// <summary>
		/// Source names are converted to UTF-8 by the wrapper's custom marshaler before the call.
		/// The same conversion applies to every name parameter below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_assignSource(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int forward_axis);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_removeSource(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int forward_axis);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SplineSegment_getForwardAxis(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_setSegmentMode(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int segment_mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SplineSegment_getSegmentMode(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_setUVTiling(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int enable_uv_tiling);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SplineSegment_getUVTiling(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_setAdaptiveAngleThreshold(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float adaptive_angle_threshold);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float SplineSegment_getAdaptiveAngleThreshold(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_setGap(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float gap);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float SplineSegment_getGap(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr SplineSegment_getNode(HandleRef self, int index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SplineSegment_getNumNodes(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplineSegment_copy(HandleRef self, HandleRef src, int copy_endpoints_data);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr SplineSegment_clone(HandleRef self, int clone_points);
		bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				SplineSegment_dtor(self);
				disposed = true;
			}
		}

		internal SplineSegment(IntPtr ptr)
		{
			// HandleRef ties this wrapper to the pointer, so the wrapper cannot be collected and
			// finalized while a native call using the handle is still running.
			this.self = new HandleRef(this, ptr);
		}
		internal static HandleRef GetSelf(SplineSegment obj)
		{
			// A null wrapper maps to the shared empty native segment, never to IntPtr.Zero, so
			// every native call still receives a handle.
			return obj == null ? EmptyPtr : obj.self;
		}
		private static HandleRef EmptyPtr
		{
			get
			{
				// The empty segment is created on first use and kept in the static field for the
				// rest of the process. It is never released by this class.
				if (empty_class == null)
				{
					IntPtr ptr = SplineSegment_createEmptyPtr();
					empty_class = new SplineSegment(ptr);
				}
				return empty_class.self;
			}
		}
		public virtual IntPtr GetPtr() { return SplineSegment_getPtr(self); }
		public virtual bool IsValidPtr { get { return SplineSegment_isValidPtr(self); } }
		public virtual bool IsNullPtr { get { return SplineSegment_isNullPtr(self); } }
		public virtual void DeleteLater() { SplineSegment_deleteLaterPtr(self); }
		public virtual bool IsDeleted { get { return SplineSegment_isDeletedPtr(self); } }
		public virtual void DeleteForce() { SplineSegment_deleteForcePtr(self); }

		// destructor
		~SplineSegment()
		{
			// This runs on the finalizer thread when the wrapper is collected without having been
			// released first.
			DeleteNativeObject();
		}

		// type cast operators
		public static bool operator ==(SplineSegment left, SplineSegment right)
		{
			// A null left side is settled here without calling Equals. A null right side reaches
			// Equals, which returns false.
			if (ReferenceEquals(left, null))
			{
				if (ReferenceEquals(right, null)) return true;
				else return false;
			}
			return left.Equals(right);
		}
		
		public static bool operator !=(SplineSegment left, SplineSegment right)
		{
			return !(left == right);
		}
		
		public static implicit operator bool(SplineSegment obj)
		{
			// A wrapper that is not null can still convert to false when the native side reports
			// its pointer as invalid.
			return (!ReferenceEquals(obj, null)) && obj.IsValidPtr;
		}
		
		public bool Equals(SplineSegment other)
		{
			if (ReferenceEquals(other, null)) return false;
			// Equality compares native pointers, not wrapper references, so two wrappers around
			// the same native segment are equal.
			return (SplineSegment_getPtr(self) == SplineSegment_getPtr(other.self));
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as SplineSegment);
		}
		
		public override int GetHashCode()
		{
			// The hash comes from the same native pointer used by Equals. Wrappers that are equal
			// therefore hash alike and behave as one key in dictionaries and sets.
			return SplineSegment_getPtr(self).GetHashCode();
		}
		/// <summary>
		/// The point goes through SplinePoint.GetSelf, so null is handled the same way SplinePoint
		/// handles it.
		/// </summary>
		protected void InternalSetStartPoint(SplinePoint point) { SplineSegment_setStartPoint(self,SplinePoint.GetSelf(point)); }
		protected SplinePoint InternalGetStartPoint() { IntPtr ptr = SplineSegment_getStartPoint(self); return ptr == IntPtr.Zero ? null : new SplinePoint(ptr); }
		
		/// <summary>
		///  Sets a spline segment start point.
		/// <param name="point"> New spline segment start point.</param>
		/// </summary>
		public SplinePoint StartPoint { get => InternalGetStartPoint(); set => InternalSetStartPoint(value); }
		/// <summary>
		/// The point goes through SplinePoint.GetSelf here as well, so null is handled the same way
		/// SplinePoint handles it.
		/// </summary>
		protected void InternalSetEndPoint(SplinePoint point) { SplineSegment_setEndPoint(self,SplinePoint.GetSelf(point)); }
		protected SplinePoint InternalGetEndPoint() { IntPtr ptr = SplineSegment_getEndPoint(self); return ptr == IntPtr.Zero ? null : new SplinePoint(ptr); }
		
		/// <summary>
		///  Sets a spline segment end point.
		/// <param name="point"> New spline segment end point.</param>
		/// </summary>
		public SplinePoint EndPoint { get => InternalGetEndPoint(); set => InternalSetEndPoint(value); }
		/// <summary>
		/// The vector is passed by read-only reference to match the native "in" parameter.
		/// </summary>
		protected void InternalSetStartTangent(in vec3 tangent) { SplineSegment_setStartTangent(self,in tangent); }
		/// <summary>
		/// The native call writes its result into the out local, and that local is returned
		/// unchanged.
		/// </summary>
		protected vec3 InternalGetStartTangent() { SplineSegment_getStartTangent(self, out vec3 __out_result); return __out_result; }
		
		/// <summary>
		///  Sets a vector determining a direction of the spline segment in its start point.
		/// @note This vector specifies the intermediate point that determines the curvature of the spline segment, and it should be specified in world coordinates.
		/// <param name="tangent"> New start tangent.</param>
		/// </summary>
		public vec3 StartTangent { get => InternalGetStartTangent(); set => InternalSetStartTangent(value); }
		protected void InternalSetStartUp(in vec3 up) { SplineSegment_setStartUp(self,in up); }
		protected vec3 InternalGetStartUp() { SplineSegment_getStartUp(self, out vec3 __out_result); return __out_result; }
		
		/// <summary>
		///  Sets an up vector determining the Up direction in a spline segment start point.
		/// <param name="up"> New start up vector.</param>
		/// </summary>
		public vec3 StartUp { get => InternalGetStartUp(); set => InternalSetStartUp(value); }
		protected void InternalSetEndTangent(in vec3 tangent) { SplineSegment_setEndTangent(self,in tangent); }
		protected vec3 InternalGetEndTangent() { SplineSegment_getEndTangent(self, out vec3 __out_result); return __out_result; }
		
		/// <summary>
		///  Sets a vector determining a direction of the spline segment in its end point.
		/// @note This vector specifies the intermediate point that determines the curvature of the spline segment, and it should be specified in world coordinates.
		/// <param name="tangent"> New end tangent.</param>
		/// </summary>
		public vec3 EndTangent { get => InternalGetEndTangent(); set => InternalSetEndTangent(value); }
		protected void InternalSetEndUp(in vec3 up) { SplineSegment_setEndUp(self,in up); }
		protected vec3 InternalGetEndUp() { SplineSegment_getEndUp(self, out vec3 __out_result); return __out_result; }
		
		/// <summary>
		///  Sets an up vector determining the Up direction in a spline segment end point.
		/// <param name="up"> New end up vector.</param>
		/// </summary>
		public vec3 EndUp { get => InternalGetEndUp(); set => InternalSetEndUp(value); }
		/// <summary>
		///  Enables or disables the specified spline segment.
		/// <param name="enable"> True to enable the spline segment; false to disable it.</param>
		/// <param name="with_points"> True to enable the spline segment only: the spline segment points will remain in their initial state; false to enable the spline segment with all its points.</param>
		/// </summary>
		public void SetEnabled(bool enable,bool with_points = true) { SplineSegment_setEnabled(self,enable,with_points); }
		
		/// <returns>True if the spline segment is enabled; otherwise, false.</returns>
		public bool IsEnabled() { return SplineSegment_isEnabled(self); }
		protected WorldSplineGraph InternalGetParent() {
			// The "as" cast yields null when the node returned for the parent pointer is not a
			// WorldSplineGraph.
			return CreateUtils.GetNodeFromPtr(SplineSegment_getParent(self)) as WorldSplineGraph; }
		
		/// <summary>
		///  The World Spline graph to which the specified spline segment belongs.
		/// </summary>
		public WorldSplineGraph Parent { get => InternalGetParent(); }
		
		/// <summary>
		///  Calculates coordinates of a point on the current spline segment with the given parameter`t`.
		/// <param name="t"> Value in the range [0;1] `t=0` is the first control point on the segment, `t=1` is the last control point.</param>
		/// <returns>Point with the given parameter `t` in world coordinates.</returns>
		/// </summary>
		public dvec3 CalcPoint(float t) { SplineSegment_calcPoint(self,t, out dvec3 __out_result); return __out_result; }
		
		/// <summary>
		///  Returns the direction vector in the given point of the segment.
		/// <param name="t"> Value in the range [0;1] `t=0` is the first control point on the segment, `t=1` is the last control point.</param>
		/// <returns>Directional vector in the given point of the segment.</returns>
		/// </summary>
		public vec3 CalcTangent(float t) { SplineSegment_calcTangent(self,t, out vec3 __out_result); return __out_result; }
		
		/// <summary>
		///  Returns the vector that is perpendicular to the curve in the given point.
		/// <param name="t"> Value in the range [0;1] `t=0` is the first control point on the segment, `t=1` is the last control point.</param>
		/// <returns>Up vector in the given point of the segment.</returns>
		/// </summary>
		public vec3 CalcUpVector(float t) { SplineSegment_calcUpVector(self,t, out vec3 __out_result); return __out_result; }
		
		/// <summary>
		///  Converts the linear distance from the beginning of a spline segment to its parametric `t`-value.
		/// <param name="l"> Distance along the spline segment where the conversion should be made.</param>
		/// <returns>Parametric `t`-value of the given point.</returns>
		/// </summary>
		public float LinearToParametric(float l) { return SplineSegment_linearToParametric(self,l); }
		/// <summary>
		/// Length is read from the native side on every access and is never cached here.
		/// </summary>
		protected float InternalGetLength() { return SplineSegment_getLength(self); }
		
		/// <summary>
		///  Gets a length of the current spline segment in meters.
		/// </summary>
		public float Length { get => InternalGetLength(); }
		/// <summary>
		///  Removes all sources from the spline segment.
		/// </summary>
		public void ClearSources() { SplineSegment_clearSources(self); }
		
		/// <summary>
		///  Gets sources lists from the spline segment.
		/// <param name="sources"> List of sources.</param>
		/// </summary>
		public void GetSources(ICollection<string> sources) {
			// The caller's collection is emptied before the native call. If reading fails partway,
			// it holds only the names read so far.
			sources.Clear();
			// These start values matter for the finally block, which frees whatever pointer and
			// count are present at that moment.
			IntPtr __sources = IntPtr.Zero;
			int __sources_size = 0;
			try {
				SplineSegment_getSources(self,out __sources,out __sources_size);
				// The loop is bounded by the count the native side reports. A count of zero adds
				// nothing and leaves the collection empty.
				for (int i = 0; i < __sources_size; i++) {
					// Entries are packed pointers, so entry i sits at i times the pointer size. On
					// x64 the size is 8, so entry 3 is at byte offset 24.
					IntPtr __element1 = IntPtr.Add(__sources, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr __tmp1 = Marshal.ReadIntPtr(__element1);
					// The native bytes are decoded as UTF-8.
					sources.Add(Marshal.PtrToStringUTF8(__tmp1));
				}
			}
			finally {
				// This runs even if reading a name throws, so the native array is always handed
				// back. If the native call throws before filling the out values, the zero pointer
				// and zero size set above are what get passed here.
				DeleteUtils.delete_string_array(__sources, __sources_size);
			}
			return;
		}
		/// <summary>
		/// The count is fetched fresh on each access and may differ from a list filled earlier by
		/// GetSources.
		/// </summary>
		protected int InternalGetNumSources() { return SplineSegment_getNumSources(self); }
		
		/// <summary>
		/// available only for Spline Path
		///  Gets a count of sources in the spline segment.
		/// </summary>
		public int NumSources { get => InternalGetNumSources(); }
		
		/// <summary>
		///  Assigns a source to the spline segment.
		/// <param name="name"> Source name.</param>
		/// <param name="forward_axis"> Forward axis: one of the `FORWARD_X`, `FORWARD_Y`, `FORWARD_Z` values.</param>
		/// </summary>
		public void AssignSource(string name,int forward_axis = 1) { SplineSegment_assignSource(self,name,forward_axis); }
		
		/// <summary>
		///  Removes the specified source from the spline segment.
		/// <param name="name"> Source name.</param>
		/// <param name="forward_axis"> Forward axis: one of the `FORWARD_X`, `FORWARD_Y`, `FORWARD_Z` values.</param>
		/// </summary>
		public void RemoveSource(string name,int forward_axis = 1) { SplineSegment_removeSource(self,name,forward_axis); }
		
		/// <summary>
		///  Returns the forward axis of the specified source.
		/// <param name="name"> Source name.</param>
		/// </summary>
		public int GetForwardAxis(string name) { return SplineSegment_getForwardAxis(self,name); }
		
		/// <summary>
		///  Sets a segment mode.
		/// <param name="name"> Source name.</param>
		/// <param name="segment_mode"> Segment mode: one of the `SEGMENT_STRETCH`, `SEGMENT_TILING`, `SEGMENT_ADAPTIVE` values.</param>
		/// </summary>
		public void SetSegmentMode(string name,int segment_mode = 1) { SplineSegment_setSegmentMode(self,name,segment_mode); }
		
		/// <summary>
		///  Returns the segment mode of the specified source.
		/// <param name="name"> Source name.</param>
		/// </summary>
		public int GetSegmentMode(string name) { return SplineSegment_getSegmentMode(self,name); }
		
		/// <summary>
		///  Sets the value indicating specific behaviour of mapping.
		/// <param name="name"> Source name.</param>
		/// <param name="enable_uv_tiling"> True to enable specified UV-tiling; otherwise, `false`.</param>
		/// </summary>
		public void SetUVTiling(string name,int enable_uv_tiling = 0) { SplineSegment_setUVTiling(self,name,enable_uv_tiling); }
		
		/// <summary>
		///  Returns the value indicating the specified "uv-tiling" mode is enabled.
		/// <param name="name"> Source name.</param>
		/// <returns>True if the "uv-tiling" mode is enabled; otherwise, `false`.</returns>
		/// </summary>
		public int GetUVTiling(string name) { return SplineSegment_getUVTiling(self,name); }
		
		/// <summary>
		/// available only for spline geometry
		///  Sets a value of the angle between two local "UP" vectors at segment's start and end points.
		/// @note Input value is converted to radians.
		/// <param name="name"> Source name.</param>
		/// <param name="adaptive_angle_threshold"> Minimal angle between two local "UP" vectors at the start and the end of the segment.</param>
		/// </summary>
		public void SetAdaptiveAngleThreshold(string name,float adaptive_angle_threshold = 1.0f) { SplineSegment_setAdaptiveAngleThreshold(self,name,adaptive_angle_threshold); }
		
		/// <summary>
		/// available only for spline geometry
		///  Returns a value of the angle between two local "UP" vectors at segment's start and end points.
		/// <param name="name"> Source name.</param>
		/// @note Returned value is converted to radians.
		/// <returns>Minimal angle between two local "UP" vectors at the start and the end of the segment.</returns>
		/// </summary>
		public float GetAdaptiveAngleThreshold(string name) { return SplineSegment_getAdaptiveAngleThreshold(self,name); }
		
		/// <summary>
		/// available only for spline geometry
		///  Sets a minimal offset from the end of the segment.
		/// <param name="name"> Source name.</param>
		/// <param name="gap"> Minimal distance value.</param>
		/// </summary>
		public void SetGap(string name,float gap = 0.0f) { SplineSegment_setGap(self,name,gap); }
		
		/// <summary>
		/// available only for spline geometry
		/// <param name="name"> Source name.</param>
		/// <returns>Minimal offset from the end of the segment.</returns>
		/// </summary>
		public float GetGap(string name) { return SplineSegment_getGap(self,name); }
		
		/// <summary>
		///  Returns a node of the spline segment by its index.
		/// <param name="index"> Index number.</param>
		/// <returns>Node with the specific index.</returns>
		/// </summary>
		public Node GetNode(int index) {
			// The index goes to the native side unchanged, and the pointer it returns is turned
			// into a managed node by CreateUtils.
			return CreateUtils.GetNodeFromPtr(SplineSegment_getNode(self,index)); }
		/// <summary>
		/// The count is fetched fresh on each access. GetNode indexes are meant to stay below this
		/// count.
		/// </summary>
		protected int InternalGetNumNodes() { return SplineSegment_getNumNodes(self); }
		
		/// <summary>
		/// available only for Spline Path
		///  Gets a count of nodes in the spline segment.
		/// </summary>
		public int NumNodes { get => InternalGetNumNodes(); }
		/// <summary>
		/// A null src is replaced by the shared empty native segment through GetSelf rather than by
		/// a zero pointer. The flag is passed as an int, and its default is 1.
		/// </summary>
		public void Copy(SplineSegment src,int copy_endpoints_data = 1) { SplineSegment_copy(self,SplineSegment.GetSelf(src),copy_endpoints_data); }
	}
}
