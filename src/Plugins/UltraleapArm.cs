// This file was automatically generated. Do not modify.

namespace Dravorix.Plugins
{
	/// <summary>
	/// This class represents a tracked arm.
	/// @ingroup Plugins
	/// </summary>
	public partial class UltraleapArm {
		/// <summary>
		/// Native pointer of the arm; this wrapper does not own or free it, and the HandleRef keeps
		/// this object reachable during each call.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// Same library and Cdecl convention as the hand imports; the signatures must match the
		/// native exports.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern double Ultraleap_UltraleapArm_getWidth(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Direction is the single-precision vec3 while positions are dvec3; each out type must
		/// keep the native struct layout.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Ultraleap_UltraleapArm_getDirection(System.Runtime.InteropServices.HandleRef self, out vec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Ultraleap_UltraleapArm_getPositionElbow(System.Runtime.InteropServices.HandleRef self, out dvec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Ultraleap_UltraleapArm_getPositionWrist(System.Runtime.InteropServices.HandleRef self, out dvec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void Ultraleap_UltraleapArm_getCenter(System.Runtime.InteropServices.HandleRef self, out dvec3 ret);
		/// <summary>
		/// Raw pointer to the hand attached to this arm, which may be zero.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr Ultraleap_UltraleapArm_getHand(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Wraps the pointer without taking ownership; a zero pointer yields a wrapper whose
		/// IsNullPtr is true.
		/// </summary>
		internal UltraleapArm(System.IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// Zero-handle HandleRef used when a null wrapper is passed to native code.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef empty_self = new System.Runtime.InteropServices.HandleRef();
		internal static System.Runtime.InteropServices.HandleRef GetSelf(UltraleapArm obj) {
			// Maps a null wrapper to the zero handle instead of dereferencing it.
			return (obj == null) ? empty_self : obj.self;
		}

		/// <summary>
		/// Returns a pointer to a native instance of the UltraleapArm class.
		/// </summary>
		/// <returns>Pointer to we wrap class.</returns>
		public virtual System.IntPtr GetPtr() {
			return self.Handle;
		}

		/// <summary>
		/// Returns a value indicating whether the pointer to the native instance is null.
		/// </summary>
		public virtual bool IsNullPtr {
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
		public static bool operator == (UltraleapArm left,UltraleapArm right) {
			// Null equals only null; otherwise equality is decided by the native pointer.
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null)) {
					return true;
				}
				return false;
			}
			// Separate wrappers of the same native arm compare equal.
			return left.Equals(right);
		}

		/// <summary>
		/// Inequality operator (the first wrapped object and the second one are not equivalent).
		/// </summary>
		/// <param name="left">A first wrapped object.</param>
		/// <param name="right">A second wrapped object.</param>
		/// <returns>true if the first wrapped object and the second one are not equivalent, otherwise false.</returns>
		public static bool operator != (UltraleapArm left,UltraleapArm right) {
			return !(left == right);
		}

		/// <summary>
		/// Checks if the instance is valid.
		/// </summary>
		/// <param name="obj">The object to test for null.</param>
		/// <returns>True if the instance isn't null, false otherwise.</returns>
		public static implicit operator bool(UltraleapArm obj) {
			// Short-circuits on null before reading IsValidPtr.
			return obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="other">Wrapped object to compare.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public bool Equals(UltraleapArm other) {
			if (ReferenceEquals(other, null)) return false;
			// Equality depends on the pointer value only, so two zero-pointer wrappers are equal.
			return (self.Handle == other.self.Handle);
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="obj">The object to compare.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object obj) { return Equals(obj as UltraleapArm); }

		/// <summary>
		/// Returns the hash code for this UltraleapArm.
		/// </summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }

		/// <summary>
		/// Returns the width of the arm.
		/// </summary>
		protected double InternalGetWidth() {
			// Read from native state on every access, never cached.
			return Ultraleap_UltraleapArm_getWidth(self);
		}
		/// <summary>
		/// Returns the width of the arm.
		/// </summary>
		public double Width { get => InternalGetWidth(); }

		/// <summary>
		/// Returns normalized directional vector pointing from the elbow position towards hand.
		/// </summary>
		protected vec3 InternalGetDirection() {
			Ultraleap_UltraleapArm_getDirection(self, out var ret);
			return ret;
		}
		/// <summary>
		/// Returns normalized directional vector pointing from the elbow position towards hand.
		/// </summary>
		public vec3 Direction { get => InternalGetDirection(); }

		/// <summary>
		/// Returns the position of the elbow.
		/// </summary>
		protected dvec3 InternalGetPositionElbow() {
			Ultraleap_UltraleapArm_getPositionElbow(self, out var ret);
			return ret;
		}
		/// <summary>
		/// Returns the position of the elbow.
		/// </summary>
		public dvec3 PositionElbow { get => InternalGetPositionElbow(); }

		/// <summary>
		/// Returns the position of the wrist.
		/// </summary>
		protected dvec3 InternalGetPositionWrist() {
			Ultraleap_UltraleapArm_getPositionWrist(self, out var ret);
			return ret;
		}
		/// <summary>
		/// Returns the position of the wrist.
		/// </summary>
		public dvec3 PositionWrist { get => InternalGetPositionWrist(); }

		/// <summary>
		/// Returns the center position of the arm.
		/// </summary>
		protected dvec3 InternalGetCenter() {
			Ultraleap_UltraleapArm_getCenter(self, out var ret);
			return ret;
		}
		/// <summary>
		/// Returns the center position of the arm.
		/// </summary>
		public dvec3 Center { get => InternalGetCenter(); }

		protected Dravorix.Plugins.UltraleapHand InternalGetHand() {
			System.IntPtr ptr = Ultraleap_UltraleapArm_getHand(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Plugins.UltraleapHand(ptr);
		}

		/// <summary>
		/// Returns a hand which is attached to arm.
		/// </summary>
		/// <returns>Hand which is attached to arm.</returns>
		public Dravorix.Plugins.UltraleapHand Hand { get => InternalGetHand(); }

	} // class UltraleapArm
} // namespace Dravorix.Plugins
