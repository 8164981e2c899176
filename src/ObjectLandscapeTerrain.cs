namespace Dravorix {
	/// <summary>
	/// Landscape terrain object class.
	/// </summary>
	public class ObjectLandscapeTerrain : Dravorix.Object {

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectLandscapeTerrain_ctor(System.IntPtr self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectLandscapeTerrain_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectLandscapeTerrain_getPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectLandscapeTerrain_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectLandscapeTerrain_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectLandscapeTerrain_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectLandscapeTerrain_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectLandscapeTerrain_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectLandscapeTerrain_create();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectLandscapeTerrain_setActiveTerrain(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool terrain);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectLandscapeTerrain_isActiveTerrain(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectLandscapeTerrain_setIntersectionPrecision(System.Runtime.InteropServices.HandleRef self, float precision);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float ObjectLandscapeTerrain_getIntersectionPrecision(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ObjectLandscapeTerrain_getNumDetailMasks(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectLandscapeTerrain_getDetailMask(System.Runtime.InteropServices.HandleRef self, int num);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectLandscapeTerrain_getDetailMaskSortRender(System.Runtime.InteropServices.HandleRef self, int num);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectLandscapeTerrain_findDetailMask(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]  string name);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern long ObjectLandscapeTerrain_getLastStreamingFrame(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectLandscapeTerrain_getDetailMasks(System.Runtime.InteropServices.HandleRef self, out System.IntPtr masks, out int masks_size);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectLandscapeTerrain_getDetailMasksSortRender(System.Runtime.InteropServices.HandleRef self, out System.IntPtr masks, out int masks_size);
		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer; setting up the handle is left to the base Object
		/// constructor.
		/// </summary>
		internal ObjectLandscapeTerrain(System.IntPtr ptr) : base(ptr)  {
		}

		/// <summary>
		/// Returns a pointer to an internal class.
		/// </summary>
		/// <returns>
		/// Returns a pointer to an internal class.
		/// </returns>
		public override System.IntPtr GetPtr() {
			// Goes through the terrain-specific native entry point rather than the base Object
			// one, so this class gets its own pointer lookup.
			return ObjectLandscapeTerrain_getPtr(self);
		}

		/// <summary>
		/// Checks if this instance is valid pointer.
		/// </summary>
		/// <value>
		/// The is valid pointer.
		/// </value>
		public override bool IsValidPtr {
			get {
				return ObjectLandscapeTerrain_isValidPtr(self);
			}
		}

		/// <summary>
		/// Checks if this instance is null pointer
		/// </summary>
		/// <value>
		/// The is null pointer.
		/// </value>
		public override bool IsNullPtr {
			get
			{
				return ObjectLandscapeTerrain_isNullPtr(self);
			}
		}

		/// <summary>
		/// Delete the native class later. This will occur in the end of a streaming level. 
		/// </summary>
		public override void DeleteLater()  {
			ObjectLandscapeTerrain_deleteLaterPtr(self);
		}

		/// <summary>
		/// Checks if this instance is deleted.
		/// </summary>
		/// <value>
		/// The is deleted.
		/// </value>
		public override bool IsDeleted {
			get {
				return ObjectLandscapeTerrain_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Delete the native class immediately.
		/// </summary>
		public override void DeleteForce()  {
			ObjectLandscapeTerrain_deleteForcePtr(self);
		}

		/// <summary>
		/// Checks if this instance is equal to the given one.
		/// </summary>
		/// <param name="other">Another object having ObjectLandscapeTerrain type.</param>
		/// <returns>
		/// true if objects are equal, false otherwise.
		/// </returns>
		public bool Equals(ObjectLandscapeTerrain other)
		{
			if ((object)other == null) return false;
			// Compares native pointers, so two wrappers around one terrain are equal. A null
			// argument is false.
			return ObjectLandscapeTerrain_getPtr(self) == ObjectLandscapeTerrain_getPtr(other.self);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		 public ObjectLandscapeTerrain() : this (ObjectLandscapeTerrain_create()) {
		}

		protected void InternalSetActiveTerrain(bool terrain)  {
			ObjectLandscapeTerrain_setActiveTerrain(self, terrain);
		}

		protected bool InternalIsActiveTerrain()  {
			return ObjectLandscapeTerrain_isActiveTerrain(self);
		}

		/// <summary>
		/// Checks whether if the terrain as active is marked.
		/// </summary>
		/// <value>
		/// true if the terrain as active is marked; otherwise, false.
		/// </value>
		public bool ActiveTerrain {
			get => InternalIsActiveTerrain();
			set => InternalSetActiveTerrain(value);
		}

		protected void InternalSetIntersectionPrecision(float precision)  {
			ObjectLandscapeTerrain_setIntersectionPrecision(self, precision);
		}

		protected float InternalGetIntersectionPrecision()  {
			return ObjectLandscapeTerrain_getIntersectionPrecision(self);
		}

		/// <summary>
		/// Precision for intersections with landscape terrain. 
		/// </summary>
		/// <value>
		/// The intersection precision.
		/// </value>
		public float IntersectionPrecision {
			get => InternalGetIntersectionPrecision();
			set => InternalSetIntersectionPrecision(value);
		}

		protected int InternalGetNumDetailMasks()  {
			return ObjectLandscapeTerrain_getNumDetailMasks(self);
		}

		/// <summary>
		/// Number of detail masks. 
		/// </summary>
		/// <value>
		/// Number of masks.
		/// </value>
		public int NumDetailMasks {
			get => InternalGetNumDetailMasks();
		}

		protected long InternalGetLastStreamingFrame()  {
			return ObjectLandscapeTerrain_getLastStreamingFrame(self);
		}

		/// <summary>
		/// Index of the frame, starting from which the terrain was streamed. This feature is used to eliminate terrain streaming operation when current index matches the one, returned by the terrain. 
		/// </summary>
		/// <value>
		/// The last streaming frame.
		/// </value>
		public long LastStreamingFrame {
			// Read-only. The value is a frame number, so it is returned as long.
			get => InternalGetLastStreamingFrame();
		}

		/// <summary>
		/// Fills the passed collection with a list of detail masks.
		/// </summary>
		/// <param name="masks">
		/// Collection to receive detail masks list.
		/// </param>
		public void GetDetailMasks(System.Collections.Generic.ICollection<Dravorix.TerrainDetailMask> masks) {
			// The collection is emptied first, so it ends up holding only the masks of this call,
			// even when the native list is empty.
			masks.Clear();
			// Starts at zero so the finally block has a defined value to pass to the delete call,
			// even if the native call throws before setting it.
			System.IntPtr vector = System.IntPtr.Zero;
			int masks_size = 0;
			try {
				// The native side returns a buffer of native pointers along with how many entries
				// it holds.
				ObjectLandscapeTerrain_getDetailMasks(self, out vector, out masks_size);
				for (int i = 0; i < masks_size; i++) {
					// Entry i lies i pointer-sizes past the start; on a 64-bit process entry 3
					// lies 24 bytes in.
					System.IntPtr e = System.IntPtr.Add(vector, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(System.IntPtr)));
					System.IntPtr res = (System.IntPtr)System.Runtime.InteropServices.Marshal.PtrToStructure(e, typeof(System.IntPtr));
					// Each entry gets a fresh wrapper; only the pointer is wrapped, so the wrapper
					// does not own the mask.
					masks.Add(new Dravorix.TerrainDetailMask(res));
				}
			} finally {
				// The pointer buffer is released even if reading or adding an entry throws. This
				// frees only the buffer; the masks it pointed to stay alive, since wrappers
				// already hold their pointers.
				DeleteUtils.delete_TerrainDetailMask_array(vector);
			}
		}

		/// <summary>
		/// Fills the passed collection with a list of detail masks where the order has been swapped with respect to ObjectLandscapeTerrain::getDetailMasks(); items in the list are sorted in a rendering queue rather than in an internal order.
		/// </summary>
		/// <param name="masks">
		/// Collection to receive detail masks list.
		/// </param>
		public void GetDetailMasksSortRender(System.Collections.Generic.ICollection<Dravorix.TerrainDetailMask> masks) {
			// Same steps as GetDetailMasks; only the native call differs, returning the masks in
			// rendering order.
			masks.Clear();
			System.IntPtr vector = System.IntPtr.Zero;
			int masks_size = 0;
			try {
				ObjectLandscapeTerrain_getDetailMasksSortRender(self, out vector, out masks_size);
				for (int i = 0; i < masks_size; i++) {
					System.IntPtr e = System.IntPtr.Add(vector, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(System.IntPtr)));
					System.IntPtr res = (System.IntPtr)System.Runtime.InteropServices.Marshal.PtrToStructure(e, typeof(System.IntPtr));
					masks.Add(new Dravorix.TerrainDetailMask(res));
				}
			} finally {
				// Frees the buffer returned by the render-order call. The wrapped masks are left
				// in place.
				DeleteUtils.delete_TerrainDetailMask_array(vector);
			}
		}

	}
}
