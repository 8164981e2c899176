/*
 * Wraps a native tileset-file object in a disposable C# class that forwards each call through
 * P/Invoke to the wrapper library, passing the HandleRef in self as the first argument. An
 * instance either creates a fresh native object or wraps a pointer it is given. Dispose and the
 * finalizer both lead to the native destructor, and the disposed flag keeps that to a single call.
 * A lazily built shared instance supplies a handle wherever a null TilesetFile must be passed to
 * native code. Equality and hashing compare the raw native pointers, and the tile and attribute
 * methods return the native integer results unchanged.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
			
// WARNING! Auto-generated file; any changes might be lost.

#pragma warning disable 1591

namespace Dravorix
{
	public partial class TilesetFile : IDisposable {
	
		/// <summary>
		/// HandleRef pairs this wrapper with the native pointer, so the garbage collector keeps the
		/// wrapper alive for the length of any native call that receives it.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
	
		/// <summary>
		/// Shared instance whose handle GetSelf returns for a null argument; it is built on first
		/// access to EmptyPtr and then reused.
		/// </summary>
		static TilesetFile empty_class;
		
		#region Native
		
		/// <summary>
		/// Every import below targets the same wrapper library with the Cdecl convention; strings
		/// cross the boundary through UTF8Marshaler, and the bool results are marshalled as a
		/// single byte.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr TilesetFile_createEmptyPtr();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr TilesetFile_getPtr(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool TilesetFile_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool TilesetFile_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TilesetFile_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool TilesetFile_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TilesetFile_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TilesetFile_dtor(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// The owner flag is sent as a one-byte bool, while isOwner returns it as an int that
		/// GetOwner converts.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TilesetFile_setOwner(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_isOwner(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr TilesetFile_create();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_close(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_isOpened(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_getTileSize(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_load(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		
		/// <summary>
		/// The offset comes back as a 64-bit long, so it is not limited to the range of an int.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long TilesetFile_getOffset(System.Runtime.InteropServices.HandleRef self, int x, int y);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_hasTile(System.Runtime.InteropServices.HandleRef self, int x, int y);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_createFile(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, int tile_size);
		
		/// <summary>
		/// Only a pointer to the array's elements is passed with data; no buffer length crosses the
		/// boundary.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_getTile(System.Runtime.InteropServices.HandleRef self, int x, int y, byte[] data);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_setTile(System.Runtime.InteropServices.HandleRef self, int x, int y, byte[] data, int force);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_removeTile(System.Runtime.InteropServices.HandleRef self, int x, int y, int force);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_flushHeader(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_getNumTiles(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// The native side writes the tile coordinates into x and y; the int return value is
		/// separate from those outputs.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_getTilePos(System.Runtime.InteropServices.HandleRef self, int num, out int x, out int y);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_removeAttribute(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, int force);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_flushAttributes(System.Runtime.InteropServices.HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_setAttribute(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string val, int force);
		
		/// <summary>
		/// The return value is converted back from UTF-8 by the same custom marshaler used for the
		/// name argument.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string TilesetFile_getAttribute(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_hasAttribute(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_setIntAttribute(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, int val, int radix, int force);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_getIntAttribute(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_setFloatAttribute(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, float val, int force);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TilesetFile_getFloatAttribute(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TilesetFile_setDoubleAttribute(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, double val, int force);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double TilesetFile_getDoubleAttribute(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);

		#endregion
		
		/// <summary>
		/// Set once the native destructor has run, so a Dispose followed later by finalization, or
		/// a second Dispose, does not destroy the native object twice.
		/// </summary>
		bool disposed = false;

		/// <summary>
		/// Both Dispose and the finalizer route through here, and the flag check makes
		/// TilesetFile_dtor run at most once per wrapper.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				TilesetFile_dtor(self);
				disposed = true;
			}
		}
		
		#region Constructors
		
		/// <summary>
		/// Wraps an existing pointer without creating anything; the public constructor and EmptyPtr
		/// both build instances this way.
		/// </summary>
		internal TilesetFile(IntPtr ptr) {self = new System.Runtime.InteropServices.HandleRef(this, ptr);}
		
		/// \cond HIDDEN
		internal static System.Runtime.InteropServices.HandleRef GetSelf(TilesetFile obj) {
			// The object cast gives a plain reference check instead of the overloaded == operator,
			// and a null argument maps to the shared empty handle rather than to a default
			// HandleRef.
			return ((object)obj == null) ? EmptyPtr : obj.self;
		}
		
		static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				// The empty object is created only on the first request, so code that never passes
				// null never allocates it.
				if((object)empty_class == null) {
					var ptr = TilesetFile_createEmptyPtr();
					empty_class = new TilesetFile(ptr);
				}
				return empty_class.self;
			}
		}
		/// \endcond
		
		#endregion
		
		#region Public methods
		
		public virtual System.IntPtr GetPtr() {
			// Returns the raw native pointer; Equals and GetHashCode rely on it to identify the
			// underlying object.
			return TilesetFile_getPtr(self);
		}
		
		public virtual bool IsValidPtr {
			get {
				// Asks the native side each time, so the answer tracks the native object's current
				// state rather than a cached value.
				return TilesetFile_isValidPtr(self);
			}
		}
		
		public virtual bool IsNullPtr {
			get {
				return TilesetFile_isNullPtr(self);
			}
		}
		
		public virtual void DeleteLater() {
			TilesetFile_deleteLaterPtr(self);
		}
		
		public virtual bool IsDeleted {
			get {
				return TilesetFile_isDeletedPtr(self);
			}
		}
		
		public virtual void DeleteForce() {
			TilesetFile_deleteForcePtr(self);
		}
		
		/// <summary>
		/// SuppressFinalize stops the finalizer from running afterwards, since the native object
		/// has already been released.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Finalizer used when Dispose was never called; it goes through the same guarded path.
		/// </summary>
		~TilesetFile() {
			DeleteNativeObject();
		}
		
		/// <summary>
		/// Two nulls are equal and null against a non-null is unequal; otherwise the result comes
		/// from Equals, which compares native pointers.
		/// </summary>
		public static bool operator == (TilesetFile left, TilesetFile right) {
			if ((object)left == null) {
				if (((object)right == null)) return true;
				else return false;
			}
			else return left.Equals(right);
		}
		
		public static bool operator != (TilesetFile left, TilesetFile right) {
			return !(left == right);
		}
		
		/// <summary>
		/// Lets a TilesetFile be tested in a condition: it is false for null and for a wrapper
		/// whose native pointer is not valid, and true otherwise.
		/// </summary>
		public static implicit operator bool (TilesetFile obj) {
			return (object)obj != null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Two different wrappers count as equal when they return the same native pointer, for
		/// example one created normally and one built from GetPtr's result.
		/// </summary>
		public bool Equals(TilesetFile other) {
			if ((object)other == null) return false;
			else return TilesetFile_getPtr(self) == TilesetFile_getPtr(other.self);
		}
		
		public override bool Equals(System.Object obj) {
			return Equals(obj as TilesetFile);
		}
		
		/// <summary>
		/// Hashes the same native pointer that Equals compares, so wrappers that are equal produce
		/// equal hash codes.
		/// </summary>
		public override int GetHashCode() {
			return TilesetFile_getPtr(self).GetHashCode();
		}
		
		protected virtual void SetOwner(bool owner) {
			TilesetFile_setOwner(self,owner);
		}
		
		/// <summary>
		/// Any positive native result reads as true, so both 0 and negative values read as false.
		/// </summary>
		protected virtual bool GetOwner() {
			return TilesetFile_isOwner(self) > 0;
		}
		
		/// <summary>
		/// Reads and writes go straight to the native owner flag; the wrapper keeps no copy of it.
		/// </summary>
		public virtual bool Owner {
			get {
				return GetOwner();
			}
			set {
				SetOwner(value);
			}
		}

		
		#endregion
		
		#region Methods
		/// <summary>
		/// Creates a new native object through TilesetFile_create and wraps the returned pointer
		/// through the internal constructor.
		/// </summary>
		public TilesetFile() : this(TilesetFile_create()) {}
		
		/// <summary>
		/// Like the methods after it, this returns the native status code as-is; it raises no
		/// exceptions on failure.
		/// </summary>
		public int Close() {
			var ret_val =TilesetFile_close(self);
			return ret_val;
		}
		
		public int IsOpened() {
			var ret_val =TilesetFile_isOpened(self);
			return ret_val;
		}
		
		public int GetTileSize() {
			var ret_val =TilesetFile_getTileSize(self);
			return ret_val;
		}
		
		public int Load(string name) {
			var ret_val =TilesetFile_load(self, name);
			return ret_val;
		}
		
		/// <summary>
		/// Forwards the tile coordinates unchanged and returns the native 64-bit offset for that
		/// position.
		/// </summary>
		public long GetOffset(int x, int y) {
			var ret_val =TilesetFile_getOffset(self, x, y);
			return ret_val;
		}
		
		public int HasTile(int x, int y) {
			var ret_val =TilesetFile_hasTile(self, x, y);
			return ret_val;
		}
		
		/// <summary>
		/// tile_size is passed through unchanged; GetTileSize later reports what the native side
		/// holds.
		/// </summary>
		public int CreateFile(string name, int tile_size) {
			var ret_val =TilesetFile_createFile(self, name, tile_size);
			return ret_val;
		}
		
		/// <summary>
		/// The native call writes into data while the array is pinned for the call; the caller owns
		/// the array before and after.
		/// </summary>
		public int GetTile(int x, int y, byte[] data) {
			var ret_val =TilesetFile_getTile(self, x, y, data);
			return ret_val;
		}
		
		/// <summary>
		/// force defaults to 1 and is sent as an int, the same as in RemoveTile and the attribute
		/// setters.
		/// </summary>
		public int SetTile(int x, int y, byte[] data, int force = 1) {
			var ret_val =TilesetFile_setTile(self, x, y, data, force);
			return ret_val;
		}
		
		public int RemoveTile(int x, int y, int force = 1) {
			var ret_val =TilesetFile_removeTile(self, x, y, force);
			return ret_val;
		}
		
		public int FlushHeader() {
			var ret_val =TilesetFile_flushHeader(self);
			return ret_val;
		}
		
	    /// <summary>
	    /// Kept protected so that NumTiles is the public way in; every read of NumTiles makes a
	    /// fresh native call.
	    /// </summary>
	    protected int InternalGetNumTiles() {
			var ret_val =TilesetFile_getNumTiles(self);
			return ret_val;
		}
		
		public int NumTiles {
			get => InternalGetNumTiles();
		}
		
		/// <summary>
		/// num selects a tile by index, and the native call fills in that tile's x and y through
		/// the out parameters.
		/// </summary>
		public int GetTilePos(int num,out int x,out int y) {
			var ret_val =TilesetFile_getTilePos(self, num,out x,out y);
			return ret_val;
		}
		
		public int RemoveAttribute(string name, int force = 1) {
			var ret_val =TilesetFile_removeAttribute(self, name, force);
			return ret_val;
		}
		
		public int FlushAttributes() {
			var ret_val =TilesetFile_flushAttributes(self);
			return ret_val;
		}
		
		public int SetAttribute(string name, string val, int force = 1) {
			var ret_val =TilesetFile_setAttribute(self, name, val, force);
			return ret_val;
		}
		
		/// <summary>
		/// The result comes back through the UTF-8 marshaler; when the attribute is absent, the
		/// value is whatever the native side returns.
		/// </summary>
		public string GetAttribute(string name) {
			var ret_val =TilesetFile_getAttribute(self, name);
			return ret_val;
		}
		
		public int HasAttribute(string name) {
			var ret_val =TilesetFile_hasAttribute(self, name);
			return ret_val;
		}
		
		/// <summary>
		/// radix defaults to 10 and is passed to the native side along with the value.
		/// </summary>
		public int SetIntAttribute(string name, int val, int radix = 10, int force = 1) {
			var ret_val =TilesetFile_setIntAttribute(self, name, val, radix, force);
			return ret_val;
		}
		
		public int GetIntAttribute(string name) {
			var ret_val =TilesetFile_getIntAttribute(self, name);
			return ret_val;
		}
		
		public int SetFloatAttribute(string name, float val, int force = 1) {
			var ret_val =TilesetFile_setFloatAttribute(self, name, val, force);
			return ret_val;
		}
		
		public float GetFloatAttribute(string name) {
			var ret_val =TilesetFile_getFloatAttribute(self, name);
			return ret_val;
		}
		
		public int SetDoubleAttribute(string name, double val, int force = 1) {
			var ret_val =TilesetFile_setDoubleAttribute(self, name, val, force);
			return ret_val;
		}
		
		/// <summary>
		/// Returns the native double directly, with no check on whether the attribute exists;
		/// HasAttribute can be called first to test that.
		/// </summary>
		public double GetDoubleAttribute(string name) {
			var ret_val =TilesetFile_getDoubleAttribute(self, name);
			return ret_val;
		}
		#endregion
	}
}
