// This file was automatically generated. Do not modify.

namespace Dravorix.Plugins
{
	/// <summary>
	/// This class represents a tracked Hand.
	/// @ingroup Plugins
	/// </summary>
	public partial class UltraleapHand {
		/// <summary>
		/// Wrapped native pointer; the HandleRef also keeps this wrapper reachable for the duration
		/// of each native call that takes it, so the object is not collected mid-call. Nothing in
		/// this class frees the native instance, so its lifetime belongs to the native side.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// Every import binds to the same native library with Cdecl; the name and calling
		/// convention must match the native exports exactly, or the call fails at load or corrupts
		/// the stack.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern UltraleapHand.TYPE Ultraleap_UltraleapHand_getType(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// The native bool is one byte, so it is marshalled as U1; the default four-byte Win32 BOOL
		/// would read stray bytes as part of the result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool Ultraleap_UltraleapHand_isVisible(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern long Ultraleap_UltraleapHand_getVisibleTime(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Ultraleap_UltraleapHand_getPinchDistance(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Ultraleap_UltraleapHand_getPinchStrength(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Ultraleap_UltraleapHand_getGrabStrength(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float Ultraleap_UltraleapHand_getGrabAngle(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double Ultraleap_UltraleapHand_getPalmWidth(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Vector results come back through an out parameter filled by native code rather than as a
		/// return value, so dvec3 and vec3 must keep a layout identical to the native structs.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Ultraleap_UltraleapHand_getPalmPosition(System.Runtime.InteropServices.HandleRef self, out dvec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Ultraleap_UltraleapHand_getPalmStabilizedPosition(System.Runtime.InteropServices.HandleRef self, out dvec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Ultraleap_UltraleapHand_getPalmVelocity(System.Runtime.InteropServices.HandleRef self, out dvec3 ret);
		/// <summary>
		/// Normal and direction use the single-precision vec3, while positions and velocity use the
		/// double-precision dvec3; swapping the types would misread the returned memory.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Ultraleap_UltraleapHand_getPalmNormal(System.Runtime.InteropServices.HandleRef self, out vec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Ultraleap_UltraleapHand_getDirection(System.Runtime.InteropServices.HandleRef self, out vec3 ret);
		/// <summary>
		/// Returns a raw native pointer, which may be zero; a wrapper built from it answers
		/// IsNullPtr as true in that case.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Ultraleap_UltraleapHand_getArm(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Ultraleap_UltraleapHand_getFingerThumb(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Ultraleap_UltraleapHand_getFingerIndex(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Ultraleap_UltraleapHand_getFingerMiddle(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Ultraleap_UltraleapHand_getFingerRing(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Ultraleap_UltraleapHand_getFingerPinky(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Type.
		/// </summary>
		public enum TYPE {
			/// <summary>
			/// Left
			/// </summary>
		LEFT = 0	,
			/// <summary>
			/// Right
			/// </summary>
		RIGHT = 1	,
			/// <summary>
			/// Count of real sides, not a side itself; keep it last so it equals the number of
			/// entries before it.
			/// </summary>
			NUM_TYPES = 2	,
		};

