/*
 * Exposes a native import surface to C#: its name, visibility and fade distances, material, source
 * and target indices, bounding box and user data pointer. Each public property forwards through a
 * protected Internal getter and setter to a Cdecl export, passing the HandleRef in self, so values
 * live natively and every read crosses into native code. Lifetime handling is the same as in
 * ImportGeometry: a disposed flag limits the native destructor to one call per wrapper, and null
 * arguments are replaced by a lazily created empty object. The material getter builds a new
 * ImportMaterial wrapper on every read that returns a non-zero pointer.
 */
namespace Dravorix {
	public partial class ImportSurface : System.IDisposable
	{
		/// <summary>
		/// Native pointer paired with this wrapper; the HandleRef keeps the wrapper alive until
		/// each native call that receives it has returned.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// Static placeholder behind EmptyPtr, shared by every ImportSurface and never disposed
		/// here.
		/// </summary>
		private static ImportSurface empty_class;

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_createEmptyPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr ImportSurface_createEmptyPtr();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_getPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr ImportSurface_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Single-byte (U1) return marshalling; the native export must return a one-byte bool for
		/// the value to be read correctly.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_isValidPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportSurface_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_isNullPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportSurface_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_deleteLaterPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_isDeletedPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportSurface_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_deleteForcePtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_dtor", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_setOwner", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_setOwner(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool owner);
		/// <summary>
		/// Returns an int instead of a marshalled bool; GetOwner counts only positive values as
		/// true.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_isOwner", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ImportSurface_isOwner(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_copyFrom", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_copyFrom(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef o);
		/// <summary>
		/// The name crosses as UTF-8 through the custom marshaler named by MarshalType; the + in
		/// that string is reflection syntax for a nested type, here UTF8Marshaler inside
		/// Dravorix.Wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_setName", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_setName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);
		/// <summary>
		/// The same marshaler turns the returned native string into a managed string, so each read
		/// yields a new string object.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_getName", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ImportSurface_getName(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Distances cross as 32-bit floats, and no sign or ordering check is made on this side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_setMinVisibleDistance", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_setMinVisibleDistance(System.Runtime.InteropServices.HandleRef self, float distance);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_getMinVisibleDistance", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float ImportSurface_getMinVisibleDistance(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_setMaxVisibleDistance", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_setMaxVisibleDistance(System.Runtime.InteropServices.HandleRef self, float distance);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_getMaxVisibleDistance", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float ImportSurface_getMaxVisibleDistance(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_setMinFadeDistance", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_setMinFadeDistance(System.Runtime.InteropServices.HandleRef self, float distance);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_getMinFadeDistance", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float ImportSurface_getMinFadeDistance(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_setMaxFadeDistance", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_setMaxFadeDistance(System.Runtime.InteropServices.HandleRef self, float distance);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_getMaxFadeDistance", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float ImportSurface_getMaxFadeDistance(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The material is passed as a HandleRef obtained through ImportMaterial.GetSelf, which
		/// keeps that wrapper reachable during the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_setMaterial", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_setMaterial(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef material);
		/// <summary>
		/// Returns a raw pointer; InternalGetMaterial decides whether to wrap it or to return null.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_getMaterial", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr ImportSurface_getMaterial(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Plain int in both directions, with no range check in this class.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_setSourceIndex", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_setSourceIndex(System.Runtime.InteropServices.HandleRef self, int index);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_getSourceIndex", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ImportSurface_getSourceIndex(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Takes an index and not a surface object; the native side interprets it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_setTargetSurface", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_setTargetSurface(System.Runtime.InteropServices.HandleRef self, int surface);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_getTargetSurface", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ImportSurface_getTargetSurface(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The box is passed by reference through in; the getter below receives its result through
		/// an out struct.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_setBoundBox", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_setBoundBox(System.Runtime.InteropServices.HandleRef self, in WorldBoundBox box);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_getBoundBox", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_getBoundBox(System.Runtime.InteropServices.HandleRef self, out WorldBoundBox ret);
		/// <summary>
		/// Stores the pointer unchanged; this class never dereferences it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_setData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportSurface_setData(System.Runtime.InteropServices.HandleRef self, global::System.IntPtr data);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportSurface_getData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr ImportSurface_getData(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Becomes true after ImportSurface_dtor has run for this wrapper and is never reset.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Shared by Dispose and the finalizer; after the first call the flag turns later calls
		/// into no-ops, so a second Dispose does nothing.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ImportSurface_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps the pointer without any native call or zero check; ownership is not changed here.
		/// </summary>
		internal ImportSurface(global::System.IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		internal static System.Runtime.InteropServices.HandleRef GetSelf(ImportSurface obj) {
			// Null turns into the placeholder handle; the object cast avoids the overloaded ==
			// operator defined below.
			return (object)obj == null ? EmptyPtr : obj.self;
		}

		private static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				// The first null conversion creates the native empty object, and every later one
				// reuses it.
				if(empty_class == null) {
					System.IntPtr ptr = ImportSurface_createEmptyPtr();
					empty_class = new ImportSurface(ptr);
				}
				return empty_class.self;
			}
		}

