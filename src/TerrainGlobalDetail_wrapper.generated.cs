/*
 * Exposes a native terrain detail object to C# as properties, and each property read or write is
 * forwarded to an exported C function in DravorixWrapper_double_x64d. Each wrapper keeps its
 * native pointer in a HandleRef and passes that handle as the first argument of every call, so no
 * property value is stored on the managed side. Lifetime calls (DeleteLater, DeleteForce,
 * IsDeleted) also go to native code. The finalizer calls the native dtor at most once per wrapper.
 * Equality, hashing and the bool conversion ask the native library for the pointer or its validity
 * instead of comparing managed references. A shared empty instance, created the first time it is
 * needed, stands in wherever a null wrapper has to be passed as a handle.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class TerrainGlobalDetail {
		
		/// <summary>
		/// Pairs this wrapper with the native pointer it was built from. Passing a HandleRef
		/// instead of a bare IntPtr keeps this managed object from being collected, and so from
		/// being finalized, while a native call that uses the handle is still running. It is set
		/// once in the constructor and is the first argument of every native call below.
		/// </summary>
		internal HandleRef self;
		
		/// <summary>
		/// Created by EmptyPtr the first time GetSelf meets a null wrapper, then kept in this
		/// static field, so later nulls reuse the same handle without another createEmptyPtr call.
		/// </summary>
		private static TerrainGlobalDetail empty_class;
		
		/// <summary>
		/// Every import binds by exact export name to the same library with the cdecl convention.
		/// An extern whose name or parameter list does not match a native export fails only at its
		/// first call, with EntryPointNotFoundException or a stack mismatch, not at load time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr TerrainGlobalDetail_createEmptyPtr();
		
		/// <summary>
		/// Returns the native pointer for a handle. Equals, GetHashCode and GetPtr use this value
		/// rather than the IntPtr stored in self.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr TerrainGlobalDetail_getPtr(HandleRef self);

		/// <summary>
		/// UnmanagedType.I1 reads the return as a single byte, where zero means false. Without it
		/// the marshaler would expect the default four-byte Win32 BOOL. Every bool return and
		/// parameter in this file carries the same attribute.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		internal static extern bool TerrainGlobalDetail_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		internal static extern bool TerrainGlobalDetail_isNullPtr(HandleRef self);

		/// <summary>
		/// DeleteLater and DeleteForce call this export and the force export below. Neither changes
		/// the disposed flag or self, so the wrapper still holds the same handle when IsDeleted is
		/// asked afterwards.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		internal static extern bool TerrainGlobalDetail_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_deleteForcePtr(HandleRef self);

		
		/// <summary>
		/// Only DeleteNativeObject calls this, and it checks the disposed flag first.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_dtor(HandleRef self);
		
		/// <summary>
		/// Strings cross the boundary through the custom marshaler type UTF8Marshaler nested in
		/// Dravorix.Wrapper; the plus sign is the type-name syntax for a nested type. The same
		/// marshaler handles the name and all four texture-name strings in this file.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]string name);
		
		/// <summary>
		/// The returned string is converted by the same marshaler, so how the native buffer becomes
		/// a managed string is decided by that type, not here.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TerrainGlobalDetail_getName(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.I1)]bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		internal static extern bool TerrainGlobalDetail_isEnabled(HandleRef self);

		/// <summary>
		/// The mask number crosses as a 32-bit int, and no range check is made on this side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMaskNumber(HandleRef self, int number);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int TerrainGlobalDetail_getMaskNumber(HandleRef self);

		/// <summary>
		/// The in modifier passes the vec4 by read-only reference, so the native function receives
		/// the address of the caller's value. The layout of vec4 therefore has to match what the
		/// export reads.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMaskColor(HandleRef self, in vec4 color);

		/// <summary>
		/// The native function writes the result through the out reference. The managed getters
		/// pass a local that this call fills.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_getMaskColor(HandleRef self, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setTransform(HandleRef self, in vec4 transform);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_getTransform(HandleRef self, out vec4 ret);

		/// <summary>
		/// From here on, the height, distance, fade, blend, mask and material imports each send or
		/// return one float by value. Nothing on the managed side clamps the values or compares a
		/// minimum with its maximum.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMinVisibleHeight(HandleRef self, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getMinVisibleHeight(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMaxVisibleHeight(HandleRef self, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getMaxVisibleHeight(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMinFadeHeight(HandleRef self, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getMinFadeHeight(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMaxFadeHeight(HandleRef self, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getMaxFadeHeight(HandleRef self);

		/// <summary>
		/// Distance settings follow the same four-value min/max visible and fade pattern as the
		/// heights above, each as its own float export.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMinVisibleDistance(HandleRef self, float distance);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getMinVisibleDistance(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMaxVisibleDistance(HandleRef self, float distance);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getMaxVisibleDistance(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMinFadeDistance(HandleRef self, float distance);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getMinFadeDistance(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMaxFadeDistance(HandleRef self, float distance);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getMaxFadeDistance(HandleRef self);

		/// <summary>
		/// The Overlap, Detail and Triplanar flags are sent as one byte each because of the I1
		/// attribute on the parameter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setOverlap(HandleRef self, [MarshalAs(UnmanagedType.I1)]bool overlap);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		internal static extern bool TerrainGlobalDetail_isOverlap(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setDetail(HandleRef self, [MarshalAs(UnmanagedType.I1)]bool detail);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		internal static extern bool TerrainGlobalDetail_isDetail(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setTriplanar(HandleRef self, [MarshalAs(UnmanagedType.I1)]bool triplanar);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		internal static extern bool TerrainGlobalDetail_isTriplanar(HandleRef self);

		/// <summary>
		/// The blend value is a float, separate from the Triplanar bool. Setting one never touches
		/// the other on this side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setBlendTriplanar(HandleRef self, float triplanar);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getBlendTriplanar(HandleRef self);

		/// <summary>
		/// Mask threshold, width and contrast are three independent float exports with no shared
		/// validation here.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMaskThreshold(HandleRef self, float threshold);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getMaskThreshold(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMaskWidth(HandleRef self, float width);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getMaskWidth(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setMaskContrast(HandleRef self, float contrast);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getMaskContrast(HandleRef self);

		/// <summary>
		/// Four texture-name setter and getter pairs follow, one per slot. Each uses the same UTF-8
		/// marshaler as the name setter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setAlbedoTextureName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]string name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TerrainGlobalDetail_getAlbedoTextureName(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setRoughnessTextureName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]string name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TerrainGlobalDetail_getRoughnessTextureName(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setNormalTextureName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]string name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TerrainGlobalDetail_getNormalTextureName(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setHeightTextureName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]string name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string TerrainGlobalDetail_getHeightTextureName(HandleRef self);

		/// <summary>
		/// Albedo color uses the same in and out vec4 pattern as the mask color and transform.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setAlbedoColor(HandleRef self, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_getAlbedoColor(HandleRef self, out vec4 ret);

		/// <summary>
		/// Roughness and the three scale values below are plain float exports, passed through
		/// without change.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setRoughness(HandleRef self, float roughness);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getRoughness(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setAlbedoScale(HandleRef self, float scale);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getAlbedoScale(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setRoughnessScale(HandleRef self, float scale);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getRoughnessScale(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setNormalScale(HandleRef self, float scale);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getNormalScale(HandleRef self);

		/// <summary>
		/// Displacement and its offset are set independently. No relation between them is enforced
		/// in managed code.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setDisplacement(HandleRef self, float displacement);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getDisplacement(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalDetail_setDisplacementOffset(HandleRef self, float offset);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float TerrainGlobalDetail_getDisplacementOffset(HandleRef self);

		
		/// <summary>
		/// Set by DeleteNativeObject after its first dtor call, so a second call on the same
		/// wrapper does nothing.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Calls the native dtor only while disposed is false, then sets the flag. The method is
		/// virtual, so a subclass can replace the release step. The finalizer is its only caller
		/// here, and self is left unchanged afterwards.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				TerrainGlobalDetail_dtor(self);
				disposed = true;
			}
		}
		
		/// <summary>
		/// Stores ptr as given, with no null or validity check. The HandleRef records this instance
		/// as the object that wraps the pointer.
		/// </summary>
		internal TerrainGlobalDetail(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Lets code pass a possibly null wrapper to a native call. For example, GetSelf(null)
		/// returns empty_class.self rather than a handle with a zero pointer, while GetSelf(d) for
		/// a non-null d returns d.self.
		/// </summary>
		internal static HandleRef GetSelf(TerrainGlobalDetail obj) {
			return (obj == null) ? EmptyPtr : obj.self;
		}
		
		/// <summary>
		/// The first read calls createEmptyPtr and wraps the result in a new instance. Every later
		/// read returns that instance's handle with no native call.
		/// </summary>
		private static HandleRef EmptyPtr { 
			get {
				if(empty_class == null) {
					IntPtr ptr = TerrainGlobalDetail_createEmptyPtr();
					empty_class = new TerrainGlobalDetail(ptr);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Returns whatever the native getPtr export gives for this handle, not self.Handle
		/// directly. Equals and GetHashCode make the same call, so all three agree.
		/// </summary>
		public virtual IntPtr GetPtr() {
			return TerrainGlobalDetail_getPtr(self);
		}

		/// <summary>
		/// Each read is a fresh native call with nothing cached. The implicit bool conversion below
		/// depends on this property.
		/// </summary>
		public virtual bool IsValidPtr
		{
			get
			{
				return TerrainGlobalDetail_isValidPtr(self);
			}
		}

		/// <summary>
		/// Also queried from native code on every read. It is not derived from IsValidPtr, so the
		/// two answers come from separate exports.
		/// </summary>
		public virtual bool IsNullPtr
		{
			get
			{
				return TerrainGlobalDetail_isNullPtr(self);
			}
		}

		/// <summary>
		/// Hands deletion to the native side and returns. The wrapper keeps its handle, so
		/// IsDeleted can still be asked through it.
		/// </summary>
		public virtual void DeleteLater()
		{
			TerrainGlobalDetail_deleteLaterPtr(self);
		}

		/// <summary>
		/// Asked of the native side on every read, using the same handle that DeleteLater and
		/// DeleteForce were given.
		/// </summary>
		public virtual bool IsDeleted
		{
			get
			{
				return TerrainGlobalDetail_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Goes through the force export instead of the deferred one. Like DeleteLater it leaves
		/// disposed false, so the finalizer will still pass this handle to the dtor later.
		/// </summary>
		public virtual void DeleteForce()
		{
			TerrainGlobalDetail_deleteForcePtr(self);
		}

		// Dtor
		~TerrainGlobalDetail() {
			// Runs on the finalizer thread when the wrapper is collected. Because self's HandleRef
			// refers to this object, collection cannot start while a call made through self is
			// still running.
			DeleteNativeObject();
		}
		
		/// <summary>
		/// Casting to object makes these null tests plain reference checks; writing left == null
		/// here would call this operator again and recurse. Both null gives true, only left null
		/// gives false, and otherwise Equals decides, which returns false when right alone is null.
		/// </summary>
		public static bool operator ==(TerrainGlobalDetail left, TerrainGlobalDetail right) {
			if ((object)left == null) {
				if ((object)right == null) return true;
				else return false;
			} else return left.Equals(right);
		}
		
		/// <summary>
		/// Written in terms of ==, so the two operators always give opposite answers.
		/// </summary>
		public static bool operator !=(TerrainGlobalDetail left, TerrainGlobalDetail right) {
			return !(left == right);
		}
		
		/// <summary>
		/// Lets a wrapper be tested directly in a condition. Null gives false without any native
		/// call; otherwise the result is IsValidPtr, so a non-null wrapper whose native object is
		/// not valid also tests false.
		/// </summary>
		public static implicit operator bool(TerrainGlobalDetail obj) {
			return (object)obj != null ? obj.IsValidPtr : false;
		}
		
		/// <summary>
		/// Two distinct wrapper objects are equal when getPtr returns the same pointer for both
		/// handles. Each comparison with a non-null argument makes two native calls.
		/// </summary>
		public bool Equals(TerrainGlobalDetail other) {
			if((object)other == null) return false;
			else return TerrainGlobalDetail_getPtr(self) == TerrainGlobalDetail_getPtr(other.self);
		}
		
		/// <summary>
		/// Any argument that is not a TerrainGlobalDetail becomes null through as, and so compares
		/// unequal.
		/// </summary>
		public override bool Equals(object obj) {
			return Equals(obj as TerrainGlobalDetail);
		}
		
		/// <summary>
		/// Hashes the same native pointer that Equals compares, so equal wrappers give equal hash
		/// codes.
		/// </summary>
		public override int GetHashCode() {
			return TerrainGlobalDetail_getPtr(self).GetHashCode();
		}
		/// <summary>
		/// The protected Internal methods let subclasses reach the raw native call, and the public
		/// property only forwards to them. The name string goes through the UTF-8 marshaler.
		/// </summary>
		protected void InternalSetName(string name) {
			TerrainGlobalDetail_setName(self, name);
		}
		protected string InternalGetName() {
			return TerrainGlobalDetail_getName(self);
		}
		/// <summary>
		/// Every get and set is a native round trip. Reading Name twice calls the native getter
		/// twice.
		/// </summary>
		public string Name {
			get => InternalGetName();
			set => InternalSetName(value);
		}
		protected void InternalSetEnabled(bool enabled) {
			TerrainGlobalDetail_setEnabled(self, enabled);
		}
		protected bool InternalIsEnabled() {
			return TerrainGlobalDetail_isEnabled(self);
		}
		/// <summary>
		/// Sends and reads the flag as a single byte; the managed side keeps no copy between calls.
		/// </summary>
		public bool Enabled {
			get => InternalIsEnabled();
			set => InternalSetEnabled(value);
		}
		protected void InternalSetMaskNumber(int number) {
			TerrainGlobalDetail_setMaskNumber(self, number);
		}
		protected int InternalGetMaskNumber() {
			return TerrainGlobalDetail_getMaskNumber(self);
		}
		/// <summary>
		/// Any int, including negative values, is forwarded unchanged to the native setter.
		/// </summary>
		public int MaskNumber {
			get => InternalGetMaskNumber();
			set => InternalSetMaskNumber(value);
		}
		protected void InternalSetMaskColor(in vec4 color) {
			TerrainGlobalDetail_setMaskColor(self, in color);
		}
		/// <summary>
		/// The native call fills the local through its out parameter, which satisfies C# definite
		/// assignment before the value is returned.
		/// </summary>
		protected vec4 InternalGetMaskColor() {
			vec4 tmp_return;
			TerrainGlobalDetail_getMaskColor(self, out tmp_return);
			return tmp_return;
		}
		/// <summary>
		/// The setter passes value by read-only reference to the native export.
		/// </summary>
		public vec4 MaskColor {
			get => InternalGetMaskColor();
			set => InternalSetMaskColor(in value);
		}
		protected void InternalSetTransform(in vec4 transform) {
			TerrainGlobalDetail_setTransform(self, in transform);
		}
		protected vec4 InternalGetTransform() {
			vec4 tmp_return;
			TerrainGlobalDetail_getTransform(self, out tmp_return);
			return tmp_return;
		}
		/// <summary>
		/// Same vec4 round trip as MaskColor, through the transform exports.
		/// </summary>
		public vec4 Transform {
			get => InternalGetTransform();
			set => InternalSetTransform(in value);
		}
		protected void InternalSetMinVisibleHeight(float height) {
			TerrainGlobalDetail_setMinVisibleHeight(self, height);
		}
		protected float InternalGetMinVisibleHeight() {
			return TerrainGlobalDetail_getMinVisibleHeight(self);
		}
		/// <summary>
		/// Getter and setter are independent native calls. Setting MinVisibleHeight above
		/// MaxVisibleHeight is not rejected here and reaches the native code as is.
		/// </summary>
		public float MinVisibleHeight {
			get => InternalGetMinVisibleHeight();
			set => InternalSetMinVisibleHeight(value);
		}
		protected void InternalSetMaxVisibleHeight(float height) {
			TerrainGlobalDetail_setMaxVisibleHeight(self, height);
		}
		protected float InternalGetMaxVisibleHeight() {
			return TerrainGlobalDetail_getMaxVisibleHeight(self);
		}
		/// <summary>
		/// Paired with MinVisibleHeight only by name. No check between the two values is made on
		/// this side.
		/// </summary>
		public float MaxVisibleHeight {
			get => InternalGetMaxVisibleHeight();
			set => InternalSetMaxVisibleHeight(value);
		}
		protected void InternalSetMinFadeHeight(float height) {
			TerrainGlobalDetail_setMinFadeHeight(self, height);
		}
		protected float InternalGetMinFadeHeight() {
			return TerrainGlobalDetail_getMinFadeHeight(self);
		}
		/// <summary>
		/// The fade heights follow the same unchecked float pattern as the visible heights.
		/// </summary>
		public float MinFadeHeight {
			get => InternalGetMinFadeHeight();
			set => InternalSetMinFadeHeight(value);
		}
		protected void InternalSetMaxFadeHeight(float height) {
			TerrainGlobalDetail_setMaxFadeHeight(self, height);
		}
		protected float InternalGetMaxFadeHeight() {
			return TerrainGlobalDetail_getMaxFadeHeight(self);
		}
		/// <summary>
		/// Forwarded unchanged, with no comparison against MinFadeHeight.
		/// </summary>
		public float MaxFadeHeight {
			get => InternalGetMaxFadeHeight();
			set => InternalSetMaxFadeHeight(value);
		}
		protected void InternalSetMinVisibleDistance(float distance) {
			TerrainGlobalDetail_setMinVisibleDistance(self, distance);
		}
		protected float InternalGetMinVisibleDistance() {
			return TerrainGlobalDetail_getMinVisibleDistance(self);
		}
		/// <summary>
		/// The distance properties repeat the height pattern. Each read or write is one native
		/// call, and the values are not ordered against each other.
		/// </summary>
		public float MinVisibleDistance {
			get => InternalGetMinVisibleDistance();
			set => InternalSetMinVisibleDistance(value);
		}
		protected void InternalSetMaxVisibleDistance(float distance) {
			TerrainGlobalDetail_setMaxVisibleDistance(self, distance);
		}
		protected float InternalGetMaxVisibleDistance() {
			return TerrainGlobalDetail_getMaxVisibleDistance(self);
		}
		/// <summary>
		/// Forwarded unchanged, like the other distance values.
		/// </summary>
		public float MaxVisibleDistance {
			get => InternalGetMaxVisibleDistance();
			set => InternalSetMaxVisibleDistance(value);
		}
		protected void InternalSetMinFadeDistance(float distance) {
			TerrainGlobalDetail_setMinFadeDistance(self, distance);
		}
		protected float InternalGetMinFadeDistance() {
			return TerrainGlobalDetail_getMinFadeDistance(self);
		}
		/// <summary>
		/// No check against MaxFadeDistance or the visible distances is made on this side.
		/// </summary>
		public float MinFadeDistance {
			get => InternalGetMinFadeDistance();
			set => InternalSetMinFadeDistance(value);
		}
		protected void InternalSetMaxFadeDistance(float distance) {
			TerrainGlobalDetail_setMaxFadeDistance(self, distance);
		}
		protected float InternalGetMaxFadeDistance() {
			return TerrainGlobalDetail_getMaxFadeDistance(self);
		}
		/// <summary>
		/// Forwarded unchanged to the native setter.
		/// </summary>
		public float MaxFadeDistance {
			get => InternalGetMaxFadeDistance();
			set => InternalSetMaxFadeDistance(value);
		}
		protected void InternalSetOverlap(bool overlap) {
			TerrainGlobalDetail_setOverlap(self, overlap);
		}
		protected bool InternalIsOverlap() {
			return TerrainGlobalDetail_isOverlap(self);
		}
		/// <summary>
		/// A boolean flag marshalled as one byte in both directions.
		/// </summary>
		public bool Overlap {
			get => InternalIsOverlap();
			set => InternalSetOverlap(value);
		}
		protected void InternalSetDetail(bool detail) {
			TerrainGlobalDetail_setDetail(self, detail);
		}
		protected bool InternalIsDetail() {
			return TerrainGlobalDetail_isDetail(self);
		}
		/// <summary>
		/// Same one-byte bool round trip as Overlap.
		/// </summary>
		public bool Detail {
			get => InternalIsDetail();
			set => InternalSetDetail(value);
		}
		protected void InternalSetTriplanar(bool triplanar) {
			TerrainGlobalDetail_setTriplanar(self, triplanar);
		}
		protected bool InternalIsTriplanar() {
			return TerrainGlobalDetail_isTriplanar(self);
		}
		/// <summary>
		/// Controls only the bool export. The float blend value below has its own property.
		/// </summary>
		public bool Triplanar {
			get => InternalIsTriplanar();
			set => InternalSetTriplanar(value);
		}
		protected void InternalSetBlendTriplanar(float triplanar) {
			TerrainGlobalDetail_setBlendTriplanar(self, triplanar);
		}
		protected float InternalGetBlendTriplanar() {
			return TerrainGlobalDetail_getBlendTriplanar(self);
		}
		/// <summary>
		/// Passes the float through with no range check or dependence on Triplanar.
		/// </summary>
		public float BlendTriplanar {
			get => InternalGetBlendTriplanar();
			set => InternalSetBlendTriplanar(value);
		}
		protected void InternalSetMaskThreshold(float threshold) {
			TerrainGlobalDetail_setMaskThreshold(self, threshold);
		}
		protected float InternalGetMaskThreshold() {
			return TerrainGlobalDetail_getMaskThreshold(self);
		}
		/// <summary>
		/// Mask threshold, width and contrast each map to one float export pair with no validation
		/// here.
		/// </summary>
		public float MaskThreshold {
			get => InternalGetMaskThreshold();
			set => InternalSetMaskThreshold(value);
		}
		protected void InternalSetMaskWidth(float width) {
			TerrainGlobalDetail_setMaskWidth(self, width);
		}
		protected float InternalGetMaskWidth() {
			return TerrainGlobalDetail_getMaskWidth(self);
		}
		/// <summary>
		/// Forwarded unchanged to the native setter.
		/// </summary>
		public float MaskWidth {
			get => InternalGetMaskWidth();
			set => InternalSetMaskWidth(value);
		}
		protected void InternalSetMaskContrast(float contrast) {
			TerrainGlobalDetail_setMaskContrast(self, contrast);
		}
		protected float InternalGetMaskContrast() {
			return TerrainGlobalDetail_getMaskContrast(self);
		}
		/// <summary>
		/// Forwarded unchanged to the native setter.
		/// </summary>
		public float MaskContrast {
			get => InternalGetMaskContrast();
			set => InternalSetMaskContrast(value);
		}
		protected void InternalSetAlbedoTextureName(string name) {
			TerrainGlobalDetail_setAlbedoTextureName(self, name);
		}
		protected string InternalGetAlbedoTextureName() {
			return TerrainGlobalDetail_getAlbedoTextureName(self);
		}
		/// <summary>
		/// The texture name is converted by the UTF-8 marshaler in both directions, so how a null
		/// or empty string is handled depends on that marshaler.
		/// </summary>
		public string AlbedoTextureName {
			get => InternalGetAlbedoTextureName();
			set => InternalSetAlbedoTextureName(value);
		}
		protected void InternalSetRoughnessTextureName(string name) {
			TerrainGlobalDetail_setRoughnessTextureName(self, name);
		}
		protected string InternalGetRoughnessTextureName() {
			return TerrainGlobalDetail_getRoughnessTextureName(self);
		}
		/// <summary>
		/// Same string round trip as AlbedoTextureName, for its own slot.
		/// </summary>
		public string RoughnessTextureName {
			get => InternalGetRoughnessTextureName();
			set => InternalSetRoughnessTextureName(value);
		}
		protected void InternalSetNormalTextureName(string name) {
			TerrainGlobalDetail_setNormalTextureName(self, name);
		}
		protected string InternalGetNormalTextureName() {
			return TerrainGlobalDetail_getNormalTextureName(self);
		}
		/// <summary>
		/// Same string round trip as AlbedoTextureName, for its own slot.
		/// </summary>
		public string NormalTextureName {
			get => InternalGetNormalTextureName();
			set => InternalSetNormalTextureName(value);
		}
		protected void InternalSetHeightTextureName(string name) {
			TerrainGlobalDetail_setHeightTextureName(self, name);
		}
		protected string InternalGetHeightTextureName() {
			return TerrainGlobalDetail_getHeightTextureName(self);
		}
		/// <summary>
		/// Same string round trip as AlbedoTextureName, for its own slot.
		/// </summary>
		public string HeightTextureName {
			get => InternalGetHeightTextureName();
			set => InternalSetHeightTextureName(value);
		}
		protected void InternalSetAlbedoColor(in vec4 color) {
			TerrainGlobalDetail_setAlbedoColor(self, in color);
		}
		protected vec4 InternalGetAlbedoColor() {
			vec4 tmp_return;
			TerrainGlobalDetail_getAlbedoColor(self, out tmp_return);
			return tmp_return;
		}
		/// <summary>
		/// Uses the in and out vec4 pattern, so reading fills a local and writing passes a
		/// read-only reference.
		/// </summary>
		public vec4 AlbedoColor {
			get => InternalGetAlbedoColor();
			set => InternalSetAlbedoColor(in value);
		}
		protected void InternalSetRoughness(float roughness) {
			TerrainGlobalDetail_setRoughness(self, roughness);
		}
		protected float InternalGetRoughness() {
			return TerrainGlobalDetail_getRoughness(self);
		}
		/// <summary>
		/// A plain float round trip with no range check on the managed side.
		/// </summary>
		public float Roughness {
			get => InternalGetRoughness();
			set => InternalSetRoughness(value);
		}
		protected void InternalSetAlbedoScale(float scale) {
			TerrainGlobalDetail_setAlbedoScale(self, scale);
		}
		protected float InternalGetAlbedoScale() {
			return TerrainGlobalDetail_getAlbedoScale(self);
		}
		/// <summary>
		/// The three scale properties are independent float round trips.
		/// </summary>
		public float AlbedoScale {
			get => InternalGetAlbedoScale();
			set => InternalSetAlbedoScale(value);
		}
		protected void InternalSetRoughnessScale(float scale) {
			TerrainGlobalDetail_setRoughnessScale(self, scale);
		}
		protected float InternalGetRoughnessScale() {
			return TerrainGlobalDetail_getRoughnessScale(self);
		}
		/// <summary>
		/// Forwarded unchanged, like AlbedoScale.
		/// </summary>
		public float RoughnessScale {
			get => InternalGetRoughnessScale();
			set => InternalSetRoughnessScale(value);
		}
		protected void InternalSetNormalScale(float scale) {
			TerrainGlobalDetail_setNormalScale(self, scale);
		}
		protected float InternalGetNormalScale() {
			return TerrainGlobalDetail_getNormalScale(self);
		}
		/// <summary>
		/// Forwarded unchanged, like AlbedoScale.
		/// </summary>
		public float NormalScale {
			get => InternalGetNormalScale();
			set => InternalSetNormalScale(value);
		}
		protected void InternalSetDisplacement(float displacement) {
			TerrainGlobalDetail_setDisplacement(self, displacement);
		}
		protected float InternalGetDisplacement() {
			return TerrainGlobalDetail_getDisplacement(self);
		}
		/// <summary>
		/// Forwarded unchanged. DisplacementOffset is stored through a separate export.
		/// </summary>
		public float Displacement {
			get => InternalGetDisplacement();
			set => InternalSetDisplacement(value);
		}
		protected void InternalSetDisplacementOffset(float offset) {
			TerrainGlobalDetail_setDisplacementOffset(self, offset);
		}
		protected float InternalGetDisplacementOffset() {
			return TerrainGlobalDetail_getDisplacementOffset(self);
		}
		/// <summary>
		/// The last float round trip, independent of Displacement on this side.
		/// </summary>
		public float DisplacementOffset {
			get => InternalGetDisplacementOffset();
			set => InternalSetDisplacementOffset(value);
		}
	}
}
