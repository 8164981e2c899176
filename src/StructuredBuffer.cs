/*
 * Wraps a native structured-buffer object from the wrapper library through P/Invoke and forwards
 * each public member to one exported function. The native pointer lives in `self`, which every
 * import receives as its first argument. The public constructor asks the native side for a new
 * object, and `Dispose` or the finalizer later calls the native destructor at most once, guarded
 * by `disposed`. Equality and hashing compare the native pointers from `getPtr`, not managed
 * references. A null wrapper passed to native code is replaced by one lazily created placeholder
 * object shared by the class.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class StructuredBuffer : IDisposable
	{
		/// <summary>
		/// Pairs this wrapper with its native pointer, so the garbage collector keeps the wrapper
		/// alive for the length of each native call that receives it.
		/// </summary>
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr StructuredBuffer_createEmptyPtr();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr StructuredBuffer_getPtr(HandleRef self);

		/// <summary>
		/// Native boolean results are marshalled as one byte (`U1`) instead of the default
		/// four-byte Win32 BOOL, so the byte width must agree with the native export.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool StructuredBuffer_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool StructuredBuffer_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool StructuredBuffer_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_setOwner(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool owner);

		/// <summary>
		/// Unlike the other queries, this returns an int, and `GetOwner` turns it into a bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int StructuredBuffer_isOwner(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr StructuredBuffer_create();

		/// <summary>
		/// This overload takes an unmanaged `data` pointer alongside the element size and count,
		/// while `create_2` takes no data pointer; the int result is returned to the caller
		/// unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int StructuredBuffer_create_1(HandleRef self, int flags, IntPtr data, uint structure_size, uint num_elements);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int StructuredBuffer_create_2(HandleRef self, int flags, uint structure_size, uint num_elements);

		/// <summary>
		/// `data` is passed through as a raw pointer, and the managed side does no size or null
		/// checking before the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int StructuredBuffer_getData(HandleRef self, IntPtr data);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_clear(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_destroy(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_clearBuffer(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_copy(HandleRef self, HandleRef src);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int StructuredBuffer_getNumElements(HandleRef self);

		/// <summary>
		/// The string is marshalled by the custom `UTF8Marshaler` nested in `Wrapper`, and
		/// `getDebugName` uses the same marshaler for its return value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_setDebugName(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler" )]
		internal static extern string StructuredBuffer_getDebugName(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_bindVertex(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_unbindVertex(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_bindControl(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_unbindControl(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_bindEvaluate(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_unbindEvaluate(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_bindGeometry(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_unbindGeometry(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_bindFragment(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_unbindFragment(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_bindCompute(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void StructuredBuffer_unbindCompute(HandleRef self, int unit);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int StructuredBuffer_getGLBufferID(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr StructuredBuffer_getD3D11ShaderResourceView(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr StructuredBuffer_getD3D11UnorderedAccessView(HandleRef self);

		/// <summary>
		/// These are consecutive values rather than separate bits, so OR-ing `IMMUTABLE` (1) with
		/// `CPU_RESOURCE` (2) gives 3, which equals `STAGING`.
		/// </summary>
		public const int GPU_RESOURCE = 0x0;
		public const int IMMUTABLE = 0x1;
		public const int CPU_RESOURCE = 0x2;
		public const int STAGING = 0x3;
		/// <summary>
		/// Set once the native destructor has run, so a second `Dispose` call does not destroy the
		/// native object twice.
		/// </summary>
		private bool disposed;

		/// <summary>
		/// Virtual so derived wrappers can change how the native object is released; both `Dispose`
		/// and the finalizer come through here.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				StructuredBuffer_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps an existing native pointer without creating anything; the public constructor and
		/// `EmptyPtr` both build instances this way.
		/// </summary>
		internal StructuredBuffer(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(StructuredBuffer obj)
		{
			// A null wrapper maps to the shared placeholder handle, so native functions such as
			// `copy` always receive a handle from `createEmptyPtr` rather than one built from a
			// null managed reference.
			return (obj == null) ? EmptyPtr : obj.self;
		}

		private static HandleRef EmptyPtr
		{
			get
			{
				// The placeholder is created on first use and cached in `empty_class`, so later
				// calls reuse the same native object.
				if (empty_class == null)
				{
					var ptr = StructuredBuffer_createEmptyPtr();
					empty_class = new StructuredBuffer(ptr);
				}
				return empty_class.self;
			}
		}

		private static StructuredBuffer empty_class;

		public virtual IntPtr GetPtr()
		{
			return StructuredBuffer_getPtr(self);
		}

		public virtual bool IsValidPtr
		{
			get { return StructuredBuffer_isValidPtr(self); }
		}

		public virtual bool IsNullPtr
		{
			get { return StructuredBuffer_isNullPtr(self); }
		}

		public virtual void DeleteLater()
		{
			StructuredBuffer_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted
		{
			get { return StructuredBuffer_isDeletedPtr(self); }
		}

		public virtual void DeleteForce()
		{
			StructuredBuffer_deleteForcePtr(self);
		}

		public void Dispose()
		{
			DeleteNativeObject();
			// Runs after the native object is released, so the finalizer does not repeat the work
			// for an already disposed wrapper.
			GC.SuppressFinalize(this);
		}

		~StructuredBuffer()
		{
			// Fallback for wrappers that were never disposed, so their native object is still
			// destroyed when the garbage collector finalizes them.
			DeleteNativeObject();
		}

		public static bool operator ==(StructuredBuffer left, StructuredBuffer right)
		{
			// Uses `ReferenceEquals` instead of `==` to test for null, because `==` here would
			// call this operator again. A non-null left operand goes on to `Equals`, which returns
			// false for a null right operand.
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null)) return true;
				else return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(StructuredBuffer left, StructuredBuffer right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Lets `if (buffer)` test two things in one step: a null reference gives false without
		/// touching native code, and otherwise the native validity check decides.
		/// </summary>
		public static implicit operator bool(StructuredBuffer obj)
		{
			return ((obj != null) && obj.IsValidPtr);
		}

		public bool Equals(StructuredBuffer other)
		{
			// With a null `other`, this check goes through `operator ==`, and both sides null
			// gives true, so `Equals` returns false. With a non-null `other`, it ends in
			// `other.Equals(null)`, which returns false.
			if (other == null) return false;
			// Two distinct wrappers around the same native object compare equal. `GetHashCode`
			// hashes that same pointer, so equal wrappers hash alike.
			return StructuredBuffer_getPtr(self) == StructuredBuffer_getPtr(other.self);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as StructuredBuffer);
		}

		public override int GetHashCode()
		{
			return StructuredBuffer_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner)
		{
			StructuredBuffer_setOwner(self, owner);
		}

		protected virtual bool GetOwner()
		{
			// Any positive native result counts as owner, so 0 and negative values both read as
			// false.
			return (StructuredBuffer_isOwner(self) > 0);
		}

		public virtual bool Owner
		{
			get { return GetOwner(); }
			set { SetOwner(value); }
		}

		/// <summary>
		/// Creates a fresh native object and wraps it; `Create` is a separate call on this
		/// instance.
		/// </summary>
		public StructuredBuffer() : this(StructuredBuffer_create()) { }
		public int Create(int flags, IntPtr data, uint structure_size, uint num_elements) { return StructuredBuffer_create_1(self, flags, data, structure_size, num_elements); }
		public int Create(int flags, uint structure_size, uint num_elements) { return StructuredBuffer_create_2(self, flags, structure_size, num_elements); }
		public int GetData(IntPtr data) { return StructuredBuffer_getData(self, data); }
		public void Clear() { StructuredBuffer_clear(self); }
		public void Destroy() { StructuredBuffer_destroy(self); }
		public void ClearBuffer() { StructuredBuffer_clearBuffer(self); }
		/// <summary>
		/// `src` goes through `GetSelf`, so a null source reaches native code as the shared
		/// placeholder handle rather than a null managed reference.
		/// </summary>
		public void Copy(StructuredBuffer src) { StructuredBuffer_copy(self, StructuredBuffer.GetSelf(src)); }
		protected int InternalGetNumElements() { return StructuredBuffer_getNumElements(self); }
		/// <summary>
		/// Not cached: every read makes a native call, so the value follows whatever the native
		/// object holds at that moment.
		/// </summary>
		public int NumElements { get => InternalGetNumElements(); }
		protected void InternalSetDebugName(string name) { StructuredBuffer_setDebugName(self, name); }
		protected string InternalGetDebugName() { return StructuredBuffer_getDebugName(self); }
		/// <summary>
		/// Both accessors cross the UTF-8 marshaler on every get and set.
		/// </summary>
		public string DebugName { get => InternalGetDebugName(); set => InternalSetDebugName(value); }
		/// <summary>
		/// Each stage has a bind/unbind pair, and `unit` is passed to native code unchanged and
		/// unchecked.
		/// </summary>
		public void BindVertex(int unit) { StructuredBuffer_bindVertex(self, unit); }
		public void UnbindVertex(int unit) { StructuredBuffer_unbindVertex(self, unit); }
		public void BindControl(int unit) { StructuredBuffer_bindControl(self, unit); }
		public void UnbindControl(int unit) { StructuredBuffer_unbindControl(self, unit); }
		public void BindEvaluate(int unit) { StructuredBuffer_bindEvaluate(self, unit); }
		public void UnbindEvaluate(int unit) { StructuredBuffer_unbindEvaluate(self, unit); }
		public void BindGeometry(int unit) { StructuredBuffer_bindGeometry(self, unit); }
		public void UnbindGeometry(int unit) { StructuredBuffer_unbindGeometry(self, unit); }
		public void BindFragment(int unit) { StructuredBuffer_bindFragment(self, unit); }
		public void UnbindFragment(int unit) { StructuredBuffer_unbindFragment(self, unit); }
		public void BindCompute(int unit) { StructuredBuffer_bindCompute(self, unit); }
		public void UnbindCompute(int unit) { StructuredBuffer_unbindCompute(self, unit); }
		/// <summary>
		/// These accessors return native identifiers as raw values (an int id and two IntPtr
		/// views), with no wrapping or lifetime management on the managed side.
		/// </summary>
		public int GetGLBufferID() { return StructuredBuffer_getGLBufferID(self); }
		public IntPtr GetD3D11ShaderResourceView() { return StructuredBuffer_getD3D11ShaderResourceView(self); }
		public IntPtr GetD3D11UnorderedAccessView() { return StructuredBuffer_getD3D11UnorderedAccessView(self); }
	}
}

#pragma warning restore 1591
