using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI
{
	/// <summary>
	/// This class describes a CIGI packet with Celestial condition data sent by Host.
	/// </summary>
	public class CigiCelestialControl : CigiHostPacket
	{
		/// <summary>
		/// Every wrapper method binds by symbol name to this native library with the Cdecl
		/// convention, so a renamed export or a changed convention fails only at the first call,
		/// not at load time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr CIGIConnector_CigiCelestialControl_getCigiHostPacket(IntPtr ptr);
		
		internal HandleRef self;
		
		/// <summary>
		/// The base class is given the native host-packet pointer returned for this packet, while
		/// self keeps the packet's own pointer, so the two handles can differ for the same object.
		/// </summary>
		internal CigiCelestialControl(IntPtr ptr) : base(CIGIConnector_CigiCelestialControl_getCigiHostPacket(ptr))
		{
			// HandleRef ties this wrapper to the pointer so the wrapper stays reachable for the
			// length of each native call made through self.
			self = new HandleRef(this, ptr);
		}
		
		internal static HandleRef GetSelf(CigiCelestialControl obj) {
			// A null wrapper maps to the shared empty handle instead of throwing, so native calls
			// receive an empty handle for a missing packet.
			return ReferenceEquals(obj, null) ? CigiHostPacket.empty_self : obj.self;
		}
		
		
		
		/// @copydoc CigiPacket::Point()
		public override IntPtr GetPtr() {
			return self.Handle;
		}
		
		/// @copydoc CigiPacket::IsNullPtr
		public override bool IsNullPtr {
			// Only the packet's own pointer is tested here, not the pointer handed to the base
			// class.
			get { return self.Handle == IntPtr.Zero; }
		}
		
		/// @cond API
		public static bool operator==(CigiCelestialControl left, CigiCelestialControl right) {
			// Two null references compare equal; a null on the left with a non-null right is
			// unequal, and any other case falls through to Equals.
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null)) return true;
				return false;
			}
			return left.Equals(right);
		}
		
		public static bool operator!=(CigiCelestialControl left, CigiCelestialControl right) {
			return !(left == right);
		}
		
		public static implicit operator bool(CigiCelestialControl obj) {
			// The conversion to bool is false for a null reference as well as for an object whose
			// pointer check fails, so it is the guard to use before reading properties.
			return !ReferenceEquals(obj, null) && obj.IsValidPtr;
		}
		
		public bool Equals(CigiCelestialControl other) {
			if (ReferenceEquals(other, null)) return false;
			// Equality means the same native pointer, so two wrappers created over one packet
			// compare equal.
			return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj) {
			return Equals(obj as CigiCelestialControl);
		}
		
		public override int GetHashCode() {
			// The hash comes from the same native pointer that Equals compares.
			return self.Handle.GetHashCode();
		}
		
		/// @endcond
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiCelestialControl_getHour(HandleRef self);
		
		/// <returns>
		/// <b>Current time:</b> time with 24 hour clock Hour.
		/// </returns>
		protected unsafe int InternalGetHour() {
			// Each getter goes to native code on every read, so a value can change between two
			// reads if the native packet changes.
			int _result = CIGIConnector_CigiCelestialControl_getHour(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Current time:</b> time with 24 hour clock Hour.
		///  
		/// </summary>
		public int Hour {
			get { return InternalGetHour(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiCelestialControl_getMinute(HandleRef self);
		
		/// <returns>
		/// <b>Current time:</b> time with 24 hour clock Minute.
		/// </returns>
		protected unsafe int InternalGetMinute() {
			int _result = CIGIConnector_CigiCelestialControl_getMinute(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Current time:</b> time with 24 hour clock Minute.
		///  
		/// </summary>
		public int Minute {
			get { return InternalGetMinute(); }
		}
		
		/// <summary>
		/// The date arrives as an unsigned 32-bit count, so it wraps to zero when it overflows, and
		/// any arithmetic on it has to allow for that wrap.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern uint CIGIConnector_CigiCelestialControl_getDate(HandleRef self);
		
		/// <returns>
		/// <b>Date.</b> Expressed as an unsigned scaled integer in microseconds since – 4/13/1904
		/// 15:58:24 UTC and is known as the Macintosh epoch, must wrap from 232 to 0 at 4/21/2040
		/// 4:36:50 UTC.
		/// </returns>
		protected unsafe uint InternalGetDate() {
			uint _result = CIGIConnector_CigiCelestialControl_getDate(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Date.</b> Expressed as an unsigned scaled integer in microseconds since – 4/13/1904
		/// 15:58:24 UTC and is known as the Macintosh epoch, must wrap from 232 to 0 at 4/21/2040
		/// 4:36:50 UTC. ### Note
		/// Resolution: 1 microsecond.
		///  
		/// </summary>
		public uint Date {
			get { return InternalGetDate(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiCelestialControl_getTimeValid(HandleRef self);
		
		/// <returns>
		/// <b>Time Valid:</b> time values are valid when set to TRUE.
		/// </returns>
		protected unsafe int InternalGetTimeValid() {
			// The flag is returned as an int rather than a bool, so callers should treat any
			// nonzero value as set.
			int _result = CIGIConnector_CigiCelestialControl_getTimeValid(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Time Valid:</b> time values are valid when set to TRUE. ### Note
		/// Time Valid
		/// (boolean value):Set to TRUE to indicate the actual time of day is valid. The time can
		/// advance from the Host’s initial values. If time is invalid, the IG simulates a fixed
		/// local sun angle based on the current geographic location of the ownship. If time is
		/// invalid, the sun is positioned at an angle above the horizon equal to the latitude of the
		/// ownship with Earth’s axial tilt accounted for.
		///  
		/// </summary>
		public int TimeValid {
			get { return InternalGetTimeValid(); }
		}
		
		/// <summary>
		/// This flag is a raw int; test for nonzero rather than comparing with 1.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiCelestialControl_getContinuous(HandleRef self);
		
		/// <returns>
		/// <b>Continuous:</b> time continuously advances when set to TRUE.
		/// </returns>
		protected unsafe int InternalGetContinuous() {
			int _result = CIGIConnector_CigiCelestialControl_getContinuous(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Continuous:</b> time continuously advances when set to TRUE.  
		/// </summary>
		public int Continuous {
			get { return InternalGetContinuous(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiCelestialControl_getSunEnabled(HandleRef self);
		
		/// <returns>
		/// If the simulation of the sun is enabled.
		/// </returns>
		protected unsafe int InternalGetSunEnabled() {
			int _result = CIGIConnector_CigiCelestialControl_getSunEnabled(self);
			return _result;
		}
		
		/// <summary>
		/// If the simulation of the sun is enabled. 
		/// </summary>
		public int SunEnabled {
			get { return InternalGetSunEnabled(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiCelestialControl_getMoonEnabled(HandleRef self);
		
		/// <returns>
		/// If the simulation of the moon is enabled.
		/// </returns>
		protected unsafe int InternalGetMoonEnabled() {
			int _result = CIGIConnector_CigiCelestialControl_getMoonEnabled(self);
			return _result;
		}
		
		/// <summary>
		/// If the simulation of the moon is enabled. 
		/// </summary>
		public int MoonEnabled {
			get { return InternalGetMoonEnabled(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiCelestialControl_getStarsEnabled(HandleRef self);
		
		/// <returns>
		/// If the simulation of stars is enabled.
		/// </returns>
		protected unsafe int InternalGetStarsEnabled() {
			int _result = CIGIConnector_CigiCelestialControl_getStarsEnabled(self);
			return _result;
		}
		
		/// <summary>
		/// If the simulation of stars is enabled. 
		/// </summary>
		public int StarsEnabled {
			get { return InternalGetStarsEnabled(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiCelestialControl_getStarsIntensity(HandleRef self);
		
		/// <returns>
		/// <b>Stars Intensity:</b> light emitted by stars.
		/// </returns>
		protected unsafe float InternalGetStarsIntensity() {
			// Stars intensity is passed through exactly as the native side returns it, with no
			// clamping or scaling here.
			float _result = CIGIConnector_CigiCelestialControl_getStarsIntensity(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Stars Intensity:</b> light emitted by stars.  
		/// </summary>
		public float StarsIntensity {
			get { return InternalGetStarsIntensity(); }
		}
		
	}
}