		public virtual global::System.IntPtr GetPtr() {
			// Each call goes to native code; the handle stored in self is not read directly.
			return ImportSurface_getPtr(self);
		}

		public virtual bool IsValidPtr {
			get {
				return ImportSurface_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr {
			get {
				return ImportSurface_isNullPtr(self);
			}
		}

		/// <summary>
		/// Does not set disposed, so a later Dispose still reaches DeleteNativeObject normally.
		/// </summary>
		public virtual void DeleteLater() {
			ImportSurface_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get {
				return ImportSurface_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Like DeleteLater, this leaves the managed disposed flag as it was.
		/// </summary>
		public virtual void DeleteForce() {
			ImportSurface_deleteForcePtr(self);
		}

		/// <summary>
		/// Teardown first, then SuppressFinalize, so the object skips finalization once disposed.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs only for wrappers that were not disposed; the flag check still applies.
		/// </summary>
		~ImportSurface() {
			DeleteNativeObject();
		}

		/// <summary>
		/// Null on both sides is true, null on one side is false, and otherwise Equals compares
		/// native pointers, so two wrappers created from the same pointer are ==.
		/// </summary>
		public static bool operator == (ImportSurface left, ImportSurface right) {
			if((object)left == null) {
				if((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator != (ImportSurface left, ImportSurface right) {
			return !( left == right );
		}

		/// <summary>
		/// Null converts to false without touching native code; otherwise the native validity check
		/// gives the result.
		/// </summary>
		public static implicit operator bool(ImportSurface obj) {
			return (object)obj != null && obj.IsValidPtr;
		}

		public bool Equals(ImportSurface other) {
			// A null other is false at once; otherwise native getPtr is called for both wrappers
			// and the results are compared.
			if((object)other == null) return false;
			else return ImportSurface_getPtr(self) == ImportSurface_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			return Equals(obj as ImportSurface);
		}

		/// <summary>
		/// Built from the same native pointer that Equals uses, so equal wrappers hash alike.
		/// </summary>
		public override int GetHashCode() {
			return ImportSurface_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) {
			ImportSurface_setOwner(self, owner);
		}

		protected virtual bool GetOwner() {
			// Only a value above zero means owning; zero or a negative value gives false.
			return ImportSurface_isOwner(self) > 0;
		}

		public virtual bool Owner {
			get {
				return GetOwner();
			}
			set {
				SetOwner(value);
			}
		}

		public void CopyFrom(ImportSurface o) {
			// A null o is sent as the placeholder handle rather than a null reference.
			ImportSurface_copyFrom(self, ImportSurface.GetSelf(o));
		}

		/// <summary>
		/// The string goes to the custom UTF-8 marshaler unchanged, including when it is null.
		/// </summary>
		protected void InternalSetName(string name) {
			ImportSurface_setName(self, name);
		}

		protected string InternalGetName() {
			return ImportSurface_getName(self);
		}

		/// Surface name.
		public string Name {
			// Reads are not cached: each get calls native code and marshals a new string.
			get => InternalGetName();
			set => InternalSetName(value);
		}
		/// <summary>
		/// Forwarded without validation, e.g. setting MinVisibleDistance = 10 and
		/// MaxVisibleDistance = 5 stores both values as given.
		/// </summary>
		protected void InternalSetMinVisibleDistance(float distance) {
			ImportSurface_setMinVisibleDistance(self, distance);
		}

		protected float InternalGetMinVisibleDistance() {
			return ImportSurface_getMinVisibleDistance(self);
		}

		/// Minimum distance at which the surface is visible.
		public float MinVisibleDistance {
			// Read back from native on each access, so the value reflects any change made through
			// another wrapper of the same surface.
			get => InternalGetMinVisibleDistance();
			set => InternalSetMinVisibleDistance(value);
		}
		/// <summary>
		/// Independent of the minimum: setting this one does not touch MinVisibleDistance.
		/// </summary>
		protected void InternalSetMaxVisibleDistance(float distance) {
			ImportSurface_setMaxVisibleDistance(self, distance);
		}

		protected float InternalGetMaxVisibleDistance() {
			return ImportSurface_getMaxVisibleDistance(self);
		}

		/// Maximum distance at which the surface is visible.
		public float MaxVisibleDistance {
			get => InternalGetMaxVisibleDistance();
			set => InternalSetMaxVisibleDistance(value);
		}
		/// <summary>
		/// A separate native field from the visible distances; none of the setters here adjust one
		/// another.
		/// </summary>
		protected void InternalSetMinFadeDistance(float distance) {
			ImportSurface_setMinFadeDistance(self, distance);
		}

		protected float InternalGetMinFadeDistance() {
			return ImportSurface_getMinFadeDistance(self);
		}

		/// Minimum distance at which the surface starts fading out.
		public float MinFadeDistance {
			get => InternalGetMinFadeDistance();
			set => InternalSetMinFadeDistance(value);
		}
		/// <summary>
		/// Forwarded unchanged; nothing here checks it against MinFadeDistance or the visible
		/// range.
		/// </summary>
		protected void InternalSetMaxFadeDistance(float distance) {
			ImportSurface_setMaxFadeDistance(self, distance);
		}

		protected float InternalGetMaxFadeDistance() {
			return ImportSurface_getMaxFadeDistance(self);
		}

		/// Maximum distance at which the surface has faded out.
		public float MaxFadeDistance {
			get => InternalGetMaxFadeDistance();
			set => InternalSetMaxFadeDistance(value);
		}
		/// <summary>
		/// The wrapper's handle is taken through ImportMaterial.GetSelf; no ownership change
		/// happens on the managed side.
		/// </summary>
		protected void InternalSetMaterial(ImportMaterial material) {
			ImportSurface_setMaterial(self, ImportMaterial.GetSelf(material));
		}

		protected ImportMaterial InternalGetMaterial() {
			// A zero pointer means no material and gives null; any other pointer gets a fresh
			// ImportMaterial, so ReferenceEquals(s.Material, s.Material) is false even when both
			// reads return the same native material.
			global::System.IntPtr ptr = ImportSurface_getMaterial(self);
			return ptr == global::System.IntPtr.Zero ? null : new ImportMaterial(ptr);
		}

		/// Material bound to the surface.
		public ImportMaterial Material {
			get => InternalGetMaterial();
			set => InternalSetMaterial(value);
		}
		/// <summary>
		/// Stored as given; negative or out-of-range values are not rejected here.
		/// </summary>
		protected void InternalSetSourceIndex(int index) {
			ImportSurface_setSourceIndex(self, index);
		}

		protected int InternalGetSourceIndex() {
			return ImportSurface_getSourceIndex(self);
		}

		/// An index of the surface in the source file.
		public int SourceIndex {
			// An int read straight from native storage on each access.
			get => InternalGetSourceIndex();
			set => InternalSetSourceIndex(value);
		}
		/// <summary>
		/// An index and not an ImportSurface; no bound check against any mesh is made here.
		/// </summary>
		protected void InternalSetTargetSurface(int surface) {
			ImportSurface_setTargetSurface(self, surface);
		}

		protected int InternalGetTargetSurface() {
			return ImportSurface_getTargetSurface(self);
		}

		/// An index of the mesh surface the data will be applied to.
		public int TargetSurface {
			// Returns exactly what the native side holds, with no conversion.
			get => InternalGetTargetSurface();
			set => InternalSetTargetSurface(value);
		}
		protected void InternalSetBoundBox(in WorldBoundBox box) {
			ImportSurface_setBoundBox(self, in box);
		}

		/// <summary>
		/// The native call writes into result in place; callers receive a copy.
		/// </summary>
		protected WorldBoundBox InternalGetBoundBox() {
			ImportSurface_getBoundBox(self, out WorldBoundBox result);
			return result;
		}

		/// Surface bounding box.
		public WorldBoundBox BoundBox {
			// Changing the returned box does nothing until it is assigned back, e.g. var b =
			// s.BoundBox; change b; s.BoundBox = b.
			get => InternalGetBoundBox();
			set => InternalSetBoundBox(in value);
		}
		protected void InternalSetData(global::System.IntPtr data) {
			ImportSurface_setData(self, data);
		}

		protected global::System.IntPtr InternalGetData() {
			return ImportSurface_getData(self);
		}

		/// User data pointer.
		public global::System.IntPtr Data {
			// An opaque pointer stored natively; IntPtr.Zero passes through like any other value.
			get => InternalGetData();
			set => InternalSetData(value);
		}
	}
}
