using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI
{
	/// <summary>
	/// This class describes a CIGI packet with parameters of the weather and aerosol conditions
	/// within a region sent by Host.
	/// </summary>
	public class CigiEnvironmentPolygonControl : CigiHostPacket
	{
		/// <summary>
		/// The polygon region wrapper binds to the same native library and calling convention as
		/// the other host packets.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr CIGIConnector_CigiEnvironmentPolygonControl_getCigiHostPacket(IntPtr ptr);
		
		internal HandleRef self;
		
		/// <summary>
		/// The base class receives the host-packet pointer from the native conversion, while self
		/// keeps the polygon packet's own pointer.
		/// </summary>
		internal CigiEnvironmentPolygonControl(IntPtr ptr) : base(CIGIConnector_CigiEnvironmentPolygonControl_getCigiHostPacket(ptr))
		{
			self = new HandleRef(this, ptr);
		}
		
		internal static HandleRef GetSelf(CigiEnvironmentPolygonControl obj) {
			// A null wrapper maps to the shared empty handle.
			return ReferenceEquals(obj, null) ? CigiHostPacket.empty_self : obj.self;
		}
		
		/// @copydoc CigiPacket::Point()
		public override IntPtr GetPtr() {
			return self.Handle;
		}
		
		/// @copydoc CigiPacket::IsNullPtr
		public override bool IsNullPtr {
			// A zero pointer means there is no polygon packet behind this wrapper.
			get { return self.Handle == IntPtr.Zero; }
		}
		
		/// @cond API
		public static bool operator==(CigiEnvironmentPolygonControl left, CigiEnvironmentPolygonControl right) {
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null)) return true;
				return false;
			}
			return left.Equals(right);
		}
		
		public static bool operator!=(CigiEnvironmentPolygonControl left, CigiEnvironmentPolygonControl right) {
			return !(left == right);
		}
		
		public static implicit operator bool(CigiEnvironmentPolygonControl obj) {
			// This is false for a null reference and for an object whose pointer check fails.
			return !ReferenceEquals(obj, null) && obj.IsValidPtr;
		}
		
		public bool Equals(CigiEnvironmentPolygonControl other) {
			if (ReferenceEquals(other, null)) return false;
			// Equality compares the native polygon pointer only.
			return self.Handle == other.self.Handle;
		}
		
		public override bool Equals(object obj) {
			return Equals(obj as CigiEnvironmentPolygonControl);
		}
		
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}
		
		/// @endcond
		
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern int CIGIConnector_CigiEnvironmentPolygonControl_getRegionID(HandleRef self);
		
		/// <returns>
		/// <b>Region ID:</b> value between 1 and 63 that uniquely identifies an environmental
		/// region.
		/// </returns>
		protected unsafe int InternalGetRegionID() {
			// The region ID is returned unchecked against the 1 to 63 range.
			int _result = CIGIConnector_CigiEnvironmentPolygonControl_getRegionID(self);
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
		internal unsafe static extern int CIGIConnector_CigiEnvironmentPolygonControl_getRegionState(HandleRef self);
		
		/// <returns>
		/// <b>Region State:</b> can take the following values: 0 – Inactive. 1 – Active 2 –
		/// Destroyed.
		/// </returns>
		protected unsafe int InternalGetRegionState() {
			// The state is a raw int with no enum mapping or validation.
			int _result = CIGIConnector_CigiEnvironmentPolygonControl_getRegionState(self);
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
		internal unsafe static extern int CIGIConnector_CigiEnvironmentPolygonControl_getMergeWeather(HandleRef self);
		
		/// <returns>
		/// <b>Merge Weather:</b> If modifier region weather parameters will be merged with the
		/// current weather parameters.
		/// </returns>
		protected unsafe int InternalGetMergeWeather() {
			// The merge flags are raw ints; any nonzero value means merge.
			int _result = CIGIConnector_CigiEnvironmentPolygonControl_getMergeWeather(self);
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
		internal unsafe static extern int CIGIConnector_CigiEnvironmentPolygonControl_getMergeAerosol(HandleRef self);
		
		/// <returns>
		/// <b>Merge Aerosol:</b> If modifier region aerosol parameters will be merged with the
		/// current aerosol parameters.
		/// </returns>
		protected unsafe int InternalGetMergeAerosol() {
			int _result = CIGIConnector_CigiEnvironmentPolygonControl_getMergeAerosol(self);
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
		internal unsafe static extern int CIGIConnector_CigiEnvironmentPolygonControl_getMergeMaritime(HandleRef self);
		
		/// <returns>
		/// <b>Merge Maritime:</b> If modifier region maritime surface conds parameters will be
		/// merged with the current maritime surface conds parameters.
		/// </returns>
		protected unsafe int InternalGetMergeMaritime() {
			int _result = CIGIConnector_CigiEnvironmentPolygonControl_getMergeMaritime(self);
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
		internal unsafe static extern int CIGIConnector_CigiEnvironmentPolygonControl_getMergeTerrestrial(HandleRef self);
		
		/// <returns>
		/// <b>Merge Terrestrial:</b> If modifier region terrestrial surface conds parameters will be
		/// merged with the current terrestrial surface conds parameters.
		/// </returns>
		protected unsafe int InternalGetMergeTerrestrial() {
			int _result = CIGIConnector_CigiEnvironmentPolygonControl_getMergeTerrestrial(self);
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
		internal unsafe static extern float CIGIConnector_CigiEnvironmentPolygonControl_getTransition(HandleRef self);
		
		/// <returns>
		/// <b>Transition:</b> width of the linear transition area along the external edge of the
		/// modifier region perimeter. Transition of all environmental parameters, e.g. weather is
		/// accomplished by “blending” between the 100% and 0% modifier impact with a linear
		/// function (meters).
		/// </returns>
		protected unsafe float InternalGetTransition() {
			// The transition width is in meters, and blending falls linearly from 100 percent at
			// the polygon's edge to 0 percent at the outer limit of this width.
			float _result = CIGIConnector_CigiEnvironmentPolygonControl_getTransition(self);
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
