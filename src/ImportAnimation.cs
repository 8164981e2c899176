/*
 * Wraps a native animation record from an import as a managed object. The wrapper keeps only a
 * HandleRef to the native pointer and a disposed flag, and every property read or write is a
 * P/Invoke into the native wrapper library, so nothing else is cached on the managed side. Objects
 * come either from the native create call or from adopting an existing pointer. Teardown goes
 * through one guarded method that is shared by Dispose and the finalizer. Equality and hashing use
 * the native pointer. Name, file path, time bounds and an opaque data pointer are plain get/set
 * pass-throughs.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace Dravorix {
	/// <summary>
	/// Class for storing information about the animation associated with the imported node.
	/// </summary>
	public partial class ImportAnimation : IDisposable {

		#region Source

		/// <summary>
		/// Pairs the native pointer with this wrapper, so the garbage collector keeps the wrapper
		/// alive until each native call that receives the handle returns. It is set once in the
		/// constructor and passed to every extern below.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// Adopts the pointer as given without any native call. The public parameterless
		/// constructor routes its freshly created pointer through here.
		/// </summary>
		internal ImportAnimation(IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// A null wrapper is mapped to the shared empty handle rather than to a null handle, so
		/// native calls taking an ImportAnimation argument still get a handle from the native
		/// empty-object factory.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(ImportAnimation obj) {
			return (obj == null) ? EmptyPtr : obj.self;
		}

		/// <summary>
		/// Stays null until EmptyPtr is first read, and is never replaced after that.
		/// </summary>
		private static ImportAnimation empty_class = null;

		/// <summary>
		/// The first read calls the native empty-object factory and caches the wrapper, and later
		/// reads return that same handle.
		/// </summary>
		private static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					IntPtr n = ImportAnimation_createEmptyPtr();
					empty_class = new ImportAnimation(n);
				}
				return empty_class.self;
			}
		}
	#endregion

		/// <summary>
		/// Externs bind by entry-point name with the Cdecl calling convention, so each managed
		/// signature must match its native export in argument order and types.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportAnimation_createEmptyPtr();
		/// <summary>
		/// Equals and GetHashCode compare this same native-reported pointer.
		/// </summary>
		public virtual IntPtr GetPtr() {
			return ImportAnimation_getPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportAnimation_getPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual bool IsValidPtr { get {
				return ImportAnimation_isValidPtr(self);
			} }
		/// <summary>
		/// The U1 attribute makes the bool cross as one byte; without it, P/Invoke would marshal a
		/// four-byte Win32 BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportAnimation_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual bool IsNullPtr { get {
				return ImportAnimation_isNullPtr(self);
			} }
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportAnimation_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual void DeleteLater() {
			ImportAnimation_deleteLaterPtr(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportAnimation_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual bool IsDeleted { get {
				return ImportAnimation_isDeletedPtr(self);
			} }
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ImportAnimation_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		public virtual void DeleteForce() {
			ImportAnimation_deleteForcePtr(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportAnimation_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Guards the native destructor per wrapper, so it runs at most once even when both Dispose
		/// and the finalizer reach DeleteNativeObject.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// The flag is set only after the native destructor returns. If that call throws, the flag
		/// stays false and a later call tries again.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ImportAnimation_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Suppressing finalization after teardown stops the finalizer from repeating the work. A
		/// second Dispose does nothing because of the flag.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Covers wrappers that were never disposed, using the same guarded path on the finalizer
		/// thread.
		/// </summary>
		~ImportAnimation() {
			DeleteNativeObject();
		}
		/// <summary>
		/// Null on the left is handled here because Equals cannot be called on null. Two nulls are
		/// equal, and null against a wrapper is not.
		/// </summary>
		public static bool operator == (ImportAnimation left, ImportAnimation right) {
			if (left is null) {
				if (right is null) return true;
				else return false;
			}
			return left.Equals(right);
		}
		public static bool operator != (ImportAnimation left, ImportAnimation right) {
			return !(left == right);
		}
		/// <summary>
		/// Allows `if (anim)`: a null reference is false without any native call, and otherwise the
		/// native validity check decides.
		/// </summary>
		public static implicit operator bool(ImportAnimation obj) {
			return (obj is not null) && obj.IsValidPtr;
		}
		/// <summary>
		/// Compares native pointers, not managed references, so two separate wrappers that adopted
		/// the same pointer are equal.
		/// </summary>
		public bool Equals(ImportAnimation other) {
			if (other is null) return false;
			return ImportAnimation_getPtr(self) == ImportAnimation_getPtr(other.self);
		}
		/// <summary>
		/// Any argument that is not an ImportAnimation becomes null through `as` and so compares
		/// unequal.
		/// </summary>
		public override bool Equals(object obj) {
			return Equals(obj as ImportAnimation);
		}
		/// <summary>
		/// Hashes the same pointer that Equals compares, so equal wrappers land in the same bucket.
		/// </summary>
		public override int GetHashCode() {
			return ImportAnimation_getPtr(self).GetHashCode();
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportAnimation_dtor(System.Runtime.InteropServices.HandleRef self);
		protected virtual void SetOwner(bool owner) {
			ImportAnimation_setOwner(self,owner);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportAnimation_setOwner(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool owner);
		/// <summary>
		/// The native flag returns as an int, and only positive values mean owner. Zero and
		/// negatives read as false.
		/// </summary>
		protected virtual bool GetOwner() {
			return ImportAnimation_isOwner(self) > 0;
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ImportAnimation_isOwner(System.Runtime.InteropServices.HandleRef self);
		public virtual bool Owner { get { return GetOwner(); } set { SetOwner(value); } }
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportAnimation_create();
		/// <summary>
		/// Constructor.
		/// </summary>
		public ImportAnimation() : this(ImportAnimation_create()) {}
		/// <summary>
		/// The string crosses through the custom marshaler named on the extern below, which decides
		/// the encoding and any null handling.
		/// </summary>
		protected void InternalSetName(string name) {
			ImportAnimation_setName(self,name);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportAnimation_setName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);
		protected string InternalGetName() {
			return ImportAnimation_getName(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ImportAnimation_getName(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Animation name.
		/// </summary>
		public string Name { get => InternalGetName(); set => InternalSetName(value); }
		protected void InternalSetFilepath(string filepath) {
			ImportAnimation_setFilepath(self,filepath);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportAnimation_setFilepath(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string filepath);
		protected string InternalGetFilepath() {
			return ImportAnimation_getFilepath(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ImportAnimation_getFilepath(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// File location of animation.
		/// </summary>
		public string Filepath { get => InternalGetFilepath(); set => InternalSetFilepath(value); }
		/// <summary>
		/// The value is stored as given; nothing here checks it against MaxTime, so the two bounds
		/// can be set in either order.
		/// </summary>
		protected void InternalSetMinTime(float time) {
			ImportAnimation_setMinTime(self,time);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportAnimation_setMinTime(System.Runtime.InteropServices.HandleRef self, float time);
		protected float InternalGetMinTime() {
			return ImportAnimation_getMinTime(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float ImportAnimation_getMinTime(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Animation length, minimal time.
		/// </summary>
		public float MinTime { get => InternalGetMinTime(); set => InternalSetMinTime(value); }
		protected void InternalSetMaxTime(float time) {
			ImportAnimation_setMaxTime(self,time);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportAnimation_setMaxTime(System.Runtime.InteropServices.HandleRef self, float time);
		protected float InternalGetMaxTime() {
			return ImportAnimation_getMaxTime(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float ImportAnimation_getMaxTime(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Animation length, maximal time.
		/// </summary>
		public float MaxTime { get => InternalGetMaxTime(); set => InternalSetMaxTime(value); }
		/// <summary>
		/// Passed to the native side as a raw address. This wrapper neither reads, copies nor frees
		/// what it points to.
		/// </summary>
		protected void InternalSetData(System.IntPtr data) {
			ImportAnimation_setData(self,data);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ImportAnimation_setData(System.Runtime.InteropServices.HandleRef self, IntPtr data);
		protected System.IntPtr InternalGetData() {
			return ImportAnimation_getData(self);
		}
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr ImportAnimation_getData(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Data for animation.
		/// </summary>
		public System.IntPtr Data { get => InternalGetData(); set => InternalSetData(value); }
	}
}
