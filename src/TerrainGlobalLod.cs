/*
 * Wraps a native terrain LOD object for .NET through P/Invoke calls into the
 * DravorixWrapper_double_x64d library. Each instance holds one native pointer in `self`, and every
 * member forwards to an exported C function with that handle. Properties read and write straight
 * through to native code, so nothing is cached on the managed side. Lifetime is tied to the
 * finalizer, which destroys the native object once. Equality and hashing are based on the pointer
 * the native side reports, not on the managed reference, so separate wrappers over the same native
 * object compare equal.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;
using System.IO;


namespace Dravorix
{
public partial class TerrainGlobalLod {
	/// <summary>
	/// All imports use the Cdecl convention. Bool results and arguments are marshalled as one byte
	/// (I1), and strings go through the UTF-8 custom marshaler in both directions.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr TerrainGlobalLod_createEmptyPtr();
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr TerrainGlobalLod_getPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool TerrainGlobalLod_isValidPtr(HandleRef self);
	
	
	
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool TerrainGlobalLod_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLod_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool TerrainGlobalLod_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLod_deleteForcePtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLod_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern TerrainGlobalLod.TYPE TerrainGlobalLod_getType(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
	internal static extern string TerrainGlobalLod_getTypeName(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLod_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool enabled);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool TerrainGlobalLod_isEnabled(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr TerrainGlobalLod_getTileset(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLod_setPath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string path);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
	internal static extern string TerrainGlobalLod_getPath(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int TerrainGlobalLod_renamePath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string new_path);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLod_setTileDensity(HandleRef self, float density);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float TerrainGlobalLod_getTileDensity(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLod_setViewportMask(HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int TerrainGlobalLod_getViewportMask(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLod_setVisibleDistance(HandleRef self, float distance);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float TerrainGlobalLod_getVisibleDistance(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLod_setLoadDistance(HandleRef self, float distance);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float TerrainGlobalLod_getLoadDistance(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLod_setClearDistance(HandleRef self, float distance);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float TerrainGlobalLod_getClearDistance(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void TerrainGlobalLod_reload(HandleRef self);
	/// <summary>
	/// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
	/// cannot run and destroy the object while a call is still using the pointer.
	/// </summary>
	internal System.Runtime.InteropServices.HandleRef self;
	/// <summary>
	/// Set after the native destructor has run, so later calls to DeleteNativeObject do nothing.
	/// </summary>
	private bool disposed = false;

	/// <summary>
	/// Runs the native destructor at most once per instance. It is reached from the finalizer, and
	/// the flag guards against a second call through this method.
	/// </summary>
	protected virtual void DeleteNativeObject() {
		if (!disposed) {
			TerrainGlobalLod_dtor(self);
			disposed = true;
		}
	}
	
	/// <summary>
	/// Wraps an existing native pointer without creating anything. The finalizer of this wrapper
	/// will later pass that same pointer to the native destructor.
	/// </summary>
	internal TerrainGlobalLod(IntPtr ptr)
	{
		self = new System.Runtime.InteropServices.HandleRef(this, ptr);
	}
	
	/// <summary>
	/// Lets callers pass a null wrapper to native code. A null argument is replaced by the handle
	/// of a shared placeholder object instead of a zero handle.
	/// </summary>
	internal static System.Runtime.InteropServices.HandleRef GetSelf(Dravorix.TerrainGlobalLod obj)
	{
		return (obj == null) ? EmptyPtr : obj.self;
	}
	/// <summary>
	/// Cache for the placeholder wrapper behind EmptyPtr. It stays null until EmptyPtr is first
	/// read.
	/// </summary>
	private static TerrainGlobalLod empty_class = null;
	/// <summary>
	/// The placeholder is created through createEmptyPtr on first access. Every later access
	/// returns the same cached handle.
	/// </summary>
	private static System.Runtime.InteropServices.HandleRef EmptyPtr {
		get {
		if (empty_class == null) {
			System.IntPtr ptr = TerrainGlobalLod_createEmptyPtr();
			empty_class = new Dravorix.TerrainGlobalLod(ptr);
		}
		return empty_class.self;
		}
	}
	/// <summary>
	/// Virtual, so a subclass can route the call to its own export. Equals and GetHashCode below
	/// call the base export directly rather than this method.
	/// </summary>
	public virtual IntPtr GetPtr() {
		return TerrainGlobalLod_getPtr(self);
	}
	/// <summary>
	/// Asks the native side on every read. This is what the implicit bool conversion relies on.
	/// </summary>
	public virtual bool IsValidPtr {
		get {
			return TerrainGlobalLod_isValidPtr(self);
		}
	}
	public virtual bool IsNullPtr {
		get {
			return TerrainGlobalLod_isNullPtr(self);
		}
	}
	public virtual void DeleteLater() {
		TerrainGlobalLod_deleteLaterPtr(self);
	}
	public virtual bool IsDeleted {
		get {
			return TerrainGlobalLod_isDeletedPtr(self);
		}
	}
	public virtual void DeleteForce() {
		TerrainGlobalLod_deleteForcePtr(self);
	}
	
	~TerrainGlobalLod() {
		DeleteNativeObject();
	}
	
	/// <summary>
	/// The casts to object prevent == from calling itself. Two nulls are equal and a null left side
	/// never equals a non-null right side. Otherwise the result comes from Equals, which also
	/// returns false for a null right side.
	/// </summary>
	public static bool operator ==(Dravorix.TerrainGlobalLod left, Dravorix.TerrainGlobalLod right) {
		if ((object)left == null)
		{
			if ((object)right == null)
				return true;
			else
				return false;
		}
		return left.Equals(right);
	}
	
	/// <summary>
	/// Defined as the exact negation of ==, so both operators follow the same null and pointer
	/// rules.
	/// </summary>
	public static bool operator !=(Dravorix.TerrainGlobalLod left, Dravorix.TerrainGlobalLod right) {
		return !(left == right);
	}
	
	/// <summary>
	/// Makes `if (lod)` false both for a null reference and for a wrapper whose native pointer the
	/// library reports as invalid.
	/// </summary>
	public static implicit operator bool(Dravorix.TerrainGlobalLod obj) {
		return obj != null && obj.IsValidPtr;
	}
	
	/// <summary>
	/// Compares the pointers the native side reports for both handles. For example, two wrappers
	/// created from the same pointer return the same value from getPtr, so they are equal even
	/// though they are different managed objects.
	/// </summary>
	public bool Equals(Dravorix.TerrainGlobalLod other) {
		if ((object)other == null)
			return false;
		return (TerrainGlobalLod_getPtr(self) == TerrainGlobalLod_getPtr(other.self));
	}
	
	/// <summary>
	/// A non-TerrainGlobalLod argument becomes null through `as`, so the comparison returns false.
	/// </summary>
	public override bool Equals(object obj) {
		return Equals(obj as Dravorix.TerrainGlobalLod);
	}
	
	/// <summary>
	/// Hashes the same native pointer that Equals compares, so objects that are equal always
	/// produce equal hash codes.
	/// </summary>
	public override int GetHashCode() {
		return (TerrainGlobalLod_getPtr(self)).GetHashCode();
	}
	
	
	/// <summary>
	/// NUM_TERRAIN_GLOBAL_LODS equals the number of kinds listed before it, which is two.
	/// </summary>
	public enum TYPE {
		TERRAIN_GLOBAL_LOD = 0,
		TERRAIN_GLOBAL_LOD_HEIGHT = 1,
		NUM_TERRAIN_GLOBAL_LODS = 2,
	}
	
	/// <summary>
	/// Each property below follows the same pattern: a protected Internal method makes the native
	/// call, and the public property only forwards to it.
	/// </summary>
	protected Dravorix.TerrainGlobalLod.TYPE InternalGetType() {
		return TerrainGlobalLod_getType(self);
	}
	public Dravorix.TerrainGlobalLod.TYPE Type { 
		get => InternalGetType();
	}
	protected string InternalGetTypeName() {
		return TerrainGlobalLod_getTypeName(self);
	}
	/// <summary>
	/// The native string is converted from UTF-8 on every read.
	/// </summary>
	public string TypeName { 
		get => InternalGetTypeName();
	}
	protected void InternalSetEnabled(bool enabled) {
		TerrainGlobalLod_setEnabled(self, enabled);
	}
	protected bool InternalIsEnabled() {
		return TerrainGlobalLod_isEnabled(self);
	}
	public bool Enabled { 
		get => InternalIsEnabled();
		set => InternalSetEnabled(value);
	}
	protected void InternalSetPath(string path) {
		TerrainGlobalLod_setPath(self, path);
	}
	protected string InternalGetPath() {
		return TerrainGlobalLod_getPath(self);
	}
	/// <summary>
	/// Passes the path through without checking it here. An empty or null string reaches the native
	/// setter exactly as given.
	/// </summary>
	public string Path { 
		get => InternalGetPath();
		set => InternalSetPath(value);
	}
	/// <summary>
	/// Returns the native int result unchanged. No interpretation of that value is made on the
	/// managed side.
	/// </summary>
	public int RenamePath(string new_path) {
		return TerrainGlobalLod_renamePath(self, new_path);
	}
	protected void InternalSetTileDensity(float density) {
		TerrainGlobalLod_setTileDensity(self, density);
	}
	protected float InternalGetTileDensity() {
		return TerrainGlobalLod_getTileDensity(self);
	}
	/// <summary>
	/// The float goes to native code without any range check.
	/// </summary>
	public float TileDensity { 
		get => InternalGetTileDensity();
		set => InternalSetTileDensity(value);
	}
	protected void InternalSetViewportMask(int mask) {
		TerrainGlobalLod_setViewportMask(self, mask);
	}
	protected int InternalGetViewportMask() {
		return TerrainGlobalLod_getViewportMask(self);
	}
	/// <summary>
	/// The int mask is passed through bit for bit, with no validation here.
	/// </summary>
	public int ViewportMask { 
		get => InternalGetViewportMask();
		set => InternalSetViewportMask(value);
	}
	protected void InternalSetVisibleDistance(float distance) {
		TerrainGlobalLod_setVisibleDistance(self, distance);
	}
	protected float InternalGetVisibleDistance() {
		return TerrainGlobalLod_getVisibleDistance(self);
	}
	/// <summary>
	/// VisibleDistance, LoadDistance and ClearDistance are each stored by native code. Nothing here
	/// enforces any ordering between the three values.
	/// </summary>
	public float VisibleDistance { 
		get => InternalGetVisibleDistance();
		set => InternalSetVisibleDistance(value);
	}
	protected void InternalSetLoadDistance(float distance) {
		TerrainGlobalLod_setLoadDistance(self, distance);
	}
	protected float InternalGetLoadDistance() {
		return TerrainGlobalLod_getLoadDistance(self);
	}
	public float LoadDistance { 
		get => InternalGetLoadDistance();
		set => InternalSetLoadDistance(value);
	}
	protected void InternalSetClearDistance(float distance) {
		TerrainGlobalLod_setClearDistance(self, distance);
	}
	protected float InternalGetClearDistance() {
		return TerrainGlobalLod_getClearDistance(self);
	}
	public float ClearDistance { 
		get => InternalGetClearDistance();
		set => InternalSetClearDistance(value);
	}
	/// <summary>
	/// Forwards the reload request to native code and returns without reporting a result.
	/// </summary>
	public void Reload() {
		TerrainGlobalLod_reload(self);
	}
}
}
