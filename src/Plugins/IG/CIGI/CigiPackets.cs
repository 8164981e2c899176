/*
 * Exposes three kinds of native host packets (weather, maritime and wave control) to managed code
 * as read-only wrapper objects, calling into the wrapper library through P/Invoke with the Cdecl
 * convention. Each class is built from a native pointer that it does not allocate. It hands a
 * converted base-class pointer to CigiHostPacket and keeps the original pointer in its own handle.
 * Every public property forwards through a protected Internal method to one exported function,
 * passing that handle, so each read returns whatever the native object holds at that moment.
 * Equality and hashing follow the pointer value, not object identity, so separate wrappers over
 * one native packet compare equal.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI
{
	//-----------------------------------------------------------------------------
	
	public class CigiWeatherControl : CigiHostPacket
	{
		/// <summary>
		/// Handle to the derived native object that every getter passes to the library; the
		/// HandleRef keeps this wrapper reachable until each native call returns.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Maps the derived native pointer to the pointer for its CigiHostPacket part; the
		/// constructor uses only this result for the base class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr CIGIConnector_CigiWeatherControl_getCigiHostPacket(IntPtr ptr);
		/// <summary>
		/// C# runs the base constructor first, so the pointer conversion happens before self is
		/// assigned. The base class and this class can therefore hold different pointer values for
		/// one packet. Nothing here allocates or frees native memory; the wrapper only borrows a
		/// pointer supplied by code in the same assembly.
		/// </summary>
		internal CigiWeatherControl(IntPtr ptr) : base(CIGIConnector_CigiWeatherControl_getCigiHostPacket(ptr)) { self = new HandleRef(this, ptr); }
		/// <summary>
		/// Lets internal callers get a handle for a possibly null wrapper without a null check. A
		/// null reference yields the base class's shared empty_self handle instead of throwing.
		/// </summary>
		internal static HandleRef GetSelf(CigiWeatherControl obj) { return (object)obj == null ? CigiHostPacket.empty_self : obj.self; }
		/// <summary>
		/// Returns the derived pointer kept in self, not the converted pointer given to the base
		/// constructor, so callers see the same value the getters use.
		/// </summary>
		public override IntPtr GetPtr() { return self.Handle; }
		/// <summary>
		/// True only when the stored derived pointer is zero; a non-null wrapper can still report a
		/// null pointer here.
		/// </summary>
		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
		/// <summary>
		/// Casting to object keeps the null tests from calling this operator again. Two nulls are
		/// equal, and one null is unequal. Otherwise the result is pointer equality through Equals;
		/// for example, two wrappers built from the same IntPtr are equal.
		/// </summary>
		public static bool operator ==(CigiWeatherControl left, CigiWeatherControl right) { if ((object)left == null) { if ((object)right == null) return true; else return false; } else return left.Equals(right); }
		public static bool operator !=(CigiWeatherControl left, CigiWeatherControl right) { return !(left == right); }
		/// <summary>
		/// A null reference gives false before the base IsValidPtr is reached, so a test like if
		/// (packet) never throws on null.
		/// </summary>
		public static implicit operator bool(CigiWeatherControl obj) { return (object)obj != null && obj.IsValidPtr; }
		/// <summary>
		/// Compares only the stored native pointers, so results match the == operator above when
		/// the left side is not null.
		/// </summary>
		public bool Equals(CigiWeatherControl other) { if ((object)other == null) return false; else return self.Handle == other.self.Handle; }
		public override bool Equals(object obj) { return Equals(obj as CigiWeatherControl); }
		/// <summary>
		/// Hashes the same pointer that Equals compares, so equal wrappers land in the same hash
		/// bucket in dictionaries and sets.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }
		
		/// <summary>
		/// Every getter below follows this pattern: an extern import that takes self, a protected
		/// Internal method that calls it, and a public property. No value is cached in a managed
		/// field.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWeatherControl_getRegionID(HandleRef self);
		/// <summary>
		/// Protected, so a subclass can read the raw native value without going through the public
		/// property.
		/// </summary>
		protected int InternalGetRegionID() { return CIGIConnector_CigiWeatherControl_getRegionID(self); }
		/// <summary>
		/// Each read makes a fresh native call, so two reads can differ if the native packet
		/// changes between them.
		/// </summary>
		public int RegionID { get { return InternalGetRegionID(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWeatherControl_getLayerID(HandleRef self);
		protected int InternalGetLayerID() { return CIGIConnector_CigiWeatherControl_getLayerID(self); }
		public int LayerID { get { return InternalGetLayerID(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWeatherControl_getWeatherEnabled(HandleRef self);
		protected int InternalGetWeatherEnabled() { return CIGIConnector_CigiWeatherControl_getWeatherEnabled(self); }
		public int WeatherEnabled { get { return InternalGetWeatherEnabled(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWeatherControl_getScudEnabled(HandleRef self);
		protected int InternalGetScudEnabled() { return CIGIConnector_CigiWeatherControl_getScudEnabled(self); }
		public int ScudEnabled { get { return InternalGetScudEnabled(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWeatherControl_getWindEnabled(HandleRef self);
		protected int InternalGetWindEnabled() { return CIGIConnector_CigiWeatherControl_getWindEnabled(self); }
		public int WindEnabled { get { return InternalGetWindEnabled(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWeatherControl_getLightingEnabled(HandleRef self);
		protected int InternalGetLightingEnabled() { return CIGIConnector_CigiWeatherControl_getLightingEnabled(self); }
		public int LightingEnabled { get { return InternalGetLightingEnabled(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWeatherControl_getCloudType(HandleRef self);
		protected int InternalGetCloudType() { return CIGIConnector_CigiWeatherControl_getCloudType(self); }
		public int CloudType { get { return InternalGetCloudType(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWeatherControl_getScope(HandleRef self);
		protected int InternalGetScope() { return CIGIConnector_CigiWeatherControl_getScope(self); }
		public int Scope { get { return InternalGetScope(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWeatherControl_getSeverity(HandleRef self);
		protected int InternalGetSeverity() { return CIGIConnector_CigiWeatherControl_getSeverity(self); }
		public int Severity { get { return InternalGetSeverity(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWeatherControl_getHumidity(HandleRef self);
		protected int InternalGetHumidity() { return CIGIConnector_CigiWeatherControl_getHumidity(self); }
		public int Humidity { get { return InternalGetHumidity(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getTemperature(HandleRef self);
		protected float InternalGetTemperature() { return CIGIConnector_CigiWeatherControl_getTemperature(self); }
		public float Temperature { get { return InternalGetTemperature(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getVisibility(HandleRef self);
		protected float InternalGetVisibility() { return CIGIConnector_CigiWeatherControl_getVisibility(self); }
		public float Visibility { get { return InternalGetVisibility(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getScudFrequency(HandleRef self);
		protected float InternalGetScudFrequency() { return CIGIConnector_CigiWeatherControl_getScudFrequency(self); }
		public float ScudFrequency { get { return InternalGetScudFrequency(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getCoverage(HandleRef self);
		protected float InternalGetCoverage() { return CIGIConnector_CigiWeatherControl_getCoverage(self); }
		public float Coverage { get { return InternalGetCoverage(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getElevation(HandleRef self);
		protected float InternalGetElevation() { return CIGIConnector_CigiWeatherControl_getElevation(self); }
		public float Elevation { get { return InternalGetElevation(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getThickness(HandleRef self);
		protected float InternalGetThickness() { return CIGIConnector_CigiWeatherControl_getThickness(self); }
		public float Thickness { get { return InternalGetThickness(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getTransitionThicknessTop(HandleRef self);
		protected float InternalGetTransitionThicknessTop() { return CIGIConnector_CigiWeatherControl_getTransitionThicknessTop(self); }
		public float TransitionThicknessTop { get { return InternalGetTransitionThicknessTop(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getTransitionThicknessBottom(HandleRef self);
		protected float InternalGetTransitionThicknessBottom() { return CIGIConnector_CigiWeatherControl_getTransitionThicknessBottom(self); }
		public float TransitionThicknessBottom { get { return InternalGetTransitionThicknessBottom(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getWindSpeedHorizontal(HandleRef self);
		protected float InternalGetWindSpeedHorizontal() { return CIGIConnector_CigiWeatherControl_getWindSpeedHorizontal(self); }
		public float WindSpeedHorizontal { get { return InternalGetWindSpeedHorizontal(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getWindSpeedVertical(HandleRef self);
		protected float InternalGetWindSpeedVertical() { return CIGIConnector_CigiWeatherControl_getWindSpeedVertical(self); }
		public float WindSpeedVertical { get { return InternalGetWindSpeedVertical(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getWindDirection(HandleRef self);
		protected float InternalGetWindDirection() { return CIGIConnector_CigiWeatherControl_getWindDirection(self); }
		public float WindDirection { get { return InternalGetWindDirection(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getPressure(HandleRef self);
		protected float InternalGetPressure() { return CIGIConnector_CigiWeatherControl_getPressure(self); }
		public float Pressure { get { return InternalGetPressure(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWeatherControl_getAerosol(HandleRef self);
		protected float InternalGetAerosol() { return CIGIConnector_CigiWeatherControl_getAerosol(self); }
		public float Aerosol { get { return InternalGetAerosol(); } }
	}
	
	//-----------------------------------------------------------------------------
	
	public class CigiMaritimeControl : CigiHostPacket
	{
		/// <summary>
		/// Same role as the weather wrapper's self field: it holds the derived maritime pointer,
		/// separate from the base-class pointer.
		/// </summary>
		internal HandleRef self;
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr CIGIConnector_CigiMaritimeControl_getCigiHostPacket(IntPtr ptr);
		/// <summary>
		/// Follows the same construction order as the weather wrapper: the base is built from the
		/// converted pointer, then the original pointer is stored.
		/// </summary>
		internal CigiMaritimeControl(IntPtr ptr) : base(CIGIConnector_CigiMaritimeControl_getCigiHostPacket(ptr)) { self = new HandleRef(this, ptr); }
		/// <summary>
		/// A null wrapper maps to the shared empty_self handle from CigiHostPacket, the same handle
		/// the other two classes use.
		/// </summary>
		internal static HandleRef GetSelf(CigiMaritimeControl obj) { return (object)obj == null ? CigiHostPacket.empty_self : obj.self; }
		public override IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
		/// <summary>
		/// The operator takes only CigiMaritimeControl operands. Comparing against a different
		/// packet type falls back to Equals(object), where the as cast gives null and the result is
		/// false.
		/// </summary>
		public static bool operator ==(CigiMaritimeControl left, CigiMaritimeControl right) { if ((object)left == null) { if ((object)right == null) return true; else return false; } else return left.Equals(right); }
		public static bool operator !=(CigiMaritimeControl left, CigiMaritimeControl right) { return !(left == right); }
		/// <summary>
		/// Null-safe validity test, matching the weather wrapper's conversion.
		/// </summary>
		public static implicit operator bool(CigiMaritimeControl obj) { return (object)obj != null && obj.IsValidPtr; }
		public bool Equals(CigiMaritimeControl other) { if ((object)other == null) return false; else return self.Handle == other.self.Handle; }
		/// <summary>
		/// A non-maritime argument or null becomes null through the as cast and returns false.
		/// </summary>
		public override bool Equals(object obj) { return Equals(obj as CigiMaritimeControl); }
		/// <summary>
		/// Hash stays tied to the derived pointer, consistent with Equals above.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiMaritimeControl_getRegionID(HandleRef self);
		protected int InternalGetRegionID() { return CIGIConnector_CigiMaritimeControl_getRegionID(self); }
		/// <summary>
		/// Read on each access from the native maritime packet; nothing here relates it to any
		/// RegionID read from the weather or wave wrappers.
		/// </summary>
		public int RegionID { get { return InternalGetRegionID(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiMaritimeControl_getSurfaceEnabled(HandleRef self);
		protected int InternalGetSurfaceEnabled() { return CIGIConnector_CigiMaritimeControl_getSurfaceEnabled(self); }
		/// <summary>
		/// Returned as the raw native int, the same as the weather wrapper's Enabled values.
		/// </summary>
		public int SurfaceEnabled { get { return InternalGetSurfaceEnabled(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiMaritimeControl_getWhitecapEnabled(HandleRef self);
		protected int InternalGetWhitecapEnabled() { return CIGIConnector_CigiMaritimeControl_getWhitecapEnabled(self); }
		public int WhitecapEnabled { get { return InternalGetWhitecapEnabled(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiMaritimeControl_getScope(HandleRef self);
		protected int InternalGetScope() { return CIGIConnector_CigiMaritimeControl_getScope(self); }
		/// <summary>
		/// Calls the maritime-specific Scope export, so this value is read independently of the
		/// weather Scope getter.
		/// </summary>
		public int Scope { get { return InternalGetScope(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiMaritimeControl_getHeight(HandleRef self);
		protected float InternalGetHeight() { return CIGIConnector_CigiMaritimeControl_getHeight(self); }
		/// <summary>
		/// The first float getter of this class; the three float values each take their own native
		/// call.
		/// </summary>
		public float Height { get { return InternalGetHeight(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiMaritimeControl_getTemperature(HandleRef self);
		protected float InternalGetTemperature() { return CIGIConnector_CigiMaritimeControl_getTemperature(self); }
		/// <summary>
		/// Uses a maritime-specific export, separate from the weather wrapper's Temperature export
		/// of the same name.
		/// </summary>
		public float Temperature { get { return InternalGetTemperature(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiMaritimeControl_getClarity(HandleRef self);
		protected float InternalGetClarity() { return CIGIConnector_CigiMaritimeControl_getClarity(self); }
		/// <summary>
		/// Last getter of this class; as with the weather wrapper, there is no setter, so managed
		/// code here only reads.
		/// </summary>
		public float Clarity { get { return InternalGetClarity(); } }
	}
	
	//-----------------------------------------------------------------------------
	
	public class CigiWaveControl : CigiHostPacket
	{
		/// <summary>
		/// Same role as the weather wrapper's self field: it holds the derived wave pointer,
		/// separate from the base-class pointer.
		/// </summary>
		internal HandleRef self;
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr CIGIConnector_CigiWaveControl_getCigiHostPacket(IntPtr ptr);
		/// <summary>
		/// The base is built from the converted pointer before self stores the original one.
		/// </summary>
		internal CigiWaveControl(IntPtr ptr) : base(CIGIConnector_CigiWaveControl_getCigiHostPacket(ptr)) { self = new HandleRef(this, ptr); }
		/// <summary>
		/// Returns the shared empty_self handle for a null wrapper, matching the other wrappers.
		/// </summary>
		internal static HandleRef GetSelf(CigiWaveControl obj) { return (object)obj == null ? CigiHostPacket.empty_self : obj.self; }
		public override IntPtr GetPtr() { return self.Handle; }
		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
		/// <summary>
		/// Same pointer-based equality, restricted to CigiWaveControl operands.
		/// </summary>
		public static bool operator ==(CigiWaveControl left, CigiWaveControl right) { if ((object)left == null) { if ((object)right == null) return true; else return false; } else return left.Equals(right); }
		public static bool operator !=(CigiWaveControl left, CigiWaveControl right) { return !(left == right); }
		/// <summary>
		/// A null reference short-circuits to false before IsValidPtr is reached.
		/// </summary>
		public static implicit operator bool(CigiWaveControl obj) { return (object)obj != null && obj.IsValidPtr; }
		public bool Equals(CigiWaveControl other) { if ((object)other == null) return false; else return self.Handle == other.self.Handle; }
		/// <summary>
		/// Other packet types fail the as cast and compare unequal, even if they wrap the same
		/// address.
		/// </summary>
		public override bool Equals(object obj) { return Equals(obj as CigiWaveControl); }
		/// <summary>
		/// Hash follows the derived pointer, consistent with Equals above.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWaveControl_getRegionID(HandleRef self);
		protected int InternalGetRegionID() { return CIGIConnector_CigiWaveControl_getRegionID(self); }
		public int RegionID { get { return InternalGetRegionID(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWaveControl_getWaveID(HandleRef self);
		protected int InternalGetWaveID() { return CIGIConnector_CigiWaveControl_getWaveID(self); }
		/// <summary>
		/// One of two int identifiers on this class; each comes from its own native call.
		/// </summary>
		public int WaveID { get { return InternalGetWaveID(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWaveControl_getWaveEnabled(HandleRef self);
		protected int InternalGetWaveEnabled() { return CIGIConnector_CigiWaveControl_getWaveEnabled(self); }
		/// <summary>
		/// Returned as the raw native int, like the Enabled getters in the other two classes.
		/// </summary>
		public int WaveEnabled { get { return InternalGetWaveEnabled(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWaveControl_getScope(HandleRef self);
		protected int InternalGetScope() { return CIGIConnector_CigiWaveControl_getScope(self); }
		public int Scope { get { return InternalGetScope(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int CIGIConnector_CigiWaveControl_getBreaker(HandleRef self);
		protected int InternalGetBreaker() { return CIGIConnector_CigiWaveControl_getBreaker(self); }
		/// <summary>
		/// Returned as a plain int; no managed enum or range check is applied.
		/// </summary>
		public int Breaker { get { return InternalGetBreaker(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWaveControl_getHeight(HandleRef self);
		protected float InternalGetHeight() { return CIGIConnector_CigiWaveControl_getHeight(self); }
		/// <summary>
		/// Starts the float getters of this class. Each reads the native value fresh and keeps no
		/// local copy.
		/// </summary>
		public float Height { get { return InternalGetHeight(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWaveControl_getLength(HandleRef self);
		protected float InternalGetLength() { return CIGIConnector_CigiWaveControl_getLength(self); }
		public float Length { get { return InternalGetLength(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWaveControl_getPeriod(HandleRef self);
		protected float InternalGetPeriod() { return CIGIConnector_CigiWaveControl_getPeriod(self); }
		public float Period { get { return InternalGetPeriod(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWaveControl_getWindDirection(HandleRef self);
		protected float InternalGetWindDirection() { return CIGIConnector_CigiWaveControl_getWindDirection(self); }
		/// <summary>
		/// Uses a wave-specific export, so it is independent of the weather wrapper's WindDirection
		/// getter.
		/// </summary>
		public float WindDirection { get { return InternalGetWindDirection(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWaveControl_getOffset(HandleRef self);
		protected float InternalGetOffset() { return CIGIConnector_CigiWaveControl_getOffset(self); }
		/// <summary>
		/// Read through its own export, so it costs a separate native call like every other getter.
		/// </summary>
		public float Offset { get { return InternalGetOffset(); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float CIGIConnector_CigiWaveControl_getLeading(HandleRef self);
		protected float InternalGetLeading() { return CIGIConnector_CigiWaveControl_getLeading(self); }
		/// <summary>
		/// Last getter of the wave wrapper. Like everything in this file, it only reads from the
		/// native packet.
		/// </summary>
		public float Leading { get { return InternalGetLeading(); } }
	}
}
