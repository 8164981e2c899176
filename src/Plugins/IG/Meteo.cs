/*
 * Wraps a native meteo object behind a HandleRef and forwards every query and command to exported
 * Cdecl functions of a native wrapper library. Regions, the global region and the camera effects
 * come back as raw pointers. Each is turned into a new Region or MeteoCameraEffects wrapper, or
 * into null when the pointer is zero. Managed delegates become native callbacks: a GCHandle pins
 * each one, it is converted to a function pointer, and both go to the native side, which returns
 * an id used later for removal. Equality, hashing and the bool conversion rest only on the native
 * pointer value, so separate wrappers over one object compare equal.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG {
	public partial class Meteo {
		/// <summary>
		/// Pairs the native pointer with this wrapper so the wrapper is not collected while a
		/// native call that uses it is still running; every extern below takes it as its first
		/// argument.
		/// </summary>
		internal HandleRef self;
		
		/// <summary>
		/// A default HandleRef carries IntPtr.Zero as its handle; GetSelf returns it for a null
		/// wrapper, so native calls receive a zero pointer instead of the code throwing
		/// NullReferenceException.
		/// </summary>
		static internal HandleRef empty_self = default(HandleRef);
		
		/// <summary>
		/// auto_create is marshaled as a single byte (I1) instead of the default four-byte Win32
		/// BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Meteo_getRegion(HandleRef self, long id, [MarshalAs(UnmanagedType.I1)] bool auto_create);
		
		/// <summary>
		/// The I1 return marshaling reads the result as a one-byte bool; every other bool-returning
		/// import here does the same.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool IG_Meteo_removeRegion(HandleRef self, long id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Meteo_clearRegions(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Meteo_getGlobalRegion(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Meteo_getCameraEffects(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int IG_Meteo_getNumRegions(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_Meteo_getRegionByIndex(HandleRef self, int index);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Meteo_getMeanWindSpeed(HandleRef self, in dvec3 geo_pos, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_Meteo_lightningStrike(HandleRef self, in dvec3 geo_pos, int type);
		
		/// <summary>
		/// Takes the callback's function pointer plus the GCHandle as an IntPtr; the wrapper
		/// methods below treat a zero return as a failed registration.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Meteo_addOnCreateRegionCallback(HandleRef self, IntPtr func, IntPtr handle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Meteo_removeOnCreateRegionCallback(HandleRef self, IntPtr id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Meteo_clearOnCreateRegionCallbacks(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Meteo_addOnRemoveRegionCallback(HandleRef self, IntPtr func, IntPtr handle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Meteo_removeOnRemoveRegionCallback(HandleRef self, IntPtr id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Meteo_clearOnRemoveRegionCallbacks(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Meteo_addOnLightningStrikeCallback(HandleRef self, IntPtr func, IntPtr handle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Meteo_removeOnLightningStrikeCallback(HandleRef self, IntPtr id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Meteo_clearOnLightningStrikeCallbacks(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Meteo_addOnMeteoChangedCallback(HandleRef self, IntPtr func, IntPtr handle);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Meteo_removeOnMeteoChangedCallback(HandleRef self, IntPtr id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Meteo_clearOnMeteoChangedCallbacks(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double IG_Meteo_getCloudBottom(HandleRef self);

		
		/// <summary>
		/// ptr may be zero, in which case IsNullPtr is true and the bool conversion yields false.
		/// </summary>
		internal Meteo(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Lets a possibly null wrapper be passed to a native call: null maps to a HandleRef with a
		/// zero pointer.
		/// </summary>
		static internal HandleRef GetSelf(Meteo obj) {
			return (obj == null ? empty_self : obj.self);
		}
		
		public virtual IntPtr GetPtr() {
			return self.Handle;
		}
		
		public virtual bool IsNullPtr {
			get { return self.Handle == IntPtr.Zero; }
		}
		public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }
		
		/// <summary>
		/// Casting to object keeps this operator from calling itself. Two nulls are equal, a null
		/// and a non-null are not, and otherwise Equals compares the native pointers.
		/// </summary>
		public static bool operator== (Meteo left, Meteo right) {
			if ((object)left == null) {
				if ((object)right == null)
					return true;
				else
					return false;
			} else
				return left.Equals(right);
		}
		
		public static bool operator!= (Meteo left, Meteo right) {
			return !(left == right);
		}
		
		/// <summary>
		/// Allows if (meteo) checks: false both for a null reference and for a wrapper whose
		/// pointer is zero.
		/// </summary>
		public static implicit operator bool (Meteo obj) {
			return obj != null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// other == null goes through the operator above. Only the pointer is compared, so two
		/// distinct Meteo instances built from the same address are equal.
		/// </summary>
		public bool Equals(Meteo other) {
			if (other == null) return false;
			return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj) {
			return Equals(obj as Meteo);
		}
		
		/// <summary>
		/// Hashing the pointer keeps hash codes consistent with Equals when wrappers are used as
		/// dictionary keys.
		/// </summary>
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}
		
		/// <summary>
		/// auto_create is passed through as is. A zero pointer from the native call gives null;
		/// otherwise each call builds a fresh Region wrapper.
		/// </summary>
		public Region GetRegion(long id, bool auto_create = false) {
			var ptr = IG_Meteo_getRegion(self, id, auto_create);
			return ptr == IntPtr.Zero ? null : new Region(ptr);
		}
		
		public bool RemoveRegion(long id) {
			var ret = IG_Meteo_removeRegion(self, id);
			return ret;
		}
		
		public void ClearRegions() {
			IG_Meteo_clearRegions(self);
		}
		protected Region InternalGetGlobalRegion() {
			var ptr = IG_Meteo_getGlobalRegion(self);
			return ptr == IntPtr.Zero ? null : new Region(ptr);
		}
		protected MeteoCameraEffects InternalGetCameraEffects() {
			var ptr = IG_Meteo_getCameraEffects(self);
			return ptr == IntPtr.Zero ? null : new MeteoCameraEffects(ptr);
		}
		/// <summary>
		/// Each read calls native code and returns a new wrapper, which equals earlier ones
		/// whenever the pointer is the same.
		/// </summary>
		public Region GlobalRegion {
			get { return InternalGetGlobalRegion(); }
		}
		public MeteoCameraEffects CameraEffects {
			get { return InternalGetCameraEffects(); }
		}
		
		protected int InternalGetNumRegions() {
			var ret = IG_Meteo_getNumRegions(self);
			return ret;
		}
		public int NumRegions {
			get { return InternalGetNumRegions(); }
		}
		
		/// <summary>
		/// geo_pos goes by read-only reference, the native side fills ret through the out
		/// parameter, and the vector is returned by value.
		/// </summary>
		public vec3 GetMeanWindSpeed(in dvec3 geo_pos) {
			vec3 ret;
			IG_Meteo_getMeanWindSpeed(self, in geo_pos, out ret);
			return ret;
		}
		
		/// <summary>
		/// type defaults to -1 when the caller gives none; both arguments are forwarded unchanged.
		/// </summary>
		public void LightningStrike(in dvec3 geo_pos, int type = -1) {
			IG_Meteo_lightningStrike(self, in geo_pos, type);
		}

		/// <summary>
		/// The custom marshaler turns the native region argument into a Region wrapper before the
		/// managed delegate runs.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void OnCreateRegionDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Region.Marshaler))] Region region);

		/// <summary>
		/// A null delegate returns IntPtr.Zero without a native call. The GCHandle keeps the
		/// delegate reachable, so its function pointer stays valid while the native side holds it.
		/// If the native add returns zero, the handle is freed at once. On success this method does
		/// not free it, and the returned id is the value RemoveOnCreateRegionCallback expects.
		/// </summary>
		public IntPtr AddOnCreateRegionCallback(OnCreateRegionDelegate func) {
			if (func == null) return IntPtr.Zero;
			var handle = GCHandle.Alloc(func);
			var ret = Meteo_addOnCreateRegionCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (ret == IntPtr.Zero) handle.Free();
			return ret;
		}
		
		/// <summary>
		/// id is a value returned by AddOnCreateRegionCallback; the native result is returned as
		/// is, and no GCHandle is freed here.
		/// </summary>
		public bool RemoveOnCreateRegionCallback(IntPtr id) {
			var ret = Meteo_removeOnCreateRegionCallback(self, id);
			return ret;
		}
		
		/// <summary>
		/// Forwards to native code only; this method frees no GCHandle.
		/// </summary>
		public void ClearOnCreateRegionCallbacks() {
			Meteo_clearOnCreateRegionCallbacks(self);
		}

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void OnRemoveRegionDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Region.Marshaler))] Region region);

		/// <summary>
		/// Same pinning, zero-id cleanup and null handling as AddOnCreateRegionCallback, for region
		/// removal events.
		/// </summary>
		public IntPtr AddOnRemoveRegionCallback(OnRemoveRegionDelegate func) {
			if (func == null) return IntPtr.Zero;
			var handle = GCHandle.Alloc(func);
			var ret = Meteo_addOnRemoveRegionCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (ret == IntPtr.Zero) handle.Free();
			return ret;
		}
		
		public bool RemoveOnRemoveRegionCallback(IntPtr id) {
			var ret = Meteo_removeOnRemoveRegionCallback(self, id);
			return ret;
		}
		
		public void ClearOnRemoveRegionCallbacks() {
			Meteo_clearOnRemoveRegionCallbacks(self);
		}

		// delegate void Meteo.OnLightningStrikeDelegate(const Dravorix.dvec3 & geo_pos,int type)
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void OnLightningStrikeDelegate(in dvec3 geo_pos , int type);

		/// <summary>
		/// Same registration pattern as AddOnCreateRegionCallback; the delegate receives geo_pos by
		/// read-only reference and the strike type.
		/// </summary>
		public IntPtr AddOnLightningStrikeCallback(OnLightningStrikeDelegate func) {
			if (func == null) return IntPtr.Zero;
			var handle = GCHandle.Alloc(func);
			var ret = Meteo_addOnLightningStrikeCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (ret == IntPtr.Zero) handle.Free();
			return ret;
		}
		
		public bool RemoveOnLightningStrikeCallback(IntPtr id) {
			var ret = Meteo_removeOnLightningStrikeCallback(self, id);
			return ret;
		}
		
		public void ClearOnLightningStrikeCallbacks() {
			Meteo_clearOnLightningStrikeCallbacks(self);
		}

		// delegate void Meteo.OnMeteoChangedDelegate()
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void OnMeteoChangedDelegate();

		/// <summary>
		/// Same registration pattern as AddOnCreateRegionCallback; the delegate takes no arguments.
		/// </summary>
		public IntPtr AddOnMeteoChangedCallback(OnMeteoChangedDelegate func) {
			if (func == null) return IntPtr.Zero;
			var handle = GCHandle.Alloc(func);
			var ret = Meteo_addOnMeteoChangedCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (ret == IntPtr.Zero) handle.Free();
			return ret;
		}
		
		public bool RemoveOnMeteoChangedCallback(IntPtr id) {
			var ret = Meteo_removeOnMeteoChangedCallback(self, id);
			return ret;
		}
		
		public void ClearOnMeteoChangedCallbacks() {
			Meteo_clearOnMeteoChangedCallbacks(self);
		}
		
		protected double InternalGetCloudBottom() {
			var ret = IG_Meteo_getCloudBottom(self);
			return ret;
		}
		/// <summary>
		/// Queried from native code on every read, with no caching.
		/// </summary>
		public double CloudBottom {
			get { return InternalGetCloudBottom(); }
		}
	} // Meteo
} // Dravorix::Plugins::IG
