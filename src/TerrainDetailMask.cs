namespace Dravorix {
	/// <summary>
	/// Terrain detail mask class.
	/// </summary>
	public partial class TerrainDetailMask {
		/// <summary>
		/// Handle pairing this wrapper with its native pointer; HandleRef keeps the wrapper
		/// reachable while a native call that receives it is still running.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// Lazily created shared wrapper for an empty native mask, handed to native calls in place
		/// of a null managed argument.
		/// </summary>
		private static TerrainDetailMask empty_class;

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TerrainDetailMask_createEmptyPtr();

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TerrainDetailMask_getPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TerrainDetailMask_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TerrainDetailMask_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TerrainDetailMask_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_setName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]  string name);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TerrainDetailMask_getName(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_setEnabled(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TerrainDetailMask_isEnabled(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_setDithering(System.Runtime.InteropServices.HandleRef self, float dithering);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float TerrainDetailMask_getDithering(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_setDefaultValue(System.Runtime.InteropServices.HandleRef self, float val);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float TerrainDetailMask_getDefaultValue(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_setMaskByAlbedo(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec4 albedo);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_getMaskByAlbedo(System.Runtime.InteropServices.HandleRef self, out Dravorix.vec4 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int TerrainDetailMask_getRenderOrder(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_swapRenderOrder(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mask);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TerrainDetailMask_addDetail(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int TerrainDetailMask_getNumDetails(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TerrainDetailMask_getDetail(System.Runtime.InteropServices.HandleRef self, int num);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TerrainDetailMask_isDetail(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef detail);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int TerrainDetailMask_findDetailIndex(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]  string name);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TerrainDetailMask_findDetail(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]  string name);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_setDetailIndex(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef detail, int index);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int TerrainDetailMask_getDetailIndex(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef detail);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TerrainDetailMask_swapDetail(System.Runtime.InteropServices.HandleRef self, int num_0, int num_1);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int TerrainDetailMask_getIndex(System.Runtime.InteropServices.HandleRef self);
		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				TerrainDetailMask_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Only wraps the pointer; nothing is allocated or copied here, so several wrappers can
		/// share one native mask.
		/// </summary>
		internal TerrainDetailMask(System.IntPtr ptr)  {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// A null argument maps to the shared empty handle instead of a zero pointer, so native
		/// calls always receive a handle created by the native side.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(TerrainDetailMask obj)  {
			return (object)obj == null ? EmptyPtr : obj.self;
		}

		/// <summary>
		/// Created on first use and reused afterwards. The null check and assignment are not
		/// synchronized, so two threads arriving first together can each create an empty instance,
		/// and one of them is kept.
		/// </summary>
		static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				if ((object)empty_class == null) {
					System.IntPtr ptr = TerrainDetailMask_createEmptyPtr();
					empty_class = new TerrainDetailMask(ptr);
				}
				return empty_class.self;
			}
		}	/// <summary>
		/// Returns a pointer to an internal class.
		/// </summary>
		/// <returns>
		/// Returns a pointer to an internal class.
		/// </returns>

		public virtual System.IntPtr GetPtr() {
			return TerrainDetailMask_getPtr(self);
		}

		/// <summary>
		/// Checks if this instance is valid pointer.
		/// </summary>
		/// <value>
		/// The is valid pointer.
		/// </value>
		public virtual bool IsValidPtr {
			get {
				return TerrainDetailMask_isValidPtr(self);
			}
		}

		/// <summary>
		/// Checks if this instance is null pointer
		/// </summary>
		/// <value>
		/// The is null pointer.
		/// </value>
		public virtual bool IsNullPtr {
			get
			{
				return TerrainDetailMask_isNullPtr(self);
			}
		}

		/// <summary>
		/// Delete the native class later. This will occur in the end of a streaming level. 
		/// </summary>
		public virtual void DeleteLater()  {
			TerrainDetailMask_deleteLaterPtr(self);
		}

		/// <summary>
		/// Checks if this instance is deleted.
		/// </summary>
		/// <value>
		/// The is deleted.
		/// </value>
		public virtual bool IsDeleted {
			get {
				return TerrainDetailMask_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Delete the native class immediately.
		/// </summary>
		public virtual void DeleteForce()  {
			TerrainDetailMask_deleteForcePtr(self);
		}

		/// <summary>
		/// The finalizer runs on the finalizer thread at a time the collector picks, so native
		/// teardown can happen after the scripts have stopped using this wrapper.
		/// </summary>
		~TerrainDetailMask() {
			DeleteNativeObject();
		}

		/// <summary>
		/// The casts to object avoid calling this operator again; with them, two null references
		/// compare equal and a null compares unequal to any instance.
		/// </summary>
		public static bool operator ==(TerrainDetailMask left, TerrainDetailMask right) {
			if ((object)left == null) {
				if ((object)right == null) return true; else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator !=(TerrainDetailMask left, TerrainDetailMask right) {
			return !(left == right);
		}

		/// <summary>
		/// Lets an instance be tested directly in a condition: a null reference is false, and so is
		/// a wrapper whose native pointer is no longer valid.
		/// </summary>
		public static implicit operator bool(TerrainDetailMask obj) {
			// The short-circuit keeps IsValidPtr from being read on a null reference.
			return (object)obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Checks if this instance is equal to the given one.
		/// </summary>
		/// <param name="other">Another object having TerrainDetailMask type.</param>
		/// <returns>
		/// true if objects are equal, false otherwise.
		/// </returns>
		public bool Equals(TerrainDetailMask other)
		{
			// Identity is the native pointer, not the wrapper reference; both pointers are fetched
			// through the native side on every comparison.
			if ((object)other == null) return false;
			return TerrainDetailMask_getPtr(self) == TerrainDetailMask_getPtr(other.self);
		}

		/// <summary>
		/// Any object that is not a TerrainDetailMask becomes null through the as cast and so
		/// compares false.
		/// </summary>
		public override bool Equals(object obj) {
			return Equals(obj as TerrainDetailMask);
		}

		/// <summary>
		/// The hash comes from the same native pointer Equals compares, so wrappers that compare
		/// equal also hash the same, as dictionary and set keys require.
		/// </summary>
		public override int GetHashCode() {
			return TerrainDetailMask_getPtr(self).GetHashCode();
		}

		protected void InternalSetName(string name)  {
			TerrainDetailMask_setName(self, name);
		}

		protected string InternalGetName()  {
			return TerrainDetailMask_getName(self);
		}

		/// <summary>
		/// Name. 
		/// </summary>
		/// <value>
		/// Detail mask name.
		/// </value>
		public string Name {
			get => InternalGetName();
			set => InternalSetName(value);
		}

		protected void InternalSetEnabled(bool enabled)  {
			TerrainDetailMask_setEnabled(self, enabled);
		}

		protected bool InternalIsEnabled()  {
			return TerrainDetailMask_isEnabled(self);
		}

		/// <summary>
		/// Mask enabled flag. 
		/// </summary>
		/// <value>
		/// true if the mask is enabled; otherwise, false.
		/// </value>
		public bool Enabled {
			get => InternalIsEnabled();
			set => InternalSetEnabled(value);
		}

		protected void InternalSetDithering(float dithering)  {
			TerrainDetailMask_setDithering(self, dithering);
		}

		protected float InternalGetDithering()  {
			return TerrainDetailMask_getDithering(self);
		}

		/// <summary>
		/// Dithering value. Here, 0 - no dithering, 1 - full mask edge dithering.
		/// </summary>
		/// <value>
		/// Dithering.
		/// </value>
		public float Dithering {
			get => InternalGetDithering();
			set => InternalSetDithering(value);
		}

		protected void InternalSetDefaultValue(float val)  {
			TerrainDetailMask_setDefaultValue(self, val);
		}

		protected float InternalGetDefaultValue()  {
			return TerrainDetailMask_getDefaultValue(self);
		}

		/// <summary>
		/// Default color value (in 0..1 range)in areas where albedo cannot be decoded. 
		/// </summary>
		/// <value>
		/// Default value.
		/// </value>
		public float DefaultValue {
			get => InternalGetDefaultValue();
			set => InternalSetDefaultValue(value);
		}

		protected void InternalSetMaskByAlbedo(in vec4 albedo)  {
			TerrainDetailMask_setMaskByAlbedo(self, in albedo);
		}

		protected vec4 InternalGetMaskByAlbedo()  {
			// Filled by the out parameter, so it needs no initial value.
			vec4 tmp;
			TerrainDetailMask_getMaskByAlbedo(self, out tmp);
			return tmp;
		}

		/// <summary>
		/// Color of the masked area. 
		/// </summary>
		/// <value>
		/// Albedo.
		/// </value>
		public vec4 MaskByAlbedo {
			// The getter returns a copy of the colour, so changing its fields does not affect the
			// mask; assign the whole vec4 back to apply a change.
			get => InternalGetMaskByAlbedo();
			set => InternalSetMaskByAlbedo(in value);
		}

		protected int InternalGetRenderOrder()  {
			return TerrainDetailMask_getRenderOrder(self);
		}

		/// <summary>
		/// Render order of this terrain layer mask among all detail masks in the terrain. 
		/// </summary>
		/// <value>
		/// Render order.
		/// </value>
		public int RenderOrder {
			// Read-only here; the order can change only through SwapRenderOrder.
			get => InternalGetRenderOrder();
		}

		/// <summary>
		/// Swaps the render order of this terrain mask with another mask.
		/// </summary>
		/// <param name="mask">Second mask.</param>
		public void SwapRenderOrder(Dravorix.TerrainDetailMask mask) {
			// A null mask is sent as the shared empty handle rather than a zero pointer.
			TerrainDetailMask_swapRenderOrder(self, TerrainDetailMask.GetSelf(mask));
		}

		protected int InternalGetNumDetails()  {
			return TerrainDetailMask_getNumDetails(self);
		}

		/// <summary>
		/// Number of terrain surfaces. 
		/// </summary>
		/// <value>
		/// The number details.
		/// </value>
		public int NumDetails {
			get => InternalGetNumDetails();
		}

		public Dravorix.TerrainDetail AddDetail() {
			return new Dravorix.TerrainDetail(TerrainDetailMask_addDetail(self));
		}

		public Dravorix.TerrainDetail GetDetail(int num) {
			System.IntPtr ptr = TerrainDetailMask_getDetail(self, num);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.TerrainDetail(ptr);
		}

		/// <summary>
		/// Checks if the mask has the given detail.
		/// </summary>
		/// <param name="detail">detail.</param>
		/// <returns>
		/// true if the mask has the given detail; otherwise, false.
		/// </returns>
		public bool IsDetail(Dravorix.TerrainDetail detail) {
			// A null detail is sent as the empty handle of TerrainDetail, through that type's
			// GetSelf.
			return TerrainDetailMask_isDetail(self, Dravorix.TerrainDetail.GetSelf(detail));
		}

		/// <summary>
		/// Returns the index of the detail using its name.
		/// </summary>
		/// <param name="name">Name of detail.</param>
		/// <returns>
		/// Index of the detail.
		/// </returns>
		public int FindDetailIndex(string name) {
			// The name is passed through the UTF-8 custom marshaler; the result comes straight
			// from the native side, with no check here for a name that matches no detail.
			return TerrainDetailMask_findDetailIndex(self, name);
		}

		/// <summary>
		/// Sets the detail index.
		/// </summary>
		/// <param name="detail">detail.</param>
		/// <param name="index">index.</param>
		public void SetDetailIndex(Dravorix.TerrainDetail detail, int index) {
			// Neither the index nor the detail is checked on the managed side; both are handed to
			// the native call as they are.
			TerrainDetailMask_setDetailIndex(self, Dravorix.TerrainDetail.GetSelf(detail), index);
		}

		/// <summary>
		/// Returns the index of the detail.
		/// </summary>
		/// <param name="detail">detail.</param>
		/// <returns>
		/// The detail index.
		/// </returns>
		public int GetDetailIndex(Dravorix.TerrainDetail detail) {
			return TerrainDetailMask_getDetailIndex(self, Dravorix.TerrainDetail.GetSelf(detail));
		}

		/// <summary>
		/// Swaps the details by theirs numbers.
		/// </summary>
		/// <param name="num_0">First detail number.</param>
		/// <param name="num_1">Second detail number.</param>
		public void SwapDetail(int num_0, int num_1) {
			// Both numbers go to the native side unchecked; valid positions fall between 0 and
			// NumDetails - 1.
			TerrainDetailMask_swapDetail(self, num_0, num_1);
		}

		protected int InternalGetIndex()  {
			return TerrainDetailMask_getIndex(self);
		}

		/// <summary>
		/// Unique identifier that is stored in dLB layer. 
		/// </summary>
		/// <value>
		/// The index.
		/// </value>
		public int Index {
			// Read-only; unlike RenderOrder, no member here changes it.
			get => InternalGetIndex();
		}

	}
}
