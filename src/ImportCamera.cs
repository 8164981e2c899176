/*
 * Wraps a native camera record from an imported scene file as a managed object that owns only a
 * HandleRef and a disposed flag; every property goes straight to native state. Lifetime, equality
 * and the implicit bool test follow one pattern: a guarded destructor is shared by Dispose and the
 * finalizer, comparisons use the native pointer, and null is false. The camera links to an
 * ImportNode through its handle and carries an opaque data pointer.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace Dravorix {
	/// <summary>
	/// Class for storing information about the camera in the imported fbx file.
	/// </summary>
	public partial class ImportCamera : IDisposable {

		#region Source

		/// <summary>
		/// Keeps this wrapper reachable while a native call that received the pointer is still
		/// running.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		internal ImportCamera(IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// Gives native calls the shared empty-object handle in place of null, so they never see a
		/// null handle from this method.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(ImportCamera obj) {
			return (obj == null) ? EmptyPtr : obj.self;
		}

		private static ImportCamera empty_class = null;

		/// <summary>
		/// Built once on first use from the native empty-object factory, then reused.
		/// </summary>
		private static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					IntPtr n = ImportCamera_createEmptyPtr();
					empty_class = new ImportCamera(n);
				}
				return empty_class.self;
			}
		}
	#endregion

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportCamera_createEmptyPtr();
		public virtual IntPtr GetPtr() {
			return ImportCamera_getPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportCamera_getPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual bool IsValidPtr { get {
				return ImportCamera_isValidPtr(self);
			} }
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportCamera_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual bool IsNullPtr { get {
				return ImportCamera_isNullPtr(self);
			} }
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportCamera_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual void DeleteLater() {
			ImportCamera_deleteLaterPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportCamera_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual bool IsDeleted { get {
				return ImportCamera_isDeletedPtr(self);
			} }
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportCamera_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual void DeleteForce() {
			ImportCamera_deleteForcePtr(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportCamera_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Makes DeleteNativeObject idempotent for this wrapper, whichever of Dispose or the
		/// finalizer runs first.
		/// </summary>
		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ImportCamera_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// After an explicit Dispose, the finalizer is suppressed so the destructor is not
		/// requested twice.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			System.GC.SuppressFinalize(this);
		}
		~ImportCamera() {
			DeleteNativeObject();
		}
		/// <summary>
		/// `camA == camB` is true for the same native pointer even when the wrapper objects differ.
		/// Null equals only null.
		/// </summary>
		public static bool operator == (ImportCamera left, ImportCamera right) {
			if (left is null) {
				if (right is null) return true;
				else return false;
			}
			return left.Equals(right);
		}
		public static bool operator != (ImportCamera left, ImportCamera right) {
			return !(left == right);
		}
		/// <summary>
		/// Null converts to false before any native call is made.
		/// </summary>
		public static implicit operator bool(ImportCamera obj) {
			return (obj is not null) && obj.IsValidPtr;
		}
		public bool Equals(ImportCamera other) {
			if (other is null) return false;
			// Asks the native side for both pointers and compares them, so equality follows the
			// native object rather than the wrapper instance.
			return ImportCamera_getPtr(self) == ImportCamera_getPtr(other.self);
		}
		public override bool Equals(object obj) {
			return Equals(obj as ImportCamera);
		}
		/// <summary>
		/// Stays consistent with Equals by hashing the native pointer.
		/// </summary>
		public override int GetHashCode() {
			return ImportCamera_getPtr(self).GetHashCode();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportCamera_dtor(System.Runtime.InteropServices.HandleRef self);
		protected virtual void SetOwner(bool owner) {
			ImportCamera_setOwner(self,owner);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportCamera_setOwner(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool owner);
		/// <summary>
		/// Any positive native result means ownership; zero or below means none.
		/// </summary>
		protected virtual bool GetOwner() {
			return ImportCamera_isOwner(self) > 0;
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ImportCamera_isOwner(System.Runtime.InteropServices.HandleRef self);
		public virtual bool Owner { get { return GetOwner(); } set { SetOwner(value); } }
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportCamera_create();
		/// <summary>
		/// Constructor.
		/// </summary>
		public ImportCamera() : this(ImportCamera_create()) {}
		/// <summary>
		/// The node's handle comes from ImportNode.GetSelf, which decides what a null node turns
		/// into before the native setter sees it.
		/// </summary>
		protected void InternalSetNode(Dravorix.ImportNode node) {
			ImportCamera_setNode(self,Dravorix.ImportNode.GetSelf(node));
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportCamera_setNode(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportCamera_getNode(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// A zero native pointer yields null. Otherwise each read wraps the pointer in a new
		/// ImportNode, so two reads give distinct managed objects for one native node.
		/// </summary>
		protected Dravorix.ImportNode InternalGetNode() {
			IntPtr ptr = ImportCamera_getNode(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.ImportNode(ptr);
		}
		/// <summary>
		/// Link to the camera node.
		/// </summary>
		public Dravorix.ImportNode Node { get => InternalGetNode(); set => InternalSetNode(value); }
		/// <summary>
		/// The address is forwarded untouched. Whatever it points to is neither interpreted nor
		/// released here.
		/// </summary>
		protected void InternalSetData(System.IntPtr data) {
			ImportCamera_setData(self,data);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportCamera_setData(System.Runtime.InteropServices.HandleRef self, IntPtr data);
		protected System.IntPtr InternalGetData() {
			return ImportCamera_getData(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportCamera_getData(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Data for camera.
		/// </summary>
		public System.IntPtr Data { get => InternalGetData(); set => InternalSetData(value); }
	}
}
