namespace Dravorix
{
	/// <summary>
	/// Class representing a cloud layer geometry. This geometry cannot be visualized, but used for generating a cloud layer from an undefined geometry such as terrain, for example.<br>
	/// 
	/// </summary>
	public class ObjectCloudLayer : Object {
		/// <summary>
		/// Every entry point in this class binds by name to the same native wrapper library with
		/// the Cdecl convention, so a renamed or re-signed native export fails only at first call,
		/// with an EntryPointNotFoundException.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectCloudLayer_ctor(System.IntPtr self);
		/// <summary>
		/// The destructor entry point takes a HandleRef, which keeps this managed wrapper alive
		/// until the native call returns, even if nothing else references it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectCloudLayer_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectCloudLayer_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Native bool results are marshalled as a single byte (U1); without this attribute the
		/// default four-byte Win32 BOOL would be read and could give wrong truth values.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectCloudLayer_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectCloudLayer_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// DeleteLater and DeleteForce are the two deletion paths exposed here; which one to call
		/// depends on whether the native object may still be in use during the current frame.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectCloudLayer_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectCloudLayer_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectCloudLayer_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns a raw pointer to a newly created native cloud layer, which the public
		/// parameterless constructor hands straight to the base wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectCloudLayer_create();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectCloudLayer_setIntersectionThreshold(System.Runtime.InteropServices.HandleRef self, float threshold);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float ObjectCloudLayer_getIntersectionThreshold(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectCloudLayer_setIntersectionAccuracy(System.Runtime.InteropServices.HandleRef self, float accuracy);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float ObjectCloudLayer_getIntersectionAccuracy(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The vec4 is passed by readonly reference with the In attribute, so the native side
		/// receives the caller's value without copying it back; vec4 must stay blittable for this
		/// to work.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectCloudLayer_setAnimationCoverageOffset(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.In]in vec4 offset);
		/// <summary>
		/// Getters for vector values return through an out parameter rather than a return value, so
		/// the wrapper methods declare a local and fill it in place.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectCloudLayer_getAnimationCoverageOffset(System.Runtime.InteropServices.HandleRef self, out vec4 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectCloudLayer_setAnimationNoiseOffset(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.In]in vec4 offset);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectCloudLayer_getAnimationNoiseOffset(System.Runtime.InteropServices.HandleRef self, out vec4 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectCloudLayer_refreshCloudsRegionMask(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The world point is a dvec3 to match this double-precision wrapper library, so large
		/// world coordinates are passed without narrowing to float.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float ObjectCloudLayer_getDensity(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.In]in dvec3 world_point);
		private bool disposed = false;
		
		/// <summary>
		/// Wraps an existing native pointer without creating a new object; it is used by the public
		/// constructor and by internal code that already holds a pointer.
		/// </summary>
		internal ObjectCloudLayer(System.IntPtr ptr) : base(ptr) {}
		/// <summary>
		/// Each override calls the ObjectCloudLayer-specific export rather than the base one, so
		/// the pointer checks and deletion are resolved against this class on the native side.
		/// </summary>
		public override System.IntPtr GetPtr() {
			return ObjectCloudLayer_getPtr(self);
		}
		public override bool IsValidPtr { get { return ObjectCloudLayer_isValidPtr(self); } }
		public override bool IsNullPtr { get { return ObjectCloudLayer_isNullPtr(self); } }
		public override void DeleteLater() {
			ObjectCloudLayer_deleteLaterPtr(self);
		}
		public override bool IsDeleted { get { return ObjectCloudLayer_isDeletedPtr(self); } }
		public override void DeleteForce() {
			ObjectCloudLayer_deleteForcePtr(self);
		}
		
		/// <summary>
		/// A comparison <b>==</b> operator.<br>
		/// 
		/// </summary>
		/// <param name="other">Other class instance.</param>
		/// <returns></returns>
		public bool Equals(ObjectCloudLayer other) {
			// The cast to object forces a reference null check and avoids any overloaded ==
			// operator. Two wrappers are equal when they point at the same native object, even if
			// they are different managed instances.
			if((object)other == null) return false;
			else return ObjectCloudLayer_getPtr(self) == ObjectCloudLayer_getPtr(other.self);
		}
		/// <summary>
		/// Constructor.<br>
		/// 
		/// </summary>
		public ObjectCloudLayer() : this(ObjectCloudLayer_create()) {}
		
		/// <summary>
		/// Method setting the threshold for the cloud intersection when calculating the mesh collision of the cloud layer.<br>
		/// 
		/// </summary>
		/// <param name="threshold">Threshold value.</param>
		protected void InternalSetIntersectionThreshold(float threshold) {
			// The value is forwarded unchanged with no range check on the managed side.
			ObjectCloudLayer_setIntersectionThreshold(self, threshold);
		}
		/// <summary>
		/// Method returning the cloud intersection threshold when the mesh collision of the cloud layer is calculated.<br>
		/// 
		/// </summary>
		/// <returns>Intersection threshold value.</returns>
		protected float InternalGetIntersectionThreshold() {
			return ObjectCloudLayer_getIntersectionThreshold(self);
		}
		/// <summary>
		/// Threshold for the cloud intersection when calculating the mesh collision of the cloud layer.<br>
		/// 
		/// </summary>
		public float IntersectionThreshold { get => InternalGetIntersectionThreshold(); set => InternalSetIntersectionThreshold(value); }
		
