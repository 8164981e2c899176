using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI
{
	/// <summary>
	/// This class Atmosphere Control Host packet.
	/// </summary>
	public class CigiAtmosphereControl : CigiHostPacket
	{
		/// <summary>
		/// The atmosphere wrapper binds to the same native library and convention as the other
		/// packet wrappers.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr CIGIConnector_CigiAtmosphereControl_getCigiHostPacket(IntPtr ptr);
		
		internal HandleRef self;
		
		/// <summary>
		/// The base class is given the host-packet pointer returned by the native lookup, while
		/// self keeps the atmosphere packet's own pointer.
		/// </summary>
		internal CigiAtmosphereControl(IntPtr ptr) : base(CIGIConnector_CigiAtmosphereControl_getCigiHostPacket(ptr))
		{
			self = new HandleRef(this, ptr);
		}
		
		internal static HandleRef GetSelf(CigiAtmosphereControl obj) {
			// A null wrapper maps to the shared empty handle, so callers passing null get an empty
			// handle rather than an exception.
			return ReferenceEquals(obj, null) ? CigiHostPacket.empty_self : obj.self;
		}
		
		/// @copydoc CigiPacket::Point()
		public override IntPtr GetPtr() {
			return self.Handle;
		}
		
		/// @copydoc CigiPacket::IsNullPtr
		public override bool IsNullPtr {
			// A zero pointer means there is no native packet behind this wrapper.
			get { return self.Handle == IntPtr.Zero; }
		}
		
		/// @cond API
		public static bool operator==(CigiAtmosphereControl left, CigiAtmosphereControl right) {
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null)) return true;
				return false;
			}
			return left.Equals(right);
		}
		
		public static bool operator!=(CigiAtmosphereControl left, CigiAtmosphereControl right) {
			return !(left == right);
		}
		
		public static implicit operator bool(CigiAtmosphereControl obj) {
			// This is false for a null reference and for an object whose pointer check fails.
			return !ReferenceEquals(obj, null) && obj.IsValidPtr;
		}
		
		public bool Equals(CigiAtmosphereControl other) {
			if (ReferenceEquals(other, null)) return false;
			// Equality compares native pointers only, not the values the packets hold.
			return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj) {
			return Equals(obj as CigiAtmosphereControl);
		}
		
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}
		
		/// @endcond
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiAtmosphereControl_getModelEnabled(HandleRef self);
		
		/// <returns>
		/// <b>Model Enabled:</b> is the Atmospherics Environment Model Enabled.
		/// </returns>
		protected unsafe int InternalGetModelEnabled() {
			// The model-enabled flag arrives as a raw int; any nonzero value means set.
			int _result = CIGIConnector_CigiAtmosphereControl_getModelEnabled(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Model Enabled:</b> is the Atmospherics Environment Model Enabled. 
		/// </summary>
		public int ModelEnabled {
			get { return InternalGetModelEnabled(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiAtmosphereControl_getHumidity(HandleRef self);
		
		/// <returns>
		/// <b>Humidity:</b> percentage of relative humidity of water vapor in the air (percent).
		/// </returns>
		protected unsafe int InternalGetHumidity() {
			// Humidity is an integer percentage, so it carries no fractional part.
			int _result = CIGIConnector_CigiAtmosphereControl_getHumidity(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Humidity:</b> percentage of relative humidity of water vapor in the air (percent).  
		/// </summary>
		public int Humidity {
			get { return InternalGetHumidity(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiAtmosphereControl_getTemperature(HandleRef self);
		
		/// <returns>
		/// <b>Temperature:</b> measured at standard day sea level pressure (Celsius).
		/// </returns>
		protected unsafe float InternalGetTemperature() {
			float _result = CIGIConnector_CigiAtmosphereControl_getTemperature(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Temperature:</b> measured at standard day sea level pressure (Celsius).  
		/// </summary>
		public float Temperature {
			get { return InternalGetTemperature(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiAtmosphereControl_getVisibility(HandleRef self);
		
		/// <returns>
		/// <b>Visibility:</b> distance that the average human eye can penetrate the atmosphere
		/// (meter).
		/// </returns>
		protected unsafe float InternalGetVisibility() {
			// Visibility is returned as a float in meters, and the native side may have carried it
			// at a coarser integer resolution.
			float _result = CIGIConnector_CigiAtmosphereControl_getVisibility(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Visibility:</b> distance that the average human eye can penetrate the atmosphere
		/// (meter). ### Note
		/// Scale: mapped to 16-bit unsigned scaled integer from 0 to 80,000.
		///  
		/// </summary>
		public float Visibility {
			get { return InternalGetVisibility(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiAtmosphereControl_getWindSpeedHorizontal(HandleRef self);
		
		/// <returns>
		/// <b>Wind Speed Horizontal:</b> giving the speed of the wind directed East or West. East
		/// must be positive (m/s).
		/// </returns>
		protected unsafe float InternalGetWindSpeedHorizontal() {
			// The sign gives the direction: a positive value is eastward and a negative value is
			// westward.
			float _result = CIGIConnector_CigiAtmosphereControl_getWindSpeedHorizontal(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Wind Speed Horizontal:</b> giving the speed of the wind directed East or West. East
		/// must be positive (m/s). 
		/// </summary>
		public float WindSpeedHorizontal {
			get { return InternalGetWindSpeedHorizontal(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiAtmosphereControl_getWindSpeedVertical(HandleRef self);
		
		/// <returns>
		/// <b>Wind Speed Vertical:</b> giving the speed of the wind directed up or down. Up must be
		/// positive (m/s).
		/// </returns>
		protected unsafe float InternalGetWindSpeedVertical() {
			// A positive value is upward and a negative value is downward.
			float _result = CIGIConnector_CigiAtmosphereControl_getWindSpeedVertical(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Wind Speed Vertical:</b> giving the speed of the wind directed up or down. Up must be
		/// positive (m/s). 
		/// </summary>
		public float WindSpeedVertical {
			get { return InternalGetWindSpeedVertical(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiAtmosphereControl_getWindDirection(HandleRef self);
		
		/// <returns>
		/// <b>Wind Direction:</b> scaled integer from 0 to 360 degrees true, with 0 and 360 degrees
		/// being North and 180 being South. East is positive, therefore 45 degrees is Northeast
		/// (degrees).
		/// </returns>
		protected unsafe float InternalGetWindDirection() {
			// The direction is in degrees true, and both 0 and 360 mean North, so comparisons
			// should treat the two as the same heading.
			float _result = CIGIConnector_CigiAtmosphereControl_getWindDirection(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Wind Direction:</b> scaled integer from 0 to 360 degrees true, with 0 and 360 degrees
		/// being North and 180 being South. East is positive, therefore 45 degrees is Northeast
		/// (degrees). 
		/// </summary>
		public float WindDirection {
			get { return InternalGetWindDirection(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiAtmosphereControl_getPressure(HandleRef self);
		
		/// <returns>
		/// <b>Barometric Pressure:</b> giving atmospheric pressure at mean sea level (MSL) (kilo
		/// Pascal).
		/// </returns>
		protected unsafe float InternalGetPressure() {
			// Pressure is in kilopascals, so divide by 1000 when comparing it with a value given
			// in pascals.
			float _result = CIGIConnector_CigiAtmosphereControl_getPressure(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Barometric Pressure:</b> giving atmospheric pressure at mean sea level (MSL) (kilo
		/// Pascal).  
		/// </summary>
		public float Pressure {
			get { return InternalGetPressure(); }
		}
		
	}
}
