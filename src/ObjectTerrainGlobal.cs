namespace Dravorix
{
	/// This class allows to combine several heightmaps (TER files), fine-adjusting the terrain boundaries, using multiple tiles.
	/// <br>
	public partial class ObjectTerrainGlobal : Object
	{
		/// <summary>
		/// Every import uses Cdecl to match how the wrapper library exports its functions. A
		/// mismatched convention would corrupt the stack on return. All imports in this file name
		/// the same library, so they must be changed together.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_ctor", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectTerrainGlobal_ctor(System.IntPtr self);
		/// <summary>
		/// Every call that acts on an existing object passes HandleRef instead of IntPtr. The
		/// wrapper then stays reachable until the native call returns, so the garbage collector
		/// cannot finalize it mid-call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_dtor", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectTerrainGlobal_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The native side returns a one-byte bool, hence MarshalAs U1. The default bool
		/// marshalling reads four bytes, and then stray upper bytes could turn a false into true.
		/// The same applies to every U1 return and parameter in this file.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_isValidPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
		internal extern static bool ObjectTerrainGlobal_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_isNullPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
		internal extern static bool ObjectTerrainGlobal_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_deleteLaterPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_isDeletedPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
		internal extern static bool ObjectTerrainGlobal_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_deleteForcePtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Declared by this class; nothing shown here reads or sets it, so lifetime handling below
		/// goes through the native calls only.
		/// </summary>
		private bool disposed = false;
		
		/// <summary>
		/// Wraps a native object that already exists, without creating one. The public default
		/// constructor routes through here with the pointer from ObjectTerrainGlobal_create.
		/// </summary>
		internal ObjectTerrainGlobal(System.IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// Each call asks the native side for the pointer rather than returning a cached field. The
		/// result reflects the native object's current state, not the value given at construction.
		/// </summary>
		public override System.IntPtr GetPtr() {
			return ObjectTerrainGlobal_getPtr(self);
		}
		
		/// <summary>
		/// Evaluated natively on every read. Check it again after any call that may delete the
		/// object, rather than keeping an earlier result.
		/// </summary>
		public override bool IsValidPtr {
			get {
				return ObjectTerrainGlobal_isValidPtr(self);
			}
		}
		
		public override bool IsNullPtr {
			get {
				return ObjectTerrainGlobal_isNullPtr(self);
			}
		}
		
		/// <summary>
		/// Uses its own native entry point, separate from DeleteForce. Check IsDeleted rather than
		/// assuming which of the two has already removed the object.
		/// </summary>
		public override void DeleteLater() {
			ObjectTerrainGlobal_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted {
			get {
				return ObjectTerrainGlobal_isDeletedPtr(self);
			}
		}
		
		public override void DeleteForce() {
			ObjectTerrainGlobal_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Equality means "same native object". Two distinct managed wrappers around one native
		/// pointer compare equal. A null argument returns false before any native call, so it never
		/// dereferences other.self.
		/// </summary>
		public bool Equals(ObjectTerrainGlobal other) { if ((object)other == null) return false; else return ObjectTerrainGlobal_getPtr(self) == ObjectTerrainGlobal_getPtr(other.self); }
		
		/// Default constructor.
		/// <br>
		public ObjectTerrainGlobal() : this(ObjectTerrainGlobal_create()) { }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_create", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectTerrainGlobal_create();
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_clear", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_clear(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Removes all loaded tiles.
		/// </summary>
		public void Clear() {
			ObjectTerrainGlobal_clear(self);
		}
		
		/// <summary>
		/// x and y are doubles and ret_point is a dvec3, while the normal and up vectors are
		/// single-precision vec3. Keep these types in step with the native signature, or the out
		/// structs will be read with the wrong layout.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_fetchTopologyData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectTerrainGlobal_fetchTopologyData(System.Runtime.InteropServices.HandleRef self, double x, double y, out Dravorix.dvec3 ret_point, out Dravorix.vec3 ret_normal, out Dravorix.vec3 ret_up, int force);
		/// <summary>
		/// Requests content data for a specific location.
		/// </summary>
		/// <param name="x">X-coordinate.</param>
		/// <param name="y">Y-coordinate.</param>
		/// <param name="ret_point">Location point coordinates.</param>
		/// <param name="ret_normal">Location normal coordinates.</param>
		/// <param name="ret_up">Location up vector coordinates.</param>
		/// <param name="force"> force - 1 to perform an operation regardless of the node state, 0 -otherwise.</param>
		/// <returns>Method completion status: Uploaded - terrain is ready to be used for the specified position, Processing - terrain is applied, but is used as not ready, NotReady -  terrain cannot provide data for the specified position, Fetching - terrain cannot provide data for the specified position at the moment, but is about to do so.</returns>
		public int FetchTopologyData(double x, double y, out dvec3 ret_point, out vec3 ret_normal, out vec3 ret_up, int force = 0) {
			// The three out values are written by native code. A caller should rely on them
			// according to the returned status. Per the doc above, NotReady and Fetching mean no
			// data for that position yet. force is an int flag: 1 or 0, not a bool.
			int result = ObjectTerrainGlobal_fetchTopologyData(self, x, y, out ret_point, out ret_normal, out ret_up, force);
			return result;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getHeightLods", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectTerrainGlobal_getHeightLods(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getAlbedoLods", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectTerrainGlobal_getAlbedoLods(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getNormalLods", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectTerrainGlobal_getNormalLods(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getMaskLods", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectTerrainGlobal_getMaskLods(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// The name goes through the wrapper's UTF-8 custom marshaler, so non-ASCII mask names
		/// reach native code as UTF-8 rather than the platform default encoding. Every string
		/// parameter and return tagged this way follows the same rule.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_addMask", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectTerrainGlobal_addMask(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);
		/// <summary>
		/// Adds a new mask. The new mask is added after the masks that are already in the masks list.
		/// </summary>
		/// <param name="name">Mask's name.</param>
		public int AddMask(string name) { return ObjectTerrainGlobal_addMask(self, name); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_removeMask", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_removeMask(System.Runtime.InteropServices.HandleRef self, int num);
		/// <summary>
		/// Removes a mask with a given number.
		/// </summary>
		/// <param name="num">Mask's number.</param>
		public void RemoveMask(int num) {
			// num is passed through unchecked. Removing a mask may shift the numbers of later
			// masks, so indices held by callers should be refreshed afterwards.
			ObjectTerrainGlobal_removeMask(self, num);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_resizeMasks", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_resizeMasks(System.Runtime.InteropServices.HandleRef self, int size);
		/// <summary>
		/// Resets all masks of the terrain and resizes the masks list. If the path to the LOD configuration file in the terrain materials is specified, generates a new masks list based on  the textures specified in the material.
		/// </summary>
		/// <param name="size">New masks list size.</param>
		public void ResizeMasks(int size) {
			// Resets every mask, not only the ones beyond the new size. Mask names and contents
			// set earlier should be reapplied after this call.
			ObjectTerrainGlobal_resizeMasks(self, size);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getNumMasks", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectTerrainGlobal_getNumMasks(System.Runtime.InteropServices.HandleRef self);
		/// Get the number of masks in the terrain.
		/// <br>
		protected int InternalGetNumMasks() {
			// Each read of NumMasks crosses into native code. Loops that test it every iteration
			// make one native call per pass.
			return ObjectTerrainGlobal_getNumMasks(self);
		}
		
		/// Masks count.
		/// <br>
		public int NumMasks { get => InternalGetNumMasks(); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_swapMask", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_swapMask(System.Runtime.InteropServices.HandleRef self, int num_0, int num_1);
		/// <summary>
		/// Swaps masks with given numbers.
		/// </summary>
		/// <param name="num_0">The first mask's number.</param>
		/// <param name="num_1">The second mask's number.</param>
		public void SwapMask(int num_0, int num_1) {
			// Both numbers go to native code unchecked; validating them against NumMasks is left
			// to the caller.
			ObjectTerrainGlobal_swapMask(self, num_0, num_1);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_cloneMask", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectTerrainGlobal_cloneMask(System.Runtime.InteropServices.HandleRef self, int num);
		/// <summary>
		/// Clones the given mask and adds the clone to the end of the masks list.
		/// </summary>
		/// <param name="num">Mask's number.</param>
		public int CloneMask(int num) { return ObjectTerrainGlobal_cloneMask(self, num); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_setMaskName", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_setMaskName(System.Runtime.InteropServices.HandleRef self, int num, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);
		/// <summary>
		/// Specifies a new name to a given mask.
		/// </summary>
		/// <param name="num">Mask's number.</param>
		/// <param name="name">Mask's name.</param>
		public void SetMaskName(int num, string name) {
			ObjectTerrainGlobal_setMaskName(self, num, name);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getMaskName", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] 
		internal extern static string ObjectTerrainGlobal_getMaskName(System.Runtime.InteropServices.HandleRef self, int num);
		/// <summary>
		/// Returns a mask's name.
		/// </summary>
		/// <param name="num">Mask's number.</param>
		/// <returns>A mask's name.</returns>
		public string GetMaskName(int num) {
			// The returned string is built by the UTF-8 marshaler from native memory. The managed
			// result is what callers keep.
			string result = ObjectTerrainGlobal_getMaskName(self, num);
			return result;
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_replaceMasks", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_replaceMasks(System.Runtime.InteropServices.HandleRef self, string[] names, int names_length);
		/// <summary>
		/// Replaces a mask name with a new one.
		/// </summary>
		/// <param name="names">The three-dimensional array of the mask names that need to be replaced, where the last two parameters are the path to the file and the name of the texture for which this path is true.</param>
		public void ReplaceMasks(string[] names) {
			// The array length is passed explicitly because the native side receives only the
			// array data, not its size. A null array throws here before any native call. An empty
			// array passes a length of zero. This parameter has no UTF-8 marshaler attribute, so
			// it uses the default string-array marshalling.
			ObjectTerrainGlobal_replaceMasks(self, names, names.Length);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getNumDetails", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectTerrainGlobal_getNumDetails(System.Runtime.InteropServices.HandleRef self);
		/// Returns the number of details in the terrain.
		/// <br>
		protected int InternalGetNumDetails() {
			// Read natively on every access, the same as NumMasks; nothing is cached.
			return ObjectTerrainGlobal_getNumDetails(self);
		}
		
		/// Details count.
		/// <br>
		public int NumDetails { get => InternalGetNumDetails(); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getDetail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectTerrainGlobal_getDetail(System.Runtime.InteropServices.HandleRef self, int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_addDetail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectTerrainGlobal_addDetail(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);
		/// <summary>
		/// Adds a new detail. The new detail is added after the details that are already in the details list.
		/// </summary>
		/// <param name="name">Detail's name.</param>
		public int AddDetail(string name) { return ObjectTerrainGlobal_addDetail(self, name); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_removeDetail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_removeDetail(System.Runtime.InteropServices.HandleRef self, int num);
		/// <summary>
		/// Removes the detail with a given number.
		/// </summary>
		/// <param name="num">Detail's number.</param>
		public void RemoveDetail(int num) {
			// num is passed through unchecked. Details after the removed one may be renumbered, so
			// stored indices should be refreshed afterwards.
			ObjectTerrainGlobal_removeDetail(self, num);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_resizeDetails", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_resizeDetails(System.Runtime.InteropServices.HandleRef self, int size);
		/// <summary>
		/// Resizes the details list.
		/// </summary>
		/// <param name="size">New details list size.</param>
		public void ResizeDetails(int size) {
			// Only resizes the details list. Unlike ResizeMasks, its doc mentions no reset or
			// regeneration from the material.
			ObjectTerrainGlobal_resizeDetails(self, size);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_swapDetail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_swapDetail(System.Runtime.InteropServices.HandleRef self, int num_0, int num_1);
		/// <summary>
		/// Swaps the details with given numbers.
		/// </summary>
		/// <param name="num_0">The first detail number.</param>
		/// <param name="num_1">The second detail number.</param>
		public void SwapDetail(int num_0, int num_1) {
			// Both numbers go to native code unchecked; validating them against NumDetails is left
			// to the caller.
			ObjectTerrainGlobal_swapDetail(self, num_0, num_1);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_cloneDetail", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectTerrainGlobal_cloneDetail(System.Runtime.InteropServices.HandleRef self, int num);
		/// <summary>
		/// Clones a detail with a given number and adds the clone to the end of the details list.
		/// </summary>
		/// <param name="num">Detail's number.</param>
		public int CloneDetail(int num) { return ObjectTerrainGlobal_cloneDetail(self, num); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_setAlbedoTextureArrayName", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_setAlbedoTextureArrayName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);
		/// Sets the path to the albedo texture array that is used for the terrain object visualization.
		/// <br>
		protected void InternalSetAlbedoTextureArrayName(string name) {
			// Stores a path, not a texture. The Texture itself is exposed separately through
			// AlbedoTextureArray.
			ObjectTerrainGlobal_setAlbedoTextureArrayName(self, name);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getAlbedoTextureArrayName", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] 
		internal extern static string ObjectTerrainGlobal_getAlbedoTextureArrayName(System.Runtime.InteropServices.HandleRef self);
		/// Returns the path to the albedo texture array that is used for the terrain object visualization.
		/// <br>
		protected string InternalGetAlbedoTextureArrayName() {
			// Re-read from native code on each get. A value just set is reported back as the
			// native side holds it.
			string result = ObjectTerrainGlobal_getAlbedoTextureArrayName(self);
			return result;
		}
		
		/// Path to albedo texture used for terrain visualization.
		/// <br>
		public string AlbedoTextureArrayName { get => InternalGetAlbedoTextureArrayName(); set => InternalSetAlbedoTextureArrayName(value); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getAlbedoTextureArray", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectTerrainGlobal_getAlbedoTextureArray(System.Runtime.InteropServices.HandleRef self);
		protected Dravorix.Texture InternalGetAlbedoTextureArray() {
			System.IntPtr ptr = ObjectTerrainGlobal_getAlbedoTextureArray(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}
		
		/// <summary>
		/// Gets the albedo texture array that is used for the terrain object visualization.
		/// </summary>
		/// <returns>Texture array object.</returns>
		public Dravorix.Texture AlbedoTextureArray { get => InternalGetAlbedoTextureArray(); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_setNormalTextureArrayName", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_setNormalTextureArrayName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);
		/// Sets the path to the normalmap texture array that is used for the terrain object visualization.
		/// <br>
		protected void InternalSetNormalTextureArrayName(string name) {
			// Stores a path only; NormalTextureArray returns the texture object.
			ObjectTerrainGlobal_setNormalTextureArrayName(self, name);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getNormalTextureArrayName", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] 
		internal extern static string ObjectTerrainGlobal_getNormalTextureArrayName(System.Runtime.InteropServices.HandleRef self);
		/// Returns the path to the normalmap texture array that is used for the terrain object visualization.
		/// <br>
		protected string InternalGetNormalTextureArrayName() {
			string result = ObjectTerrainGlobal_getNormalTextureArrayName(self);
			return result;
		}
		
		/// Path to normalmap texture used for terrain visualization.
		/// <br>
		public string NormalTextureArrayName { get => InternalGetNormalTextureArrayName(); set => InternalSetNormalTextureArrayName(value); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getNormalTextureArray", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectTerrainGlobal_getNormalTextureArray(System.Runtime.InteropServices.HandleRef self);
		protected Dravorix.Texture InternalGetNormalTextureArray() {
			System.IntPtr ptr = ObjectTerrainGlobal_getNormalTextureArray(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}
		
		/// <summary>
		/// Gets the normalmap texture array that is used for the terrain object visualization.
		/// </summary>
		/// <returns>Texture array object.</returns>
		public Dravorix.Texture NormalTextureArray { get => InternalGetNormalTextureArray(); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_setHeightTextureArrayName", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_setHeightTextureArrayName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);
		/// Sets the path to the height texture array that is used for the terrain object position in the world.
		/// <br>
		protected void InternalSetHeightTextureArrayName(string name) {
			// Stores a path only; HeightTextureArray returns the texture object.
			ObjectTerrainGlobal_setHeightTextureArrayName(self, name);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getHeightTextureArrayName", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] 
		internal extern static string ObjectTerrainGlobal_getHeightTextureArrayName(System.Runtime.InteropServices.HandleRef self);
		/// Returns the path to the height texture array that is used for the terrain object position in the world.
		/// <br>
		protected string InternalGetHeightTextureArrayName() {
			string result = ObjectTerrainGlobal_getHeightTextureArrayName(self);
			return result;
		}
		
		/// Path to heightmap texture used for terrain visualization.
		/// <br>
		public string HeightTextureArrayName { get => InternalGetHeightTextureArrayName(); set => InternalSetHeightTextureArrayName(value); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_getHeightTextureArray", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectTerrainGlobal_getHeightTextureArray(System.Runtime.InteropServices.HandleRef self);
		protected Dravorix.Texture InternalGetHeightTextureArray() {
			System.IntPtr ptr = ObjectTerrainGlobal_getHeightTextureArray(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}
		
		/// <summary>
		/// Gets the height texture array that is used for the terrain object position in the world.
		/// </summary>
		/// <returns>Texture array object.</returns>
		public Dravorix.Texture HeightTextureArray { get => InternalGetHeightTextureArray(); }
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_setForceIntersection", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectTerrainGlobal_setForceIntersection(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool intersection);
		/// Specifies that the world tile should always be cut where the collider cuts it.
		/// <br>
		/// <param name="intersection">Flag should be set to true to update the tile in the place of collider's cut, false - to ignore the collider's cut.</param>
		protected void InternalSetForceIntersection(bool intersection) {
			// The flag crosses as a one-byte bool (U1) to match the native parameter width.
			ObjectTerrainGlobal_setForceIntersection(self, intersection);
		}
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectTerrainGlobal_isForceIntersection", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
		internal extern static bool ObjectTerrainGlobal_isForceIntersection(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Checks if the penetration test with the collider is performed when the tile is being fetched.
		/// </summary>
		/// <returns>True if the choice of tile time to update by using the penetration of the collider is enabled; otherwise, false.</returns>
		protected bool InternalIsForceIntersection() {
			// Read natively on every access. The property reflects the native state even if it was
			// changed elsewhere.
			return ObjectTerrainGlobal_isForceIntersection(self);
		}
		
		/// Use force intersection.
		/// <br>
		public bool ForceIntersection { get => InternalIsForceIntersection(); set => InternalSetForceIntersection(value); }
	}
}
