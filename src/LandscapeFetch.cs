/*
 * Wraps a native landscape fetch object, exported by the DravorixWrapper_double_x64d library, in a
 * disposable managed class. Each instance holds a HandleRef named self, and every property and
 * method forwards it to one extern function, so no state is kept on the managed side apart from
 * the disposed flag. The public constructor creates the native object; Dispose or the finalizer
 * destroys it once. Static batch methods turn an array of wrappers into raw handles, with null
 * elements replaced by a shared empty native object. Callback registration keeps each delegate
 * alive through a GCHandle that is passed to the native side along with the function pointer.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public unsafe partial class LandscapeFetch : IDisposable
	{
		/// <summary>
		/// Holds the shared wrapper whose handle stands in for a null LandscapeFetch. It is created
		/// on the first read of EmptyPtr and reused after that.
		/// </summary>
		static LandscapeFetch empty_class = null;
		/// <summary>
		/// Every extern in this class uses the Cdecl convention and the same library. Each bool
		/// return is marshalled as a single byte (I1), so the native functions must return a
		/// one-byte boolean.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr LandscapeFetch_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr LandscapeFetch_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_setOwner(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int LandscapeFetch_isOwner(HandleRef self);

		/// <summary>
		/// Set once the native destructor has run. It stops a second dtor call, for example when
		/// Dispose is called twice on the same instance.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Runs from both Dispose and the finalizer. Because it may run on the finalizer thread, it
		/// touches only self and the flag. Subclasses that override it must keep the single-call
		/// guard.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				// The HandleRef keeps this wrapper reachable until the native call returns, so the
				// wrapper cannot be finalized while dtor is still running.
				LandscapeFetch_dtor(self);
				disposed = true;
			}
		}
		
		/// <summary>
		/// A wrapper creation. For internal use only.
		/// @param ptr Handle to the Dravorix object.
		/// </summary>
		internal LandscapeFetch(IntPtr ptr)
		{
			// Pairs the wrapper with the pointer so the garbage collector treats the wrapper as in
			// use during each P/Invoke call. The pointer is stored as given, without a zero check.
			self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Maps a null wrapper to the empty native object, so native functions receive a real
		/// handle instead of zero. For example, a batch of {a, null} sends a's handle followed by
		/// the empty object's handle.
		/// </summary>
		internal static HandleRef GetSelf(LandscapeFetch obj) => obj == null ? EmptyPtr : obj.self;
		internal HandleRef self;

		/// <summary>
		/// Lazily creates the shared empty object through createEmptyPtr on the first call and
		/// returns the same handle on every later call.
		/// </summary>
		static HandleRef EmptyPtr
		{
			get
			{
				if (empty_class == null)
				{
					IntPtr ptr = LandscapeFetch_createEmptyPtr();
					empty_class = new LandscapeFetch(ptr);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Asks the native side for its pointer rather than returning self.Handle. Equality and
		/// hashing compare this value.
		/// </summary>
		public virtual IntPtr GetPtr()
		{
			return LandscapeFetch_getPtr(self);
		}

		/// <summary>
		/// Queried from the native side on every read; the result is not cached.
		/// </summary>
		public virtual bool IsValidPtr
		{
			get
			{
				return LandscapeFetch_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr
		{
			get
			{
				return LandscapeFetch_isNullPtr(self);
			}
		}

		/// <summary>
		/// DeleteLater and DeleteForce only forward to native calls. Neither one sets the disposed
		/// flag, so Dispose still calls dtor afterwards.
		/// </summary>
		public virtual void DeleteLater()
		{
			LandscapeFetch_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted
		{
			get
			{
				return LandscapeFetch_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce()
		{
			LandscapeFetch_deleteForcePtr(self);
		}

		/// <summary>
		/// Destroys the native object first, then suppresses finalization so the finalizer does not
		/// run for an already released object.
		/// </summary>
		public void Dispose()
		{
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Covers wrappers that were never disposed. The disposed flag makes this call do nothing
		/// if Dispose already ran.
		/// </summary>
		~LandscapeFetch()
		{
			DeleteNativeObject();
		}

		/// <summary>
		/// Uses "is null" so this operator does not call itself recursively. Two nulls are equal,
		/// and a null on one side only is unequal. Otherwise the check falls to Equals, which
		/// returns false when right is null.
		/// </summary>
		public static bool operator==(LandscapeFetch left, LandscapeFetch right)
		{
			if (left is null)
			{
				if (right is null) return true;
				else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator!=(LandscapeFetch left, LandscapeFetch right) => !(left == right);

		/// <summary>
		/// Lets a wrapper be used directly in a condition. A null reference gives false without any
		/// native call; otherwise the result is whatever IsValidPtr reports.
		/// </summary>
		public static implicit operator bool(LandscapeFetch obj) => obj is not null && obj.IsValidPtr;

		public bool Equals(LandscapeFetch other)
		{
			if (other is null) return false;
			// Two distinct managed wrappers are equal when the native side reports the same
			// pointer for both, so identity is decided by the native object, not by the wrapper.
			return LandscapeFetch_getPtr(self) == LandscapeFetch_getPtr(other.self);
		}

		public override bool Equals(object obj) => Equals(obj as LandscapeFetch);

		/// <summary>
		/// Hashes the same native pointer that Equals compares. This keeps wrappers that compare
		/// equal on the same hash in dictionaries and sets.
		/// </summary>
		public override int GetHashCode() => LandscapeFetch_getPtr(self).GetHashCode();

		#region delegates
		/// <summary>
		/// Marked Cdecl because the native side calls these delegates through the function pointers
		/// produced in AddStartCallback and AddEndCallback.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void StartDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void EndDelegate();
		#endregion
		#region own functions

		protected virtual void SetOwner(bool owner)
		{
			LandscapeFetch_setOwner(self, owner);
		}

		protected virtual bool GetOwner()
		{
			// Converts the native int flag to bool; for example, a return of 1 gives true and a
			// return of 0 gives false.
			return LandscapeFetch_isOwner(self) > 0;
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

		#endregion 

		#region static functions

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr LandscapeFetch_create();

		#endregion 

		/// <summary>
		/// Creates a new native object and hands its pointer to the internal constructor, which
		/// wraps it in self.
		/// </summary>
		public LandscapeFetch() : this(LandscapeFetch_create())
		{
		}

		#region variables and properties
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_getPosition(HandleRef self, out dvec3 ret);
		protected dvec3 InternalGetPosition()
		{
			dvec3 ret;
			LandscapeFetch_getPosition(self, out ret);
			return ret;
		}
		public dvec3 Position => InternalGetPosition();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LandscapeFetch_getHeight(HandleRef self);
		protected float InternalGetHeight()
		{
			float ret = LandscapeFetch_getHeight(self);
			return ret;
		}
		public float Height => InternalGetHeight();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_isIntersection(HandleRef self);
		protected bool InternalIsIntersection()
		{
			bool ret = LandscapeFetch_isIntersection(self);
			return ret;
		}
		public bool IsIntersection => InternalIsIntersection();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_getNormal(HandleRef self, out vec3 ret);
		protected vec3 InternalGetNormal()
		{
			vec3 ret;
			LandscapeFetch_getNormal(self, out ret);
			return ret;
		}
		public vec3 Normal => InternalGetNormal();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_getAlbedo(HandleRef self, out vec4 ret);
		protected vec4 InternalGetAlbedo()
		{
			vec4 ret;
			LandscapeFetch_getAlbedo(self, out ret);
			return ret;
		}
		public vec4 Albedo => InternalGetAlbedo();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LandscapeFetch_getMask(HandleRef self, int num);
		public float GetMask(int num)
		{
			float ret = LandscapeFetch_getMask(self, num);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_setUses(HandleRef self, int uses);
		protected void InternalSetUses(int uses)
		{
			LandscapeFetch_setUses(self, uses);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int LandscapeFetch_getUses(HandleRef self);
		protected int InternalGetUses()
		{
			int ret = LandscapeFetch_getUses(self);
			return ret;
		}
		public int Uses
		{
			get => InternalGetUses();
			set => InternalSetUses(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_setUsesHeight(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)] bool height);
		protected void InternalSetUsesHeight(bool height)
		{
			LandscapeFetch_setUsesHeight(self, height);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_isUsesHeight(HandleRef self);
		protected bool InternalIsUsesHeight()
		{
			bool ret = LandscapeFetch_isUsesHeight(self);
			return ret;
		}
		public bool UsesHeight
		{
			get => InternalIsUsesHeight();
			set => InternalSetUsesHeight(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_setUsesNormal(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)] bool normal);
		protected void InternalSetUsesNormal(bool normal)
		{
			LandscapeFetch_setUsesNormal(self, normal);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_isUsesNormal(HandleRef self);
		protected bool InternalIsUsesNormal()
		{
			bool ret = LandscapeFetch_isUsesNormal(self);
			return ret;
		}
		public bool UsesNormal
		{
			get => InternalIsUsesNormal();
			set => InternalSetUsesNormal(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_setUsesAlbedo(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)] bool albedo);
		protected void InternalSetUsesAlbedo(bool albedo)
		{
			LandscapeFetch_setUsesAlbedo(self, albedo);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_isUsesAlbedo(HandleRef self);
		protected bool InternalIsUsesAlbedo()
		{
			bool ret = LandscapeFetch_isUsesAlbedo(self);
			return ret;
		}
		public bool UsesAlbedo
		{
			get => InternalIsUsesAlbedo();
			set => InternalSetUsesAlbedo(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_isUsesMask(HandleRef self, int num);
		public bool IsUsesMask(int num)
		{
			bool ret = LandscapeFetch_isUsesMask(self, num);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_setUsesMask(HandleRef self, int num, [MarshalAsAttribute(UnmanagedType.I1)] bool val);
		public void SetUsesMask(int num, bool val)
		{
			LandscapeFetch_setUsesMask(self, num, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_setHolesEnabled(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)] bool enabled);
		protected void InternalSetHolesEnabled(bool enabled)
		{
			LandscapeFetch_setHolesEnabled(self, enabled);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_isHolesEnabled(HandleRef self);
		protected bool InternalIsHolesEnabled()
		{
			bool ret = LandscapeFetch_isHolesEnabled(self);
			return ret;
		}
		public bool HolesEnabled
		{
			get => InternalIsHolesEnabled();
			set => InternalSetHolesEnabled(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_setIntersectionPrecision(HandleRef self, float precision);
		protected void InternalSetIntersectionPrecision(float precision)
		{
			LandscapeFetch_setIntersectionPrecision(self, precision);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float LandscapeFetch_getIntersectionPrecision(HandleRef self);
		protected float InternalGetIntersectionPrecision()
		{
			float ret = LandscapeFetch_getIntersectionPrecision(self);
			return ret;
		}
		public float IntersectionPrecision
		{
			get => InternalGetIntersectionPrecision();
			set => InternalSetIntersectionPrecision(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_setIntersectionPositionBegin(HandleRef self, in dvec3 begin);
		protected void InternalSetIntersectionPositionBegin(in dvec3 begin)
		{
			LandscapeFetch_setIntersectionPositionBegin(self, in begin);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_getIntersectionPositionBegin(HandleRef self, out dvec3 ret);
		protected dvec3 InternalGetIntersectionPositionBegin()
		{
			dvec3 ret;
			LandscapeFetch_getIntersectionPositionBegin(self, out ret);
			return ret;
		}
		public dvec3 IntersectionPositionBegin
		{
			get => InternalGetIntersectionPositionBegin();
			set => InternalSetIntersectionPositionBegin(in value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_setIntersectionPositionEnd(HandleRef self, in dvec3 end);
		protected void InternalSetIntersectionPositionEnd(in dvec3 end)
		{
			LandscapeFetch_setIntersectionPositionEnd(self, in end);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_getIntersectionPositionEnd(HandleRef self, out dvec3 ret);
		protected dvec3 InternalGetIntersectionPositionEnd()
		{
			dvec3 ret;
			LandscapeFetch_getIntersectionPositionEnd(self, out ret);
			return ret;
		}
		public dvec3 IntersectionPositionEnd
		{
			get => InternalGetIntersectionPositionEnd();
			set => InternalSetIntersectionPositionEnd(in value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_setFetchPosition(HandleRef self, in dvec2 position);
		protected void InternalSetFetchPosition(in dvec2 position)
		{
			LandscapeFetch_setFetchPosition(self, in position);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_getFetchPosition(HandleRef self, out dvec2 ret);
		protected dvec2 InternalGetFetchPosition()
		{
			dvec2 ret;
			LandscapeFetch_getFetchPosition(self, out ret);
			return ret;
		}
		public dvec2 FetchPosition
		{
			get => InternalGetFetchPosition();
			set => InternalSetFetchPosition(in value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_fetchForce(HandleRef self, in dvec2 position);
		/// <summary>
		/// Sends the given position with the call. The parameterless overload below calls the _1
		/// export and passes only the handle.
		/// </summary>
		public bool FetchForce(in dvec2 position)
		{
			bool ret = LandscapeFetch_fetchForce(self, in position);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_fetchForce_1(HandleRef self);
		public bool FetchForce()
		{
			bool ret = LandscapeFetch_fetchForce_1(self);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_intersectionForce(HandleRef self, in dvec3 p0, in dvec3 p1);
		/// <summary>
		/// Takes two explicit points. The parameterless overload calls the _1 export with the
		/// handle alone.
		/// </summary>
		public bool IntersectionForce(in dvec3 p0, in dvec3 p1)
		{
			bool ret = LandscapeFetch_intersectionForce(self, in p0, in p1);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_intersectionForce_1(HandleRef self);
		public bool IntersectionForce()
		{
			bool ret = LandscapeFetch_intersectionForce_1(self);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_fetchAsync(HandleRef self, in dvec2 position, [MarshalAsAttribute(UnmanagedType.I1)] bool critical);
		/// <summary>
		/// critical defaults to false and is forwarded as a one-byte bool. This method returns
		/// nothing; completion is observed through Wait, IsAsyncCompleted or the registered
		/// callbacks.
		/// </summary>
		public void FetchAsync(in dvec2 position, bool critical = false)
		{
			LandscapeFetch_fetchAsync(self, in position, critical);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_fetchAsync_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)] bool critical);
		public void FetchAsync(bool critical = false)
		{
			LandscapeFetch_fetchAsync_1(self, critical);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_intersectionAsync(HandleRef self, in dvec3 p0, in dvec3 p1, [MarshalAsAttribute(UnmanagedType.I1)] bool critical);
		public void IntersectionAsync(in dvec3 p0, in dvec3 p1, bool critical = false)
		{
			LandscapeFetch_intersectionAsync(self, in p0, in p1, critical);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_intersectionAsync_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)] bool critical);
		public void IntersectionAsync(bool critical = false)
		{
			LandscapeFetch_intersectionAsync_1(self, critical);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_fetchForce_2(IntPtr[] fetches, int fetches_length);
		/// <summary>
		/// Builds a raw IntPtr array with one entry per element, where null elements become the
		/// empty object's handle. The length is passed separately. A null array throws from Select
		/// before any native call is made; an empty array sends length 0.
		/// </summary>
		public static void FetchForce(LandscapeFetch[] fetches)
		{
			LandscapeFetch_fetchForce_2(fetches.Select((x) => GetSelf(x).Handle).ToArray(), fetches.Length);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_intersectionForce_2(IntPtr[] fetches, int fetches_length);
		/// <summary>
		/// Uses the same handle conversion as the batch FetchForce, but calls the batch
		/// intersection export.
		/// </summary>
		public static void IntersectionForce(LandscapeFetch[] fetches)
		{
			LandscapeFetch_intersectionForce_2(fetches.Select((x) => GetSelf(x).Handle).ToArray(), fetches.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_fetchAsync_2(IntPtr[] fetches, int fetches_length, [MarshalAsAttribute(UnmanagedType.I1)] bool critical);
		/// <summary>
		/// Batch form of FetchAsync. The same critical flag applies to every element.
		/// </summary>
		public static void FetchAsync(LandscapeFetch[] fetches, bool critical = false)
		{
			LandscapeFetch_fetchAsync_2(fetches.Select((x) => GetSelf(x).Handle).ToArray(), fetches.Length, critical);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_intersectionAsync_2(IntPtr[] fetches, int fetches_length, [MarshalAsAttribute(UnmanagedType.I1)] bool critical);
		/// <summary>
		/// Batch form of IntersectionAsync, with the same handle conversion and a single shared
		/// critical flag.
		/// </summary>
		public static void IntersectionAsync(LandscapeFetch[] fetches, bool critical = false)
		{
			LandscapeFetch_intersectionAsync_2(fetches.Select((x) => GetSelf(x).Handle).ToArray(), fetches.Length, critical);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_wait(IntPtr[] fetches, int fetches_length);
		/// <summary>
		/// Waits on a whole array through one native call, using the same null-to-empty handle
		/// mapping as the batch starters.
		/// </summary>
		public static void Wait(LandscapeFetch[] fetches)
		{
			LandscapeFetch_wait(fetches.Select((x) => GetSelf(x).Handle).ToArray(), fetches.Length);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_wait_1(HandleRef self);
		/// <summary>
		/// Single-object wait, which passes only this wrapper's handle.
		/// </summary>
		public void Wait()
		{
			LandscapeFetch_wait_1(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_isAsyncCompleted(HandleRef self);
		protected bool InternalIsAsyncCompleted()
		{
			bool ret = LandscapeFetch_isAsyncCompleted(self);
			return ret;
		}
		/// <summary>
		/// Polls the native completion state on each read and does not block.
		/// </summary>
		public bool IsAsyncCompleted => InternalIsAsyncCompleted();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr LandscapeFetch_addStartCallback(HandleRef self, IntPtr func, IntPtr handle);
		/// <summary>
		/// A null delegate returns IntPtr.Zero with no native call. GCHandle.Alloc keeps the
		/// delegate alive so the function pointer stays callable. The handle travels to the native
		/// side as an IntPtr. If the native side returns a zero id, the handle is freed at once
		/// because nothing else refers to it. A non-zero id is the value RemoveStartCallback
		/// expects.
		/// </summary>
		public IntPtr AddStartCallback(StartDelegate func)
		{
			if (func is null) return IntPtr.Zero;
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr ret = LandscapeFetch_addStartCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (ret == IntPtr.Zero) handle.Free();
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_removeStartCallback(HandleRef self, IntPtr id);
		/// <summary>
		/// Takes the id returned by AddStartCallback and returns the native result, which is false
		/// when the native side rejects the id.
		/// </summary>
		public bool RemoveStartCallback(IntPtr id)
		{
			bool ret = LandscapeFetch_removeStartCallback(self, id);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_clearStartCallbacks(HandleRef self);
		/// <summary>
		/// Forwards to the native side to clear every start callback registered on this object.
		/// </summary>
		public void ClearStartCallbacks()
		{
			LandscapeFetch_clearStartCallbacks(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr LandscapeFetch_addEndCallback(HandleRef self, IntPtr func, IntPtr handle);
		/// <summary>
		/// Same registration steps as AddStartCallback, for end callbacks: null gives Zero, and the
		/// GCHandle is freed only when the native side returns a zero id.
		/// </summary>
		public IntPtr AddEndCallback(EndDelegate func)
		{
			if (func is null) return IntPtr.Zero;
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr ret = LandscapeFetch_addEndCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (ret == IntPtr.Zero) handle.Free();
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.I1)]
		unsafe internal static extern bool LandscapeFetch_removeEndCallback(HandleRef self, IntPtr id);
		/// <summary>
		/// Takes an id from AddEndCallback and returns the native boolean result.
		/// </summary>
		public bool RemoveEndCallback(IntPtr id)
		{
			bool ret = LandscapeFetch_removeEndCallback(self, id);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void LandscapeFetch_clearEndCallbacks(HandleRef self);
		/// <summary>
		/// Forwards to the native side to clear every end callback registered on this object.
		/// </summary>
		public void ClearEndCallbacks()
		{
			LandscapeFetch_clearEndCallbacks(self);
		}
		#endregion
	}
}
