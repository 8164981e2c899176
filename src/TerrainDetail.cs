/*
 * Wraps a native terrain detail object behind a managed class, forwarding every member through
 * P/Invoke with the HandleRef stored in self. Each public property pairs with protected Internal
 * get and set methods that call the matching extern function, so no value is cached on the managed
 * side and every read crosses into native code. Object-typed properties (detail mask, material)
 * turn wrappers into handles with GetSelf on the way in, and wrap any non-zero returned pointer on
 * the way out. Equality and hashing compare the pointer reported by the native getPtr rather than
 * wrapper identity. The finalizer runs the native destructor through a once-only guard.
 */
#pragma warning disable 0108
namespace Dravorix
{
	using System;
	using System.Runtime.InteropServices;
	
	public partial class TerrainDetail
	{
		/// <summary>
		/// Every import binds by name to an export of the same native library with the Cdecl
		/// convention, so a changed name or parameter list here must match the native side exactly,
		/// or the call fails at runtime rather than at build time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr TerrainDetail_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr TerrainDetail_getPtr(HandleRef self);
		/// <summary>
		/// Marshaling the return as U1 reads a one-byte bool instead of the default four-byte Win32
		/// BOOL; the same attribute is used on every bool return and bool parameter in this class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs (UnmanagedType.U1)]
		internal extern static bool TerrainDetail_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs (UnmanagedType.U1)]
		internal extern static bool TerrainDetail_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs (UnmanagedType.U1)]
		internal extern static bool TerrainDetail_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_dtor(HandleRef self);
		/// <summary>
		/// The marshaler is named by string, with '+' marking a nested type UTF8Marshaler inside
		/// Dravorix.Wrapper, so renaming that type breaks only when a string member is first
		/// called.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setName(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string TerrainDetail_getName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setEnabled(HandleRef self, [MarshalAs (UnmanagedType.U1)]bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs (UnmanagedType.U1)]
		internal extern static bool TerrainDetail_isEnabled(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs (UnmanagedType.U1)]
		internal extern static bool TerrainDetail_isActive(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMinVisibleHeight(HandleRef self, float height);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float TerrainDetail_getMinVisibleHeight(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMaxVisibleHeight(HandleRef self, float height);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float TerrainDetail_getMaxVisibleHeight(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMinFadeHeight(HandleRef self, float height);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float TerrainDetail_getMinFadeHeight(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMaxFadeHeight(HandleRef self, float height);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float TerrainDetail_getMaxFadeHeight(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMinVisibleTexelSize(HandleRef self, float size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float TerrainDetail_getMinVisibleTexelSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMaxVisibleTexelSize(HandleRef self, float size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float TerrainDetail_getMaxVisibleTexelSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMinFadeTexelSize(HandleRef self, float size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float TerrainDetail_getMinFadeTexelSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMaxFadeTexelSize(HandleRef self, float size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float TerrainDetail_getMaxFadeTexelSize(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMaskByAlbedo(HandleRef self, in vec4 albedo);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_getMaskByAlbedo(HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMaskThreshold(HandleRef self, float threshold);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float TerrainDetail_getMaskThreshold(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMaskContrast(HandleRef self, float contrast);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float TerrainDetail_getMaskContrast(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setDetailMask(HandleRef self, HandleRef mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr TerrainDetail_getDetailMask(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMaterialPath(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string TerrainDetail_getMaterialPath(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMaterialGUID(HandleRef self, in UGUID materialguid);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_getMaterialGUID(HandleRef self, out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void TerrainDetail_setMaterial(HandleRef self, HandleRef material);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr TerrainDetail_getMaterial(HandleRef self);
		/// <summary>
		/// These two return raw pointers; turning one into a managed object means wrapping it, as
		/// the detail mask and material getters do with their own pointers.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr TerrainDetail_copy(HandleRef self, HandleRef dest_detail);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr TerrainDetail_clone(HandleRef self);
		/// <summary>
		/// Set once the native destructor has run, so later calls to DeleteNativeObject do nothing.
		/// </summary>
		bool disposed = false;

		/// <summary>
		/// Reached from the finalizer; an override replaces this guard and has to keep the
		/// destructor from running twice itself.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				TerrainDetail_dtor(self);
				disposed = true;
			}
		}
		
		/// <summary>
		/// Wraps whatever pointer it is given, including zero, without checking it. HandleRef keeps
		/// this wrapper reachable for the length of each P/Invoke call, so the finalizer cannot run
		/// while native code is still using the pointer.
		/// </summary>
		internal TerrainDetail(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// A null wrapper maps to the shared empty object's handle, so native functions receive
		/// that object rather than a zero pointer.
		/// </summary>
		internal static HandleRef GetSelf(TerrainDetail obj)
		{
			return obj == null ? EmptyPtr : obj.self;
		}
		
		internal HandleRef self;
		/// <summary>
		/// Created on first use of EmptyPtr and kept for the life of the process; it is never
		/// reset.
		/// </summary>
		private static TerrainDetail empty_class;
		
		/// <summary>
		/// The first access asks the native side for an empty object and wraps it, and later
		/// accesses return the same handle without another native call.
		/// </summary>
		private static HandleRef EmptyPtr
		{
			get
			{
				if (empty_class == null)
				{
					IntPtr ptr = TerrainDetail_createEmptyPtr();
					empty_class = new TerrainDetail(ptr);
				}
				return empty_class.self;
			}
		}
		
		/// <summary>
		/// Asks the native side for the pointer behind self; Equals and GetHashCode both depend on
		/// this value.
		/// </summary>
		public virtual IntPtr GetPtr()
		{
			return TerrainDetail_getPtr(self);
		}
		
		public virtual bool IsValidPtr
		{
			get
			{
				return TerrainDetail_isValidPtr(self);
			}
		}
		
		public virtual bool IsNullPtr
		{
			get
			{
				return TerrainDetail_isNullPtr(self);
			}
		}
		
		/// <summary>
		/// Neither DeleteLater nor DeleteForce touches the disposed flag, so the finalizer still
		/// calls the native destructor for this wrapper afterwards.
		/// </summary>
		public virtual void DeleteLater()
		{
			TerrainDetail_deleteLaterPtr(self);
		}
		
		public virtual bool IsDeleted
		{
			get
			{
				return TerrainDetail_isDeletedPtr(self);
			}
		}
		
		public virtual void DeleteForce()
		{
			TerrainDetail_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Runs on the finalizer thread at a time the garbage collector chooses.
		/// </summary>
		~TerrainDetail()
		{
			DeleteNativeObject();
		}
		/// <summary>
		/// Casting to object keeps the null checks from calling this operator again. Two nulls are
		/// equal, a null and a non-null are not, and two non-null wrappers are equal when getPtr
		/// reports the same pointer for both, even if they are distinct managed objects.
		/// </summary>
		public static bool operator==(TerrainDetail left, TerrainDetail right)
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
		
		public static bool operator!=(TerrainDetail left, TerrainDetail right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Lets a wrapper be used directly as a condition: a null reference gives false without any
		/// native call, and otherwise the result is IsValidPtr.
		/// </summary>
		public static implicit operator bool(TerrainDetail obj)
		{
			return (object)obj != null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Makes two native calls, one for each side, and compares the pointers they return.
		/// </summary>
		public bool Equals(TerrainDetail other)
		{
			if ((object)other == null)
				return false;
			else
				return TerrainDetail_getPtr(self) == TerrainDetail_getPtr(other.self);
		}
		
		/// <summary>
		/// Anything that is not a TerrainDetail becomes null through the as cast, so the comparison
		/// returns false.
		/// </summary>
		public override bool Equals(object obj)
		{
			return Equals(obj as TerrainDetail);
		}
		
		/// <summary>
		/// Hashes the same pointer Equals compares, so wrappers that compare equal always produce
		/// equal hash codes.
		/// </summary>
		public override int GetHashCode()
		{
			return TerrainDetail_getPtr(self).GetHashCode();
		}
		
		protected void InternalSetName(string name)
		{
			TerrainDetail_setName(self, name);
		}
		
		protected string InternalGetName()
		{
			return TerrainDetail_getName(self);
		}
		
		/// <summary>
		/// Both directions go through the UTF-8 marshaler declared on the extern functions.
		/// </summary>
		public string Name
		{
			set { InternalSetName(value); }
			get { return InternalGetName(); }
		}
		
		protected void InternalSetEnabled(bool enabled)
		{
			TerrainDetail_setEnabled(self, enabled);
		}
		
		protected bool InternalIsEnabled()
		{
			return TerrainDetail_isEnabled(self);
		}
		
		public bool Enabled
		{
			set { InternalSetEnabled(value); }
			get { return InternalIsEnabled(); }
		}
		
		protected bool InternalIsActive()
		{
			return TerrainDetail_isActive(self);
		}
		
		/// <summary>
		/// Read-only and backed by its own native call, separate from the value the Enabled
		/// property sets.
		/// </summary>
		public bool IsActive
		{
			get { return InternalIsActive(); }
		}
		
		protected void InternalSetMinVisibleHeight(float height)
		{
			TerrainDetail_setMinVisibleHeight(self, height);
		}
		
		protected float InternalGetMinVisibleHeight()
		{
			return TerrainDetail_getMinVisibleHeight(self);
		}
		
		/// <summary>
		/// None of the height or texel-size setters check range or order here: setting
		/// MinVisibleHeight to 10 and MaxVisibleHeight to 5 passes both values on unchanged, and
		/// the getters return whatever the native side reports.
		/// </summary>
		public float MinVisibleHeight
		{
			set { InternalSetMinVisibleHeight(value); }
			get { return InternalGetMinVisibleHeight(); }
		}
		
		protected void InternalSetMaxVisibleHeight(float height)
		{
			TerrainDetail_setMaxVisibleHeight(self, height);
		}
		
		protected float InternalGetMaxVisibleHeight()
		{
			return TerrainDetail_getMaxVisibleHeight(self);
		}
		
		public float MaxVisibleHeight
		{
			set { InternalSetMaxVisibleHeight(value); }
			get { return InternalGetMaxVisibleHeight(); }
		}
		
		protected void InternalSetMinFadeHeight(float height)
		{
			TerrainDetail_setMinFadeHeight(self, height);
		}
		
		protected float InternalGetMinFadeHeight()
		{
			return TerrainDetail_getMinFadeHeight(self);
		}
		
		public float MinFadeHeight
		{
			set { InternalSetMinFadeHeight(value); }
			get { return InternalGetMinFadeHeight(); }
		}
		
		protected void InternalSetMaxFadeHeight(float height)
		{
			TerrainDetail_setMaxFadeHeight(self, height);
		}
		
		protected float InternalGetMaxFadeHeight()
		{
			return TerrainDetail_getMaxFadeHeight(self);
		}
		
		public float MaxFadeHeight
		{
			set { InternalSetMaxFadeHeight(value); }
			get { return InternalGetMaxFadeHeight(); }
		}
		
		protected void InternalSetMinVisibleTexelSize(float size)
		{
			TerrainDetail_setMinVisibleTexelSize(self, size);
		}
		
		protected float InternalGetMinVisibleTexelSize()
		{
			return TerrainDetail_getMinVisibleTexelSize(self);
		}
		
		/// <summary>
		/// The four texel-size properties follow the same pattern as the four height properties
		/// above, one extern setter and one extern getter each.
		/// </summary>
		public float MinVisibleTexelSize
		{
			set { InternalSetMinVisibleTexelSize(value); }
			get { return InternalGetMinVisibleTexelSize(); }
		}
		
		protected void InternalSetMaxVisibleTexelSize(float size)
		{
			TerrainDetail_setMaxVisibleTexelSize(self, size);
		}
		
		protected float InternalGetMaxVisibleTexelSize()
		{
			return TerrainDetail_getMaxVisibleTexelSize(self);
		}
		
		public float MaxVisibleTexelSize
		{
			set { InternalSetMaxVisibleTexelSize(value); }
			get { return InternalGetMaxVisibleTexelSize(); }
		}
		
		protected void InternalSetMinFadeTexelSize(float size)
		{
			TerrainDetail_setMinFadeTexelSize(self, size);
		}
		
		protected float InternalGetMinFadeTexelSize()
		{
			return TerrainDetail_getMinFadeTexelSize(self);
		}
		
		public float MinFadeTexelSize
		{
			set { InternalSetMinFadeTexelSize(value); }
			get { return InternalGetMinFadeTexelSize(); }
		}
		
		protected void InternalSetMaxFadeTexelSize(float size)
		{
			TerrainDetail_setMaxFadeTexelSize(self, size);
		}
		
		protected float InternalGetMaxFadeTexelSize()
		{
			return TerrainDetail_getMaxFadeTexelSize(self);
		}
		
		public float MaxFadeTexelSize
		{
			set { InternalSetMaxFadeTexelSize(value); }
			get { return InternalGetMaxFadeTexelSize(); }
		}
		
		protected void InternalSetMaskByAlbedo(in vec4 albedo)
		{
			TerrainDetail_setMaskByAlbedo(self, in albedo);
		}
		
		protected vec4 InternalGetMaskByAlbedo()
		{
			// Left unassigned on purpose; the out parameter guarantees the extern call assigns it
			// before the return.
			vec4 ret;
			TerrainDetail_getMaskByAlbedo(self, out ret);
			return ret;
		}
		
		public vec4 MaskByAlbedo
		{
			// Passes the setter's value parameter by reference to the in method, which forwards it
			// by reference again.
			set { InternalSetMaskByAlbedo(in value); }
			get { return InternalGetMaskByAlbedo(); }
		}
		
		protected void InternalSetMaskThreshold(float threshold)
		{
			TerrainDetail_setMaskThreshold(self, threshold);
		}
		
		protected float InternalGetMaskThreshold()
		{
			return TerrainDetail_getMaskThreshold(self);
		}
		
		/// <summary>
		/// The threshold and contrast are plain floats forwarded unchanged, like the other scalar
		/// properties.
		/// </summary>
		public float MaskThreshold
		{
			set { InternalSetMaskThreshold(value); }
			get { return InternalGetMaskThreshold(); }
		}
		
		protected void InternalSetMaskContrast(float contrast)
		{
			TerrainDetail_setMaskContrast(self, contrast);
		}
		
		protected float InternalGetMaskContrast()
		{
			return TerrainDetail_getMaskContrast(self);
		}
		
		public float MaskContrast
		{
			set { InternalSetMaskContrast(value); }
			get { return InternalGetMaskContrast(); }
		}
		
		protected void InternalSetDetailMask(Dravorix.TerrainDetailMask mask)
		{
			// The mask wrapper is converted to its handle through TerrainDetailMask.GetSelf before
			// the call.
			TerrainDetail_setDetailMask(self, Dravorix.TerrainDetailMask.GetSelf(mask));
		}
		
		protected Dravorix.TerrainDetailMask InternalGetDetailMask()
		{
			IntPtr ptr = TerrainDetail_getDetailMask(self);
			// A zero pointer gives null. Any other pointer gets a new wrapper on every read, so
			// two reads return different managed objects for the same native mask.
			return ptr == IntPtr.Zero ? null : new Dravorix.TerrainDetailMask(ptr);
		}
		
		public Dravorix.TerrainDetailMask DetailMask
		{
			set { InternalSetDetailMask(value); }
			get { return InternalGetDetailMask(); }
		}
		
		protected void InternalSetMaterialPath(string path)
		{
			TerrainDetail_setMaterialPath(self, path);
		}
		
		protected string InternalGetMaterialPath()
		{
			return TerrainDetail_getMaterialPath(self);
		}
		
		public string MaterialPath
		{
			set { InternalSetMaterialPath(value); }
			get { return InternalGetMaterialPath(); }
		}
		
		/// <summary>
		/// The GUID is passed by read-only reference, and the getter below fills a local through
		/// out, just as the vec4 property does.
		/// </summary>
		protected void InternalSetMaterialGUID(in UGUID materialguid)
		{
			TerrainDetail_setMaterialGUID(self, in materialguid);
		}
		
		protected UGUID InternalGetMaterialGUID()
		{
			UGUID ret;
			TerrainDetail_getMaterialGUID(self, out ret);
			return ret;
		}
		
		public UGUID MaterialGUID
		{
			set { InternalSetMaterialGUID(in value); }
			get { return InternalGetMaterialGUID(); }
		}
		
		protected void InternalSetMaterial(Dravorix.Material material)
		{
			// The material is converted to its handle through Material.GetSelf, in the same way as
			// the detail mask.
			TerrainDetail_setMaterial(self, Dravorix.Material.GetSelf(material));
		}
		
		protected Dravorix.Material InternalGetMaterial()
		{
			IntPtr ptr = TerrainDetail_getMaterial(self);
			// Works like the detail mask getter: a zero pointer gives null, and otherwise each
			// read builds a fresh Material wrapper around the returned pointer.
			return ptr == IntPtr.Zero ? null : new Dravorix.Material(ptr);
		}
		
		public Dravorix.Material Material
		{
			set { InternalSetMaterial(value); }
			get { return InternalGetMaterial(); }
		}
		
	}
}
