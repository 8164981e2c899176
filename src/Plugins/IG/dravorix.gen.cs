/*
 * Wraps a native weather layer, held as a raw pointer, in a managed object whose properties each
 * forward to a Cdecl entry point in the native wrapper library. The object only holds the pointer
 * in a HandleRef and reads nothing itself, so every getter asks the native side again and every
 * setter writes straight through. The nested Marshaler turns pointers from native calls into
 * wrappers: it asks the native layer for its type and builds the matching subclass. Equality,
 * hashing and the bool conversion all compare the native handle, so two wrappers around the same
 * native layer count as the same layer.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG {
	//------------------------------------------------------------------------------
	// WeatherLayer
	//------------------------------------------------------------------------------

	public partial class WeatherLayer {
		/// <summary>
		/// Native pointer plus this wrapper as its owner. Every extern call passes it, so the
		/// wrapper cannot be collected while a call is running. A zero handle means the wrapper
		/// points at nothing.
		/// </summary>
		internal HandleRef self;

		//------------------------------------
		// Marshaler
		//------------------------------------

		public class Marshaler : ICustomMarshaler {
			/// <summary>
			/// A single stateless instance is shared by every marshaled parameter, because
			/// GetInstance returns it whatever cookie it is given.
			/// </summary>
			static ICustomMarshaler marshaler = new Marshaler();
			public static ICustomMarshaler GetInstance(string cookie)  { return marshaler; }
			/// <summary>
			/// The native side of every marshaled value is one pointer, so its size is that of
			/// IntPtr on the running process.
			/// </summary>
			public int GetNativeDataSize() { return IntPtr.Size; }
			/// <summary>
			/// Both cleanup hooks do nothing, so marshaling never frees the native layer or
			/// disposes the wrapper. Ownership of the native object stays outside this class.
			/// </summary>
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// Native-to-managed goes through FromPtr, so a returned pointer becomes the subclass
			/// that matches its reported type.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return FromPtr(ptr); }
			/// <summary>
			/// Anything that is not a WeatherLayer, null included, marshals as a null pointer
			/// rather than throwing.
			/// </summary>
			public IntPtr MarshalManagedToNative(object obj) {
				WeatherLayer val = obj as WeatherLayer;
				return val != null ? val.self.Handle : IntPtr.Zero;
			}
			/// <summary>
			/// Builds a wrapper from a native pointer. A zero pointer gives null, not an empty
			/// wrapper, so callers must check for null.
			/// </summary>
			public static WeatherLayer FromPtr(IntPtr ptr) {
				if(ptr == IntPtr.Zero) return null;
				// The type is read from the pointer as received, before it is cast, so the switch
				// below acts on the native layer's own report.
				WEATHER_LAYER_TYPE type = IG_WeatherLayer_getType(ptr);
				// The cast result, not the incoming pointer, is what the three known cases store.
				// For example, a pointer that reports CLOUD (1) becomes a WeatherLayerCloud
				// holding this cast pointer.
				IntPtr result = IG_WeatherLayerCast(ptr);
				switch(type) {
					case WEATHER_LAYER_TYPE.BASE : return new WeatherLayer(result);
					case WEATHER_LAYER_TYPE.CLOUD : return new WeatherLayerCloud(result);
					case WEATHER_LAYER_TYPE.PRECIPITATION : return new WeatherLayerPrecipitation(result);
					// A type value outside the enum still yields a plain WeatherLayer, but it
					// wraps the original pointer instead of the cast result.
					default: return new WeatherLayer(ptr);
				}
			}
		}

		//------------------------------------
		// external
		//------------------------------------

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr IG_WeatherLayerCast(IntPtr ptr);

		/// <summary>
		/// Every import below binds by name and Cdecl convention to the same wrapper library. Each
		/// name, parameter type and return type must match the native export exactly, or the call
		/// fails or corrupts the stack. The enum return is marshaled as its underlying int.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern WEATHER_LAYER_TYPE IG_WeatherLayer_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long IG_WeatherLayer_getID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long IG_WeatherLayer_getRegionID(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern WEATHER_LAYER_TYPE IG_WeatherLayer_getLayerType(HandleRef self);
		/// <summary>
		/// U1 marshals the flag as a single byte, so it matches a one-byte native bool instead of
		/// the default four-byte Win32 BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		/// <summary>
		/// Each bool result is read back as one byte for the same reason. Without the attribute,
		/// the marshaler would read four bytes and could pick up garbage in the upper three.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_WeatherLayer_isEnabled(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_WeatherLayer_isEnabledSelf(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool IG_WeatherLayer_isGlobal(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setElevation(HandleRef self, double elevation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double IG_WeatherLayer_getElevation(HandleRef self);
		/// <summary>
		/// Each value from Elevation down to Barometric also has two smoothed setters: one takes a
		/// rate, one takes a duration in seconds as a float. For Elevation and Thickness the rate
		/// is a double, matching the value's own type, while the float values take a float rate.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setElevationSmoothBySpeed(HandleRef self, double unit_per_sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setElevationSmoothByTime(HandleRef self, float sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setThickness(HandleRef self, double thickness);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double IG_WeatherLayer_getThickness(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setThicknessSmoothBySpeed(HandleRef self, double unit_per_sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setThicknessSmoothByTime(HandleRef self, float sec);
		/// <summary>
		/// An in vector is passed by reference as a read-only pointer to the native side, so the
		/// struct layout must match the native vec2 field for field.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setVerticalTransition(HandleRef self, in vec2 transition);
		/// <summary>
		/// The getter fills a caller-owned struct through an out pointer instead of returning it by
		/// value, which keeps struct returns off the native boundary.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_getVerticalTransition(HandleRef self, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setVerticalTransitionSmoothBySpeed(HandleRef self, in vec2 unit_per_sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setVerticalTransitionSmoothByTime(HandleRef self, float sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setWind(HandleRef self, in vec3 wind);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_getWind(HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setWindSmoothBySpeed(HandleRef self, in vec3 unit_per_sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setWindSmoothByTime(HandleRef self, float sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setCoverage(HandleRef self, float coverage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_WeatherLayer_getCoverage(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setCoverageSmoothBySpeed(HandleRef self, float unit_per_sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setCoverageSmoothByTime(HandleRef self, float sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setVisibility(HandleRef self, float visibility);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_WeatherLayer_getVisibility(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setVisibilitySmoothBySpeed(HandleRef self, float unit_per_sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setVisibilitySmoothByTime(HandleRef self, float sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setHumidity(HandleRef self, float humidity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_WeatherLayer_getHumidity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setHumiditySmoothBySpeed(HandleRef self, float unit_per_sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setHumiditySmoothByTime(HandleRef self, float sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setTemperature(HandleRef self, float temperature);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_WeatherLayer_getTemperature(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setTemperatureSmoothBySpeed(HandleRef self, float unit_per_sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setTemperatureSmoothByTime(HandleRef self, float sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setBarometric(HandleRef self, float barometric);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_WeatherLayer_getBarometric(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setBarometricSmoothBySpeed(HandleRef self, float unit_per_sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setBarometricSmoothByTime(HandleRef self, float sec);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void IG_WeatherLayer_setLightning(HandleRef self, float lightning);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_WeatherLayer_getLightning(HandleRef self);
		/// <summary>
		/// Both query functions take an argument and compute a result on the native side; neither
		/// changes the layer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_WeatherLayer_getImpact(HandleRef self, double altitude);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float IG_WeatherLayer_getDensity(HandleRef self, in dvec3 world_pos);

		//------------------------------------

		internal WeatherLayer(IntPtr ptr) { self = new HandleRef(this, ptr); }
		/// <summary>
		/// A default HandleRef with a zero handle and no owner. GetSelf passes it for a null
		/// wrapper, so native functions get a null pointer instead of the managed side throwing a
		/// NullReferenceException.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef();
		internal static HandleRef GetSelf(WeatherLayer obj) { return obj == null ? empty_self : obj.self; }

		/// <summary>
		/// These int values must match the native type codes, because FromPtr switches on them and
		/// LayerType returns them unchanged.
		/// </summary>
		public enum WEATHER_LAYER_TYPE : int {
			BASE = 0,
			CLOUD = 1,
			PRECIPITATION = 2,
		}

		/// <summary>
		/// Both members are virtual so subclasses can report a pointer of their own. IsValidPtr is
		/// not virtual and always checks this class's handle.
		/// </summary>
		public virtual IntPtr GetPtr() { return self.Handle; }
		public virtual bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
		public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }
		/// <summary>
		/// The casts to object skip this overloaded operator, so the null checks cannot recurse.
		/// Two nulls are equal and one null is not. Otherwise the result is handle equality through
		/// Equals.
		/// </summary>
		public static bool operator ==(WeatherLayer left, WeatherLayer right) {
			if((object) left == null) {
				if((object) right == null) return true;
				else return false;
			} else return left.Equals(right);
		}
		public static bool operator !=(WeatherLayer left, WeatherLayer right) { return !(left == right); }
		/// <summary>
		/// Lets a wrapper be used as a condition: it is false for a null reference and also for a
		/// wrapper whose handle is zero.
		/// </summary>
		public static implicit operator bool(WeatherLayer obj) { return (object) obj != null && obj.IsValidPtr; }
		/// <summary>
		/// Compares only the native handles, so two wrappers made separately by FromPtr for the
		/// same native layer are equal. Two wrappers that both hold zero handles are also equal.
		/// </summary>
		public bool Equals(WeatherLayer other) {
			if((object) other == null) return false;
			else return self.Handle == other.self.Handle;
		}
		public override bool Equals(object obj) { return Equals(obj as WeatherLayer); }
		/// <summary>
		/// The hash is taken from the native pointer alone, matching Equals.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }
		/// <summary>
		/// Each protected Internal method is a one-line forward to its extern, and the public
		/// property calls it. Subclasses can therefore reuse the native call without going through
		/// the public property.
		/// </summary>
		protected long InternalGetID() { return IG_WeatherLayer_getID(self); }
		public long ID { get { return InternalGetID(); } }
		protected long InternalGetRegionID() { return IG_WeatherLayer_getRegionID(self); }
		public long RegionID { get { return InternalGetRegionID(); } }
		protected WEATHER_LAYER_TYPE InternalGetLayerType() { return IG_WeatherLayer_getLayerType(self); }
		public WEATHER_LAYER_TYPE LayerType { get { return InternalGetLayerType(); } }
		protected void InternalSetEnabled(bool enabled) { IG_WeatherLayer_setEnabled(self, enabled); }
		protected bool InternalIsEnabled() { return IG_WeatherLayer_isEnabled(self); }
		/// <summary>
		/// Enabled can be both read and written, but IsEnabledSelf has its own native getter and no
		/// setter. The two reads can therefore differ, and which one applies is decided on the
		/// native side.
		/// </summary>
		public bool Enabled { get { return InternalIsEnabled(); } set { InternalSetEnabled(value); } }
		protected bool InternalIsEnabledSelf() { return IG_WeatherLayer_isEnabledSelf(self); }
		public bool IsEnabledSelf { get { return InternalIsEnabledSelf(); } }
		protected bool InternalIsGlobal() { return IG_WeatherLayer_isGlobal(self); }
		public bool IsGlobal { get { return InternalIsGlobal(); } }
		protected void InternalSetElevation(double elevation) { IG_WeatherLayer_setElevation(self, elevation); }
		protected double InternalGetElevation() { return IG_WeatherLayer_getElevation(self); }
		public double Elevation { get { return InternalGetElevation(); } set { InternalSetElevation(value); } }
		/// <summary>
		/// The smoothed setters are plain methods, not property setters. The plain Elevation setter
		/// and these two are separate native calls, each with its own argument.
		/// </summary>
		public void SetElevationSmoothBySpeed(double unit_per_sec) { IG_WeatherLayer_setElevationSmoothBySpeed(self, unit_per_sec); }
		public void SetElevationSmoothByTime(float sec) { IG_WeatherLayer_setElevationSmoothByTime(self, sec); }
		protected void InternalSetThickness(double thickness) { IG_WeatherLayer_setThickness(self, thickness); }
		protected double InternalGetThickness() { return IG_WeatherLayer_getThickness(self); }
		public double Thickness { get { return InternalGetThickness(); } set { InternalSetThickness(value); } }
		public void SetThicknessSmoothBySpeed(double unit_per_sec) { IG_WeatherLayer_setThicknessSmoothBySpeed(self, unit_per_sec); }
		public void SetThicknessSmoothByTime(float sec) { IG_WeatherLayer_setThicknessSmoothByTime(self, sec); }
		protected void InternalSetVerticalTransition(in vec2 transition) { IG_WeatherLayer_setVerticalTransition(self, transition); }
		/// <summary>
		/// The out local is declared inside the call, and the native function fills it before it is
		/// returned by value.
		/// </summary>
		protected vec2 InternalGetVerticalTransition() {
			IG_WeatherLayer_getVerticalTransition(self, out vec2 ret);
			return ret;
		}
		/// <summary>
		/// Getting and setting copy the whole vector, so changing a component of the returned value
		/// does nothing to the layer until the changed vector is assigned back.
		/// </summary>
		public vec2 VerticalTransition { get { return InternalGetVerticalTransition(); } set { InternalSetVerticalTransition(value); } }
		public void SetVerticalTransitionSmoothBySpeed(in vec2 unit_per_sec) { IG_WeatherLayer_setVerticalTransitionSmoothBySpeed(self, unit_per_sec); }
		public void SetVerticalTransitionSmoothByTime(float sec) { IG_WeatherLayer_setVerticalTransitionSmoothByTime(self, sec); }
		protected void InternalSetWind(in vec3 wind) { IG_WeatherLayer_setWind(self, wind); }
		protected vec3 InternalGetWind() {
			IG_WeatherLayer_getWind(self, out vec3 ret);
			return ret;
		}
		/// <summary>
		/// Wind follows the same pattern as VerticalTransition but with three components, and its
		/// smoothed rate is also a full vector, one rate per component.
		/// </summary>
		public vec3 Wind { get { return InternalGetWind(); } set { InternalSetWind(value); } }
		public void SetWindSmoothBySpeed(in vec3 unit_per_sec) { IG_WeatherLayer_setWindSmoothBySpeed(self, unit_per_sec); }
		public void SetWindSmoothByTime(float sec) { IG_WeatherLayer_setWindSmoothByTime(self, sec); }
		protected void InternalSetCoverage(float coverage) { IG_WeatherLayer_setCoverage(self, coverage); }
		protected float InternalGetCoverage() { return IG_WeatherLayer_getCoverage(self); }
		public float Coverage { get { return InternalGetCoverage(); } set { InternalSetCoverage(value); } }
		public void SetCoverageSmoothBySpeed(float unit_per_sec) { IG_WeatherLayer_setCoverageSmoothBySpeed(self, unit_per_sec); }
		public void SetCoverageSmoothByTime(float sec) { IG_WeatherLayer_setCoverageSmoothByTime(self, sec); }
		protected void InternalSetVisibility(float visibility) { IG_WeatherLayer_setVisibility(self, visibility); }
		protected float InternalGetVisibility() { return IG_WeatherLayer_getVisibility(self); }
		public float Visibility { get { return InternalGetVisibility(); } set { InternalSetVisibility(value); } }
		public void SetVisibilitySmoothBySpeed(float unit_per_sec) { IG_WeatherLayer_setVisibilitySmoothBySpeed(self, unit_per_sec); }
		public void SetVisibilitySmoothByTime(float sec) { IG_WeatherLayer_setVisibilitySmoothByTime(self, sec); }
		protected void InternalSetHumidity(float humidity) { IG_WeatherLayer_setHumidity(self, humidity); }
		protected float InternalGetHumidity() { return IG_WeatherLayer_getHumidity(self); }
		public float Humidity { get { return InternalGetHumidity(); } set { InternalSetHumidity(value); } }
		public void SetHumiditySmoothBySpeed(float unit_per_sec) { IG_WeatherLayer_setHumiditySmoothBySpeed(self, unit_per_sec); }
		public void SetHumiditySmoothByTime(float sec) { IG_WeatherLayer_setHumiditySmoothByTime(self, sec); }
		protected void InternalSetTemperature(float temperature) { IG_WeatherLayer_setTemperature(self, temperature); }
		protected float InternalGetTemperature() { return IG_WeatherLayer_getTemperature(self); }
		public float Temperature { get { return InternalGetTemperature(); } set { InternalSetTemperature(value); } }
		public void SetTemperatureSmoothBySpeed(float unit_per_sec) { IG_WeatherLayer_setTemperatureSmoothBySpeed(self, unit_per_sec); }
		public void SetTemperatureSmoothByTime(float sec) { IG_WeatherLayer_setTemperatureSmoothByTime(self, sec); }
		protected void InternalSetBarometric(float barometric) { IG_WeatherLayer_setBarometric(self, barometric); }
		protected float InternalGetBarometric() { return IG_WeatherLayer_getBarometric(self); }
		public float Barometric { get { return InternalGetBarometric(); } set { InternalSetBarometric(value); } }
		public void SetBarometricSmoothBySpeed(float unit_per_sec) { IG_WeatherLayer_setBarometricSmoothBySpeed(self, unit_per_sec); }
		public void SetBarometricSmoothByTime(float sec) { IG_WeatherLayer_setBarometricSmoothByTime(self, sec); }
		/// <summary>
		/// Lightning has only a plain getter and setter; unlike the values above it has no smoothed
		/// setters.
		/// </summary>
		protected void InternalSetLightning(float lightning) { IG_WeatherLayer_setLightning(self, lightning); }
		protected float InternalGetLightning() { return IG_WeatherLayer_getLightning(self); }
		public float Lightning { get { return InternalGetLightning(); } set { InternalSetLightning(value); } }
		/// <summary>
		/// Altitude is passed as a double, but the result is a float. The value is computed on the
		/// native side each time and never cached here.
		/// </summary>
		public float GetImpact(double altitude) { return IG_WeatherLayer_getImpact(self, altitude); }
		/// <summary>
		/// The world position is a double-precision vector passed by read-only reference, so the
		/// caller's struct is not copied at the call.
		/// </summary>
		public float GetDensity(in dvec3 world_pos) { return IG_WeatherLayer_getDensity(self, world_pos); }
	}

}
