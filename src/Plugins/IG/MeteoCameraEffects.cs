/*
 * Wraps a native camera-effects object, obtained through Meteo.CameraEffects, and exposes its
 * state as properties that call native code on every read. Vector values come back through out
 * parameters, while scalars and flags are return values. SetCloudsOptimizationDistance passes two
 * distances straight through. Handle storage, equality, hashing and the bool conversion follow the
 * same pointer-based rules as Meteo.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG {
	public partial class MeteoCameraEffects {
		/// <summary>
		/// HandleRef keeps this wrapper alive during each native call that uses its pointer.
		/// </summary>
		internal HandleRef self;
		
		/// <summary>
		/// Zero-pointer HandleRef that GetSelf returns for a null wrapper.
		/// </summary>
		static internal HandleRef empty_self = default(HandleRef);
		
		/// <summary>
		/// The native side writes the result into ret, so vec3 must share the native struct's
		/// layout for the copy to be correct.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_MeteoCameraEffects_getSpeed(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_MeteoCameraEffects_getPosition(HandleRef self, out dvec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_MeteoCameraEffects_getCurrentWind(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_MeteoCameraEffects_getCurrentVisibility(HandleRef self);
		
		/// <summary>
		/// The bool result is read as one byte (I1), as in the other bool-returning imports here.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool IG_MeteoCameraEffects_isRenderAnimationEnabled(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool IG_MeteoCameraEffects_isRenderCloudsInterleaveOptimization(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_MeteoCameraEffects_setCloudsOptimizationDistance(HandleRef self, double interleave_1, double interleave_2);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool IG_MeteoCameraEffects_isRenderCloudsTransparentAutoOrder(HandleRef self);

		
		/// <summary>
		/// ptr may be zero; IsNullPtr then reports true and the bool conversion gives false.
		/// </summary>
		internal MeteoCameraEffects(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}
		
		static internal HandleRef GetSelf(MeteoCameraEffects obj) {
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
		/// Object casts stop the operator from calling itself; the result is true when both sides
		/// are null or when their native pointers match.
		/// </summary>
		public static bool operator== (MeteoCameraEffects left, MeteoCameraEffects right) {
			if ((object)left == null) {
				if ((object)right == null)
					return true;
				else
					return false;
			} else
				return left.Equals(right);
		}
		
		public static bool operator!= (MeteoCameraEffects left, MeteoCameraEffects right) {
			return !(left == right);
		}
		
		/// <summary>
		/// False for a null reference or a zero pointer.
		/// </summary>
		public static implicit operator bool (MeteoCameraEffects obj) {
			return obj != null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Only the native pointer is compared, so two wrappers made from one address are equal.
		/// </summary>
		public bool Equals(MeteoCameraEffects other) {
			if (other == null) return false;
			return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj) {
			return Equals(obj as MeteoCameraEffects);
		}
		
		/// <summary>
		/// Hash of the pointer, consistent with Equals.
		/// </summary>
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}
		
		/// <summary>
		/// Fills a local through the out parameter on every call; nothing is cached.
		/// </summary>
		protected vec3 InternalGetSpeed() {
			vec3 ret;
			IG_MeteoCameraEffects_getSpeed(self, out ret);
			return ret;
		}
		public vec3 Speed {
			get { return InternalGetSpeed(); }
		}
		
		/// <summary>
		/// Position is a double-precision dvec3, unlike the vec3 values for speed and wind.
		/// </summary>
		protected dvec3 InternalGetPosition() {
			dvec3 ret;
			IG_MeteoCameraEffects_getPosition(self, out ret);
			return ret;
		}
		public dvec3 Position {
			get { return InternalGetPosition(); }
		}
		
		protected vec3 InternalGetCurrentWind() {
			vec3 ret;
			IG_MeteoCameraEffects_getCurrentWind(self, out ret);
			return ret;
		}
		public vec3 CurrentWind {
			get { return InternalGetCurrentWind(); }
		}
		
		/// <summary>
		/// Returned straight from the native call, with no caching or conversion.
		/// </summary>
		protected float InternalGetCurrentVisibility() {
			var ret = IG_MeteoCameraEffects_getCurrentVisibility(self);
			return ret;
		}
		public float CurrentVisibility {
			get { return InternalGetCurrentVisibility(); }
		}
		
		protected bool InternalIsRenderAnimationEnabled() {
			var ret = IG_MeteoCameraEffects_isRenderAnimationEnabled(self);
			return ret;
		}
		public bool IsRenderAnimationEnabled {
			get { return InternalIsRenderAnimationEnabled(); }
		}
		
		protected bool InternalIsRenderCloudsInterleaveOptimization() {
			var ret = IG_MeteoCameraEffects_isRenderCloudsInterleaveOptimization(self);
			return ret;
		}
		public bool IsRenderCloudsInterleaveOptimization {
			get { return InternalIsRenderCloudsInterleaveOptimization(); }
		}
		
		/// <summary>
		/// Both distances are forwarded unchanged; their range or order is not checked here.
		/// </summary>
		public void SetCloudsOptimizationDistance(double interleave_1, double interleave_2) {
			IG_MeteoCameraEffects_setCloudsOptimizationDistance(self, interleave_1, interleave_2);
		}
		
		protected bool InternalIsRenderCloudsTransparentAutoOrder() {
			var ret = IG_MeteoCameraEffects_isRenderCloudsTransparentAutoOrder(self);
			return ret;
		}
		public bool IsRenderCloudsTransparentAutoOrder {
			get { return InternalIsRenderCloudsTransparentAutoOrder(); }
		}
	} // MeteoCameraEffects
} // Dravorix::Plugins::IG
