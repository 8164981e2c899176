/*
 * Exposes a native landscape map file settings object to C# by forwarding each call through
 * P/Invoke to an exported C function, with the handle in self as the first argument. The
 * constructors either create a new native object or wrap an existing pointer, and disposal, the
 * finalizer and the ownership flag decide when the native destructor runs. Per-layer settings
 * cover height, albedo and numbered masks: blending mode, fade attenuation, enable and opacity
 * flags, and read-only compressor and texture compression queries. Tile size, resolution and GUID
 * are read-only. Load and Apply call into native code and report success as a bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dravorix {
// WRAPPER
public partial class LandscapeMapFileSettings : IDisposable {
	/// <summary>
	/// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until each
	/// native call that receives it returns, so the finalizer cannot run in the middle of a call.
	/// </summary>
	internal HandleRef self;

	/// <summary>
	/// Shared wrapper around the pointer from createEmptyPtr. EmptyPtr creates it on first use and
	/// then reuses it for every null argument passed through GetSelf.
	/// </summary>
	private static LandscapeMapFileSettings empty_class;
	/// <summary>
	/// Every import uses the cdecl convention and the same native library; the compiler does not
	/// catch a signature here that disagrees with the export.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static IntPtr LandscapeMapFileSettings_createEmptyPtr();
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static IntPtr LandscapeMapFileSettings_getPtr(HandleRef self);
	/// <summary>
	/// MarshalAs I1 returns the bool as a single byte instead of the four-byte default used for
	/// bool in P/Invoke; the same attribute is on every bool return and bool parameter below.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isNullPtr(HandleRef self);
	/// <summary>
	/// These deletion routes are separate from the destructor import, and each takes only the
	/// handle.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_deleteForcePtr(HandleRef self);
	/// <summary>
	/// Called only from DeleteNativeObject, which keeps it from running twice for one wrapper.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setOwner(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)]bool owner);
	/// <summary>
	/// Ownership comes back as an int rather than a bool, so GetOwner turns it into a bool by
	/// testing for a positive value.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static int LandscapeMapFileSettings_isOwner(HandleRef self);
	/// <summary>
	/// Allocates a fresh native settings object; only the public parameterless constructor uses it.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static IntPtr LandscapeMapFileSettings_create();
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setHeightBlending(HandleRef self, Landscape.BLENDING_MODE blending);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static Landscape.BLENDING_MODE LandscapeMapFileSettings_getHeightBlending(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setAlbedoBlending(HandleRef self, Landscape.BLENDING_MODE blending);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static Landscape.BLENDING_MODE LandscapeMapFileSettings_getAlbedoBlending(HandleRef self);
	/// <summary>
	/// Struct arguments declared with in are passed to the native side by reference, and out
	/// results are written by the native function into the caller's storage.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setHeightFadeAttenuation(HandleRef self, in vec2 attenuation);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_getHeightFadeAttenuation(HandleRef self, out vec2 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setAlbedoFadeAttenuation(HandleRef self, in vec2 attenuation);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_getAlbedoFadeAttenuation(HandleRef self, out vec2 ret);
	/// <summary>
	/// Mask-indexed imports take the mask number as a plain int, and nothing on the managed side
	/// checks it against any range.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setMaskBlending(HandleRef self, int mask, Landscape.BLENDING_MODE blend);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static Landscape.BLENDING_MODE LandscapeMapFileSettings_getMaskBlending(HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setMaskFadeAttenuation(HandleRef self, int mask, in vec2 fade_attenuation);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_getMaskFadeAttenuation(HandleRef self, int mask, out vec2 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setEnabledHeight(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)]bool height);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isEnabledHeight(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setEnabledAlbedo(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)]bool albedo);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isEnabledAlbedo(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setEnabledMask(HandleRef self, int mask, [MarshalAsAttribute(UnmanagedType.I1)]bool enabled);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isEnabledMask(HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setEnabledOpacityHeight(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)]bool height);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isEnabledOpacityHeight(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setEnabledOpacityAlbedo(HandleRef self, [MarshalAsAttribute(UnmanagedType.I1)]bool albedo);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isEnabledOpacityAlbedo(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_setEnabledOpacityMask(HandleRef self, int mask, [MarshalAsAttribute(UnmanagedType.I1)]bool enabled);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isEnabledOpacityMask(HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static Landscape.COMPRESSOR_TYPE LandscapeMapFileSettings_getHeightCompressor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static Landscape.COMPRESSOR_TYPE LandscapeMapFileSettings_getAlbedoCompressor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static Landscape.COMPRESSOR_TYPE LandscapeMapFileSettings_getOpacityHeightCompressor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isCompressed(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static Landscape.COMPRESSOR_TYPE LandscapeMapFileSettings_getMaskCompressor(HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static Landscape.COMPRESSOR_TYPE LandscapeMapFileSettings_getMaskOpacityCompressor(HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isEnabledAlbedoTextureCompression(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isEnabledOpacityHeightTextureCompression(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isEnabledMaskTextureCompression(HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isEnabledMaskOpacityTextureCompression(HandleRef self, int mask);
	/// <summary>
	/// Tile size, resolution and GUID have getters only; no setters are imported for them.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_getTilesSize(HandleRef self, out ivec2 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_getResolution(HandleRef self, out ivec2 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	extern internal static void LandscapeMapFileSettings_getGUID(HandleRef self, out UGUID ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_isLoaded(HandleRef self);
	/// <summary>
	/// Load takes the GUID by reference and returns a one-byte success flag.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_load(HandleRef self, in UGUID guid);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAsAttribute(UnmanagedType.I1)]
	extern internal static bool LandscapeMapFileSettings_apply(HandleRef self);
	/// <summary>
	/// Guards DeleteNativeObject so the native destructor is called at most once per wrapper,
	/// whether Dispose or the finalizer reaches it first.
	/// </summary>
	bool disposed = false;

	/// <summary>
	/// Shared by Dispose and the finalizer. A derived class may override it, and an override that
	/// skips the base call leaves the destructor import uncalled.
	/// </summary>
	protected virtual void DeleteNativeObject() {
		if (!disposed) {
			// This runs before the flag is set, so if the call throws, disposed stays false and a
			// later Dispose or the finalizer tries the call again.
			LandscapeMapFileSettings_dtor(self);
			disposed = true;
		}
	}

	/// <summary>
	/// Wraps a pointer without allocating anything; the public constructor and EmptyPtr both go
	/// through here.
	/// </summary>
	internal LandscapeMapFileSettings(IntPtr ptr) {
		// Passing this as the wrapper lets HandleRef keep the managed object alive while native
		// calls use the pointer.
		self = new HandleRef(this, ptr);
	}

	/// <summary>
	/// Used when a possibly null wrapper is passed to native code. Null maps to the shared empty
	/// object's handle, so this path never hands out a default HandleRef.
	/// </summary>
	internal static HandleRef GetSelf(LandscapeMapFileSettings obj) {
		return obj == null ? EmptyPtr : obj.self;
	}
	static HandleRef EmptyPtr {
		get {
			// The first read creates the empty object, and later reads return the same handle.
			if (empty_class == null) {
				IntPtr ptr =
				LandscapeMapFileSettings_createEmptyPtr();
				// The empty object is wrapped like any other, and this class never disposes it.
				empty_class = new LandscapeMapFileSettings(ptr);
			}
			return empty_class.self;
		}
	}

	// IPtr
	public virtual IntPtr GetPtr() {
		// The pointer comes from native code, not from self.Handle. Equals and GetHashCode use the
		// same call, so wrappers that compare equal also hash alike.
		return LandscapeMapFileSettings_getPtr(self);
	}
	// Dispose
	public virtual bool IsValidPtr {
		// Validity and null state are answered by native code for this handle; the wrapper itself
		// keeps only the disposed flag.
		get {
			return LandscapeMapFileSettings_isValidPtr(self);
		}
	}
	public virtual bool IsNullPtr {
		get {
			return LandscapeMapFileSettings_isNullPtr(self);
		}
	}
	/// <summary>
	/// DeleteLater and DeleteForce pass the handle to their native functions and leave the disposed
	/// flag as it is, so a later Dispose still calls the destructor import.
	/// </summary>
	public virtual void DeleteLater() {
		LandscapeMapFileSettings_deleteLaterPtr(self);
	}
	public virtual bool IsDeleted {
		get {
			return LandscapeMapFileSettings_isDeletedPtr(self);
		}
	}
	public virtual void DeleteForce() {
		LandscapeMapFileSettings_deleteForcePtr(self);
	}
	// Dispose
	public void Dispose() {
		// Releases the native object first, then suppresses finalization so the finalizer does not
		// repeat the work.
		DeleteNativeObject();
		// Calling Dispose again does nothing more: disposed is already true, so the destructor
		// import is skipped.
		System.GC.SuppressFinalize(this);
	}
	// DestructorStub
	~LandscapeMapFileSettings() {
		// Reached only if Dispose was not called, because Dispose suppresses finalization.
		DeleteNativeObject();
	}

	// operators
	public static bool operator ==(LandscapeMapFileSettings left, LandscapeMapFileSettings right) {
		// The casts to object keep these null checks from calling this operator again. With both
		// sides null the result is true; with only left null it is false.
		if ((object)left == null) {
			if ((object)right == null) return true;
			else return false;
		}
		else return left.Equals(right);
	}
	public static bool operator !=(LandscapeMapFileSettings left, LandscapeMapFileSettings right) {
		// Defined through == so the two operators agree in every case, including nulls.
		return !(left == right);
	}
	public static implicit operator bool(LandscapeMapFileSettings obj) {
		// A wrapper counts as true only when it is non-null and the native side reports its
		// pointer valid, so if (settings) checks both at once.
		return obj != null && obj.IsValidPtr;
	}
	
	// Equals
	public bool Equals(LandscapeMapFileSettings other) {
		// other == null goes through operator ==, which for a non-null other calls
		// other.Equals(null); that call returns false at once, so the check ends after one nested
		// call. Two wrappers are equal when native code reports the same pointer for both, so
		// separate wrappers over one native object compare equal.
		if (other == null) return false;
		else return LandscapeMapFileSettings_getPtr(self) == LandscapeMapFileSettings_getPtr(other.self);
	}
	// Equals(object)
	public override bool Equals(object obj) {
		// Any object that is not a LandscapeMapFileSettings becomes null through as, so it
		// compares unequal.
		return Equals(obj as LandscapeMapFileSettings);
	}
	// GetHashCode
	public override int GetHashCode() {
	// Hashes the native pointer, matching Equals, so wrappers that compare equal land in the same
	// hash bucket.
	return LandscapeMapFileSettings_getPtr(self).GetHashCode();
	}


	// Handle
	protected virtual void SetOwner(bool owner) {
		// Passes the flag through; native ownership is separate from the wrapper's disposed flag.
		LandscapeMapFileSettings_setOwner(self, owner);
	}
	
	protected virtual bool GetOwner() {
		// Example: native 1 gives true and 0 gives false, and any negative value also gives false.
		return LandscapeMapFileSettings_isOwner(self) > 0;
	}
	
	/// <summary>
	/// Public pass-through to the protected virtual pair, so a derived class changes ownership
	/// handling by overriding SetOwner and GetOwner. The wrapper keeps no copy of the flag.
	/// </summary>
	public virtual bool Owner {
		get {
			return GetOwner();
		}
		set {
			SetOwner(value);
		}
	}


	// constructor
	public LandscapeMapFileSettings() : this(LandscapeMapFileSettings_create()) {

	}
	
	// blending
	// parameters: Landscape::BLENDING_MODE blending - (lvalue)
	protected void InternalSetHeightBlending(Landscape.BLENDING_MODE blending) {
		// Setters hand the value straight to native code with no validation or caching here, so
		// the getter reads it again from the native object on every access.
		LandscapeMapFileSettings_setHeightBlending(self, (blending));
	}
	
	// return: Landscape::BLENDING_MODE - 
	protected Landscape.BLENDING_MODE InternalGetHeightBlending() {
		Landscape.BLENDING_MODE result = LandscapeMapFileSettings_getHeightBlending(self);
		return result;
	}
	
	// HeightBlending
	public Landscape.BLENDING_MODE HeightBlending {
		// Each public property reads and writes through the protected Internal methods, so a
		// derived class can reach the same calls without going through the property.
		get => InternalGetHeightBlending();
		set => InternalSetHeightBlending(value);
	}
	
	// blending
	// parameters: Landscape::BLENDING_MODE blending - (lvalue)
	protected void InternalSetAlbedoBlending(Landscape.BLENDING_MODE blending) {
		LandscapeMapFileSettings_setAlbedoBlending(self, (blending));
	}
	
	// return: Landscape::BLENDING_MODE - 
	protected Landscape.BLENDING_MODE InternalGetAlbedoBlending() {
		Landscape.BLENDING_MODE result = LandscapeMapFileSettings_getAlbedoBlending(self);
		return result;
	}
	
	// AlbedoBlending
	public Landscape.BLENDING_MODE AlbedoBlending {
		get => InternalGetAlbedoBlending();
		set => InternalSetAlbedoBlending(value);
	}
	
	// fade attenuation
	// parameters: vec2 attenuation - (rvalue)
	protected void InternalSetHeightFadeAttenuation(in vec2 attenuation) {
		// The native code receives this copy by reference, so it reads the local rather than the
		// caller's variable.
		vec2 tmp_attenuation = attenuation;
		LandscapeMapFileSettings_setHeightFadeAttenuation(self, in tmp_attenuation);
	}
	
	// return: vec2 - 
	protected vec2 InternalGetHeightFadeAttenuation() {
		// The out argument lets C# treat result as assigned after the call; its contents are
		// whatever the native function writes.
		vec2 result;
		LandscapeMapFileSettings_getHeightFadeAttenuation(self, out result);
		return result;
	}
	
	// HeightFadeAttenuation
	public vec2 HeightFadeAttenuation {
		get => InternalGetHeightFadeAttenuation();
		set => InternalSetHeightFadeAttenuation(value);
	}
	
	// fade attenuation
	// parameters: vec2 attenuation - (rvalue)
	protected void InternalSetAlbedoFadeAttenuation(in vec2 attenuation) {
		vec2 tmp_attenuation = attenuation;
		LandscapeMapFileSettings_setAlbedoFadeAttenuation(self, in tmp_attenuation);
	}
	
	// return: vec2 - 
	protected vec2 InternalGetAlbedoFadeAttenuation() {
		vec2 result;
		LandscapeMapFileSettings_getAlbedoFadeAttenuation(self, out result);
		return result;
	}
	
	// AlbedoFadeAttenuation
	public vec2 AlbedoFadeAttenuation {
		get => InternalGetAlbedoFadeAttenuation();
		set => InternalSetAlbedoFadeAttenuation(value);
	}
	
	// blending
	// parameters: int mask, Landscape::BLENDING_MODE blend
	public void SetMaskBlending(int mask, Landscape.BLENDING_MODE blend) {
		// Sets the blending for one mask, chosen by number; the same int selects the mask in every
		// other mask method here.
		LandscapeMapFileSettings_setMaskBlending(self, mask, (blend));
	}
	
	// parameters: int mask
	// return: Landscape::BLENDING_MODE - 
	public Landscape.BLENDING_MODE GetMaskBlending(int mask) {
		Landscape.BLENDING_MODE result = LandscapeMapFileSettings_getMaskBlending(self, mask);
		return result;
	}
	
	// fade attenuation
	// parameters: int mask, vec2 fade_attenuation - (rvalue)
	public void SetMaskFadeAttenuation(int mask, in vec2 fade_attenuation) {
		// Uses the same local copy as the other in parameters, while mask is passed by value.
		vec2 tmp_fade_attenuation = fade_attenuation;
		LandscapeMapFileSettings_setMaskFadeAttenuation(self, mask, in tmp_fade_attenuation);
	}
	
	// parameters: int mask
	// return: vec2 - 
	public vec2 GetMaskFadeAttenuation(int mask) {
		// Reads the two components for the given mask into result through out.
		vec2 result;
		LandscapeMapFileSettings_getMaskFadeAttenuation(self, mask, out result);
		return result;
	}
	
	// settings
	// parameters: bool height - (lvalue)
	protected void InternalSetEnabledHeight(bool height) {
		// The bool reaches native code as one byte because of the I1 marshaling on the import.
		LandscapeMapFileSettings_setEnabledHeight(self, height);
	}
	
	// return: bool - 
	protected bool InternalIsEnabledHeight() {
		bool result = LandscapeMapFileSettings_isEnabledHeight(self);
		return result;
	}
	
	// EnabledHeight
	public bool EnabledHeight {
		get => InternalIsEnabledHeight();
		set => InternalSetEnabledHeight(value);
	}
	
	// settings
	// parameters: bool albedo - (lvalue)
	protected void InternalSetEnabledAlbedo(bool albedo) {
		LandscapeMapFileSettings_setEnabledAlbedo(self, albedo);
	}
	
	// return: bool - 
	protected bool InternalIsEnabledAlbedo() {
		bool result = LandscapeMapFileSettings_isEnabledAlbedo(self);
		return result;
	}
	
	// EnabledAlbedo
	public bool EnabledAlbedo {
		get => InternalIsEnabledAlbedo();
		set => InternalSetEnabledAlbedo(value);
	}
	
	// settings
	// parameters: int mask, bool enabled
	public void SetEnabledMask(int mask, bool enabled) {
		// Enables or disables one mask by number. Its opacity flag is a separate setting, changed
		// through SetEnabledOpacityMask.
		LandscapeMapFileSettings_setEnabledMask(self, mask, enabled);
	}
	
	// parameters: int mask
	// return: bool - 
	public bool IsEnabledMask(int mask) {
		bool result = LandscapeMapFileSettings_isEnabledMask(self, mask);
		return result;
	}
	
	// settings
	// parameters: bool height - (lvalue)
	protected void InternalSetEnabledOpacityHeight(bool height) {
		// The opacity flags for height, albedo and masks are separate calls from the plain enable
		// flags above, so setting one here does not touch the other.
		LandscapeMapFileSettings_setEnabledOpacityHeight(self, height);
	}
	
	// return: bool - 
	protected bool InternalIsEnabledOpacityHeight() {
		bool result = LandscapeMapFileSettings_isEnabledOpacityHeight(self);
		return result;
	}
	
	// EnabledOpacityHeight
	public bool EnabledOpacityHeight {
		get => InternalIsEnabledOpacityHeight();
		set => InternalSetEnabledOpacityHeight(value);
	}
	
	// settings
	// parameters: bool albedo - (lvalue)
	protected void InternalSetEnabledOpacityAlbedo(bool albedo) {
		LandscapeMapFileSettings_setEnabledOpacityAlbedo(self, albedo);
	}
	
	// return: bool - 
	protected bool InternalIsEnabledOpacityAlbedo() {
		bool result = LandscapeMapFileSettings_isEnabledOpacityAlbedo(self);
		return result;
	}
	
	// EnabledOpacityAlbedo
	public bool EnabledOpacityAlbedo {
		get => InternalIsEnabledOpacityAlbedo();
		set => InternalSetEnabledOpacityAlbedo(value);
	}
	
	// settings
	// parameters: int mask, bool enabled
	public void SetEnabledOpacityMask(int mask, bool enabled) {
		// Mirrors SetEnabledMask for the opacity side of the same mask number.
		LandscapeMapFileSettings_setEnabledOpacityMask(self, mask, enabled);
	}
	
	// parameters: int mask
	// return: bool - 
	public bool IsEnabledOpacityMask(int mask) {
		bool result = LandscapeMapFileSettings_isEnabledOpacityMask(self, mask);
		return result;
	}
	
	// settings
	// return: Landscape::COMPRESSOR_TYPE - 
	protected Landscape.COMPRESSOR_TYPE InternalGetHeightCompressor() {
		// The compressor and compression queries below are read-only from C#, and none has a
		// setter here.
		Landscape.COMPRESSOR_TYPE result = LandscapeMapFileSettings_getHeightCompressor(self);
		return result;
	}
	
	// HeightCompressor
	public Landscape.COMPRESSOR_TYPE HeightCompressor {
		// There is no set accessor, so assigning HeightCompressor fails at compile time.
		get => InternalGetHeightCompressor();
		
	}
	
	// settings
	// return: Landscape::COMPRESSOR_TYPE - 
	protected Landscape.COMPRESSOR_TYPE InternalGetAlbedoCompressor() {
		Landscape.COMPRESSOR_TYPE result = LandscapeMapFileSettings_getAlbedoCompressor(self);
		return result;
	}
	
	// AlbedoCompressor
	public Landscape.COMPRESSOR_TYPE AlbedoCompressor {
		get => InternalGetAlbedoCompressor();
		
	}
	
	// settings
	// return: Landscape::COMPRESSOR_TYPE - 
	protected Landscape.COMPRESSOR_TYPE InternalGetOpacityHeightCompressor() {
		Landscape.COMPRESSOR_TYPE result = LandscapeMapFileSettings_getOpacityHeightCompressor(self);
		return result;
	}
	
	// OpacityHeightCompressor
	public Landscape.COMPRESSOR_TYPE OpacityHeightCompressor {
		get => InternalGetOpacityHeightCompressor();
		
	}
	
	// settings
	// return: bool - 
	protected bool InternalIsCompressed() {
		// Returns the single native flag; this class does not derive it from the per-layer
		// compressor values.
		bool result = LandscapeMapFileSettings_isCompressed(self);
		return result;
	}
	
	// IsCompressed
	public bool IsCompressed {
		// There is no set accessor, so this class can only read the compression state.
		get => InternalIsCompressed();
		
	}
	
	// settings
	// parameters: int mask
	// return: Landscape::COMPRESSOR_TYPE - 
	public Landscape.COMPRESSOR_TYPE GetMaskCompressor(int mask) {
		// The per-mask compressor and its opacity counterpart are separate queries that take the
		// same mask number.
		Landscape.COMPRESSOR_TYPE result = LandscapeMapFileSettings_getMaskCompressor(self, mask);
		return result;
	}
	
	// parameters: int mask
	// return: Landscape::COMPRESSOR_TYPE - 
	public Landscape.COMPRESSOR_TYPE GetMaskOpacityCompressor(int mask) {
		Landscape.COMPRESSOR_TYPE result = LandscapeMapFileSettings_getMaskOpacityCompressor(self, mask);
		return result;
	}
	
	// settings
	// return: bool - 
	protected bool InternalIsEnabledAlbedoTextureCompression() {
		// The texture compression flags are queried separately from the compressor types above.
		bool result = LandscapeMapFileSettings_isEnabledAlbedoTextureCompression(self);
		return result;
	}
	
	// IsEnabledAlbedoTextureCompression
	public bool IsEnabledAlbedoTextureCompression {
		get => InternalIsEnabledAlbedoTextureCompression();
		
	}
	
	// settings
	// return: bool - 
	protected bool InternalIsEnabledOpacityHeightTextureCompression() {
		bool result = LandscapeMapFileSettings_isEnabledOpacityHeightTextureCompression(self);
		return result;
	}
	
	// IsEnabledOpacityHeightTextureCompression
	public bool IsEnabledOpacityHeightTextureCompression {
		get => InternalIsEnabledOpacityHeightTextureCompression();
		
	}
	
	// settings
	// parameters: int mask
	// return: bool - 
	public bool IsEnabledMaskTextureCompression(int mask) {
		// The mask number is passed unchecked, as in the other mask methods.
		bool result = LandscapeMapFileSettings_isEnabledMaskTextureCompression(self, mask);
		return result;
	}
	
	// parameters: int mask
	// return: bool - 
	public bool IsEnabledMaskOpacityTextureCompression(int mask) {
		bool result = LandscapeMapFileSettings_isEnabledMaskOpacityTextureCompression(self, mask);
		return result;
	}
	
	// static settings
	// return: ivec2 - 
	protected ivec2 InternalGetTilesSize() {
		// Tile size and resolution come back as integer pairs written by native code.
		ivec2 result;
		LandscapeMapFileSettings_getTilesSize(self, out result);
		return result;
	}
	
	// TilesSize
	public ivec2 TilesSize {
		// Get-only, and read from the native object each time it is accessed.
		get => InternalGetTilesSize();
		
	}
	
	// static settings
	// return: ivec2 - 
	protected ivec2 InternalGetResolution() {
		ivec2 result;
		LandscapeMapFileSettings_getResolution(self, out result);
		return result;
	}
	
	// Resolution
	public ivec2 Resolution {
		get => InternalGetResolution();
		
	}
	
	// static settings
	// return: UGUID - 
	protected UGUID InternalGetGUID() {
		// The GUID is read into a local through out, while Load takes a GUID the other way, by in
		// reference.
		UGUID result;
		LandscapeMapFileSettings_getGUID(self, out result);
		return result;
	}
	
	// GUID
	public UGUID GUID {
		get => InternalGetGUID();
		
	}
	
	// parameters:
	// return: bool
	protected bool InternalIsLoaded() {
		// Reports the native loaded state. No accessor in this class checks it first.
		bool result = LandscapeMapFileSettings_isLoaded(self);
		return result;
	}
	
	// IsLoaded
	public bool IsLoaded {
		// Get-only; nothing in this class sets it directly.
		get => InternalIsLoaded();
		
	}
	
	// GUID
	// parameters: UGUID guid - (rvalue)
	public bool Load(in UGUID guid) {
		// Copies the caller's GUID so the native load reads a local, and returns the native
		// success flag unchanged.
		UGUID tmp_guid = guid;
		bool result = LandscapeMapFileSettings_load(self, in tmp_guid);
		return result;
	}
	
	// parameters:
	// return: bool
	public bool Apply() {
		// Returns the native success flag as it is. The class raises no exception on false, so
		// callers must check the result.
		bool result = LandscapeMapFileSettings_apply(self);
		return result;
	}
}
}
