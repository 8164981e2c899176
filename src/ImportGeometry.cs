/*
 * Wraps a native geometry object so C# code can read and change its surfaces, transform matrix,
 * bounding box and user data pointer. Each public member forwards to a Cdecl export of the native
 * library and passes the HandleRef kept in self, so the real state lives natively and the wrapper
 * holds only a pointer and a disposed flag. A null wrapper given as an argument is replaced by one
 * shared empty native object, which is created on first use. Native teardown runs at most once per
 * wrapper, through Dispose or the finalizer.
 */
namespace Dravorix {
	public partial class ImportGeometry : System.IDisposable
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper; a HandleRef keeps the wrapper reachable
		/// until a native call that uses it returns, so the finalizer cannot tear the object down
		/// mid-call.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// Shared placeholder behind EmptyPtr; it is static, so one instance serves every
		/// ImportGeometry, and nothing here ever disposes it.
		/// </summary>
		private static ImportGeometry empty_class;

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_createEmptyPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr ImportGeometry_createEmptyPtr();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_getPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr ImportGeometry_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Booleans cross as one byte (U1) rather than the four-byte default for bool marshalling,
		/// so the native return value must be a single byte.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_isValidPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportGeometry_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_isNullPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportGeometry_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_deleteLaterPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_isDeletedPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportGeometry_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_deleteForcePtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_dtor", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_setOwner", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_setOwner(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool owner);
		/// <summary>
		/// Unlike the other predicates, this one returns a plain int, and GetOwner turns it into a
		/// bool by testing for a positive value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_isOwner", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ImportGeometry_isOwner(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_copyFrom", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_copyFrom(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef o);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_addSurface", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr ImportGeometry_addSurface(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_copySurfacesFrom", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_copySurfacesFrom(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef other);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_moveSurfacesFrom", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_moveSurfacesFrom(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef other);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_getSurface", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr ImportGeometry_getSurface(System.Runtime.InteropServices.HandleRef self, int index);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_getNumSurfaces", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ImportGeometry_getNumSurfaces(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_clearSurfaces", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_clearSurfaces(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The matrix is passed by reference through in rather than copied by value into the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_setTransform", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_setTransform(System.Runtime.InteropServices.HandleRef self, in dmat4 transform);
		/// <summary>
		/// The native side fills ret in place; InternalGetTransform returns that local by value, so
		/// callers get a snapshot that does not follow later native changes.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_getTransform", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_getTransform(System.Runtime.InteropServices.HandleRef self, out dmat4 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_setBoundBox", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_setBoundBox(System.Runtime.InteropServices.HandleRef self, in WorldBoundBox box);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_getBoundBox", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_getBoundBox(System.Runtime.InteropServices.HandleRef self, out WorldBoundBox ret);
		/// <summary>
		/// The pointer is stored as given; nothing in this class reads, copies or frees what it
		/// points to.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_setData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportGeometry_setData(System.Runtime.InteropServices.HandleRef self, global::System.IntPtr data);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImportGeometry_getData", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern global::System.IntPtr ImportGeometry_getData(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Set once the native destructor has run for this wrapper, so Dispose and the finalizer
		/// cannot both reach it.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Reached from both Dispose and the finalizer; the flag makes every call after the first a
		/// no-op, so calling Dispose twice runs ImportGeometry_dtor only once.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ImportGeometry_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Stores the pointer as is: no native call is made, and a zero pointer is accepted without
		/// a check.
		/// </summary>
		internal ImportGeometry(global::System.IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		internal static System.Runtime.InteropServices.HandleRef GetSelf(ImportGeometry obj) {
			// A null argument becomes the placeholder handle, so native calls receive an object
			// handle instead of a null reference; the cast to object skips the overloaded ==
			// below.
			return (object)obj == null ? EmptyPtr : obj.self;
		}

		private static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				// Built the first time a null argument is converted, then reused for every later
				// null argument.
				if(empty_class == null) {
					System.IntPtr ptr = ImportGeometry_createEmptyPtr();
					empty_class = new ImportGeometry(ptr);
				}
				return empty_class.self;
			}
		}

		public virtual global::System.IntPtr GetPtr() {
			// Queries the native side each time rather than reading the handle stored in self.
			return ImportGeometry_getPtr(self);
		}

		public virtual bool IsValidPtr {
			get {
				return ImportGeometry_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr {
			get {
				return ImportGeometry_isNullPtr(self);
			}
		}

		/// <summary>
		/// Leaves the disposed flag untouched; only DeleteNativeObject changes it.
		/// </summary>
		public virtual void DeleteLater() {
			ImportGeometry_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get {
				return ImportGeometry_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce() {
			ImportGeometry_deleteForcePtr(self);
		}

		/// <summary>
		/// Runs native teardown first and then removes the wrapper from the finalization queue, so
		/// the finalizer will not run for it afterwards.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs only when Dispose was never called, and it still goes through the disposed check.
		/// </summary>
		~ImportGeometry() {
			DeleteNativeObject();
		}

		/// <summary>
		/// Two nulls are equal, and a null never equals a non-null; otherwise equality compares
		/// native pointers through Equals, so two separate wrappers around one native object
		/// compare equal.
		/// </summary>
		public static bool operator == (ImportGeometry left, ImportGeometry right) {
			if((object)left == null) {
				if((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator != (ImportGeometry left, ImportGeometry right) {
			return !( left == right );
		}

		/// <summary>
		/// Lets a wrapper act as a condition: null gives false with no native call, and otherwise
		/// the native validity check decides.
		/// </summary>
		public static implicit operator bool(ImportGeometry obj) {
			return (object)obj != null && obj.IsValidPtr;
		}

		public bool Equals(ImportGeometry other) {
			// A null other returns false without a native call; otherwise both pointers come from
			// native getPtr, and managed references are not compared.
			if((object)other == null) return false;
			else return ImportGeometry_getPtr(self) == ImportGeometry_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			return Equals(obj as ImportGeometry);
		}

		/// <summary>
		/// Hashes the same native pointer that Equals compares, so wrappers that are equal also
		/// share a hash code.
		/// </summary>
		public override int GetHashCode() {
			return ImportGeometry_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) {
			ImportGeometry_setOwner(self, owner);
		}

		protected virtual bool GetOwner() {
			// Any positive result counts as owning; zero or a negative value gives false.
			return ImportGeometry_isOwner(self) > 0;
		}

		public virtual bool Owner {
			get {
				return GetOwner();
			}
			set {
				SetOwner(value);
			}
		}

		public void CopyFrom(ImportGeometry o) {
			// A null source is mapped to the shared placeholder handle, so the native copy
			// receives that object instead of a null reference.
			ImportGeometry_copyFrom(self, ImportGeometry.GetSelf(o));
		}

		public void CopySurfacesFrom(ImportGeometry other) {
			// Null other is mapped to the placeholder in the same way as in CopyFrom.
			ImportGeometry_copySurfacesFrom(self, ImportGeometry.GetSelf(other));
		}

		public void MoveSurfacesFrom(ImportGeometry other) {
			// Uses the same null mapping; what happens to other's surfaces is decided by the
			// native call.
			ImportGeometry_moveSurfacesFrom(self, ImportGeometry.GetSelf(other));
		}

		/// Returns the number of surfaces composing the geometry.
		public int GetNumSurfaces() {
			// Read from native on every call with no managed cache, so the count reflects surfaces
			// cleared through any wrapper of the same native object.
			return ImportGeometry_getNumSurfaces(self);
		}

		/// Remove all surfaces composing the geometry.
		public void ClearSurfaces() {
			ImportGeometry_clearSurfaces(self);
		}
		/// <summary>
		/// The protected Internal pairs hold the native calls, and the public properties below only
		/// forward to them.
		/// </summary>
		protected void InternalSetTransform(in dmat4 transform) {
			ImportGeometry_setTransform(self, in transform);
		}

		protected dmat4 InternalGetTransform() {
			ImportGeometry_getTransform(self, out dmat4 result);
			return result;
		}

		/// Mesh transformation matrix.
		public dmat4 Transform {
			// Each read is a new native call that returns a copy; editing the returned matrix has
			// no effect until it is assigned back.
			get => InternalGetTransform();
			set => InternalSetTransform(in value);
		}
		protected void InternalSetBoundBox(in WorldBoundBox box) {
			ImportGeometry_setBoundBox(self, in box);
		}

		protected WorldBoundBox InternalGetBoundBox() {
			ImportGeometry_getBoundBox(self, out WorldBoundBox result);
			return result;
		}

		/// Mesh bounding box.
		public WorldBoundBox BoundBox {
			// Edits need a read, change and write-back, e.g. var b = g.BoundBox; change b;
			// g.BoundBox = b; changing the copy alone leaves the native box as it was.
			get => InternalGetBoundBox();
			set => InternalSetBoundBox(in value);
		}
		protected void InternalSetData(global::System.IntPtr data) {
			ImportGeometry_setData(self, data);
		}

		protected global::System.IntPtr InternalGetData() {
			return ImportGeometry_getData(self);
		}

		/// User data pointer.
		public global::System.IntPtr Data {
			// An opaque value passed through native storage; IntPtr.Zero is stored and returned
			// like any other value.
			get => InternalGetData();
			set => InternalSetData(value);
		}
	}
}
