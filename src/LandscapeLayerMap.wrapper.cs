namespace Dravorix
{

	/// <summary>
	/// Landscape layer map class. Landscape layers let you apply any textures defined by <b>Materials</b> to the terrain surface.
	/// <para>
	/// There are two types of layers for different mapping:
	/// Landscape Layer Map and Landscape Layer Projection.
	/// </para>
	/// </summary>
	public class LandscapeLayerMap : Node
	{
		/// <summary>
		/// Every entry point is bound to the same native library with the Cdecl convention;
		/// changing one declaration's library name or convention without the others would split the
		/// wrapper across mismatched binaries.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern System.IntPtr LandscapeLayerMap_ctor(System.IntPtr self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern System.IntPtr LandscapeLayerMap_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Native bools are declared as one byte (U1); without this attribute the marshaler would
		/// assume a four-byte Win32 BOOL and could read garbage from the upper bytes.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern System.IntPtr LandscapeLayerMap_create();
		/// <summary>
		/// Strings cross the boundary through the UTF8Marshaler named here, so the path is encoded
		/// as UTF-8 rather than the platform default; the getter below uses the same marshaler so a
		/// round trip keeps non-ASCII characters.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_setPath(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		/// <summary>
		/// The returned string is converted by the same UTF-8 marshaler that setPath uses, keeping
		/// reads and writes symmetric.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		unsafe internal static extern string LandscapeLayerMap_getPath(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_getGUID(System.Runtime.InteropServices.HandleRef self, out UGUID ret);

		/// <summary>
		/// Bool parameters are also marshalled as one byte to match the native signature.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_setIntersectionBicubicFilter(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool filter);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isIntersectionBicubicFilter(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_setIntersection(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool intersection);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isIntersection(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_setCollision(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool collision);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isCollision(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_setCulling(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool culling);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isCulling(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_setOrder(System.Runtime.InteropServices.HandleRef self, int order);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern int LandscapeLayerMap_getOrder(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Vectors are passed by reference with in/out so the native side reads or fills the
		/// caller's struct directly, which requires dvec2, vec2 and ivec2 to keep a layout matching
		/// the native types.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_setSize(System.Runtime.InteropServices.HandleRef self, in dvec2 size);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_getSize(System.Runtime.InteropServices.HandleRef self, out dvec2 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_setFadeAttenuation(System.Runtime.InteropServices.HandleRef self, in vec2 attenuation);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_getFadeAttenuation(System.Runtime.InteropServices.HandleRef self, out vec2 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_setHeightScale(System.Runtime.InteropServices.HandleRef self, float scale);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern float LandscapeLayerMap_getHeightScale(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_getTexelSize(System.Runtime.InteropServices.HandleRef self, out dvec2 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_getResolution(System.Runtime.InteropServices.HandleRef self, out ivec2 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isInit(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_getExtremumHeight(System.Runtime.InteropServices.HandleRef self, float precision, out dvec2 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isEnabledHeight(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isEnabledAlbedo(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isEnabledMask(System.Runtime.InteropServices.HandleRef self, int mask);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isEnabledOpacityHeight(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isEnabledOpacityAlbedo(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// This entry point returns int rather than a U1-marshalled bool, unlike the other enabled
		/// checks, and IsEnabledOpacityMask passes that int through unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern int LandscapeLayerMap_isEnabledOpacityMask(System.Runtime.InteropServices.HandleRef self, int mask);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern Landscape.BLENDING_MODE LandscapeLayerMap_getHeightBlending(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern Landscape.BLENDING_MODE LandscapeLayerMap_getAlbedoBlending(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern Landscape.BLENDING_MODE LandscapeLayerMap_getMaskBlending(System.Runtime.InteropServices.HandleRef self, int mask);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_getHeightFadeAttenuation(System.Runtime.InteropServices.HandleRef self, out vec2 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_getAlbedoFadeAttenuation(System.Runtime.InteropServices.HandleRef self, out vec2 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeLayerMap_getMaskFadeAttenuation(System.Runtime.InteropServices.HandleRef self, int mask, out vec2 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention =System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool LandscapeLayerMap_isCompressed(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// This field is never read or written anywhere in this class.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native object; the pointer is handed to the Node base, which is where
		/// the handle named self comes from.
		/// </summary>
		internal LandscapeLayerMap(System.IntPtr ptr) : base(ptr) { }
		/// <summary>
		/// Returns the pointer as reported by the native side, which Equals also relies on for
		/// identity.
		/// </summary>
		public override System.IntPtr GetPtr()
		{
			return LandscapeLayerMap_getPtr(self);
		}
		public override bool IsValidPtr
		{
			get
			{
				return LandscapeLayerMap_isValidPtr(self);
			}
		}
		public override bool IsNullPtr
		{
			get
			{
				return LandscapeLayerMap_isNullPtr(self);
			}
		}
		/// <summary>
		/// Deletion is deferred on the native side; the wrapper stays usable until the engine
		/// actually removes the object.
		/// </summary>
		public override void DeleteLater()
		{
			LandscapeLayerMap_deleteLaterPtr(self);
		}
		/// <summary>
		/// Reports whether the native object has been deleted; check this before using a wrapper
		/// whose object may have gone through DeleteLater or DeleteForce.
		/// </summary>
		public override bool IsDeleted
		{
			get
			{
				return LandscapeLayerMap_isDeletedPtr(self);
			}
		}
		/// <summary>
		/// Deletes the native object at once, unlike DeleteLater, so any other wrapper pointing to
		/// the same object refers to a deleted one afterwards.
		/// </summary>
		public override void DeleteForce()
		{
			LandscapeLayerMap_deleteForcePtr(self);
		}
		/// <summary>
		/// This overload does not override object.Equals or GetHashCode, so collections and the ==
		/// operator still use reference identity of the managed wrapper, not the native pointer
		/// comparison done here.
		/// </summary>
		public bool Equals(LandscapeLayerMap other)
		{
			// A null argument compares unequal rather than throwing; otherwise equality is by the
			// native pointer each wrapper reports, so two distinct managed wrappers around the
			// same engine object compare equal.
			if (other is null) return false;
			else return LandscapeLayerMap_getPtr(self) == LandscapeLayerMap_getPtr(other.self);
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		public LandscapeLayerMap() : this(LandscapeLayerMap_create()) { }

		/// <summary>
		/// Sets a path to an image file with layer texture.
		/// </summary>
		/// <param name="path"> Path to an image file with layer texture.</param>
		protected void InternalSetPath(string path)
		{
			LandscapeLayerMap_setPath(self, path);
		}
		/// <summary>
		/// Returns a path to an image file with layer texture.
		/// </summary>
		/// <returns> Path to an image file with layer texture.</returns>
		protected string InternalGetPath()
		{
			return LandscapeLayerMap_getPath(self);
		}
		/// <summary>
		/// Path to a image file with layer texture.
		/// </summary>
		public string Path { get => InternalGetPath(); set => InternalSetPath(value); }

		/// <summary>
		/// Returns the layer node GUID.
		/// </summary>
		/// <returns> Layer node GUID.</returns>
		public UGUID GetGUID()
		{
			// The GUID is filled through an out parameter rather than returned by value, so UGUID
			// must match the native layout exactly.
			LandscapeLayerMap_getGUID(self, out UGUID ret);
			return ret;
		}

		/// <summary>
		/// Enables/disables the mode of using the texture with smooth filtration.
		/// </summary>
		/// <param name="filter"> Flag value.</param>
		protected void InternalSetIntersectionBicubicFilter(bool filter)
		{
			LandscapeLayerMap_setIntersectionBicubicFilter(self, filter);
		}
		/// <summary>
		/// Returns the flag indicating if the mode of using the texture with smooth filtration is enabled.
		/// </summary>
		/// <returns> Flag value: 1 - mode is enabled, 0 - otherwise.</returns>
		protected bool InternalIsIntersectionBicubicFilter()
		{
			return LandscapeLayerMap_isIntersectionBicubicFilter(self);
		}
		/// <summary>
		/// Flag indicating if the mode of using the texture with smooth filtration is enabled.
		/// </summary>
		public bool IntersectionBicubicFilter { get => InternalIsIntersectionBicubicFilter(); set => InternalSetIntersectionBicubicFilter(value); }

		/// <summary>
		/// Enables/disables the layer map for the intersection test.
		/// </summary>
		/// <param name="intersection"> Flag value.</param>
		protected void InternalSetIntersection(bool intersection)
		{
			LandscapeLayerMap_setIntersection(self, intersection);
		}
		/// <summary>
		/// Returns the flag indicating if the layer map is used for the intersection test.
		/// </summary>
		/// <returns> Flag value: 1 - layer map is used, 0 - otherwise.</returns>
		protected bool InternalIsIntersection()
		{
			return LandscapeLayerMap_isIntersection(self);
		}
		/// <summary>
		/// Flag indicating if the layer map is used for the intersection test.
		/// </summary>
		public bool Intersection { get => InternalIsIntersection(); set => InternalSetIntersection(value); }

		/// <summary>
		/// Enables/disables the layer map for the collision.
		/// </summary>
		/// <param name="collision"> Flag value.</param>
		protected void InternalSetCollision(bool collision)
		{
			LandscapeLayerMap_setCollision(self, collision);
		}
		/// <summary>
		/// Returns the flag indicating if the layer map is used for the collision.
		/// </summary>
		/// <returns> Flag value: 1 - layer map is used, 0 - otherwise.</returns>
		protected bool InternalIsCollision()
		{
			return LandscapeLayerMap_isCollision(self);
		}
		/// <summary>
		/// Flag indicating if the layer map is used for the collision.
		/// </summary>
		public bool Collision { get => InternalIsCollision(); set => InternalSetCollision(value); }

		/// <summary>
		/// Enables/disables layer map usage during culling, otherwise the layer will be visible all the time.
		/// </summary>
		/// <param name="culling"> Flag value.</param>
		protected void InternalSetCulling(bool culling)
		{
			LandscapeLayerMap_setCulling(self, culling);
		}
		/// <summary>
		/// Returns the flag indicating if the layer map is used during culling.
		/// </summary>
		/// <returns> Flag value: 1 - layer map is used during culling, 0 - otherwise.</returns>
		protected bool InternalIsCulling()
		{
			return LandscapeLayerMap_isCulling(self);
		}
		/// <summary>
		/// Flag indicating if the layer map is used during culling.
		/// </summary>
		public bool Culling { get => InternalIsCulling(); set => InternalSetCulling(value); }

		/// <summary>
		/// Sets the layer mapping priority. 0 - has the highest priority.
		/// </summary>
		/// <param name="order"> Priority index.</param>
		protected void InternalSetOrder(int order)
		{
			// Lower values take precedence: 0 is the highest priority, so a layer with order 0
			// wins over one with order 2 where they overlap.
			LandscapeLayerMap_setOrder(self, order);
		}
		/// <summary>
		/// Returns the layer mapping priority.
		/// </summary>
		/// <returns> Priority index.</returns>
		protected int InternalGetOrder()
		{
			return LandscapeLayerMap_getOrder(self);
		}
		/// <summary>
		/// Mapping layer priority.
		/// </summary>
		public int Order { get => InternalGetOrder(); set => InternalSetOrder(value); }

		/// <summary>
		/// Sets layer mapping surface size.
		/// </summary>
		/// <param name="size"> Mapping surface size.</param>
		protected void InternalSetSize(in dvec2 size)
		{
			// The size is passed by in-reference, so the caller's dvec2 is not copied before the
			// call.
			LandscapeLayerMap_setSize(self, in size);
		}
		/// <summary>
		/// Returns the layer mapping surface size.
		/// </summary>
		/// <returns> Mapping surface size.</returns>
		protected dvec2 InternalGetSize()
		{
			LandscapeLayerMap_getSize(self, out dvec2 ret);
			return ret;
		}
		/// <summary>
		/// Mapping layer surface size.
		/// </summary>
		public dvec2 Size { get => InternalGetSize(); set => InternalSetSize(in value); }

		/// <summary>
		/// Sets mapping distances for new texture layer sources. The texture will be getting blended with other textures at these distances.
		/// </summary>
		/// <param name="attenuation"> Distance. x - distance from the beginning of attenuation to the end; y - distance from the beginning of attenuation to the camera.</param>
		protected void InternalSetFadeAttenuation(in vec2 attenuation)
		{
			// The x component is the length of the fade band and y is its distance from the
			// camera; for example (10, 100) starts fading 100 units out and finishes 10 units
			// further.
			LandscapeLayerMap_setFadeAttenuation(self, in attenuation);
		}
		/// <summary>
		/// Returns the distance from the beginning of attenuation edge to the end, and from the camera to the beginning of the edge.
		/// </summary>
		/// <returns> Distance from the beginning of attenuation edge to the end, and from the camera to the beginning of the edge. Attenuation is an area along the outer part of the outermost specific texture, where it begins to mix with other textures.</returns>
		protected vec2 InternalGetFadeAttenuation()
		{
			LandscapeLayerMap_getFadeAttenuation(self, out vec2 ret);
			return ret;
		}
		/// <summary>
		/// Mapping distance. The texture will be getting blended out with another at this distance.
		/// </summary>
		public vec2 FadeAttenuation { get => InternalGetFadeAttenuation(); set => InternalSetFadeAttenuation(in value); }

		/// <summary>
		/// Sets the scale factor of the height map of the layer.
		/// </summary>
		/// <param name="scale">Scale factor of the height map of the layer.</param>
		protected void InternalSetHeightScale(float scale)
		{
			LandscapeLayerMap_setHeightScale(self, scale);
		}
		/// <summary>
		/// Returns the scale factor of the height map of the layer.
		/// </summary>
		/// <returns>Scale factor of the height map of the layer.</returns>
		protected float InternalGetHeightScale()
		{
			return LandscapeLayerMap_getHeightScale(self);
		}
		/// <summary>
		/// Scale factor of the height map of the layer.
		/// </summary>
		public float HeightScale { get => InternalGetHeightScale(); set => InternalSetHeightScale(value); }

		/// <summary>
		/// Returns the size of a texel of height or albedo map of the landscape layer.
		/// </summary>
		/// <returns>Size of a texel of the height/albedo map of the layer.</returns>
		protected dvec2 InternalGetTexelSize()
		{
			// Like Resolution, this is a read-only value reported by the native layer; there is no
			// setter in this class.
			LandscapeLayerMap_getTexelSize(self, out dvec2 ret);
			return ret;
		}
		/// <summary>
		/// Size of a texel of the height/albedo map of the landscape layer.
		/// </summary>
		public dvec2 TexelSize { get => InternalGetTexelSize(); }

		/// <summary>
		/// Returns the resolution of height or albedo map of the landscape layer.
		/// </summary>
		/// <returns>Height/albedo map resolution.</returns>
		protected ivec2 InternalGetResolution()
		{
			LandscapeLayerMap_getResolution(self, out ivec2 ret);
			return ret;
		}
		/// <summary>
		/// Height/albedo map resolution.
		/// </summary>
		public ivec2 Resolution { get => InternalGetResolution(); }

		/// <summary>
		/// Returns the value indicating if the layer has been initialized.
		/// </summary>
		/// <returns>Value indicating if the layer has been initialized.</returns>
		protected bool InternalIsInit()
		{
			// Reports whether the native layer has finished initializing; read-only values such as
			// Resolution and TexelSize depend on the native layer's state.
			return LandscapeLayerMap_isInit(self);
		}
		/// <summary>
		/// Value indicating if the layer has been initialized.
		/// </summary>
		public bool IsInit { get => InternalIsInit(); }

		/// <summary>
		/// The minimum and maximum heights over the surface of all layers in the 2D region with the specified world position and size. In case there are multiple layers in the region, the method returns their aggregate height. This function may take a lot of time on big heightmaps.
		/// </summary>
		/// <param name="precision">Texture sampling precision according to texture resolution.</param>
		/// <returns>Heights vector where X axis is minimal height and Y axis is maximal height.</returns>
		public dvec2 GetExtremumHeight(float precision = 1.0f)
		{
			// Precision scales sampling relative to the texture resolution; the default 1.0
			// samples at the texture's resolution, and the call can be slow on large height maps
			// because it scans the covered region.
			LandscapeLayerMap_getExtremumHeight(self, precision, out dvec2 ret);
			return ret;
		}

		/// <summary>
		/// Returns the value indicating if the height of the layer mapping is used.
		/// </summary>
		/// <returns>Value indicating if the height of the layer mapping is used: 1 - mapping is used, 0 - otherwise.</returns>
		protected bool InternalIsEnabledHeight()
		{
			return LandscapeLayerMap_isEnabledHeight(self);
		}
		/// <summary>
		/// Value indicating if the height of the layer mapping is used.
		/// </summary>
		public bool IsEnabledHeight { get => InternalIsEnabledHeight(); }

		/// <summary>
		/// Returns the value indicating if the albedo (color map) of the layer mapping is used.
		/// </summary>
		/// <returns>Value indicating if the albedo, color map of the layer mapping is used: 1 - mapping is used, 0 - otherwise.</returns>
		protected bool InternalIsEnabledAlbedo()
		{
			return LandscapeLayerMap_isEnabledAlbedo(self);
		}
		/// <summary>
		/// Value indicating if the albedo (color map) of the layer mapping is used.
		/// </summary>
		public bool IsEnabledAlbedo { get => InternalIsEnabledAlbedo(); }

		/// <summary>
		/// Returns the value indicating if the material mask of the layer mapping  is used.
		/// </summary>
		/// <param name="mask">Mask index.</param>
		/// <returns>Value indicating if the material mask of the layer mapping  is used: 1 - mapping is used, 0 - otherwise.</returns>
		public bool IsEnabledMask(int mask)
		{
			// The mask index is passed straight to the native side with no range check here.
			return LandscapeLayerMap_isEnabledMask(self, mask);
		}

		/// <summary>
		/// Returns the value indicating if the opacity height layer is used.
		/// </summary>
		/// <returns>Value indicating if the opacity height layer is used.</returns>
		protected bool InternalIsEnabledOpacityHeight()
		{
			return LandscapeLayerMap_isEnabledOpacityHeight(self);
		}
		/// <summary>
		/// Value indicating if the opacity height layer is used.
		/// </summary>
		public bool IsEnabledOpacityHeight { get => InternalIsEnabledOpacityHeight(); }

		/// <summary>
		/// Returns the value indicating if the opacity albedo layer is used.
		/// </summary>
		/// <returns>Value indicating if the opacity albedo layer is used.</returns>
		protected bool InternalIsEnabledOpacityAlbedo()
		{
			return LandscapeLayerMap_isEnabledOpacityAlbedo(self);
		}
		/// <summary>
		/// Value indicating if the opacity albedo layer is used.
		/// </summary>
		public bool IsEnabledOpacityAlbedo { get => InternalIsEnabledOpacityAlbedo(); }

		/// <summary>
		/// Returns the value indicating if the opacity material mask of the layer mapping  is used.
		/// </summary>
		/// <param name="mask">Mask index.</param>
		/// <returns>Value indicating if the opacity material mask of the layer mapping  is used: 1 - mapping is used, 0 - otherwise.</returns>
		public int IsEnabledOpacityMask(int mask)
		{
			// The native result is returned as an int, so callers must test it against zero rather
			// than treat it as a bool.
			return LandscapeLayerMap_isEnabledOpacityMask(self, mask);
		}

		/// <summary>
		/// Returns the terrain blending the height layer with another terrain that has the same layer index.
		/// </summary>
		/// <returns>Terrain blending type.</returns>
		protected Landscape.BLENDING_MODE InternalGetHeightBlending()
		{
			return LandscapeLayerMap_getHeightBlending(self);
		}
		/// <summary>
		/// Terrain blending the height layer with another terrain that has the same layer index.
		/// </summary>
		public Landscape.BLENDING_MODE HeightBlending { get => InternalGetHeightBlending(); }

		/// <summary>
		/// Returns the terrain blending the albedo layer with another terrain that has the same layer index.
		/// </summary>
		/// <returns>Terrain blending type.</returns>
		protected Landscape.BLENDING_MODE InternalGetAlbedoBlending()
		{
			return LandscapeLayerMap_getAlbedoBlending(self);
		}
		/// <summary>
		/// Terrain blending the albedo layer with another terrain that has the same layer index.
		/// </summary>
		public Landscape.BLENDING_MODE AlbedoBlending { get => InternalGetAlbedoBlending(); }

		/// <summary>
		/// Returns the terrain blending type with another terrain that has the same layer index and the specified material mask index.
		/// </summary>
		/// <param name="mask">Mask index.</param>
		/// <returns>Material mask layer blending type.</returns>
		public Landscape.BLENDING_MODE GetMaskBlending(int mask)
		{
			// The mask index is forwarded unchecked, as in IsEnabledMask.
			return LandscapeLayerMap_getMaskBlending(self, mask);
		}

		/// <summary>
		/// Returns the minimum and maximum end of the attenuation zone for the landscape layer height map (0 - transparent, 1 - opaque).
		/// </summary>
		/// <returns>Minimum end of the attenuation zone for the landscape layer height map (0 - transparent, 1 - opaque).</returns>
		protected vec2 InternalGetHeightFadeAttenuation()
		{
			// The returned pair gives the minimum and maximum ends of the fade zone on a 0 to 1
			// scale, 0 being transparent and 1 opaque.
			LandscapeLayerMap_getHeightFadeAttenuation(self, out vec2 ret);
			return ret;
		}
		/// <summary>
		/// Value indicating if the dissolution value for the height layer mapping.
		/// </summary>
		public vec2 HeightFadeAttenuation { get => InternalGetHeightFadeAttenuation(); }

		/// <summary>
		/// Returns the minimum and maximum end of the attenuation zone for the landscape layer albedo texture (0 - transparent, 1 - opaque).
		/// </summary>
		/// <returns>Minimum end of the attenuation zone for the landscape layer albedo texture (0 - transparent, 1 - opaque).</returns>
		protected vec2 InternalGetAlbedoFadeAttenuation()
		{
			LandscapeLayerMap_getAlbedoFadeAttenuation(self, out vec2 ret);
			return ret;
		}
		/// <summary>
		/// Value indicating if the dissolution value for the albedo layer mapping.
		/// </summary>
		public vec2 AlbedoFadeAttenuation { get => InternalGetAlbedoFadeAttenuation(); }

		/// <summary>
		/// Returns the minimum and maximum end of the attenuation zone for the landscape layer mask texture with the specified index (0 - transparent, 1 - opaque).
		/// </summary>
		/// <param name="mask">Mask index.</param>
		/// <returns>Minimum end of the attenuation zone for the landscape layer material mask texture (0 - transparent, 1 - opaque).</returns>
		public vec2 GetMaskFadeAttenuation(int mask)
		{
			// The mask index is forwarded unchecked; the result uses the same 0 to 1
			// transparent-to-opaque scale as the height and albedo fades.
			LandscapeLayerMap_getMaskFadeAttenuation(self, mask, out vec2 ret);
			return ret;
		}

		/// <summary>
		/// Returns the value indicating if texture compression is used for the layer.
		/// </summary>
		/// <returns>Value indicating if texture compression is used for the layer.</returns>
		protected bool InternalIsCompressed()
		{
			return LandscapeLayerMap_isCompressed(self);
		}
		/// <summary>
		/// Value indicating if texture compression is used for the layer.
		/// </summary>
		public bool IsCompressed { get => InternalIsCompressed(); }
	}
}
