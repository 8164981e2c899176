using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Wraps a native transformer obtained through Get; this class has no Dispose or finalizer, so
	/// the wrapper never releases the native object.
	/// </summary>
	public class GeodeticsTransformer
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr GeodeticsTransformer_get();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void GeodeticsTransformer_geodeticToWorld(global::System.Runtime.InteropServices.HandleRef self, ref dmat4 ret, ref dvec3 geodetic_coords);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void GeodeticsTransformer_worldToGeodetic(global::System.Runtime.InteropServices.HandleRef self, ref dvec3 ret, ref dvec3 world_pos);
		/// <summary>
		/// These string parameters use default marshaling rather than the UTF-8 marshaler, so
		/// non-ASCII text in a definition is converted by the platform default.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int GeodeticsTransformer_setProjectionWkt(global::System.Runtime.InteropServices.HandleRef self, string projection_cs_wkt_string, ref dvec3 world_origin_geo_coords, string geodetic_cs_string, int geodetic_cs_is_well_known);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int GeodeticsTransformer_setProjectionEpsg(global::System.Runtime.InteropServices.HandleRef self, int projection_cs_epsg_code, ref dvec3 world_origin_geo_coords, string geodetic_cs_string, int geodetic_cs_is_well_known);
		internal System.Runtime.InteropServices.HandleRef self;

		// constructor
		internal GeodeticsTransformer(IntPtr ptr)
		{
			// The pointer is stored without a null check; a zero result from the native getter
			// yields a wrapper whose calls pass a null self.
			self = new global::System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		//////////////////////////////////////////////////////////////////////////
		// Functions
		//////////////////////////////////////////////////////////////////////////

		// static GeodeticsTransformer *get();
		/// <summary>
		/// Gets the transformer object.
		/// </summary>
		public static GeodeticsTransformer Get() 
		{
			// Each call builds a new wrapper, so two results compare by reference as different
			// objects even when they wrap the same native pointer.
			GeodeticsTransformer __ret = new GeodeticsTransformer(GeodeticsTransformer_get());
			return __ret;
		}

		// dmat4 geodeticToWorld(const dvec3 &geodetic_coords);
		/// <summary>
		/// Converts double-precision geo coordinates to corresponding world space coordinates.
		/// <param name="geo_coords">Geodetic position (in degrees).</param>
		/// </summary>
		public dmat4 GeodeticToWorld(dvec3 geo_coords) 
		{
			dmat4 __ret = new dmat4();
			// The result is written into a preallocated matrix passed by reference, which lets the
			// native side fill a struct larger than a register return.
			GeodeticsTransformer_geodeticToWorld(self, ref __ret, ref geo_coords);
			return __ret;
		}

		// dvec3 worldToGeodetic(const dvec3 &world_pos);
		/// <summary>
		/// Converts world space coordinates to geo coordinates.
		/// <param name="world_pos">World space coordinate.</param>
		/// </summary>
		public dvec3 WorldToGeodetic(dvec3 world_pos) 
		{
			dvec3 __ret = new dvec3();
			// Returns a position by filling a zero-initialized vector passed by reference; the
			// input is passed by reference too but is a copy of the caller's value.
			GeodeticsTransformer_worldToGeodetic(self, ref __ret, ref world_pos);
			return __ret;
		}

		// bool setProjectionWkt(const char *projection_cs_wkt_string,const dvec3 &world_origin_geo_coords,const char *geodetic_cs_string = "WGS84",bool geodetic_cs_is_well_known = true);
		/// <summary>
		/// Sets a projection coordinates system. Coordinate systems formats can be described as a WKT (Well-Known Text).
		/// <param name="projection_cs_wkt_string">String that describes a projection coordinate system with the format of Coordinates Reference Systems (CS) that is based on Well-Known Text (WKT).</param>
		/// <param name="world_origin_geo_coords">World Origin expressed in Geodetic coordinates.</param>
		/// <param name="geodetic_cs_string">String that describes a projection Geodetic coordinate system with the format of CS that is based on WKT.</param>
		/// <param name="geodetic_cs_is_well_known">1 if geodetic CS is well known or 0 if geodetic CS is described in a custom WKT string.</param>
		/// </summary>
		public int SetProjectionWkt(string projection_cs_wkt_string, dvec3 world_origin_geo_coords,string geodetic_cs_string = "WGS84",int geodetic_cs_is_well_known = 1) 
		{
			// The native result is a bool, widened here to an int, so callers test it against
			// zero.
			int __ret = GeodeticsTransformer_setProjectionWkt(self, projection_cs_wkt_string, ref world_origin_geo_coords,geodetic_cs_string,geodetic_cs_is_well_known);
			return __ret;
		}

		// bool setProjectionEpsg(int projection_cs_epsg_code,const dvec3 &world_origin_geo_coords,const char *geodetic_cs_string = "WGS84",bool geodetic_cs_is_well_known = true);
		/// <summary>
		/// Sets a projection coordinates system. Coordinate systems format could be described by a EPSG (European Petroleum Survey Group) code of CS.
		/// <param name="projection_cs_epsg_code">EPSG code that describes a projection coordinate system.</param>
		/// <param name="world_origin_geo_coords">World Projection.Origin value expressed in degrees of geodetic coordinates.</param>
		/// <param name="geodetic_cs_string">String that describes the geodetic CS with the format of CS that is based on WKT</param>
		/// <param name="geodetic_cs_is_well_known">1 if geodetic CS is well known or 0 if geodetic CS is described in a custom WKT.</param>
		/// </summary>
		public int SetProjectionEpsg(int projection_cs_epsg_code, dvec3 world_origin_geo_coords,string geodetic_cs_string = "WGS84",int geodetic_cs_is_well_known = 1) 
		{
			// The default arguments repeat the native defaults: "WGS84" with the well-known flag
			// set to 1; pass 0 when the geodetic string is a custom WKT definition.
			int __ret = GeodeticsTransformer_setProjectionEpsg(self, projection_cs_epsg_code, ref world_origin_geo_coords,geodetic_cs_string,geodetic_cs_is_well_known);
			return __ret;
		}
	} 
} // namespace Dravorix
