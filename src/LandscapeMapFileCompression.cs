// This file was auto-generated. Do not modify
#pragma warning disable 1591

#pragma warning disable CS0108, CS1591, CS8632

using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class LandscapeMapFileCompression : IDisposable
	{
		/// <summary>
		/// Handle to the native object that every wrapper method passes as its first native
		/// argument. HandleRef also keeps this wrapper reachable until a native call returns, so
		/// the finalizer cannot run while a call is still using the pointer.
		/// </summary>
		internal HandleRef self;
		
		/// <summary>
		/// Shared wrapper around the native empty object, created on first use by EmptyPtr and then
		/// kept in this static field for reuse.
		/// </summary>
		static LandscapeMapFileCompression empty_class;
		
		/// <summary>
		/// Each entry point below is looked up by name in the native library named by
		/// Wrapper.DllName and uses the Cdecl convention. A name or signature that does not match
		/// is only found when that method is first called, not when the class loads.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCompression_createEmptyPtr();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCompression_getPtr(HandleRef self);
		/// <summary>
		/// Bool results are marshalled as U1, a single byte, instead of the default four-byte Win32
		/// BOOL. The byte size must match on both sides.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_isValidPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_isNullPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_deleteLaterPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_isDeletedPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_deleteForcePtr(HandleRef self);
		#region Constructors
		/// <summary>
		/// Native destructor; in this class it is reached only through DeleteNativeObject, from
		/// Dispose or the finalizer.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_dtor(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		/// <summary>
		/// Ownership comes back as an int; GetOwner counts any value above zero as true, so 0 and
		/// negatives both read as false.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LandscapeMapFileCompression_isOwner(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCompression_create();
		#endregion
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_isCompressing(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_isDecompressing(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LandscapeMapFileCompression_getProgress(HandleRef self);
		/// <summary>
		/// is_safe is passed straight through; its effect is decided on the native side.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_compress(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool is_safe);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_decompress(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool is_safe);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_stop(HandleRef self);
		/// <summary>
		/// COMPRESSOR_TYPE values cross the boundary as the enum's underlying integer, so its
		/// values must match the native enum.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setHeightCompressor(HandleRef self, Landscape.COMPRESSOR_TYPE compressor);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern Landscape.COMPRESSOR_TYPE LandscapeMapFileCompression_getHeightCompressor(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setAlbedoCompressor(HandleRef self, Landscape.COMPRESSOR_TYPE compressor);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern Landscape.COMPRESSOR_TYPE LandscapeMapFileCompression_getAlbedoCompressor(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setOpacityHeightCompressor(HandleRef self, Landscape.COMPRESSOR_TYPE compressor);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern Landscape.COMPRESSOR_TYPE LandscapeMapFileCompression_getOpacityHeightCompressor(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setMaskCompressor(HandleRef self, int mask, Landscape.COMPRESSOR_TYPE compressor_type);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setMaskOpacityCompressor(HandleRef self, int mask, Landscape.COMPRESSOR_TYPE compressor_type);
		/// <summary>
		/// The mask getters return a plain int, not COMPRESSOR_TYPE as the setters take.
		/// GetMaskCompressor and GetMaskOpacityCompressor pass that int on unchanged, so callers
		/// cast it themselves.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LandscapeMapFileCompression_getMaskCompressor(HandleRef self, int mask);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LandscapeMapFileCompression_getMaskOpacityCompressor(HandleRef self, int mask);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setEnabledAlbedoTextureCompression(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool compression);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_isEnabledAlbedoTextureCompression(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setEnabledOpacityHeightTextureCompression(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool compression);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_isEnabledOpacityHeightTextureCompression(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setEnabledMaskTextureCompression(HandleRef self, int mask, [MarshalAs(UnmanagedType.U1)] bool enable);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setEnabledMaskOpacityTextureCompression(HandleRef self, int mask, [MarshalAs(UnmanagedType.U1)] bool enable);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_isEnabledMaskTextureCompression(HandleRef self, int mask);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_isEnabledMaskOpacityTextureCompression(HandleRef self, int mask);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setCompressorAll(HandleRef self, Landscape.COMPRESSOR_TYPE compressor_type);
		/// <summary>
		/// The cache directory string is converted by Wrapper.UTF8Marshaler in both directions, not
		/// by the default ANSI/Unicode string marshalling.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setCacheDirectory(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string directory);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string LandscapeMapFileCompression_getCacheDirectory(HandleRef self);
		/// <summary>
		/// `in` passes the GUID by read-only reference; the getter's `out` lets native code fill a
		/// struct the caller provides.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_setGUID(HandleRef self, in UGUID guid);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_getGUID(HandleRef self, out UGUID ret);
		/// <summary>
		/// Each add function receives the native function pointer and a GCHandle address as an
		/// opaque handle, and returns an id that the matching remove function later takes. A zero
		/// id is treated by the Add methods as a failed registration.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCompression_addBeginCallback(HandleRef self, IntPtr func, IntPtr handle);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_removeBeginCallback(HandleRef self, IntPtr id);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_clearBeginCallbacks(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCompression_addProgressCallback(HandleRef self, IntPtr func, IntPtr handle);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_removeProgressCallback(HandleRef self, IntPtr id);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_clearProgressCallbacks(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LandscapeMapFileCompression_addEndCallback(HandleRef self, IntPtr func, IntPtr handle);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)][return : MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool LandscapeMapFileCompression_removeEndCallback(HandleRef self, IntPtr id);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LandscapeMapFileCompression_clearEndCallbacks(HandleRef self);
		
		/// <summary>
		/// Set once dtor has been called, so that Dispose followed by the finalizer, or repeated
		/// Dispose calls, reach the native destructor only once.
		/// </summary>
		bool disposed = false;

		/// <summary>
		/// Destroys the native object through dtor at most once per wrapper. It is virtual, so a
		/// subclass that overrides it takes over this guard.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				LandscapeMapFileCompression_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps an existing native pointer as-is without any native call. Both the public
		/// constructor and EmptyPtr create wrappers through this path.
		/// </summary>
		internal LandscapeMapFileCompression(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}
		
		#region Static methods
		
		/// <summary>
		/// Lets a null wrapper be passed to native functions: null maps to the shared empty
		/// object's handle, not to a HandleRef holding a zero pointer.
		/// </summary>
		internal static HandleRef GetSelf(LandscapeMapFileCompression obj) { return obj == null ? EmptyPtr : obj.self; }
		
		static HandleRef EmptyPtr
		{
			get
			{
				// Only the first access calls createEmptyPtr; every later access returns the
				// handle of the same cached wrapper.
				if (empty_class == null)
				{
					IntPtr ptr = LandscapeMapFileCompression_createEmptyPtr();
					empty_class = new LandscapeMapFileCompression(ptr);
				}
				return empty_class.self;
			}
		}
		
		#endregion
		
		#region Converters
		
		/// <summary>
		/// Returns the native address behind the handle; Equals and GetHashCode compare and hash
		/// this value.
		/// </summary>
		public virtual IntPtr GetPtr()
		{
			return LandscapeMapFileCompression_getPtr(self);
		}
		
		/// <summary>
		/// Asks the native side on every read; nothing is cached in the wrapper.
		/// </summary>
		public virtual bool IsValidPtr
		{
			get
			{
				return LandscapeMapFileCompression_isValidPtr(self);
			}
		}
		
		public virtual bool IsNullPtr
		{
			get
			{
				return LandscapeMapFileCompression_isNullPtr(self);
			}
		}
		
		/// <summary>
		/// Only forwards the request to native code; the managed disposed flag is left unchanged,
		/// as it is by DeleteForce.
		/// </summary>
		public virtual void DeleteLater()
		{
			LandscapeMapFileCompression_deleteLaterPtr(self);
		}
		
		public virtual bool IsDeleted
		{
			get
			{
				return LandscapeMapFileCompression_isDeletedPtr(self);
			}
		}
		
		public virtual void DeleteForce()
		{
			LandscapeMapFileCompression_deleteForcePtr(self);
		}
		
		#endregion
		#region Dispose
		
		public void Dispose()
		{
			DeleteNativeObject();
			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		// Use C# destructor syntax for finalization code.
		// This destructor will run only if the Dispose method
		// does not get called.
		~LandscapeMapFileCompression()
		{
			// Runs on the finalizer thread only when Dispose was never called; the disposed flag
			// inside DeleteNativeObject stops a second dtor call.
			DeleteNativeObject();
		}

		#endregion
		#region Comparison
		
		/// <summary>
		/// Both operands are cast to object so the null checks do not call this operator again. Two
		/// nulls compare equal and null against non-null is unequal. Otherwise Equals decides, by
		/// native address.
		/// </summary>
		public static bool operator == (LandscapeMapFileCompression left, LandscapeMapFileCompression right)
		{
	        if (((object)left) == null) {
				if (((object)right) == null) return true; else return false;
	        }
			else return left.Equals(right);
		}
		
		/// <summary>
		/// Defined as the negation of == so the two operators always agree.
		/// </summary>
		public static bool operator != (LandscapeMapFileCompression left, LandscapeMapFileCompression right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Lets `if (compression)` check both that the reference is non-null and that the native
		/// pointer is valid. The null check comes first so IsValidPtr is never read on null.
		/// </summary>
		public static implicit operator bool(LandscapeMapFileCompression obj)
		{
			return ((object)obj != null && obj.IsValidPtr);
		}
		
		/// <summary>
		/// Identity is the native address, not the managed reference. For example, two separate
		/// wrappers built over the same IntPtr compare equal, and a null argument always gives
		/// false.
		/// </summary>
		public bool Equals(LandscapeMapFileCompression other)
	    {
			if ((object)other == null) return false;
			else return LandscapeMapFileCompression_getPtr(self) == LandscapeMapFileCompression_getPtr(other.self);
	    }
		
		/// <summary>
		/// Any object that is not this type becomes null through `as`, and so compares unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			return Equals(obj as LandscapeMapFileCompression);
		}

		/// <summary>
		/// Hashes the same native address Equals compares, so equal wrappers always have equal hash
		/// codes.
		/// </summary>
		public override int GetHashCode()
		{
			return LandscapeMapFileCompression_getPtr(self).GetHashCode();
		}
		
		#endregion
		#region Ownership
		/// <summary>
		/// The flag is stored natively; the wrapper keeps no copy.
		/// </summary>
		protected virtual void SetOwner(bool owner)
		{
			LandscapeMapFileCompression_setOwner(self, owner);
		}
		
		protected virtual bool GetOwner()
		{
			return LandscapeMapFileCompression_isOwner(self) > 0;
		}
		
		/// <summary>
		/// Native object ownership flag.
		/// </summary>
		public virtual bool Owner
		{
			// Every read and write of Owner makes a native call; there is no managed cache to keep
			// in sync.
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
		
		#endregion

		/// <summary>
		/// Default constructor.
		/// </summary>
		public LandscapeMapFileCompression() : this(LandscapeMapFileCompression_create()) {	}

		#region Methods
		/// <summary>
		/// Each public property here forwards to a protected Internal method that makes the native
		/// call, so the property and the method always return the same result.
		/// </summary>
		protected bool InternalIsCompressing()
		{
			return LandscapeMapFileCompression_isCompressing(self);
		}
		public bool IsCompressing { get => InternalIsCompressing(); }
		protected bool InternalIsDecompressing()
		{
			return LandscapeMapFileCompression_isDecompressing(self);
		}
		public bool IsDecompressing { get => InternalIsDecompressing(); }
		/// <summary>
		/// Progress is the raw int from native code; this wrapper neither scales nor clamps it.
		/// </summary>
		protected int InternalGetProgress()
		{
			return LandscapeMapFileCompression_getProgress(self);
		}
		public int Progress { get => InternalGetProgress(); }
		/// <summary>
		/// Returns the native result directly. IsCompressing, Progress and Stop query or control
		/// the operation, but whether this call blocks is decided natively.
		/// </summary>
		public bool Compress(bool is_safe)
		{
			return LandscapeMapFileCompression_compress(self, is_safe);
		}
		
		/// <summary>
		/// Mirrors Compress: is_safe is forwarded and the native bool result is returned unchanged.
		/// </summary>
		public bool Decompress(bool is_safe)
		{
			return LandscapeMapFileCompression_decompress(self, is_safe);
		}
		
		/// <summary>
		/// Forwards to native code and returns nothing, so check IsCompressing or IsDecompressing
		/// to see the current state.
		/// </summary>
		public void Stop()
		{
			LandscapeMapFileCompression_stop(self);
		}
		
		/// <summary>
		/// Stores the height compressor setting on the native object; HeightCompressor reads it
		/// back through the getter below.
		/// </summary>
		protected void InternalSetHeightCompressor(Landscape.COMPRESSOR_TYPE compressor)
		{
			LandscapeMapFileCompression_setHeightCompressor(self, compressor);
		}
		protected Landscape.COMPRESSOR_TYPE InternalGetHeightCompressor()
		{
			return LandscapeMapFileCompression_getHeightCompressor(self);
		}
		public Landscape.COMPRESSOR_TYPE HeightCompressor { get => InternalGetHeightCompressor(); set => InternalSetHeightCompressor(value); }
		protected void InternalSetAlbedoCompressor(Landscape.COMPRESSOR_TYPE compressor)
		{
			LandscapeMapFileCompression_setAlbedoCompressor(self, compressor);
		}
		protected Landscape.COMPRESSOR_TYPE InternalGetAlbedoCompressor()
		{
			return LandscapeMapFileCompression_getAlbedoCompressor(self);
		}
		public Landscape.COMPRESSOR_TYPE AlbedoCompressor { get => InternalGetAlbedoCompressor(); set => InternalSetAlbedoCompressor(value); }
		protected void InternalSetOpacityHeightCompressor(Landscape.COMPRESSOR_TYPE compressor)
		{
			LandscapeMapFileCompression_setOpacityHeightCompressor(self, compressor);
		}
		protected Landscape.COMPRESSOR_TYPE InternalGetOpacityHeightCompressor()
		{
			return LandscapeMapFileCompression_getOpacityHeightCompressor(self);
		}
		public Landscape.COMPRESSOR_TYPE OpacityHeightCompressor { get => InternalGetOpacityHeightCompressor(); set => InternalSetOpacityHeightCompressor(value); }
		/// <summary>
		/// mask is forwarded without any managed range check, so an out-of-range value reaches
		/// native code unchanged.
		/// </summary>
		public void SetMaskCompressor(int mask, Landscape.COMPRESSOR_TYPE compressor_type)
		{
			LandscapeMapFileCompression_setMaskCompressor(self, mask, compressor_type);
		}
		
		/// <summary>
		/// Same as SetMaskCompressor but for the mask opacity setting, also with no range check on
		/// mask.
		/// </summary>
		public void SetMaskOpacityCompressor(int mask, Landscape.COMPRESSOR_TYPE compressor_type)
		{
			LandscapeMapFileCompression_setMaskOpacityCompressor(self, mask, compressor_type);
		}
		
		/// <summary>
		/// The compressor comes back as an int rather than COMPRESSOR_TYPE; cast it to compare with
		/// the values passed to SetMaskCompressor.
		/// </summary>
		public int GetMaskCompressor(int mask)
		{
			return LandscapeMapFileCompression_getMaskCompressor(self, mask);
		}
		
		public int GetMaskOpacityCompressor(int mask)
		{
			return LandscapeMapFileCompression_getMaskOpacityCompressor(self, mask);
		}
		
		/// <summary>
		/// The enable flags for albedo, opacity-height and mask compression are separate native
		/// settings from the compressor types set above.
		/// </summary>
		protected void InternalSetEnabledAlbedoTextureCompression(bool compression)
		{
			LandscapeMapFileCompression_setEnabledAlbedoTextureCompression(self, compression);
		}
		protected bool InternalIsEnabledAlbedoTextureCompression()
		{
			return LandscapeMapFileCompression_isEnabledAlbedoTextureCompression(self);
		}
		public bool EnabledAlbedoTextureCompression { get => InternalIsEnabledAlbedoTextureCompression(); set => InternalSetEnabledAlbedoTextureCompression(value); }
		protected void InternalSetEnabledOpacityHeightTextureCompression(bool compression)
		{
			LandscapeMapFileCompression_setEnabledOpacityHeightTextureCompression(self, compression);
		}
		protected bool InternalIsEnabledOpacityHeightTextureCompression()
		{
			return LandscapeMapFileCompression_isEnabledOpacityHeightTextureCompression(self);
		}
		public bool EnabledOpacityHeightTextureCompression { get => InternalIsEnabledOpacityHeightTextureCompression(); set => InternalSetEnabledOpacityHeightTextureCompression(value); }
		/// <summary>
		/// Per-mask enable flag; mask is passed through unchecked, as in SetMaskCompressor.
		/// </summary>
		public void SetEnabledMaskTextureCompression(int mask, bool enable)
		{
			LandscapeMapFileCompression_setEnabledMaskTextureCompression(self, mask, enable);
		}
		
		public void SetEnabledMaskOpacityTextureCompression(int mask, bool enable)
		{
			LandscapeMapFileCompression_setEnabledMaskOpacityTextureCompression(self, mask, enable);
		}
		
		/// <summary>
		/// Reads back the flag written by SetEnabledMaskTextureCompression for the same mask index.
		/// </summary>
		public bool IsEnabledMaskTextureCompression(int mask)
		{
			return LandscapeMapFileCompression_isEnabledMaskTextureCompression(self, mask);
		}
		
		public bool IsEnabledMaskOpacityTextureCompression(int mask)
		{
			return LandscapeMapFileCompression_isEnabledMaskOpacityTextureCompression(self, mask);
		}
		
		/// <summary>
		/// Sends one compressor type in a single native call; which settings it changes is decided
		/// natively, so the individual getters show the result.
		/// </summary>
		public void SetCompressorAll(Landscape.COMPRESSOR_TYPE compressor_type)
		{
			LandscapeMapFileCompression_setCompressorAll(self, compressor_type);
		}
		
		/// <summary>
		/// The string reaches native code through the UTF-8 marshaler declared on the import.
		/// </summary>
		protected void InternalSetCacheDirectory(string directory)
		{
			LandscapeMapFileCompression_setCacheDirectory(self, directory);
		}
		protected string InternalGetCacheDirectory()
		{
			return LandscapeMapFileCompression_getCacheDirectory(self);
		}
		/// <summary>
		/// Each read converts the native UTF-8 string into a new managed string, so two reads give
		/// equal but separate string objects.
		/// </summary>
		public string CacheDirectory { get => InternalGetCacheDirectory(); set => InternalSetCacheDirectory(value); }
		/// <summary>
		/// Passes the caller's struct by read-only reference, so the GUID is not copied into a new
		/// value before the native call.
		/// </summary>
		protected void InternalSetGUID(in UGUID guid)
		{
			LandscapeMapFileCompression_setGUID(self, in guid);
		}
		protected UGUID InternalGetGUID()
		{
			// The native call fills ret through the out parameter, and the struct is then returned
			// by value.
			LandscapeMapFileCompression_getGUID(self, out UGUID ret);
			return ret;
		}
		/// <summary>
		/// The setter passes value by read-only reference, as InternalSetGUID expects.
		/// </summary>
		public UGUID GUID { get => InternalGetGUID(); set => InternalSetGUID(in value); }
		
		/// <summary>
		/// Delegate to add begin callback.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void BeginDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+LandscapeMapFileCompressionMarshaler")] LandscapeMapFileCompression compression);
		/// <summary>
		/// A null delegate returns zero without any native call. GCHandle.Alloc keeps the delegate
		/// alive so the function pointer from GetFunctionPointerForDelegate stays callable while
		/// native code holds it, and the handle's address goes along as the callback's opaque
		/// handle. If the native side returns a zero id, nothing refers to the handle, so it is
		/// freed at once. A non-zero id leaves the handle allocated.
		/// </summary>
		public IntPtr AddBeginCallback(BeginDelegate func)
		{
			if (func == null) return IntPtr.Zero;
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr ptr = LandscapeMapFileCompression_addBeginCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (ptr == IntPtr.Zero) handle.Free();
			return ptr;
		}
		
		/// <summary>
		/// Takes the id returned by AddBeginCallback and returns the native result of removing it.
		/// This method does not free any GCHandle.
		/// </summary>
		public bool RemoveBeginCallback(IntPtr id)
		{
			return LandscapeMapFileCompression_removeBeginCallback(self, id);
		}
		
		/// <summary>
		/// Removes all begin callbacks at once on the native side; no ids are needed.
		/// </summary>
		public void ClearBeginCallbacks()
		{
			LandscapeMapFileCompression_clearBeginCallbacks(self);
		}
		
		/// <summary>
		/// Delegate to add end callback.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void EndDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+LandscapeMapFileCompressionMarshaler")] LandscapeMapFileCompression compression);
		/// <summary>
		/// Same steps as AddBeginCallback: keep the delegate alive with a GCHandle, register its
		/// function pointer, and free the handle only when the returned id is zero.
		/// </summary>
		public IntPtr AddProgressCallback(ProgressDelegate func)
		{
			if (func == null) return IntPtr.Zero;
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr ptr = LandscapeMapFileCompression_addProgressCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (ptr == IntPtr.Zero) handle.Free();
			return ptr;
		}
		
		/// <summary>
		/// Expects an id from AddProgressCallback; ids from the begin or end lists are separate
		/// registrations.
		/// </summary>
		public bool RemoveProgressCallback(IntPtr id)
		{
			return LandscapeMapFileCompression_removeProgressCallback(self, id);
		}
		
		public void ClearProgressCallbacks()
		{
			LandscapeMapFileCompression_clearProgressCallbacks(self);
		}
		
		/// <summary>
		/// Delegate to add progress callback.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void ProgressDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+LandscapeMapFileCompressionMarshaler")] LandscapeMapFileCompression compression);
		/// <summary>
		/// Same steps as AddBeginCallback, for the end callback list; a null delegate returns zero
		/// and a zero id frees the handle right away.
		/// </summary>
		public IntPtr AddEndCallback(EndDelegate func)
		{
			if (func == null) return IntPtr.Zero;
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr ptr = LandscapeMapFileCompression_addEndCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (ptr == IntPtr.Zero) handle.Free();
			return ptr;
		}
		
		/// <summary>
		/// Takes the id from AddEndCallback and returns the native result of removing it.
		/// </summary>
		public bool RemoveEndCallback(IntPtr id)
		{
			return LandscapeMapFileCompression_removeEndCallback(self, id);
		}
		
		/// <summary>
		/// Removes all end callbacks at once on the native side.
		/// </summary>
		public void ClearEndCallbacks()
		{
			LandscapeMapFileCompression_clearEndCallbacks(self);
		}
		#endregion
	}
}
#pragma warning restore 1591
