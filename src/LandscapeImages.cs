/*
 * Wraps a native landscape-image object so managed code can create it, query it and release it;
 * instance members pass the HandleRef in self as the first argument of the matching
 * LandscapeImages_ export. The public constructor asks native code for a new object at a given
 * resolution and wraps the returned pointer. GetSelf puts a lazily created shared empty object in
 * place of a null argument. Equality and hashing follow the pointer reported by getPtr, not the
 * wrapper reference. The native destructor runs at most once, from Dispose or else from the
 * finalizer, guarded by the disposed flag.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class LandscapeImages : global::System.IDisposable
	{
		

		/// <summary>
		/// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable until
		/// each P/Invoke call returns and the finalizer cannot release the object during a call.
		/// </summary>
		internal global::System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// Holds the shared empty instance built by EmptyPtr on first use; nothing in this class
		/// resets it.
		/// </summary>
		private static LandscapeImages empty_class;

		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeImages_createEmptyPtr();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeImages_getPtr(global::System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// I1 reads the result as one byte, matching a C++ bool; default bool marshalling would
		/// read four bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern  bool LandscapeImages_isValidPtr(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern  bool LandscapeImages_isNullPtr(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeImages_deleteLaterPtr(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern  bool LandscapeImages_isDeletedPtr(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeImages_deleteForcePtr(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeImages_dtor(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeImages_setOwner(global::System.Runtime.InteropServices.HandleRef self, [MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool owner);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int LandscapeImages_isOwner(global::System.Runtime.InteropServices.HandleRef self);
		

		/// <summary>
		/// Wraps an existing pointer as is; a zero pointer is not rejected here.
		/// </summary>
		internal LandscapeImages(IntPtr ptr)
		{
			self = new global::System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// Native calls that take this type can be handed null, because the null is replaced by the
		/// shared empty object's handle rather than a zero handle. The == used here is the
		/// overloaded operator, which is true for a null obj.
		/// </summary>
		internal static global::System.Runtime.InteropServices.HandleRef GetSelf(global::Dravorix.LandscapeImages obj) {
			return obj == null ? EmptyPtr : obj.self;
		}

		private static global::System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				if (empty_class == null)
				{
					IntPtr ptr = LandscapeImages_createEmptyPtr();
					empty_class = new LandscapeImages(ptr);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Asks native code each time instead of returning the pointer stored in self; Equals and
		/// GetHashCode rely on the same call.
		/// </summary>
		public virtual nint GetPtr()
		{
			return LandscapeImages_getPtr(self);
		}

		public virtual bool IsValidPtr
		{
			get
			{
				return LandscapeImages_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr
		{
			get
			{
				return LandscapeImages_isNullPtr(self);
			}
		}

		public virtual void DeleteLater()
		{
			LandscapeImages_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted
		{
			get
			{
				return LandscapeImages_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce()
		{
			LandscapeImages_deleteForcePtr(self);
		}

		/// <summary>
		/// Set by DeleteNativeObject, so the native release happens once.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Reached from both Dispose and the finalizer; the flag check makes the second arrival a
		/// no-op.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				LandscapeImages_dtor(self);
				disposed = true;
			}
		}

		public void Dispose() {
			DeleteNativeObject();
			// The native object is already released, so the finalizer is taken off the queue.
			GC.SuppressFinalize(this);
		}

		~LandscapeImages() {
			DeleteNativeObject();
		}

		/// <summary>
		/// Two nulls are equal, and a null never equals a wrapper; otherwise Equals compares native
		/// pointers, so distinct wrappers made from the same pointer compare equal.
		/// </summary>
		public static bool operator ==(global::Dravorix.LandscapeImages left, global::Dravorix.LandscapeImages right) {
			if(left is null)
			{
				if (right is null) {
					return true;
				} else {
					return false;
				}
			} else {
				return left.Equals(right);
			}
		}

		public static bool operator !=(global::Dravorix.LandscapeImages left, global::Dravorix.LandscapeImages right) {
			return !(left == right);
		}

		public static implicit operator bool(global::Dravorix.LandscapeImages obj) {
			// A null wrapper gives false without any native call; otherwise the native validity
			// check decides.
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(global::Dravorix.LandscapeImages other) {
			if(other is null) return false;
			return LandscapeImages_getPtr(self) == LandscapeImages_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			return Equals(obj as global::Dravorix.LandscapeImages);
		}

		/// <summary>
		/// Hashes the same pointer that Equals compares, so equal wrappers get equal hash codes.
		/// </summary>
		public override int GetHashCode() {
			return LandscapeImages_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner)
		{
			LandscapeImages_setOwner(self, owner);
		}

		protected virtual bool GetOwner()
		{
			// Any positive result counts as owning; zero or a negative value gives false.
			return LandscapeImages_isOwner(self) > 0;
		}

		public virtual bool Owner
		{
			get
			{
				return GetOwner();
			}
			set
			{
				SetOwner(value);
			}
		}
		
		#region Methods
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeImages_create(in ivec2 resolution);
		/// <summary>
		/// Chains to the pointer constructor with the object that native create returns for this
		/// resolution.
		/// </summary>
		public LandscapeImages(global::Dravorix.ivec2 resolution) : this(LandscapeImages_create(in resolution))
		{
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeImages_getHeight(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeImages_getAlbedo(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeImages_getMask(global::System.Runtime.InteropServices.HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeImages_getOpacityHeight(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeImages_getOpacityMask(global::System.Runtime.InteropServices.HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeImages_get(global::System.Runtime.InteropServices.HandleRef self, int type);
		
		/// <summary>
		/// Writes the result into the caller's ivec2 through an out pointer rather than returning
		/// the struct.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeImages_getResolution(global::System.Runtime.InteropServices.HandleRef self,out ivec2 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeImages_resize(global::System.Runtime.InteropServices.HandleRef self, in ivec2 new_resolution);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeImages_copy(global::System.Runtime.InteropServices.HandleRef self, global::System.Runtime.InteropServices.HandleRef image);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeImages_clone(global::System.Runtime.InteropServices.HandleRef self);
		#endregion
		
		#region Properties
		public global::Dravorix.Image Height => InternalGetHeight();
		/// <summary>
		/// Allocates a new Image wrapper on every read of Height; a zero native pointer gives null,
		/// so callers must check before use.
		/// </summary>
		protected global::Dravorix.Image InternalGetHeight()
		{
			IntPtr ptr = LandscapeImages_getHeight(self);
			return ptr == IntPtr.Zero ? null : new global::Dravorix.Image(ptr);
		}
		/// <summary>
		/// Not cached: each read of Resolution goes to native code, so a read after Resize sees
		/// what the native side reports at that moment.
		/// </summary>
		protected ivec2 InternalGetResolution()
		{
			ivec2 retval;
			LandscapeImages_getResolution(self, out retval);
			return retval;
		}
		public ivec2 Resolution => InternalGetResolution();
		#endregion
		
		#region Methods
		public void Resize(in global::Dravorix.ivec2 new_resolution)
		{
			// new_resolution is passed by read-only reference; this wrapper keeps no size of its
			// own to update.
			LandscapeImages_resize(self, in new_resolution);
		}
		#endregion
	}
}
