/*
 * Exposes a native sky object through a stored pointer so managed code can set the time zone and
 * date-time, choose whether time advances continuously, and switch and scale the sun, moon and
 * starfield. Each property getter and setter goes through a protected Internal method to one
 * DravorixWrapper_double_x64d entry point, so every read is a fresh native call and nothing is
 * cached in managed code. The sun and moon nodes come back as raw pointers and are wrapped by
 * CreateUtils.GetNodeFromPtr on each read. The handle field is the only state and also decides
 * equality, hashing and the bool conversion.
 */
namespace Dravorix.Plugins.IG {
	/// <summary>
	/// <b>SkyMap</b> class is used for dynamic sky map control.
	/// </summary>
	public partial class SkyMap {
		
		/// <summary>
		/// Pairs the native pointer with this wrapper so the wrapper stays reachable during each
		/// P/Invoke call; every member below reads it, and only the constructor assigns it here.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// The timezone crosses as a plain float, so a fractional value such as 5.5 reaches native
		/// code unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_SkyMap_setTimezone(System.Runtime.InteropServices.HandleRef self, float timezone);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern float IG_SkyMap_getTimezone(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Both bool parameters are marshaled as one byte (U1) instead of the four-byte default,
		/// matching a one-byte native bool; the time itself crosses as a 64-bit long.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_SkyMap_setDateTime(System.Runtime.InteropServices.HandleRef self, long time_posix, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UTC);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern long IG_SkyMap_getDateTime(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool UTC);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_SkyMap_setContinuousTime(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool time);
		/// <summary>
		/// The return attribute applies the same one-byte marshaling to returned bools, so each is*
		/// result is read from a single byte.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool IG_SkyMap_isContinuousTime(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_SkyMap_setSunEnabled(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool IG_SkyMap_isSunEnabled(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Returns a raw native pointer instead of a wrapper; InternalGetSunNode converts it, and
		/// the moon node follows the same pattern.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern System.IntPtr IG_SkyMap_getSunNode(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_SkyMap_setSunIntensity(System.Runtime.InteropServices.HandleRef self, float intensity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern float IG_SkyMap_getSunIntensity(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_SkyMap_setMoonEnabled(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool IG_SkyMap_isMoonEnabled(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern System.IntPtr IG_SkyMap_getMoonNode(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_SkyMap_setMoonIntensity(System.Runtime.InteropServices.HandleRef self, float intensity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern float IG_SkyMap_getMoonIntensity(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_SkyMap_setStarfieldEnabled(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		unsafe internal static extern bool IG_SkyMap_isStarfieldEnabled(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_SkyMap_setStarfieldIntensity(System.Runtime.InteropServices.HandleRef self, float intensity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern float IG_SkyMap_getStarfieldIntensity(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Takes only the handle and returns nothing, so the caller gets no result back from a
		/// refresh.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_SkyMap_forceRefresh(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Internal, so only this assembly can wrap a pointer; IntPtr.Zero is stored as given and
		/// then makes IsNullPtr true and the bool conversion false.
		/// </summary>
		internal SkyMap(System.IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}
		/// <summary>
		/// Zero-handle HandleRef that GetSelf returns for a null wrapper, so a null SkyMap reaches
		/// native code as a null pointer instead of throwing on obj.self.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef empty_self = new System.Runtime.InteropServices.HandleRef();
		internal static System.Runtime.InteropServices.HandleRef GetSelf(SkyMap obj) { return (((object)obj) == null) ? SkyMap.empty_self : obj.self; }
		public virtual System.IntPtr GetPtr() {
			return self.Handle;
		}
		public virtual bool IsNullPtr { get {
			return self.Handle == System.IntPtr.Zero;
		} }
		public bool IsValidPtr { get { return self.Handle != System.IntPtr.Zero; } }
		/// <summary>
		/// The casts to object avoid recursing into this operator. Two nulls are equal, a null
		/// against a non-null is unequal, and otherwise equality compares native handles through
		/// Equals.
		/// </summary>
		public static bool operator ==(SkyMap left, SkyMap right) {
			if ((object)left == null) {
				if ((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
			
		}
		public static bool operator !=(SkyMap left, SkyMap right) {
			return !(left == right);
		}
		/// <summary>
		/// False for a null reference or a zero handle and true otherwise, so if (skyMap) checks
		/// both at once.
		/// </summary>
		public static implicit operator bool(SkyMap obj) { return (((object)obj) != null) && obj.IsValidPtr; }
		/// <summary>
		/// Compares native pointers only, so two separate wrappers over one native sky object are
		/// equal; a null other is always unequal.
		/// </summary>
		public bool Equals(SkyMap other) {
			if((object)other == null) return false;
			return self.Handle == other.self.Handle;
		}
		public override bool Equals(object obj) {
			return this.Equals(obj as SkyMap);
		}

		/// <summary>
		/// Hashes the same handle that Equals compares, keeping equal wrappers in the same hash
		/// bucket.
		/// </summary>
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}
		
		protected void InternalSetTimezone(float timezone) {
			IG_SkyMap_setTimezone(self, timezone);
		}
		
		protected float InternalGetTimezone() {
			return IG_SkyMap_getTimezone(self);
		}
		
		/// <summary>
		/// Timezone.
		///
		/// <b>Arguments</b>
		///
		/// float
		/// </summary>
		public float Timezone { get => InternalGetTimezone(); set => InternalSetTimezone(value); }
		
		/// <summary>
		/// The caller's value is passed through together with the UTC flag, which defaults to
		/// false: SetDateTime(t) sends false, and SetDateTime(t, true) sends true.
		/// </summary>
		public void SetDateTime(long time_posix, bool UTC = false) {
			IG_SkyMap_setDateTime(self, time_posix, UTC);
		}
		
		/// <summary>
		/// The flag is forwarded untouched and also defaults to false, so the round trip
		/// SetDateTime(t) followed by GetDateTime() uses false on both sides.
		/// </summary>
		public long GetDateTime(bool UTC = false) {
			return IG_SkyMap_getDateTime(self, UTC);
		}
		
		/// <summary>
		/// Forwards the flag behind ContinuousTime directly to native code; nothing on the managed
		/// side advances time.
		/// </summary>
		protected void InternalSetContinuousTime(bool time) {
			IG_SkyMap_setContinuousTime(self, time);
		}
		
		protected bool InternalIsContinuousTime() {
			return IG_SkyMap_isContinuousTime(self);
		}
		
		/// <summary>
		/// Continuous mode of time update.
		/// <b>Arguments</b>
		/// bool
		/// </summary>
		public bool ContinuousTime { get => InternalIsContinuousTime(); set => InternalSetContinuousTime(value); }
		
		/// <summary>
		/// The enable flags and intensities for the sun, moon and starfield are separate native
		/// settings; none of them is stored here, so each read asks native code again.
		/// </summary>
		protected void InternalSetSunEnabled(bool enabled) {
			IG_SkyMap_setSunEnabled(self, enabled);
		}
		
		protected bool InternalIsSunEnabled() {
			return IG_SkyMap_isSunEnabled(self);
		}
		
		/// <summary>
		/// Shows or hides sun
		/// <b>Arguments</b>
		/// bool
		/// </summary>
		public bool SunEnabled { get => InternalIsSunEnabled(); set => InternalSetSunEnabled(value); }
		
		/// <summary>
		/// Each read of SunNode calls the native getter and passes the pointer to
		/// CreateUtils.GetNodeFromPtr, so the node is looked up fresh each time instead of being
		/// held by this wrapper.
		/// </summary>
		protected Dravorix.Node InternalGetSunNode() {
			return Dravorix.CreateUtils.GetNodeFromPtr(IG_SkyMap_getSunNode(self));
		}
		
		/// <summary>
		/// Sun node.
		/// </summary>
		public Dravorix.Node SunNode { get => InternalGetSunNode(); }
		
		/// <summary>
		/// Any float, including a negative value or NaN, is forwarded without a managed-side range
		/// check.
		/// </summary>
		protected void InternalSetSunIntensity(float intensity) {
			IG_SkyMap_setSunIntensity(self, intensity);
		}
		
		protected float InternalGetSunIntensity() {
			return IG_SkyMap_getSunIntensity(self);
		}
		
		/// <summary>
		/// Sun light intensity.
		/// <b>Arguments</b>
		/// Float
		/// </summary>
		public float SunIntensity { get => InternalGetSunIntensity(); set => InternalSetSunIntensity(value); }
		
		protected void InternalSetMoonEnabled(bool enabled) {
			IG_SkyMap_setMoonEnabled(self, enabled);
		}
		
		protected bool InternalIsMoonEnabled() {
			return IG_SkyMap_isMoonEnabled(self);
		}
		
		/// <summary>
		/// Shows or hides moon.
		/// <b>Arguments</b>
		/// bool
		/// </summary>
		public bool MoonEnabled { get => InternalIsMoonEnabled(); set => InternalSetMoonEnabled(value); }
		
		/// <summary>
		/// Like the sun node, each MoonNode read makes a new native call followed by a
		/// GetNodeFromPtr conversion.
		/// </summary>
		protected Dravorix.Node InternalGetMoonNode() {
			return Dravorix.CreateUtils.GetNodeFromPtr(IG_SkyMap_getMoonNode(self));
		}
		
		/// <summary>
		/// Moon node.
		/// </summary>
		public Dravorix.Node MoonNode { get => InternalGetMoonNode(); }
		
		/// <summary>
		/// No clamping happens here; the value goes to native code exactly as given.
		/// </summary>
		protected void InternalSetMoonIntensity(float intensity) {
			IG_SkyMap_setMoonIntensity(self, intensity);
		}
		
		protected float InternalGetMoonIntensity() {
			return IG_SkyMap_getMoonIntensity(self);
		}
		
		/// <summary>
		/// Moon light intensity.
		/// <b>Arguments</b>
		/// Float
		/// </summary>
		public float MoonIntensity { get => InternalGetMoonIntensity(); set => InternalSetMoonIntensity(value); }
		
		protected void InternalSetStarfieldEnabled(bool enabled) {
			IG_SkyMap_setStarfieldEnabled(self, enabled);
		}
		
		protected bool InternalIsStarfieldEnabled() {
			return IG_SkyMap_isStarfieldEnabled(self);
		}
		
		/// <summary>
		/// Shows or hides starfield.
		/// <b>Arguments</b>
		/// bool
		/// </summary>
		public bool StarfieldEnabled { get => InternalIsStarfieldEnabled(); set => InternalSetStarfieldEnabled(value); }
		
		/// <summary>
		/// The starfield intensity is also forwarded unchecked, and its getter reads the native
		/// value on every access.
		/// </summary>
		protected void InternalSetStarfieldIntensity(float intensity) {
			IG_SkyMap_setStarfieldIntensity(self, intensity);
		}
		
		protected float InternalGetStarfieldIntensity() {
			return IG_SkyMap_getStarfieldIntensity(self);
		}
		
		/// <summary>
		/// Starfield intensity.
		/// <b>Arguments</b>
		/// Float
		/// </summary>
		public float StarfieldIntensity { get => InternalGetStarfieldIntensity(); set => InternalSetStarfieldIntensity(value); }
		
		/// <summary>
		/// An explicit native refresh request; none of the setters in this class calls it, so the
		/// caller decides when to invoke it.
		/// </summary>
		public void ForceRefresh() {
			IG_SkyMap_forceRefresh(self);
		}
		
	}
}