		/// <summary>
		/// Method setting the accuracy of the cloud intersection with the cloud layer on  the mesh collision calculation.<br>
		/// 
		/// </summary>
		/// <param name="accuracy">Accuracy, in the range from 0 to 1. <div class="codeblock"><h5 class="source">Example</h5>DravorixScript // check for intersection with the middle point of the ray, if accuracy is > 0.999<br>
		/// ObjectCloudLayer cloud_layer = World::getNodeByName("cloud_layer");<br>
		/// cloud_layer.setIntersectionAccuracy(0.9999f);</div>
		/// </param>
		protected void InternalSetIntersectionAccuracy(float accuracy) {
			// The documented range is 0 to 1. Per the example, a value above 0.999 checks the
			// intersection only at the ray's middle point, and nothing here clamps out-of-range
			// input.
			ObjectCloudLayer_setIntersectionAccuracy(self, accuracy);
		}
		/// <summary>
		/// Method returning the cloud intersection accuracy.<br>
		/// 
		/// </summary>
		/// <returns>Intersection accuracy (in the range from 0 to 1.</returns>
		protected float InternalGetIntersectionAccuracy() {
			return ObjectCloudLayer_getIntersectionAccuracy(self);
		}
		/// <summary>
		/// Accuracy of the cloud intersection  when calculating the mesh collision of the cloud layer.<br>
		/// 
		/// </summary>
		public float IntersectionAccuracy { get => InternalGetIntersectionAccuracy(); set => InternalSetIntersectionAccuracy(value); }
		
		/// <summary>
		/// Method setting the offset that will be applied to the coverage map.<br>
		/// 
		/// </summary>
		/// <param name="offset">Offset vector: <ul><li>First 2 components of the vector can be either 1.0 or 0.0, i.e. the offset is constrained to the tile border (between 0 and 1).</li><li>The second 2 vector components should contain the integral part of the offset that will be applied to the uv coordinates when the new value is passed to the shader.</li></ul> <div class="codeblock"><h5 class="source">Example</h5>DravorixScript // applying the initial offset to the coverage map<br>
		/// ObjectCloudLayer cloud_layer = World::getNodeByName("cloud_layer");<br>
		/// cloud_layer.setAnimationCoverageOffset(vec4(1.0f));</div>
		/// </param>
		protected void InternalSetAnimationCoverageOffset(in vec4 offset) {
			// Per the parameter docs, the first two components are 0.0 or 1.0 (the tile-border
			// part) and the last two hold the integral part of the uv offset. For example, an
			// offset of 3.0 on u would go in as 1.0 for the border flag and 3.0 in the integral
			// slot.
			ObjectCloudLayer_setAnimationCoverageOffset(self, in offset);
		}
		/// <summary>
		/// Method returning the coverage map offset.<br>
		/// 
		/// </summary>
		/// <returns>Offset for the coverage map.</returns>
		protected vec4 InternalGetAnimationCoverageOffset() {
			// The out parameter guarantees the native call assigns result, so it needs no
			// initializer.
			vec4 result;
			ObjectCloudLayer_getAnimationCoverageOffset(self, out result);
			
			return result;
		}
		/// <summary>
		/// The offset of the coverage map.<br>
		/// 
		/// </summary>
		public vec4 AnimationCoverageOffset { get => InternalGetAnimationCoverageOffset(); set => InternalSetAnimationCoverageOffset(in value); }
		
		/// <summary>
		/// Method setting the offset that will be applied to the noise map.<br>
		/// 
		/// </summary>
		/// <param name="offset">Offset vector: <ul><li>First 2 components of the vector can be either 1.0 or 0.0, i.e. the offset is constrained to the tile border (between 0 and 1).</li><li>The second 2 vector components should contain the integral part of the offset that will be applied to the uv coordinates when the new value is passed to the shader.</li></ul> <div class="codeblock"><h5 class="source">Example</h5>DravorixScript<br>
		///  // applying the initial offset to the noise map<br>
		/// ObjectCloudLayer cloud_layer = World::getNodeByName("cloud_layer");<br>
		/// cloud_layer.setAnimationNoiseOffset(vec4(1.0f));</div>
		/// </param>
		protected void InternalSetAnimationNoiseOffset(in vec4 offset) {
			// Follows the same component layout as the coverage offset: the first two components
			// are border flags of 0 or 1, and the last two are the integral uv offset.
			ObjectCloudLayer_setAnimationNoiseOffset(self, in offset);
		}
		/// <summary>
		/// Method returning the map noise offset.<br>
		/// 
		/// </summary>
		/// <returns>Offset for the noise map.</returns>
		protected vec4 InternalGetAnimationNoiseOffset() {
			vec4 result;
			ObjectCloudLayer_getAnimationNoiseOffset(self, out result);
			
			return result;
		}
		/// <summary>
		/// The offset of the noise map.<br>
		/// 
		/// </summary>
		public vec4 AnimationNoiseOffset { get => InternalGetAnimationNoiseOffset(); set => InternalSetAnimationNoiseOffset(in value); }
		
		/// <summary>
		/// Method refreshing the cloud mask.<br>
		/// 
		/// </summary>
		public void RefreshCloudsRegionMask() {
			// Forwards the refresh with no arguments; the mask is rebuilt on the native side from
			// the layer's current state.
			ObjectCloudLayer_refreshCloudsRegionMask(self);
		}
		
		/// <summary>
		/// Method returning the clouds density at the specified location.<br>
		/// 
		/// </summary>
		/// <param name="world_point">World point coordinates.</param>
		/// <returns>Density value.</returns>
		public float GetDensity(in dvec3 world_point) {
			// The world point is passed by readonly reference, so a large dvec3 is not copied at
			// the call site.
			return ObjectCloudLayer_getDensity(self, in world_point);
		}
	}
} // namespace Dravorix
