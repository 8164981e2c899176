/*
 * Wraps a native landscape-texture object; instance members pass the HandleRef in self to the
 * matching LandscapeTextures_ export, and GetSelf swaps a null argument for a lazily created
 * shared empty object. Height, Albedo and OpacityHeight return a new Texture wrapper on each read,
 * and RenderTarget a new RenderTarget wrapper; each gives null when native code returns a zero
 * pointer. Resolution and NumMipmaps are fetched from native code on every read, while
 * CreateMipmaps and ClearBuffers just forward the handle. Equality and hashing follow the pointer
 * reported by getPtr. The native destructor runs at most once, from Dispose or otherwise from the
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class LandscapeTextures : global::System.IDisposable
	{
		

		/// <summary>
		/// Pairs the native pointer with this wrapper; while a P/Invoke call using it is in
		/// progress the wrapper cannot be collected, so the finalizer cannot run the destructor
		/// underneath the call.
		/// </summary>
		internal global::System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// Cached empty instance; EmptyPtr fills it on first use and returns the same handle
		/// afterwards.
		/// </summary>
		private static LandscapeTextures empty_class;

		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeTextures_createEmptyPtr();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeTextures_getPtr(global::System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// Marshalled as a single byte to match a one-byte native bool; the default four-byte bool
		/// marshalling would read three extra bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern  bool LandscapeTextures_isValidPtr(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern  bool LandscapeTextures_isNullPtr(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeTextures_deleteLaterPtr(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)]
		internal static extern  bool LandscapeTextures_isDeletedPtr(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeTextures_deleteForcePtr(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeTextures_dtor(global::System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// The flag is sent as one byte, matching the I1 returns above.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeTextures_setOwner(global::System.Runtime.InteropServices.HandleRef self, [MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I1)] bool owner);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int LandscapeTextures_isOwner(global::System.Runtime.InteropServices.HandleRef self);
		

		/// <summary>
		/// Only records the pointer in self; zero passes through unchecked.
		/// </summary>
		internal LandscapeTextures(IntPtr ptr)
		{
			self = new global::System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// Gives native calls a non-zero handle even for a null argument by returning the shared
		/// empty object's handle. obj == null goes through the overloaded operator, which is true
		/// only when obj is null.
		/// </summary>
		internal static global::System.Runtime.InteropServices.HandleRef GetSelf(global::Dravorix.LandscapeTextures obj) {
			return obj == null ? EmptyPtr : obj.self;
		}

		/// <summary>
		/// The first read calls createEmptyPtr and wraps the result; later reads reuse that
		/// wrapper.
		/// </summary>
		private static global::System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				if (empty_class == null)
				{
					IntPtr ptr = LandscapeTextures_createEmptyPtr();
					empty_class = new LandscapeTextures(ptr);
				}
				return empty_class.self;
			}
		}

		public virtual nint GetPtr()
		{
			return LandscapeTextures_getPtr(self);
		}

		public virtual bool IsValidPtr
		{
			get
			{
				return LandscapeTextures_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr
		{
			get
			{
				return LandscapeTextures_isNullPtr(self);
			}
		}

		public virtual void DeleteLater()
		{
			LandscapeTextures_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted
		{
			get
			{
				return LandscapeTextures_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce()
		{
			LandscapeTextures_deleteForcePtr(self);
		}

		/// <summary>
		/// Set by DeleteNativeObject, so the native release happens once.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// The flag makes the native destructor run at most once per wrapper, whichever of Dispose
		/// or the finalizer gets here first.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				LandscapeTextures_dtor(self);
				disposed = true;
			}
		}

		public void Dispose() {
			DeleteNativeObject();
			// With the native side already released, the finalizer would only repeat a no-op, so
			// it is suppressed.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs only when Dispose was never called, on the finalizer thread.
		/// </summary>
		~LandscapeTextures() {
			DeleteNativeObject();
		}

		/// <summary>
		/// Null equals only null. A non-null left operand defers to Equals, which returns false for
		/// a null right operand and otherwise compares native pointers.
		/// </summary>
		public static bool operator ==(global::Dravorix.LandscapeTextures left, global::Dravorix.LandscapeTextures right) {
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

		public static bool operator !=(global::Dravorix.LandscapeTextures left, global::Dravorix.LandscapeTextures right) {
			return !(left == right);
		}

		public static implicit operator bool(global::Dravorix.LandscapeTextures obj) {
			// obj != null uses the overloaded operator; a null wrapper is false with no native
			// call, and otherwise native validity decides.
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(global::Dravorix.LandscapeTextures other) {
			if(other is null) return false;
			// Example: two wrappers built from the same pointer through the internal constructor
			// are different references but compare equal here.
			return LandscapeTextures_getPtr(self) == LandscapeTextures_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			return Equals(obj as global::Dravorix.LandscapeTextures);
		}

		public override int GetHashCode() {
			// Consistent with Equals because both use the native getPtr result.
			return LandscapeTextures_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner)
		{
			LandscapeTextures_setOwner(self, owner);
		}

		protected virtual bool GetOwner()
		{
			// Native code returns an int; only a value above zero means owner.
			return LandscapeTextures_isOwner(self) > 0;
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
		internal static extern IntPtr LandscapeTextures_create(in ivec2 resolution);
		/// <summary>
		/// Native create makes the object for this resolution, then the pointer constructor wraps
		/// it.
		/// </summary>
		public LandscapeTextures(global::Dravorix.ivec2 resolution) : this(LandscapeTextures_create(in resolution))
		{
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeTextures_getHeight(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeTextures_getAlbedo(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeTextures_getMask(global::System.Runtime.InteropServices.HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeTextures_getOpacityHeight(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeTextures_getOpacityMask(global::System.Runtime.InteropServices.HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeTextures_get(global::System.Runtime.InteropServices.HandleRef self, int type);
		
		/// <summary>
		/// A zero return is mapped to null by InternalGetRenderTarget.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeTextures_getRenderTarget(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeTextures_getResolution(global::System.Runtime.InteropServices.HandleRef self,out ivec2 ret);
		
		/// <summary>
		/// Plain int return, so no marshalling attribute is needed.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int LandscapeTextures_getNumMipmaps(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeTextures_createMipmaps(global::System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LandscapeTextures_clearBuffers(global::System.Runtime.InteropServices.HandleRef self);
		#endregion
		
		#region Properties
		/// <summary>
		/// Each of these four properties calls native code and allocates a fresh wrapper on every
		/// read; keep the result in a local when it is used several times.
		/// </summary>
		public global::Dravorix.Texture Height => InternalGetHeight();
		public global::Dravorix.Texture Albedo => InternalGetAlbedo();
		public global::Dravorix.Texture OpacityHeight => InternalGetOpacityHeight();
		public global::Dravorix.RenderTarget RenderTarget => InternalGetRenderTarget();
		/// <summary>
		/// Zero from native code becomes null; otherwise a new Texture wraps the pointer. The
		/// albedo and opacity-height getters below follow the same pattern.
		/// </summary>
		protected global::Dravorix.Texture InternalGetHeight()
		{
			IntPtr ptr = LandscapeTextures_getHeight(self);
			return ptr == IntPtr.Zero ? null : new global::Dravorix.Texture(ptr);
		}
		protected global::Dravorix.Texture InternalGetAlbedo()
		{
			IntPtr ptr = LandscapeTextures_getAlbedo(self);
			return ptr == IntPtr.Zero ? null : new global::Dravorix.Texture(ptr);
		}
		protected global::Dravorix.Texture InternalGetOpacityHeight()
		{
			IntPtr ptr = LandscapeTextures_getOpacityHeight(self);
			return ptr == IntPtr.Zero ? null : new global::Dravorix.Texture(ptr);
		}
		/// <summary>
		/// Same zero-to-null rule, but the wrapper type is RenderTarget.
		/// </summary>
		protected global::Dravorix.RenderTarget InternalGetRenderTarget()
		{
			IntPtr ptr = LandscapeTextures_getRenderTarget(self);
			return ptr == IntPtr.Zero ? null : new global::Dravorix.RenderTarget(ptr);
		}
		/// <summary>
		/// Read fresh from native code on each call; no resolution is stored in this wrapper.
		/// </summary>
		protected ivec2 InternalGetResolution()
		{
			ivec2 retval;
			LandscapeTextures_getResolution(self, out retval);
			return retval;
		}
		public ivec2 Resolution => InternalGetResolution();
		/// <summary>
		/// The count is not cached, so a read after CreateMipmaps shows what native code reports at
		/// that moment.
		/// </summary>
		protected int InternalGetNumMipmaps()
		{
			return LandscapeTextures_getNumMipmaps(self);
		}
		public int NumMipmaps => InternalGetNumMipmaps();
		#endregion
		
		#region Methods
		/// <summary>
		/// Forwards to native code with only the handle and returns nothing; no managed state
		/// changes.
		/// </summary>
		public void CreateMipmaps()
		{
			LandscapeTextures_createMipmaps(self);
		}
		
		/// <summary>
		/// Takes no arguments beyond the handle and returns nothing; any effect is on the native
		/// side.
		/// </summary>
		public void ClearBuffers()
		{
			LandscapeTextures_clearBuffers(self);
		}
		#endregion
	}
}
