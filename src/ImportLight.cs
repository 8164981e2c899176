/*
 * Wraps a native light-source record from an imported scene file in a managed object. It holds a
 * HandleRef to the native pointer and a disposed flag, and forwards each property access through
 * P/Invoke. Native teardown runs through one flag-guarded method reached from Dispose or the
 * finalizer, while equality, hashing and the bool conversion are all based on the native pointer.
 * A light refers to its ImportNode by handle and carries an opaque data pointer.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace Dravorix {
	/// <summary>
	/// Class for storing information about the light source (probe) in the imported fbx file.
	/// </summary>
	public partial class ImportLight : IDisposable {

		#region Source

		/// <summary>
		/// Passed to every extern. The HandleRef keeps the wrapper from being collected until the
		/// native call returns.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		internal ImportLight(IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// Substitutes the lazily built empty handle for a null wrapper, and returns the wrapper's
		/// own handle otherwise.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(ImportLight obj) {
			return (obj == null) ? EmptyPtr : obj.self;
		}

		private static ImportLight empty_class = null;

		/// <summary>
		/// The native empty-object factory is called only when the cached wrapper is still null.
		/// After that, the same handle is returned.
		/// </summary>
		private static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					IntPtr n = ImportLight_createEmptyPtr();
					empty_class = new ImportLight(n);
				}
				return empty_class.self;
			}
		}
	#endregion

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportLight_createEmptyPtr();
		public virtual IntPtr GetPtr() {
			return ImportLight_getPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportLight_getPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual bool IsValidPtr { get {
				return ImportLight_isValidPtr(self);
			} }
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportLight_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual bool IsNullPtr { get {
				return ImportLight_isNullPtr(self);
			} }
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportLight_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual void DeleteLater() {
			ImportLight_deleteLaterPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportLight_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual bool IsDeleted { get {
				return ImportLight_isDeletedPtr(self);
			} }
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportLight_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual void DeleteForce() {
			ImportLight_deleteForcePtr(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportLight_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Flipped to true after the native destructor returns, and blocks any further destructor
		/// call from this wrapper.
		/// </summary>
		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ImportLight_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Native teardown runs first; finalization is then suppressed so the object is not torn
		/// down again later.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			System.GC.SuppressFinalize(this);
		}
		~ImportLight() {
			DeleteNativeObject();
		}
		/// <summary>
		/// Handles a null left operand itself: null equals null and nothing else. All other cases
		/// compare native pointers through Equals.
		/// </summary>
		public static bool operator == (ImportLight left, ImportLight right) {
			if (left is null) {
				if (right is null) return true;
				else return false;
			}
			return left.Equals(right);
		}
		public static bool operator != (ImportLight left, ImportLight right) {
			return !(left == right);
		}
		/// <summary>
		/// A wrapper counts as true only when it is non-null and the native validity check passes.
		/// </summary>
		public static implicit operator bool(ImportLight obj) {
			return (obj is not null) && obj.IsValidPtr;
		}
		public bool Equals(ImportLight other) {
			if (other is null) return false;
			// Two wrappers are equal when the native side reports the same pointer for both
			// handles.
			return ImportLight_getPtr(self) == ImportLight_getPtr(other.self);
		}
		public override bool Equals(object obj) {
			return Equals(obj as ImportLight);
		}
		public override int GetHashCode() {
			// Equal wrappers hash alike because both use the native pointer.
			return ImportLight_getPtr(self).GetHashCode();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportLight_dtor(System.Runtime.InteropServices.HandleRef self);
		protected virtual void SetOwner(bool owner) {
			ImportLight_setOwner(self,owner);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportLight_setOwner(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool owner);
		/// <summary>
		/// Maps the native int to bool: only values above zero count as owning.
		/// </summary>
		protected virtual bool GetOwner() {
			return ImportLight_isOwner(self) > 0;
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ImportLight_isOwner(System.Runtime.InteropServices.HandleRef self);
		public virtual bool Owner { get { return GetOwner(); } set { SetOwner(value); } }
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportLight_create();
		/// <summary>
		/// Constructor.
		/// </summary>
		public ImportLight() : this(ImportLight_create()) {}
		/// <summary>
		/// ImportNode.GetSelf supplies the node handle, including whatever it returns for a null
		/// node.
		/// </summary>
		protected void InternalSetNode(Dravorix.ImportNode node) {
			ImportLight_setNode(self,Dravorix.ImportNode.GetSelf(node));
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportLight_setNode(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportLight_getNode(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns null when the native link is a zero pointer; otherwise a fresh ImportNode
		/// wrapper is built on each read.
		/// </summary>
		protected Dravorix.ImportNode InternalGetNode() {
			IntPtr ptr = ImportLight_getNode(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.ImportNode(ptr);
		}
		/// <summary>
		/// Link to the light node.
		/// </summary>
		public Dravorix.ImportNode Node { get => InternalGetNode(); set => InternalSetNode(value); }
		/// <summary>
		/// Only the raw address crosses to the native side; this wrapper leaves the memory behind
		/// it alone.
		/// </summary>
		protected void InternalSetData(System.IntPtr data) {
			ImportLight_setData(self,data);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportLight_setData(System.Runtime.InteropServices.HandleRef self, IntPtr data);
		protected System.IntPtr InternalGetData() {
			return ImportLight_getData(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportLight_getData(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Light data.
		/// </summary>
		public System.IntPtr Data { get => InternalGetData(); set => InternalSetData(value); }
	}
}
