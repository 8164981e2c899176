/*
 * Wraps a native terrain LOD collection behind a managed class, and its properties and methods
 * forward through P/Invoke to Cdecl functions in a native wrapper library. Each instance holds a
 * HandleRef to its native pointer and passes it to every native call. GetSelf maps a null wrapper
 * to the handle of a shared empty native object, created lazily on first use. The finalizer calls
 * the native destructor at most once per instance, guarded by a flag. Equality and hashing compare
 * the pointers reported by the native getPtr, not managed references.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class TerrainGlobalLods
	{
		/// <summary>
		/// A HandleRef keeps this managed wrapper reachable while a native call that uses the
		/// pointer is running, so the finalizer cannot run in the middle of that call.
		/// </summary>
		internal HandleRef self;
		
		/// <summary>
		/// Created on first use by EmptyPtr. Because this static field keeps referring to it, it is
		/// never finalized while the class is loaded.
		/// </summary>
		private static TerrainGlobalLods empty_class = null;
		
		#region DLLImports
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr TerrainGlobalLods_createEmptyPtr();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr TerrainGlobalLods_getPtr(HandleRef self);
		
		/// <summary>
		/// U1 reads the native result as a one-byte bool instead of the default four-byte Win32
		/// BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool TerrainGlobalLods_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool TerrainGlobalLods_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalLods_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool TerrainGlobalLods_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalLods_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalLods_dtor(HandleRef self);
		
		/// <summary>
		/// String results are decoded by the wrapper's UTF-8 custom marshaler instead of the
		/// default string marshalling.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TerrainGlobalLods_getName(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TerrainGlobalLods_getType(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TerrainGlobalLods_getDataType(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TerrainGlobalLods_getDataFormat(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TerrainGlobalLods_getMaskFormat(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalLods_setNumLayers(HandleRef self, int layers);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TerrainGlobalLods_getNumLayers(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TerrainGlobalLods_getNumLods(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr TerrainGlobalLods_getLod(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TerrainGlobalLods_addLod(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalLods_insertLod(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalLods_removeLod(HandleRef self, int num);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalLods_clearLods(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TerrainGlobalLods_getVideoMemoryUsage(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TerrainGlobalLods_fetch(HandleRef self, in BoundSphere bs, in BoundBox bb, int force);
		
		/// <summary>
		/// Here force is marshalled as a one-byte bool. Fetch passes its force flag as a plain int
		/// instead.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TerrainGlobalLods_fetchData(HandleRef self, double x, double y, out Dravorix.Image.Pixel ret_pixel, int layer, [MarshalAs(UnmanagedType.U1)] bool force);
		
		#endregion
		
		/// <summary>
		/// Set after the native destructor runs, so a second DeleteNativeObject call does nothing.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Called by the finalizer below. It is virtual, so a derived wrapper can change how
		/// teardown works.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				TerrainGlobalLods_dtor(self);
				disposed = true;
			}
		}
		
		/// <summary>
		/// Stores the given pointer as it is. A zero pointer is not rejected here.
		/// </summary>
		internal TerrainGlobalLods(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Lets callers hand a null wrapper to native code. Null becomes the shared empty object's
		/// handle, so native functions never receive a missing handle.
		/// </summary>
		internal static HandleRef GetSelf(TerrainGlobalLods obj)
		{
			return obj == null ? EmptyPtr : obj.self;
		}
		
		private static HandleRef EmptyPtr
		{
			get
			{
				if (empty_class == null)
				{
					IntPtr ptr = TerrainGlobalLods_createEmptyPtr();
					empty_class = new TerrainGlobalLods(ptr);
				}
				return empty_class.self;
			}
		}
		
		#region Getters & Setters
		
		/// <summary>
		/// Returns the pointer as the native side reports it. Equals and GetHashCode rely on this
		/// same value.
		/// </summary>
		public virtual IntPtr GetPtr()
		{
			return TerrainGlobalLods_getPtr(self);
		}
		
		public virtual bool IsValidPtr
		{
			get { return TerrainGlobalLods_isValidPtr(self); }
		}
		
		public virtual bool IsNullPtr
		{
			get { return TerrainGlobalLods_isNullPtr(self); }
		}
		
		public virtual void DeleteLater()
		{
			TerrainGlobalLods_deleteLaterPtr(self);
		}
		
		public virtual bool IsDeleted
		{
			get { return TerrainGlobalLods_isDeletedPtr(self); }
		}
		
		public virtual void DeleteForce()
		{
			TerrainGlobalLods_deleteForcePtr(self);
		}
		
		~TerrainGlobalLods()
		{
			DeleteNativeObject();
		}
		
		/// <summary>
		/// Two nulls are equal, and a null left with a non-null right is unequal. Any other case
		/// goes to Equals, which also returns false when right is null.
		/// </summary>
		public static bool operator ==(TerrainGlobalLods left, TerrainGlobalLods right)
		{
			if (ReferenceEquals(left, null))
			{
				if (ReferenceEquals(right, null))
					return true;
				else
					return false;
			}
			else
				return left.Equals(right);
		}
		
		public static bool operator !=(TerrainGlobalLods left, TerrainGlobalLods right)
		{
			return !(left == right);
		}
		/// <summary>
		/// Lets a wrapper be used in a condition. The != here calls the overloaded operators: obj
		/// != null becomes !(obj == null), which calls obj.Equals(null), which is false, so a
		/// non-null wrapper reaches the native validity check.
		/// </summary>
		public static implicit operator bool(TerrainGlobalLods obj)
		{
			return obj != null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Two different wrapper objects over the same native pointer compare equal. Each
		/// comparison makes two native calls.
		/// </summary>
		public bool Equals(TerrainGlobalLods other)
		{
			if (ReferenceEquals(other, null))
				return false;
			
			return TerrainGlobalLods_getPtr(self) == TerrainGlobalLods_getPtr(other.self);
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as TerrainGlobalLods);
		}
		
		/// <summary>
		/// Hashes the native pointer, so two wrappers that Equals treats as equal get the same
		/// hash.
		/// </summary>
		public override int GetHashCode()
		{
			return TerrainGlobalLods_getPtr(self).GetHashCode();
		}
		
		
		protected string InternalGetName()
		{
			return TerrainGlobalLods_getName(self);
		}
		
		public string Name
		{
			get
			{
				return InternalGetName();
			}
		}
		
		protected int InternalGetType()
		{
			return TerrainGlobalLods_getType(self);
		}
		
		public int Type
		{
			get
			{
				return InternalGetType();
			}
		}
		
		protected int InternalGetDataType()
		{
			return TerrainGlobalLods_getDataType(self);
		}
		
		public int DataType
		{
			get
			{
				return InternalGetDataType();
			}
		}
		
		protected int InternalGetDataFormat()
		{
			return TerrainGlobalLods_getDataFormat(self);
		}
		
		public int DataFormat
		{
			get
			{
				return InternalGetDataFormat();
			}
		}
		
		protected int InternalGetMaskFormat()
		{
			return TerrainGlobalLods_getMaskFormat(self);
		}
		
		public int MaskFormat
		{
			get
			{
				return InternalGetMaskFormat();
			}
		}
		
		protected void InternalSetNumLayers(int layers)
		{
			TerrainGlobalLods_setNumLayers(self, layers);
		}
		
		protected int InternalGetNumLayers()
		{
			return TerrainGlobalLods_getNumLayers(self);
		}
		
		/// <summary>
		/// Both accessors go straight to native code. No range check on the layer count is made on
		/// the managed side.
		/// </summary>
		public int NumLayers
		{
			set	{ InternalSetNumLayers(value); }
			get	{ return InternalGetNumLayers(); }
		}
		
		protected int InternalGetNumLods()
		{
			return TerrainGlobalLods_getNumLods(self);
		}
		
		public int NumLods
		{
			get
			{
				return InternalGetNumLods();
			}
		}
		
		#endregion
		#region Methods
		
		/// <summary>
		/// Wraps whatever native pointer is returned for index num by calling CreateUtils. The
		/// index is not checked here.
		/// </summary>
		public TerrainGlobalLod GetLod(int num)
		{
			return CreateUtils.GetTerrainGlobalLodFromPtr(TerrainGlobalLods_getLod(self, num));
		}
		
		
		/// <summary>
		/// The native integer result is returned unchanged.
		/// </summary>
		public int AddLod()
		{
			return TerrainGlobalLods_addLod(self);
		}
		
		
		/// <summary>
		/// The position num goes to native code without any managed bounds check. The same holds
		/// for RemoveLod.
		/// </summary>
		public void InsertLod(int num)
		{
			TerrainGlobalLods_insertLod(self, num);
		}
		
		
		public void RemoveLod(int num)
		{
			TerrainGlobalLods_removeLod(self, num);
		}
		
		
		public void ClearLods()
		{
			TerrainGlobalLods_clearLods(self);
		}
		
		
		/// <summary>
		/// The text comes through the UTF-8 marshaler declared on the import.
		/// </summary>
		public string GetVideoMemoryUsage()
		{
			return TerrainGlobalLods_getVideoMemoryUsage(self);
		}
		
		/// <summary>
		/// The bound sphere and bound box are passed by read-only reference, not copied into the
		/// call. When the caller omits force, it defaults to 0 and is sent as an int.
		/// </summary>
		public int Fetch(in BoundSphere bs, in BoundBox bb, int force = 0)
		{
			return TerrainGlobalLods_fetch(self, in bs, in bb, force);
		}
		
		/// <summary>
		/// Native code fills ret_pixel through the out parameter. The int status returned by the
		/// native function is passed back unchanged.
		/// </summary>
		public int FetchData(double x, double y, out Image.Pixel ret_pixel, int layer, bool force)
		{
			return TerrainGlobalLods_fetchData(self, x, y, out ret_pixel, layer, force);
		}
		#endregion
	}
}