		/// <summary>
		/// Wraps an existing native pointer without taking ownership; a zero pointer gives a
		/// wrapper whose IsNullPtr is true.
		/// </summary>
		internal UltraleapHand(System.IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// Shared HandleRef with a zero handle, handed to native calls in place of a null wrapper.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef empty_self = new System.Runtime.InteropServices.HandleRef();
		internal static System.Runtime.InteropServices.HandleRef GetSelf(UltraleapHand obj) {
			// Lets callers pass a null wrapper to native functions without dereferencing it.
			return (obj == null) ? empty_self : obj.self;
		}

		/// <summary>
		/// Returns a pointer to a native instance of the UltraleapHand class.
		/// </summary>
		/// <returns>Pointer to we wrap class.</returns>
		public virtual System.IntPtr GetPtr() {
			return self.Handle;
		}

		/// <summary>
		/// Returns a value indicating whether the pointer to the native instance is null.
		/// </summary>
		public virtual bool IsNullPtr {
			// True for a wrapper built from a zero pointer; any native getter called on it
			// receives a null handle.
			get { return self.Handle == System.IntPtr.Zero; }
		}

		public virtual bool IsValidPtr {
			get { return self.Handle != System.IntPtr.Zero; }
		}

		/// <summary>
		/// Equality operator (the first wrapped object and the second one are equivalent).
		/// </summary>
		/// <param name="left">A first wrapped object.</param>
		/// <param name="right">A second wrapped object.</param>
		/// <returns>true if the first wrapped object and the second one are equivalent, otherwise false.</returns>
		public static bool operator == (UltraleapHand left,UltraleapHand right) {
			// Both null compare equal, and a null left side compares unequal to any wrapper, so
			// the operator never calls Equals on null.
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null)) {
					return true;
				}
				return false;
			}
			// Identity is the native pointer, not the managed object: two wrappers around the same
			// pointer are equal.
			return left.Equals(right);
		}

		/// <summary>
		/// Inequality operator (the first wrapped object and the second one are not equivalent).
		/// </summary>
		/// <param name="left">A first wrapped object.</param>
		/// <param name="right">A second wrapped object.</param>
		/// <returns>true if the first wrapped object and the second one are not equivalent, otherwise false.</returns>
		public static bool operator != (UltraleapHand left,UltraleapHand right) {
			// Defined through == so the null handling stays in one place.
			return !(left == right);
		}

		/// <summary>
		/// Checks if the instance is valid.
		/// </summary>
		/// <param name="obj">The object to test for null.</param>
		/// <returns>True if the instance isn't null, false otherwise.</returns>
		public static implicit operator bool(UltraleapHand obj) {
			// A null reference is false without touching IsValidPtr, so `if (hand)` is safe on
			// null.
			return obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="other">Wrapped object to compare.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public bool Equals(UltraleapHand other) {
			if (ReferenceEquals(other, null)) return false;
			// Two wrappers around a zero pointer also compare equal.
			return (self.Handle == other.self.Handle);
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="obj">The object to compare.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object obj) { return Equals(obj as UltraleapHand); }

		/// <summary>
		/// Returns the hash code for this UltraleapHand.
		/// </summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		/// <summary>
		/// Type.
		/// </summary>
		protected UltraleapHand.TYPE InternalGetType() {
			// Each getter queries native state on every access; nothing is cached, so values may
			// change between two reads within one frame.
			return Ultraleap_UltraleapHand_getType(self);
		}
		/// <summary>
		/// Type.
		/// </summary>
		public UltraleapHand.TYPE Type { get => InternalGetType(); }

		/// <summary>
		/// Visible or not.
		/// </summary>
		protected bool InternalIsVisible() {
			return Ultraleap_UltraleapHand_isVisible(self);
		}
		/// <summary>
		/// Visible or not.
		/// </summary>
		public bool IsVisible { get => InternalIsVisible(); }

		/// <summary>
		/// Time during which the hand has been visible.
		/// </summary>
		/// <returns>Visible time in microseconds.</returns>
		protected long InternalGetVisibleTime() {
			// In microseconds: 1,500,000 is one and a half seconds.
			return Ultraleap_UltraleapHand_getVisibleTime(self);
		}
		/// <summary>
		/// Time during which the hand has been visible.
		/// </summary>
		/// <returns>Visible time in microseconds.</returns>
		public long VisibleTime { get => InternalGetVisibleTime(); }

		/// <summary>
		/// Distance between center of the palm and tip of the indexfinger when pinching. The smaller the distance - the more the hand is pinching.
		/// </summary>
		protected float InternalGetPinchDistance() {
			return Ultraleap_UltraleapHand_getPinchDistance(self);
		}
		/// <summary>
		/// Distance between center of the palm and tip of the indexfinger when pinching. The smaller the distance - the more the hand is pinching.
		/// </summary>
		public float PinchDistance { get => InternalGetPinchDistance(); }

		/// <summary>
		/// Returns strength with which hand is pinching. The value is clamped between 0 and 1.
		/// </summary>
		/// <returns>Value is clamped between 0 and 1.</returns>
		protected float InternalGetPinchStrength() {
			return Ultraleap_UltraleapHand_getPinchStrength(self);
		}
		/// <summary>
		/// Returns strength with which hand is pinching. The value is clamped between 0 and 1.
		/// </summary>
		/// <returns>Value is clamped between 0 and 1.</returns>
		public float PinchStrength { get => InternalGetPinchStrength(); }

		/// <summary>
		/// Returns strength with which hand is grabbing. The value is clamped between 0 and 1.
		/// </summary>
		/// <returns>Value is clamped between 0 and 1.</returns>
		protected float InternalGetGrabStrength() {
			return Ultraleap_UltraleapHand_getGrabStrength(self);
		}
		/// <summary>
		/// Returns strength with which hand is grabbing. The value is clamped between 0 and 1.
		/// </summary>
		/// <returns>Value is clamped between 0 and 1.</returns>
		public float GrabStrength { get => InternalGetGrabStrength(); }

		/// <summary>
		/// Returns angle between finger planes, in radians. The angle value decreases as the fingers are bent.
		/// </summary>
		protected float InternalGetGrabAngle() {
			return Ultraleap_UltraleapHand_getGrabAngle(self);
		}
		/// <summary>
		/// Returns angle between finger planes, in radians. The angle value decreases as the fingers are bent.
		/// </summary>
		public float GrabAngle { get => InternalGetGrabAngle(); }

		/// <summary>
		/// Distance between the radial and ulnar sides of the palm.
		/// </summary>
		protected double InternalGetPalmWidth() {
			return Ultraleap_UltraleapHand_getPalmWidth(self);
		}
		/// <summary>
		/// Distance between the radial and ulnar sides of the palm.
		/// </summary>
		public double PalmWidth { get => InternalGetPalmWidth(); }

		/// <summary>
		/// Palm position.
		/// </summary>
		protected dvec3 InternalGetPalmPosition() {
			// The out value is whatever native code wrote; the managed side adds no defaults or
			// checks.
			Ultraleap_UltraleapHand_getPalmPosition(self, out var ret);
			return ret;
		}
		/// <summary>
		/// Palm position.
		/// </summary>
		public dvec3 PalmPosition { get => InternalGetPalmPosition(); }

		/// <summary>
		/// Palm position which varie less over time.
		/// </summary>
		protected dvec3 InternalGetPalmStabilizedPosition() {
			Ultraleap_UltraleapHand_getPalmStabilizedPosition(self, out var ret);
			return ret;
		}
		/// <summary>
		/// Palm position which varie less over time.
		/// </summary>
		public dvec3 PalmStabilizedPosition { get => InternalGetPalmStabilizedPosition(); }

		/// <summary>
		/// Rate of change of the palm position.
		/// </summary>
		protected dvec3 InternalGetPalmVelocity() {
			Ultraleap_UltraleapHand_getPalmVelocity(self, out var ret);
			return ret;
		}
		/// <summary>
		/// Rate of change of the palm position.
		/// </summary>
		public dvec3 PalmVelocity { get => InternalGetPalmVelocity(); }

		/// <summary>
		/// Normal (normalized direction) to the palm. The normal vector points in the direction of the palm away from the front of the palm.
		/// </summary>
		protected vec3 InternalGetPalmNormal() {
			Ultraleap_UltraleapHand_getPalmNormal(self, out var ret);
			return ret;
		}
		/// <summary>
		/// Normal (normalized direction) to the palm. The normal vector points in the direction of the palm away from the front of the palm.
		/// </summary>
		public vec3 PalmNormal { get => InternalGetPalmNormal(); }

		/// <summary>
		/// Normalized directional vector pointing from the palm position towards the fingers.
		/// </summary>
		protected vec3 InternalGetDirection() {
			Ultraleap_UltraleapHand_getDirection(self, out var ret);
			return ret;
		}
		/// <summary>
		/// Normalized directional vector pointing from the palm position towards the fingers.
		/// </summary>
		public vec3 Direction { get => InternalGetDirection(); }

		protected Dravorix.Plugins.UltraleapArm InternalGetArm() {
			System.IntPtr ptr = Ultraleap_UltraleapHand_getArm(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Plugins.UltraleapArm(ptr);
		}
		protected Dravorix.Plugins.UltraleapFinger InternalGetFingerThumb() {
			System.IntPtr ptr = Ultraleap_UltraleapHand_getFingerThumb(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Plugins.UltraleapFinger(ptr);
		}
		protected Dravorix.Plugins.UltraleapFinger InternalGetFingerIndex() {
			System.IntPtr ptr = Ultraleap_UltraleapHand_getFingerIndex(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Plugins.UltraleapFinger(ptr);
		}
		protected Dravorix.Plugins.UltraleapFinger InternalGetFingerMiddle() {
			System.IntPtr ptr = Ultraleap_UltraleapHand_getFingerMiddle(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Plugins.UltraleapFinger(ptr);
		}
		protected Dravorix.Plugins.UltraleapFinger InternalGetFingerRing() {
			System.IntPtr ptr = Ultraleap_UltraleapHand_getFingerRing(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Plugins.UltraleapFinger(ptr);
		}
		protected Dravorix.Plugins.UltraleapFinger InternalGetFingerPinky() {
			System.IntPtr ptr = Ultraleap_UltraleapHand_getFingerPinky(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Plugins.UltraleapFinger(ptr);
		}

		/// <summary>
		/// Returns an arm which is attached to the hand.
		/// </summary>
		/// <returns>Arm which is attached to the hand.</returns>
		public Dravorix.Plugins.UltraleapArm Arm { get => InternalGetArm(); }

		/// <summary>
		/// Thumb.
		/// </summary>
		public Dravorix.Plugins.UltraleapFinger FingerThumb { get => InternalGetFingerThumb(); }

		/// <summary>
		/// Index Finger.
		/// </summary>
		public Dravorix.Plugins.UltraleapFinger FingerIndex { get => InternalGetFingerIndex(); }

		/// <summary>
		/// Middle finger.
		/// </summary>
		public Dravorix.Plugins.UltraleapFinger FingerMiddle { get => InternalGetFingerMiddle(); }

		/// <summary>
		/// Ring finger.
		/// </summary>
		public Dravorix.Plugins.UltraleapFinger FingerRing { get => InternalGetFingerRing(); }

		/// <summary>
		/// Pinky finger.
		/// </summary>
		public Dravorix.Plugins.UltraleapFinger FingerPinky { get => InternalGetFingerPinky(); }

	} // class UltraleapHand
} // namespace Dravorix.Plugins
