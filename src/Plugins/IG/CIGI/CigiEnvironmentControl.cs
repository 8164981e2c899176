using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI
{
	/// <summary>
	/// This class describes a CIGI packet with parameters of the weather and aerosol conditions
	/// within a specific region sent by Host.
	/// </summary>
	public class CigiEnvironmentControl : CigiHostPacket
	{
		/// <summary>
		/// The environment region wrapper binds to the same native library as the other host
		/// packets, with Cdecl.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr CIGIConnector_CigiEnvironmentControl_getCigiHostPacket(IntPtr ptr);
		
		internal HandleRef self;
		
		/// <summary>
		/// The base class gets the host-packet pointer converted on the native side, while self
		/// keeps the region packet's own pointer.
		/// </summary>
		internal CigiEnvironmentControl(IntPtr ptr) : base(CIGIConnector_CigiEnvironmentControl_getCigiHostPacket(ptr))
		{
			// All getters below pass self, so they read through this packet pointer and not
			// through the base pointer.
			self = new HandleRef(this, ptr);
		}
		
		internal static HandleRef GetSelf(CigiEnvironmentControl obj) {
			// A null wrapper yields the shared empty handle rather than a null dereference.
			return ReferenceEquals(obj, null) ? CigiHostPacket.empty_self : obj.self;
		}
		
		/// @copydoc CigiPacket::Point()
		public override IntPtr GetPtr() {
			return self.Handle;
		}
		
		/// @copydoc CigiPacket::IsNullPtr
		public override bool IsNullPtr {
			// Only the region packet's own pointer is checked, not the base pointer.
			get { return self.Handle == IntPtr.Zero; }
		}
		
		/// @cond API
		public static bool operator==(CigiEnvironmentControl left, CigiEnvironmentControl right) {
			// Two nulls compare equal, a null on one side alone compares unequal, and otherwise
			// equality is by pointer.
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null)) return true;
				return false;
			}
			return left.Equals(right);
		}
		
		public static bool operator!=(CigiEnvironmentControl left, CigiEnvironmentControl right) {
			return !(left == right);
		}
		
		public static implicit operator bool(CigiEnvironmentControl obj) {
			// This is false for a null reference and for an object whose pointer check fails.
			return !ReferenceEquals(obj, null) && obj.IsValidPtr;
		}
		
		public bool Equals(CigiEnvironmentControl other) {
			if (ReferenceEquals(other, null)) return false;
			// Two wrappers are equal when they refer to the same native packet, not when their
			// region fields match.
			return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj) {
			return Equals(obj as CigiEnvironmentControl);
		}
		
		public override int GetHashCode() {
			// The hash is taken from the same pointer that Equals compares.
			return self.Handle.GetHashCode();
		}
		
		/// @endcond
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiEnvironmentControl_getRegionID(HandleRef self);
		
		/// <returns>
		/// <b>Region ID:</b> value between 1 and 63 that uniquely identifies an environmental
		/// region.
		/// </returns>
		protected unsafe int InternalGetRegionID() {
			// The region ID is passed through without a range check, so values outside 1 to 63 are
			// not rejected here.
			int _result = CIGIConnector_CigiEnvironmentControl_getRegionID(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Region ID:</b> value between 1 and 63 that uniquely identifies an environmental
		/// region.  
		/// </summary>
		public int RegionID {
			get { return InternalGetRegionID(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiEnvironmentControl_getRegionState(HandleRef self);
		
		/// <returns>
		/// <b>Region State:</b> can take the following values: 0 – Inactive. 1 – Active 2 –
		/// Destroyed.
		/// </returns>
		protected unsafe int InternalGetRegionState() {
			// The state arrives as a raw int, and values other than 0, 1 and 2 are not filtered
			// out.
			int _result = CIGIConnector_CigiEnvironmentControl_getRegionState(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Region State:</b> can take the following values: 0 – Inactive. 1 – Active 2 –
		/// Destroyed.  
		/// </summary>
		public int RegionState {
			get { return InternalGetRegionState(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiEnvironmentControl_getMergeWeather(HandleRef self);
		
		/// <returns>
		/// <b>Merge Weather:</b> If modifier region weather parameters will be merged with the
		/// current weather parameters.
		/// </returns>
		protected unsafe int InternalGetMergeWeather() {
			// Each merge flag is a raw int; treat any nonzero value as set.
			int _result = CIGIConnector_CigiEnvironmentControl_getMergeWeather(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Merge Weather:</b> If modifier region weather parameters will be merged with the
		/// current weather parameters.  
		/// </summary>
		public int MergeWeather {
			get { return InternalGetMergeWeather(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiEnvironmentControl_getMergeAerosol(HandleRef self);
		
		/// <returns>
		/// <b>Merge Aerosol:</b> If modifier region aerosol parameters will be merged with the
		/// current aerosol parameters.
		/// </returns>
		protected unsafe int InternalGetMergeAerosol() {
			int _result = CIGIConnector_CigiEnvironmentControl_getMergeAerosol(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Merge Aerosol:</b> If modifier region aerosol parameters will be merged with the
		/// current aerosol parameters.  
		/// </summary>
		public int MergeAerosol {
			get { return InternalGetMergeAerosol(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiEnvironmentControl_getMergeMaritime(HandleRef self);
		
		/// <returns>
		/// <b>Merge Maritime:</b> If modifier region maritime surface conds parameters will be
		/// merged with the current maritime surface conds parameters.
		/// </returns>
		protected unsafe int InternalGetMergeMaritime() {
			int _result = CIGIConnector_CigiEnvironmentControl_getMergeMaritime(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Merge Maritime:</b> If modifier region maritime surface conds parameters will be
		/// merged with the current maritime surface conds parameters.  
		/// </summary>
		public int MergeMaritime {
			get { return InternalGetMergeMaritime(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiEnvironmentControl_getMergeTerrestrial(HandleRef self);
		
		/// <returns>
		/// <b>Merge Terrestrial:</b> If modifier region terrestrial surface conds parameters will be
		/// merged with the current terrestrial surface conds parameters.
		/// </returns>
		protected unsafe int InternalGetMergeTerrestrial() {
			int _result = CIGIConnector_CigiEnvironmentControl_getMergeTerrestrial(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Merge Terrestrial:</b> If modifier region terrestrial surface conds parameters will be
		/// merged with the current terrestrial surface conds parameters.  
		/// </summary>
		public int MergeTerrestrial {
			get { return InternalGetMergeTerrestrial(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern double CIGIConnector_CigiEnvironmentControl_getLatitude(HandleRef self);
		
		/// <returns>
		/// <b>Latitude:</b> Latitude of center of rectangular or circular region (radians).
		/// </returns>
		protected unsafe double InternalGetLatitude() {
			// Latitude is in radians and returned as a double, so it must be converted before any
			// degree-based use.
			double _result = CIGIConnector_CigiEnvironmentControl_getLatitude(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Latitude:</b> Latitude of center of rectangular or circular region (radians).  
		/// </summary>
		public double Latitude {
			get { return InternalGetLatitude(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern double CIGIConnector_CigiEnvironmentControl_getLongitude(HandleRef self);
		
		/// <returns>
		/// <b>Longitude:</b> Longitude of center of rectangular or circular region (radians).
		/// </returns>
		protected unsafe double InternalGetLongitude() {
			// Longitude is also in radians and returned as a double.
			double _result = CIGIConnector_CigiEnvironmentControl_getLongitude(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Longitude:</b> Longitude of center of rectangular or circular region (radians).  
		/// </summary>
		public double Longitude {
			get { return InternalGetLongitude(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiEnvironmentControl_getSizeX(HandleRef self);
		
		/// <returns>
		/// <b>Size X:</b> Length of the X dimension (East West) (meters).
		/// </returns>
		protected unsafe float InternalGetSizeX() {
			// The size along X is East-West, in meters; together with SizeY it describes the
			// rectangle before Rotation is applied.
			float _result = CIGIConnector_CigiEnvironmentControl_getSizeX(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Size X:</b> Length of the X dimension (East West) (meters).  
		/// </summary>
		public float SizeX {
			get { return InternalGetSizeX(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiEnvironmentControl_getSizeY(HandleRef self);
		
		/// <returns>
		/// <b>Size Y:</b> Length of the Y dimension (North South) (meters).
		/// </returns>
		protected unsafe float InternalGetSizeY() {
			float _result = CIGIConnector_CigiEnvironmentControl_getSizeY(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Size Y:</b> Length of the Y dimension (North South) (meters).  
		/// </summary>
		public float SizeY {
			get { return InternalGetSizeY(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiEnvironmentControl_getRadius(HandleRef self);
		
		/// <returns>
		/// <b>Radius:</b> Radius of circular region (meters).
		/// </returns>
		protected unsafe float InternalGetRadius() {
			// The radius is in meters and is returned whether or not the region is circular, so
			// the caller must decide which shape fields apply.
			float _result = CIGIConnector_CigiEnvironmentControl_getRadius(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Radius:</b> Radius of circular region (meters).  
		/// </summary>
		public float Radius {
			get { return InternalGetRadius(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiEnvironmentControl_getRotation(HandleRef self);
		
		/// <returns>
		/// <b>Rotation:</b> Angle between the geographical north and the X dimension of the impact
		/// rectangle in the clockwise direction centered on the point defined by (Latitude,
		/// Longitude) (radians).
		/// </returns>
		protected unsafe float InternalGetRotation() {
			// The rotation is in radians, clockwise from North. For example, 1.5708 turns the X
			// dimension to point East.
			float _result = CIGIConnector_CigiEnvironmentControl_getRotation(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Rotation:</b> Angle between the geographical north and the X dimension of the impact
		/// rectangle in the clockwise direction centered on the point defined by (Latitude,
		/// Longitude) (radians).  
		/// </summary>
		public float Rotation {
			get { return InternalGetRotation(); }
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern float CIGIConnector_CigiEnvironmentControl_getTransition(HandleRef self);
		
		/// <returns>
		/// <b>Transition:</b> width of the linear transition area along the external edge of the
		/// modifier region perimeter. Transition of all environmental parameters, e.g. weather is
		/// accomplished by “blending” between the 100% and 0% modifier impact with a linear
		/// function (meters).
		/// </returns>
		protected unsafe float InternalGetTransition() {
			// The transition width is in meters, measured outward from the region's edge. For
			// example, with a width of 1000, a point 500 meters outside the edge is blended at 50
			// percent.
			float _result = CIGIConnector_CigiEnvironmentControl_getTransition(self);
			return _result;
		}
		
		/// <summary>
		/// <b>Transition:</b> width of the linear transition area along the external edge of the
		/// modifier region perimeter. Transition of all environmental parameters, e.g. weather is
		/// accomplished by “blending” between the 100% and 0% modifier impact with a linear
		/// function (meters).  
		/// </summary>
		public float Transition {
			get { return InternalGetTransition(); }
		}
		
	}
}
