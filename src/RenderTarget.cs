/*
 * Wraps a native render target object for managed code through P/Invoke calls into a native
 * wrapper library. Each public method forwards to a matching extern function, passing the stored
 * HandleRef and, for bindings, the handles of the Texture or StructuredBuffer arguments, plus
 * slot, layer, face, depth and mip values. No binding state is kept on the managed side, so
 * IsEnabled, IsCompleted and the getters always query native code. The native object is released
 * by a dtor call that runs at most once per wrapper, from Dispose or the finalizer. Equality and
 * hashing compare the native pointers reported by getPtr, not managed references.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class RenderTarget : IDisposable
	{
		/// <summary>
		/// Pairs this wrapper with its native pointer and is passed to every extern call. A
		/// HandleRef keeps the wrapper reachable until the call returns, so the finalizer cannot
		/// release the native object in the middle of a call.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Lazily created wrapper around the native empty pointer, shared by every GetSelf(null)
		/// call. Because this static field keeps referencing it, its finalizer does not run while
		/// the field holds it.
		/// </summary>
		private static RenderTarget empty_class = null;
		/// <summary>
		/// Every import names the same library and uses Cdecl. A mismatch in name, convention or
		/// signature shows up only when the call is made at run time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderTarget_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderTarget_getPtr(HandleRef self);
		/// <summary>
		/// Boolean results are marshalled as a single byte (U1), so a one-byte native bool is read
		/// correctly instead of as a four-byte value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool RenderTarget_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool RenderTarget_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool RenderTarget_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_dtor(HandleRef self);
		/// <summary>
		/// The owner flag goes out as a single byte, matching the one-byte convention used for the
		/// boolean returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		/// <summary>
		/// Returns an int rather than a marshalled bool. GetOwner turns it into a bool by testing
		/// for a value greater than zero.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int RenderTarget_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderTarget_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_destroy(HandleRef self);
		/// <summary>
		/// May return IntPtr.Zero. GetColorTexture maps that to null instead of wrapping a zero
		/// pointer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderTarget_getColorTexture(HandleRef self, int slot);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindColorTexture(HandleRef self, int slot, HandleRef texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindColorTexture2D(HandleRef self, int slot, HandleRef texture, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindColorTexture2DArray(HandleRef self, int slot, HandleRef texture, int layer, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindColorTextureCube(HandleRef self, int slot, HandleRef texture, int face, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindColorTextureCubeArray(HandleRef self, int slot, HandleRef texture, int layer, int face, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindColorTexture3D(HandleRef self, int slot, HandleRef texture, int depth, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_unbindColorTexture(HandleRef self, int slot);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_unbindColorTextures(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderTarget_getDepthTexture(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindDepthTexture(HandleRef self, HandleRef texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindDepthTexture2D(HandleRef self, HandleRef texture, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindDepthTexture2DArray(HandleRef self, HandleRef texture, int layer, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindDepthTextureCube(HandleRef self, HandleRef texture, int face, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindDepthTextureCubeArray(HandleRef self, HandleRef texture, int layer, int face, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_unbindDepthTexture(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderTarget_getUnorderedAccessTexture(HandleRef self, int slot);
		/// <summary>
		/// Both access flags cross as single bytes. Argument order must match the native signature,
		/// since all values are passed by position.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindUnorderedAccessTexture(HandleRef self, int slot, HandleRef texture, [MarshalAs(UnmanagedType.U1)]bool writeonly,[MarshalAs(UnmanagedType.U1)] bool atomic);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindUnorderedAccessTexture2D(HandleRef self, int slot, HandleRef texture, [MarshalAs(UnmanagedType.U1)] bool writeonly, [MarshalAs(UnmanagedType.U1)] bool atomic, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindUnorderedAccessTexture2DArray(HandleRef self, int slot, HandleRef texture, [MarshalAs(UnmanagedType.U1)] bool writeonly, [MarshalAs(UnmanagedType.U1)] bool atomic, int layer, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindUnorderedAccessTextureCube(HandleRef self, int slot, HandleRef texture, [MarshalAs(UnmanagedType.U1)] bool writeonly, [MarshalAs(UnmanagedType.U1)] bool atomic, int face, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindUnorderedAccessTextureCubeArray(HandleRef self, int slot, HandleRef texture, [MarshalAs(UnmanagedType.U1)] bool writeonly, [MarshalAs(UnmanagedType.U1)] bool atomic, int layer, int face, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindUnorderedAccessTexture3D(HandleRef self, int slot, HandleRef texture, [MarshalAs(UnmanagedType.U1)] bool writeonly, [MarshalAs(UnmanagedType.U1)] bool atomic, int depth, int mip);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_unbindUnorderedAccessTexture(HandleRef self, int slot);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_unbindUnorderedAccessTextures(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr RenderTarget_getStructuredBuffer(HandleRef self, int slot);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_bindStructuredBuffer(HandleRef self, int slot, HandleRef buffer);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_unbindStructuredBuffer(HandleRef self, int slot);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_unbindStructuredBuffers(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool RenderTarget_isEnabled(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool RenderTarget_isCompleted(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_enable(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_enableCompute(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_disable(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_flush(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void RenderTarget_unbindAll(HandleRef self);
		/// <summary>
		/// Set once the native destructor has run, so the second of Dispose and the finalizer does
		/// nothing.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Shared release path for Dispose and the finalizer. It calls the native destructor only
		/// while disposed is false, then sets the flag, so repeated Dispose calls are harmless.
		/// Subclasses may override it but inherit this guard only by calling the base method.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				RenderTarget_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps a pointer that already exists without creating anything native. The public
		/// constructor uses it with a freshly created object, and EmptyPtr uses it with the empty
		/// pointer.
		/// </summary>
		internal RenderTarget(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}
		/// <summary>
		/// Converts a possibly null wrapper into a handle for native calls: null gives the shared
		/// empty handle instead of a HandleRef with no pointer. The object cast compares references
		/// directly and skips the overloaded == operator.
		/// </summary>
		internal static HandleRef GetSelf(RenderTarget obj)
		{
			return (object)obj == null ? EmptyPtr : obj.self;
		}
		/// <summary>
		/// On first use it asks native code for an empty pointer and caches a wrapper for it in
		/// empty_class. Later calls return that same handle.
		/// </summary>
		private static HandleRef EmptyPtr
		{
			get
			{
				if ((object)empty_class == null)
				{
					IntPtr ptr = RenderTarget.RenderTarget_createEmptyPtr();
					empty_class = new RenderTarget(ptr);
				}
				return empty_class.self;
			}
		}
		/// <summary>
		/// Returns the pointer as native code reports it for this handle. Equals and GetHashCode
		/// both rely on this value.
		/// </summary>
		public virtual IntPtr GetPtr()
		{
			return RenderTarget.RenderTarget_getPtr(self);
		}

		/// <summary>
		/// Native validity check. The implicit bool conversion uses it for non-null wrappers.
		/// </summary>
		public virtual bool IsValidPtr
		{
			get
			{
				return RenderTarget.RenderTarget_isValidPtr(self);
			}
		}
		public virtual bool IsNullPtr
		{
			get
			{
				return RenderTarget.RenderTarget_isNullPtr(self);
			}
		}
		/// <summary>
		/// DeleteLater and DeleteForce act only on the native side and leave disposed unchanged.
		/// Dispose or the finalizer will still issue the dtor call afterwards.
		/// </summary>
		public virtual void DeleteLater()
		{
			RenderTarget.RenderTarget_deleteLaterPtr(self);
		}
		public virtual bool IsDeleted
		{
			get
			{
				return RenderTarget.RenderTarget_isDeletedPtr(self);
			}
		}
		public virtual void DeleteForce()
		{
			RenderTarget.RenderTarget_deleteForcePtr(self);
		}

		/// <summary>
		/// Runs the guarded native release first, then suppresses finalization so the finalizer
		/// does not repeat the work. If the release throws, SuppressFinalize is not reached.
		/// </summary>
		public void Dispose()
		{
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Runs only when Dispose was not called. It goes through the same guard, so the destructor
		/// runs at most once.
		/// </summary>
		~RenderTarget()
		{
			DeleteNativeObject();
		}
		/// <summary>
		/// Two null references are equal, and a null paired with a non-null is not. Otherwise
		/// Equals compares native pointers, so two separate wrappers built around the same pointer
		/// compare equal with ==.
		/// </summary>
		public static bool operator ==(RenderTarget left, RenderTarget right)
		{
			if ((object)left == null)
			{
				if ((object)right == null)
					return true;
				else
					return false;
			}
			else
				return left.Equals(right);
		}
		/// <summary>
		/// Defined through == so the two operators cannot disagree.
		/// </summary>
		public static bool operator !=(RenderTarget left, RenderTarget right)
		{
			return !(left == right);
		}
		/// <summary>
		/// Allows `if (target)`. A null reference yields false without any native call, and
		/// otherwise the result is IsValidPtr. A wrapper that exists but whose native object is not
		/// valid therefore also tests false.
		/// </summary>
		public static implicit operator bool(RenderTarget obj)
		{
			return (object)obj != null && obj.IsValidPtr;
		}
		/// <summary>
		/// Calls getPtr on both handles and compares the results. For example, wrappers around the
		/// same native object are equal even when they are different managed instances, while a
		/// null argument gives false without a native call.
		/// </summary>
		public bool Equals(RenderTarget other)
		{
			if ((object)other == null)
				return false;
			return RenderTarget.RenderTarget_getPtr(self) == RenderTarget.RenderTarget_getPtr(other.self);
		}
		/// <summary>
		/// The as-cast turns any non-RenderTarget object, including null, into null, which the
		/// typed overload answers with false.
		/// </summary>
		public override bool Equals(object obj)
		{
			return Equals(obj as RenderTarget);
		}
		/// <summary>
		/// Hashes the same pointer that Equals compares, so equal wrappers produce equal hash
		/// codes, as dictionaries and sets require.
		/// </summary>
		public override int GetHashCode()
		{
			return RenderTarget.RenderTarget_getPtr(self).GetHashCode();
		}
		protected virtual void SetOwner(bool owner)
		{
			RenderTarget.RenderTarget_setOwner(self, owner);
		}
		/// <summary>
		/// Any positive native result counts as owner. Zero and negative values count as not owner.
		/// </summary>
		protected virtual bool GetOwner()
		{
			return RenderTarget.RenderTarget_isOwner(self) > 0;
		}
		/// <summary>
		/// Goes through the virtual GetOwner and SetOwner, so a subclass override of either also
		/// changes this property.
		/// </summary>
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
		/// <summary>
		/// Creates a new native render target and wraps the returned pointer. This wrapper then
		/// calls the native destructor for it on Dispose or finalization.
		/// </summary>
		public RenderTarget() : this(RenderTarget.RenderTarget_create()) { }
		/// <summary>
		/// Calls the native destroy function only. It does not set disposed, so the later dtor call
		/// still happens.
		/// </summary>
		public void Destroy()
		{
			RenderTarget.RenderTarget_destroy(self);
		}
		/// <summary>
		/// The texture handle comes from Texture.GetSelf, and the slot is passed unchanged, with no
		/// range check on the managed side.
		/// </summary>
		public void BindColorTexture(int slot, Texture texture)
		{
			RenderTarget.RenderTarget_bindColorTexture(self, slot, Texture.GetSelf(texture));
		}
		/// <summary>
		/// Each call that finds a texture builds a new Texture wrapper around the returned pointer.
		/// Repeated calls return different managed instances for the same native texture.
		/// </summary>
		public Texture GetColorTexture(int slot)
		{
			IntPtr ptr = RenderTarget.RenderTarget_getColorTexture(self, slot);
			return ptr == IntPtr.Zero ? null : new Texture(ptr);
		}
		public void BindColorTexture2D(int slot, Texture texture, int mip = 0)
		{
			RenderTarget.RenderTarget_bindColorTexture2D(self, slot, Texture.GetSelf(texture), mip);
		}
		/// <summary>
		/// The defaults (-1 for layer, 0 for mip) are forwarded unchanged to native code, which
		/// decides what they select. The same pattern holds for the face and depth parameters of
		/// the other bind overloads.
		/// </summary>
		public void BindColorTexture2DArray(int slot, Texture texture, int layer = -1, int mip = 0)
		{
			RenderTarget.RenderTarget_bindColorTexture2DArray(self, slot, Texture.GetSelf(texture), layer, mip);
		}
		public void BindColorTextureCube(int slot, Texture texture, int face = -1, int mip = 0)
		{
			RenderTarget.RenderTarget_bindColorTextureCube(self, slot, Texture.GetSelf(texture), face, mip);
		}
		public void BindColorTextureCubeArray(int slot, Texture texture, int layer = -1, int face = -1, int mip = 0)
		{
			RenderTarget.RenderTarget_bindColorTextureCubeArray(self, slot, Texture.GetSelf(texture), layer, face, mip);
		}
		public void BindColorTexture3D(int slot, Texture texture, int depth = -1, int mip = 0)
		{
			RenderTarget.RenderTarget_bindColorTexture3D(self, slot, Texture.GetSelf(texture), depth, mip);
		}
		public void UnbindColorTexture(int slot)
		{
			RenderTarget.RenderTarget_unbindColorTexture(self, slot);
		}
		public void UnbindColorTextures()
		{
			RenderTarget.RenderTarget_unbindColorTextures(self);
		}
		/// <summary>
		/// The depth binding takes no slot, unlike the color and unordered-access bindings.
		/// </summary>
		public void BindDepthTexture(Texture texture)
		{
			RenderTarget.RenderTarget_bindDepthTexture(self, Texture.GetSelf(texture));
		}
		public void BindDepthTexture2D(Texture texture, int mip = 0)
		{
			RenderTarget.RenderTarget_bindDepthTexture2D(self, Texture.GetSelf(texture), mip);
		}
		public void BindDepthTexture2DArray(Texture texture, int layer = -1, int mip = 0)
		{
			RenderTarget.RenderTarget_bindDepthTexture2DArray(self, Texture.GetSelf(texture), layer, mip);
		}
		public void BindDepthTextureCube(Texture texture, int face = -1, int mip = 0)
		{
			RenderTarget.RenderTarget_bindDepthTextureCube(self, Texture.GetSelf(texture), face, mip);
		}
		public void BindDepthTextureCubeArray(Texture texture, int layer = -1, int face = -1, int mip = 0)
		{
			RenderTarget.RenderTarget_bindDepthTextureCubeArray(self, Texture.GetSelf(texture), layer, face, mip);
		}
		public void UnbindDepthTexture()
		{
			RenderTarget.RenderTarget_unbindDepthTexture(self);
		}
		/// <summary>
		/// Both flags default to false and go to native code as single bytes. The texture-type
		/// overloads below add layer, face, depth and mip in the same positional order as their
		/// imports.
		/// </summary>
		public void BindUnorderedAccessTexture(int slot, Texture texture, bool writeonly = false, bool atomic = false)
		{
			RenderTarget.RenderTarget_bindUnorderedAccessTexture(self, slot, Texture.GetSelf(texture), writeonly, atomic);
		}
		public void BindUnorderedAccessTexture2D(int slot, Texture texture, bool writeonly = false, bool atomic = false, int mip = 0)
		{
			RenderTarget.RenderTarget_bindUnorderedAccessTexture2D(self, slot, Texture.GetSelf(texture), writeonly, atomic, mip);
		}
		public void BindUnorderedAccessTexture2DArray(int slot, Texture texture, bool writeonly = false, bool atomic = false, int layer = -1, int mip = 0)
		{
			RenderTarget.RenderTarget_bindUnorderedAccessTexture2DArray(self, slot, Texture.GetSelf(texture), writeonly, atomic, layer, mip);
		}
		public void BindUnorderedAccessTextureCube(int slot, Texture texture, bool writeonly = false, bool atomic = false, int face = -1, int mip = 0)
		{
			RenderTarget.RenderTarget_bindUnorderedAccessTextureCube(self, slot, Texture.GetSelf(texture), writeonly, atomic, face, mip);
		}
		public void BindUnorderedAccessTextureCubeArray(int slot, Texture texture, bool writeonly = false, bool atomic = false, int layer = -1, int face = -1, int mip = 0)
		{
			RenderTarget.RenderTarget_bindUnorderedAccessTextureCubeArray(self, slot, Texture.GetSelf(texture), writeonly, atomic, layer, face, mip);
		}
		public void BindUnorderedAccessTexture3D(int slot, Texture texture, bool writeonly = false, bool atomic = false, int depth = -1, int mip = 0)
		{
			RenderTarget.RenderTarget_bindUnorderedAccessTexture3D(self, slot, Texture.GetSelf(texture), writeonly, atomic, depth, mip);
		}
		public void UnbindUnorderedAccessTexture(int slot)
		{
			RenderTarget.RenderTarget_unbindUnorderedAccessTexture(self, slot);
		}
		public void UnbindUnorderedAccessTextures()
		{
			RenderTarget.RenderTarget_unbindUnorderedAccessTextures(self);
		}
		/// <summary>
		/// The buffer handle is obtained through StructuredBuffer.GetSelf, in the same way textures
		/// are passed to the texture bindings.
		/// </summary>
		public void BindStructuredBuffer(int slot, StructuredBuffer buffer)
		{
			RenderTarget.RenderTarget_bindStructuredBuffer(self, slot, StructuredBuffer.GetSelf(buffer));
		}
		public void UnbindStructuredBuffer(int slot)
		{
			RenderTarget.RenderTarget_unbindStructuredBuffer(self, slot);
		}
		public void UnbindStructuredBuffers()
		{
			RenderTarget.RenderTarget_unbindStructuredBuffers(self);
		}
		/// <summary>
		/// Each read makes a native call through the protected helper, so the value reflects the
		/// native state at that moment rather than a cached flag.
		/// </summary>
		public bool IsEnabled
		{
			get { return InternalIsEnabled(); }
		}
		protected bool InternalIsEnabled()
		{
			return RenderTarget.RenderTarget_isEnabled(self);
		}
		/// <summary>
		/// Also queried from native code on every read. No managed code updates it.
		/// </summary>
		public bool IsCompleted
		{
			get { return InternalIsCompleted(); }
		}
		protected bool InternalIsCompleted()
		{
			return RenderTarget.RenderTarget_isCompleted(self);
		}
		/// <summary>
		/// Enable, EnableCompute and Disable change no managed state. Any effect shows up only
		/// through native queries such as IsEnabled.
		/// </summary>
		public void Enable()
		{
			RenderTarget.RenderTarget_enable(self);
		}
		public void EnableCompute()
		{
			RenderTarget.RenderTarget_enableCompute(self);
		}
		public void Disable()
		{
			RenderTarget.RenderTarget_disable(self);
		}
		public void Flush()
		{
			RenderTarget.RenderTarget_flush(self);
		}
		/// <summary>
		/// Forwards a single native call. Individual unbinds are exposed separately per resource
		/// kind above.
		/// </summary>
		public void UnbindAll()
		{
			RenderTarget.RenderTarget_unbindAll(self);
		}
	}
}
