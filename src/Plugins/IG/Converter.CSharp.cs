/*
 * Wraps a native converter object, reached through a stored pointer, so managed code can convert
 * positions between world, geodetic, ENU, NED and IG frames, turn Euler angles into rotations and
 * back, and query per-location bases. Every conversion method declares a local, passes the handle
 * and the input to the matching DravorixWrapper_double_x64d entry point, and returns whatever the
 * native side wrote into the out parameter. No result is computed or cached in managed code. The
 * handle field is the only state, and it also drives equality, hashing and the bool conversion, so
 * two wrappers over one pointer compare equal. The CoordinateSystem property reads and writes the
 * native setting directly on every access.
 */
namespace Dravorix.Plugins.IG {
	public partial class Converter {
		
		/// <summary>
		/// These values cross to and from the native setter and getter as their underlying
		/// integers, so the explicit 0 and 1 must stay in step with the native side; an integer
		/// cast to this type is forwarded without any check.
		/// </summary>
		public enum COORDINATE_SYSTEM {
			ENU = 0,
			NED = 1,
		}
		/// <summary>
		/// Pairs the native pointer with this wrapper so that HandleRef keeps the wrapper reachable
		/// by the garbage collector until each P/Invoke call that receives it returns; the
		/// constructor is the only place here that assigns it, and every native call, Equals and
		/// GetHashCode read it.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// Every import binds to the same native library with the Cdecl convention; inputs go by
		/// read-only reference through in, and each result comes back through an out parameter, so
		/// the managed return value is exactly what the native function wrote.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_worldToGeodetic(System.Runtime.InteropServices.HandleRef self, in Dravorix.dvec3 world_pos, out Dravorix.dvec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_geodeticToWorld(System.Runtime.InteropServices.HandleRef self, in Dravorix.dvec3 world_pos, out Dravorix.dvec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_ENUtoNED(System.Runtime.InteropServices.HandleRef self, in Dravorix.dvec3 enu_pos, out Dravorix.dvec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_NEDtoENU(System.Runtime.InteropServices.HandleRef self, in Dravorix.dvec3 ned_pos, out Dravorix.dvec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_IGtoENU(System.Runtime.InteropServices.HandleRef self, in Dravorix.dvec3 ig_pos, out Dravorix.dvec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_ENUtoIG(System.Runtime.InteropServices.HandleRef self, in Dravorix.dvec3 enu_pos, out Dravorix.dvec3 ret);
		/// <summary>
		/// The _1 entry points take vec3 instead of dvec3; C# overload resolution picks them from
		/// the argument's static type, so a vec3 passed to ENUtoNED never reaches the dvec3
		/// function.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_ENUtoNED_1(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 enu_pos, out Dravorix.vec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_NEDtoENU_1(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 ned_pos, out Dravorix.vec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_IGtoENU_1(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 ig_pos, out Dravorix.vec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_ENUtoIG_1(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 enu_pos, out Dravorix.vec3 ret);
		/// <summary>
		/// The zero-rotation, zero-basis and zero-up queries take geo_pos as the same dvec3 type
		/// that WorldToGeodetic returns, so that result can be passed straight in.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_getZeroRotation(System.Runtime.InteropServices.HandleRef self, in Dravorix.dvec3 geo_pos, out Dravorix.quat ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_getZeroBasis(System.Runtime.InteropServices.HandleRef self, in Dravorix.dvec3 geo_pos, out Dravorix.dmat4 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_getZeroUpDirection(System.Runtime.InteropServices.HandleRef self, in Dravorix.dvec3 geo_pos, out Dravorix.vec3 ret);
		/// <summary>
		/// Euler angles travel as vec3 and rotations as quat in both directions, with separate ENU,
		/// NED and IG entry points for each direction.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_eulerENUToRotation(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 euler, out Dravorix.quat ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_eulerNEDToRotation(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 euler, out Dravorix.quat ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_eulerIGToRotation(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 euler, out Dravorix.quat ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_rotationToEulerENU(System.Runtime.InteropServices.HandleRef self, in Dravorix.quat rotation, out Dravorix.vec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_rotationToEulerNED(System.Runtime.InteropServices.HandleRef self, in Dravorix.quat rotation, out Dravorix.vec3 ret);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_rotationToEulerIG(System.Runtime.InteropServices.HandleRef self, in Dravorix.quat rotation, out Dravorix.vec3 ret);
		/// <summary>
		/// The enum is passed by value as its underlying int; the getter's result is cast back to
		/// the enum even when it matches no named member.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern void IG_Converter_setCoordinateSystem(System.Runtime.InteropServices.HandleRef self, Dravorix.Plugins.IG.Converter.COORDINATE_SYSTEM system);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		unsafe internal static extern Dravorix.Plugins.IG.Converter.COORDINATE_SYSTEM IG_Converter_getCoordinateSystem(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Internal, so only code in this assembly can wrap a pointer. The pointer is stored as
		/// given; IntPtr.Zero is accepted and then makes IsNullPtr true and the bool conversion
		/// false.
		/// </summary>
		internal Converter(System.IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}
		/// <summary>
		/// Zero-handle HandleRef that GetSelf returns for a null wrapper, so a null Converter
		/// reaches native code as a null pointer instead of throwing on obj.self.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef empty_self = new System.Runtime.InteropServices.HandleRef();
		internal static System.Runtime.InteropServices.HandleRef GetSelf(Converter obj) { return (((object)obj) == null) ? Converter.empty_self : obj.self; }
		/// <summary>
		/// Virtual, so a derived wrapper can override it; this base version returns the stored
		/// handle unchanged.
		/// </summary>
		public virtual System.IntPtr GetPtr() {
			return self.Handle;
		}
		public virtual bool IsNullPtr { get {
			return self.Handle == System.IntPtr.Zero;
		} }
		public bool IsValidPtr { get { return self.Handle != System.IntPtr.Zero; } }
		/// <summary>
		/// The casts to object avoid recursing into this operator. Two nulls are equal and a null
		/// against a non-null is unequal; otherwise the result is handle equality through Equals,
		/// so distinct wrappers around one pointer compare equal.
		/// </summary>
		public static bool operator ==(Converter left, Converter right) {
			if ((object)left == null) {
				if ((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
			
		}
		public static bool operator !=(Converter left, Converter right) {
			return !(left == right);
		}
		/// <summary>
		/// Lets callers write if (converter): it is false for a null reference and for a wrapper
		/// holding IntPtr.Zero, and true otherwise.
		/// </summary>
		public static implicit operator bool(Converter obj) { return (((object)obj) != null) && obj.IsValidPtr; }
		/// <summary>
		/// Compares native pointers only, not wrapper identity; a null other is unequal even when
		/// this wrapper's own handle is zero.
		/// </summary>
		public bool Equals(Converter other) {
			if((object)other == null) return false;
			return self.Handle == other.self.Handle;
		}
		/// <summary>
		/// An object that is not a Converter becomes null through as and so compares unequal.
		/// </summary>
		public override bool Equals(object obj) {
			return this.Equals(obj as Converter);
		}

		/// <summary>
		/// Hashes the same handle that Equals compares, so wrappers that are equal by pointer
		/// produce the same hash, for example when used as dictionary keys.
		/// </summary>
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}
		
		/// <summary>
		/// The caller's world_pos is passed by read-only reference, the native function fills ret,
		/// and ret is returned by value; every conversion method below follows these same three
		/// steps.
		/// </summary>
		public Dravorix.dvec3 WorldToGeodetic(in Dravorix.dvec3 world_pos) {
			Dravorix.dvec3 ret;
			IG_Converter_worldToGeodetic(self, in world_pos, out ret);
			return ret;
			
		}
		
		/// <summary>
		/// Bound to the geodeticToWorld entry point. Because both directions use dvec3, a
		/// WorldToGeodetic result can be passed straight back in.
		/// </summary>
		public Dravorix.dvec3 GeodeticToWorld(in Dravorix.dvec3 world_pos) {
			Dravorix.dvec3 ret;
			IG_Converter_geodeticToWorld(self, in world_pos, out ret);
			return ret;
			
		}
		
		public Dravorix.dvec3 ENUtoNED(in Dravorix.dvec3 enu_pos) {
			Dravorix.dvec3 ret;
			IG_Converter_ENUtoNED(self, in enu_pos, out ret);
			return ret;
			
		}
		
		public Dravorix.dvec3 NEDtoENU(in Dravorix.dvec3 ned_pos) {
			Dravorix.dvec3 ret;
			IG_Converter_NEDtoENU(self, in ned_pos, out ret);
			return ret;
			
		}
		
		/// <summary>
		/// This class has no direct IG-to-NED call, so an IG position reaches NED through two
		/// calls: IGtoENU, then ENUtoNED.
		/// </summary>
		public Dravorix.dvec3 IGtoENU(in Dravorix.dvec3 ig_pos) {
			Dravorix.dvec3 ret;
			IG_Converter_IGtoENU(self, in ig_pos, out ret);
			return ret;
			
		}
		
		public Dravorix.dvec3 ENUtoIG(in Dravorix.dvec3 enu_pos) {
			Dravorix.dvec3 ret;
			IG_Converter_ENUtoIG(self, in enu_pos, out ret);
			return ret;
			
		}
		
		/// <summary>
		/// The vec3 overloads follow the same flow as the dvec3 versions but are bound to the _1
		/// entry points, so their results are vec3.
		/// </summary>
		public Dravorix.vec3 ENUtoNED(in Dravorix.vec3 enu_pos) {
			Dravorix.vec3 ret;
			IG_Converter_ENUtoNED_1(self, in enu_pos, out ret);
			return ret;
			
		}
		
		public Dravorix.vec3 NEDtoENU(in Dravorix.vec3 ned_pos) {
			Dravorix.vec3 ret;
			IG_Converter_NEDtoENU_1(self, in ned_pos, out ret);
			return ret;
			
		}
		
		public Dravorix.vec3 IGtoENU(in Dravorix.vec3 ig_pos) {
			Dravorix.vec3 ret;
			IG_Converter_IGtoENU_1(self, in ig_pos, out ret);
			return ret;
			
		}
		
		public Dravorix.vec3 ENUtoIG(in Dravorix.vec3 enu_pos) {
			Dravorix.vec3 ret;
			IG_Converter_ENUtoIG_1(self, in enu_pos, out ret);
			return ret;
			
		}
		
		/// <summary>
		/// GetZeroRotation, GetZeroBasis and GetZeroUpDirection take the same geo_pos, so one
		/// WorldToGeodetic result can feed all three.
		/// </summary>
		public Dravorix.quat GetZeroRotation(in Dravorix.dvec3 geo_pos) {
			Dravorix.quat ret;
			IG_Converter_getZeroRotation(self, in geo_pos, out ret);
			return ret;
			
		}
		
		public Dravorix.dmat4 GetZeroBasis(in Dravorix.dvec3 geo_pos) {
			Dravorix.dmat4 ret;
			IG_Converter_getZeroBasis(self, in geo_pos, out ret);
			return ret;
			
		}
		
		/// <summary>
		/// The types are mixed here: the position goes in as a dvec3, but the direction comes back
		/// as a vec3.
		/// </summary>
		public Dravorix.vec3 GetZeroUpDirection(in Dravorix.dvec3 geo_pos) {
			Dravorix.vec3 ret;
			IG_Converter_getZeroUpDirection(self, in geo_pos, out ret);
			return ret;
			
		}
		
		public Dravorix.quat EulerENUToRotation(in Dravorix.vec3 euler) {
			Dravorix.quat ret;
			IG_Converter_eulerENUToRotation(self, in euler, out ret);
			return ret;
			
		}
		
		public Dravorix.quat EulerNEDToRotation(in Dravorix.vec3 euler) {
			Dravorix.quat ret;
			IG_Converter_eulerNEDToRotation(self, in euler, out ret);
			return ret;
			
		}
		
		public Dravorix.quat EulerIGToRotation(in Dravorix.vec3 euler) {
			Dravorix.quat ret;
			IG_Converter_eulerIGToRotation(self, in euler, out ret);
			return ret;
			
		}
		
		/// <summary>
		/// Each frame's reverse conversion uses its own entry point; RotationToEulerENU, NED and IG
		/// all receive the same quat but call different native functions.
		/// </summary>
		public Dravorix.vec3 RotationToEulerENU(in Dravorix.quat rotation) {
			Dravorix.vec3 ret;
			IG_Converter_rotationToEulerENU(self, in rotation, out ret);
			return ret;
			
		}
		
		public Dravorix.vec3 RotationToEulerNED(in Dravorix.quat rotation) {
			Dravorix.vec3 ret;
			IG_Converter_rotationToEulerNED(self, in rotation, out ret);
			return ret;
			
		}
		
		public Dravorix.vec3 RotationToEulerIG(in Dravorix.quat rotation) {
			Dravorix.vec3 ret;
			IG_Converter_rotationToEulerIG(self, in rotation, out ret);
			return ret;
			
		}
		
		/// <summary>
		/// Protected pair behind CoordinateSystem; derived wrappers can call these directly, while
		/// public code goes through the property, which calls native code on every get and set.
		/// </summary>
		protected void InternalSetCoordinateSystem(Dravorix.Plugins.IG.Converter.COORDINATE_SYSTEM system) {
			IG_Converter_setCoordinateSystem(self, system);
		}
		
		protected Dravorix.Plugins.IG.Converter.COORDINATE_SYSTEM InternalGetCoordinateSystem() {
			return IG_Converter_getCoordinateSystem(self);
		}
		
		/// <summary>
		/// Defines coordinate system type.
		/// <b>Arguments</b>
		/// Enum
		/// </summary>
		public Dravorix.Plugins.IG.Converter.COORDINATE_SYSTEM CoordinateSystem { get => InternalGetCoordinateSystem(); set => InternalSetCoordinateSystem(value); }
		
	}
}
