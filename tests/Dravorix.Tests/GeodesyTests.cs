/*
 * Checks the engine's geodesy types: an Ellipsoid that converts geodetic coordinates (longitude
 * and latitude in radians, height in meters) to earth-centered points, local frames and geodesic
 * solutions; a GeodeticPivot that places geodetic points in world space and maps between flat and
 * curved worlds; and the GeodeticsTransformer, whose EPSG and WKT projections take degrees. Each
 * test runs its body through EngineRun.Run, and xunit does not run tests of the Engine collection
 * in parallel with one another. The helpers compare vectors by distance and scale angles by the
 * semimajor axis, so one tolerance in meters covers angles and heights alike.
 */
using System;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class GeodesyTests
	{
		/// <summary>
		/// A and F are the WGS 84 semimajor axis and flattening. R is a spherical radius used with
		/// flattening 0, and D is a latitude step in radians.
		/// </summary>
		const double A = 6378137.0, F = 1 / 298.257223563, R = 6371000.0, D = 1e-3;
		/// <summary>
		/// A minimal projection string; the geographic system always goes in as a separate
		/// argument.
		/// </summary>
		const string Wkt = "PROJCS[\"local\"]";

		/// <summary>
		/// Converts only longitude and latitude from degrees to radians; the height passes through
		/// unchanged.
		/// </summary>
		static dvec3 Rad(double lon, double lat, double h) => new dvec3(lon * Math.PI / 180, lat * Math.PI / 180, h);

		static void Near(dvec3 expected, dvec3 actual, double tolerance)
		{
			// Passes when the Euclidean distance is within the tolerance; the message shows both
			// vectors.
			Assert.True((expected - actual).Length <= tolerance, $"{expected} != {actual}");
		}

		// longitude and latitude (radians) as meters on the equator, to within a micrometer
		static void NearGeodetic(dvec3 expected, dvec3 actual)
		{
			// A micrometer at radius A is about 1e-6 / 6378137 ≈ 1.6e-13 rad.
			Near(new dvec3(expected.x * A, expected.y * A, expected.z), new dvec3(actual.x * A, actual.y * A, actual.z), 1e-6);
		}

		[Fact]
		public void EllipsoidPivotAndTransformerConvertAndRoundTrip()
		{
			EngineRun.Run(() =>
			{
				var wgs84 = new Ellipsoid(A, F);
				// The constructor keeps both figures exactly, so they are compared for equality
				// with no tolerance.
				Assert.Equal((A, F), (wgs84.SemimajorAxis, wgs84.Flattening));
				// b = a(1 − f) = 6378137 × (1 − 1/298.257223563) ≈ 6356752.314245, checked to 6
				// decimals.
				Assert.Equal(6356752.314245, wgs84.SemiminorAxis, 6);
				// Longitude 0, latitude 0 and height 0 lie on the +X axis at distance a.
				Near(new dvec3(A, 0, 0), wgs84.ToECF(new dvec3(0, 0, 0)), 1e-6);
				// At the pole the point lies on +Z at b plus the height.
				Near(new dvec3(0, 0, wgs84.SemiminorAxis + 100), wgs84.ToECF(new dvec3(0, Math.PI / 2, 100)), 1e-6);
				var geneva = Rad(6.1432, 46.2044, 375);
				// Geneva goes to earth-centered coordinates and back, and must come out within a
				// micrometer.
				NearGeodetic(geneva, wgs84.ToGeodetic(wgs84.ToECF(geneva)));
				// With the extra argument 0, the height comes back as exactly 0 rather than 375 m.
				Assert.Equal(0, wgs84.ToGeodetic(wgs84.ToECF(geneva), 0).z);

				var pivot = new GeodeticPivot { Origin = geneva, WorldPosition = new dvec3(100, 200, 0) };
				pivot.SetEllipsoid(wgs84);
				// Setting the ellipsoid after the origin leaves the origin unchanged.
				Assert.Equal(geneva, pivot.Origin);
				// The origin itself lands on the pivot's world position.
				Near(new dvec3(100, 200, 0), pivot.ToWorld(geneva).Translate, 1e-6);
				var north = Rad(6.1432, 46.2144, 375);
				var p = pivot.ToWorld(north).Translate; // 0.01 degree north: about 1.11 km along Y, 10 cm below the tangent plane
				// The point is due north, so x stays at 100. The drop below the plane is about
				// 1111² / (2 × 6.37e6) ≈ 0.097 m, which falls between 5 and 15 cm.
				Assert.True(Math.Abs(p.x - 100) < 1e-6 && p.y - 200 > 1110 && p.y - 200 < 1113 && p.z < -0.05 && p.z > -0.15, p.ToString());
				foreach (var point in new[] { north, Rad(6.10, 46.18, 0) })
					NearGeodetic(point, pivot.ToGeodetic(pivot.ToWorld(point)));

				// The EPSG call returns 1 once it is accepted, and the origin is given in degrees,
				// so that origin maps to world zero.
				var transformer = GeodeticsTransformer.Get();
				var origin = new dvec3(6.1432, 46.2044, 375);
				Assert.Equal(1, transformer.SetProjectionEpsg(32632, origin));
				Near(dvec3.ZERO, transformer.GeodeticToWorld(origin).Translate, 1e-6);
				foreach (var point in new[] { new dvec3(6.1432, 46.2144, 375), new dvec3(6.10, 46.18, 0) })
					Near(point, transformer.WorldToGeodetic(transformer.GeodeticToWorld(point).Translate), 1e-8);
				// an inverse flattening below 1 in a custom geodetic system is refused; the projection stays
				Assert.Equal(0, transformer.SetProjectionWkt(Wkt, new dvec3(0, 0, 0), "GEOGCS[\"bad\",DATUM[\"d\",SPHEROID[\"bad\",6378137,0.5]]]", 0));
				// This is the same check as before the refused call, so the EPSG setup is still in
				// force.
				Near(dvec3.ZERO, transformer.GeodeticToWorld(origin).Translate, 1e-6);
			});
		}

		[Fact]
		public void EllipsoidGivesLocalFramesBearingsDistancesAndItsFigures()
		{
			EngineRun.Run(() =>
			{
				var wgs84 = new Ellipsoid(A, F);
				// The mean radius is (2a + b) / 3 = (12756274 + 6356752.3142) / 3 ≈ 6371008.7714.
				Assert.Equal(6371008.7714, wgs84.MeanRadius, 4);
				// e² = f(2 − f) ≈ 6.69437999014e-3, and e'² = e² / (1 − e²) ≈ 6.73949674228e-3.
				Assert.Equal(6.69437999014e-3, wgs84.SemimajorEccentricitySqr, 14);
				Assert.Equal(6.73949674228e-3, wgs84.SemiminorEccentricitySqr, 14);

				var geneva = Rad(6.1432, 46.2044, 375);
				var point = Rad(6.15, 46.21, 500);
				var enu = wgs84.ToENU(geneva, point);
				// The ENU-to-world matrix at the origin takes local east-north-up coordinates back
				// to earth-centered ones.
				Near(wgs84.ToECF(point), MathLib.Mul(wgs84.GetENUWorldTransform(geneva), enu), 1e-6);
				// Raising only the height at the origin gives a pure up offset.
				Near(new dvec3(0, 0, 100), wgs84.ToENU(geneva, geneva + new dvec3(0, 0, 100)), 1e-6);
				// NED is ENU with east and north swapped and up negated.
				Near(new dvec3(enu.y, enu.x, -enu.z), wgs84.ToNED(geneva, point), 1e-6);
				Near(wgs84.ToECF(point), MathLib.Mul(wgs84.GetNEDWorldTransform(geneva), wgs84.ToNED(geneva, point)), 1e-6);

				// the quarter meridian, and Vincenty's own example: Flinders Peak to Buninyong
				wgs84.SolveGeodeticInverse(Rad(10, 0, 0), Rad(10, 90, 0), out double bearing, out double distance);
				// From the equator to the pole along one meridian the bearing is 0 and the length
				// is 10001965.729 m.
				Assert.Equal((0, 10001965.729), (Math.Round(bearing, 12), Math.Round(distance, 3)));
				// Degrees, minutes and seconds are folded into decimal degrees, and the southern
				// latitude is made negative.
				var flinders = Rad(144 + 25 / 60.0 + 29.5244 / 3600, -(37 + 57 / 60.0 + 3.7203 / 3600), 0);
				var buninyong = Rad(143 + 55 / 60.0 + 35.3839 / 3600, -(37 + 39 / 60.0 + 10.1561 / 3600), 0);
				wgs84.SolveGeodeticInverse(flinders, buninyong, out bearing, out distance);
				Assert.Equal(54972.271, distance, 3);
				// The bearing comes back near −53.13 degrees, so 360 is added before comparing it
				// with 306°52′5.37″.
				Assert.Equal(306 + 52 / 60.0 + 5.37 / 3600, bearing * 180 / Math.PI + 360, 5);
				// The direct problem, using the same bearing and distance, must land on Buninyong.
				NearGeodetic(buninyong, wgs84.SolveGeodeticDirect(flinders, bearing, distance));
			});
		}

		[Fact]
		public void PivotTakesSinglePrecisionTransformsAndIsANode()
		{
			EngineRun.Run(() =>
			{
				// The pivot uses the ENU origin basis, and no SetEllipsoid call is made here.
				var pivot = new GeodeticPivot { Origin = Rad(6.1432, 46.2044, 375), OriginBasis = GeodeticPivot.ORIGIN_BASIS_ENU };
				var world = pivot.ToWorld(Rad(6.15, 46.21, 400));
				var geodetic = pivot.ToGeodetic(world);
				// A single-precision copy of the world matrix must give the same geodetic point to
				// within a millimeter once the angles are scaled by A.
				Near(new dvec3(geodetic.x * A, geodetic.y * A, geodetic.z), pivot.ToGeodetic(new mat4(world)) * new dvec3(A, A, 1), 1e-3);
				Assert.Equal(GeodeticPivot.ORIGIN_BASIS_ENU, pivot.OriginBasis);
				// A live pivot converts to true; after DeleteForce it reports deleted and converts
				// to false.
				Assert.True(pivot);
				pivot.DeleteForce();
				Assert.True(pivot.IsDeleted && !pivot);
			});
		}

		[Fact]
		public void FlatAndEllipsoidWorldsMapOntoEachOther()
		{
			EngineRun.Run(() =>
			{
				var wgs84 = new Ellipsoid(A, F);
				var geneva = Rad(6.1432, 46.2044, 375);
				var pivot = new GeodeticPivot { Origin = geneva, WorldPosition = new dvec3(100, 200, 0) };
				pivot.SetEllipsoid(wgs84);
				// a flat point lies at the point's distance along the ellipsoid, in its bearing from the origin
				var point = Rad(6.20, 46.25, 400);
				wgs84.SolveGeodeticInverse(geneva, point, out double bearing, out double distance);
				dvec3 flat = pivot.MapGeodeticToFlat(point);
				// The flat point lies distance × sin(bearing) east and distance × cos(bearing)
				// north of (100, 200). Its z is 400 − 375 = 25, its height above the origin.
				Near(new dvec3(100 + distance * Math.Sin(bearing), 200 + distance * Math.Cos(bearing), 25), flat, 1e-6);
				NearGeodetic(point, pivot.MapFlatToGeodetic(flat));
				dmat4 world = pivot.ToWorld(point);
				// Bending the flat point onto the ellipsoid gives the same position as ToWorld,
				// and a normal equal to that matrix's up column.
				pivot.MapFlatToEllipsoid(flat, out dvec3 curved, out dvec3 normal);
				Near(world.Translate, curved, 1e-6);
				Near(world.GetColumn3(2), normal, 1e-9);
				// Flattening the curved point again recovers the flat point.
				pivot.MapEllipsoidToFlat(curved, out dvec3 back, out normal);
				Near(flat, back, 1e-6);

				// transforms keep their turn from the east, north and up axes where they go
				var turn = MathLib.RotateZ(30.0);
				// The matrix overload carries the rotation too, so the turned east column matches
				// world × turn.
				dmat4 onEllipsoid = pivot.MapFlatToEllipsoid(MathLib.Translate(flat) * turn);
				Near((world * turn).GetColumn3(0), onEllipsoid.GetColumn3(0), 1e-9);
				Near(flat, pivot.MapEllipsoidToFlat(onEllipsoid).Translate, 1e-6);
				var there = Rad(6.5, 46.0, 0);
				// ToWorldPreserveRotation moves a transform to another geodetic point and keeps
				// its turn relative to the local axes there.
				Near((pivot.ToWorld(there) * turn).GetColumn3(0), pivot.ToWorldPreserveRotation(world * turn, there).GetColumn3(0), 1e-9);

				// a mesh's vertices go where their points go
				var mesh = new Mesh();
				// One vertex sits 1000 m east of the mesh origin, on the surface that AddSurface
				// returns.
				mesh.AddVertex(new vec3(1000, 0, 0), mesh.AddSurface("edge"));
				dmat4 placed = pivot.MapMeshFlatToEllipsoid(mesh, MathLib.Translate(flat));
				pivot.MapFlatToEllipsoid(flat + new dvec3(1000, 0, 0), out curved, out normal);
				// The returned placement, applied to the vertex read back after the call, must
				// reach the curved image of flat + 1000 m east. The tolerance is a millimeter
				// because vertices are single precision.
				Near(curved, MathLib.Mul(placed, (dvec3)mesh.GetVertex(0, 0)), 1e-3);
			});
		}

		/// <summary>
		/// Each case is refused with a return value of 0: a name passed with the well-known flag, a
		/// system with no spheroid, a zero axis, an inverse flattening of 1, and a negative inverse
		/// flattening.
		/// </summary>
		[Theory]
		[InlineData("WGS72", 1)]
		[InlineData("GEOGCS[\"no ellipsoid\"]", 0)]
		[InlineData("GEOGCS[\"g\",DATUM[\"d\",SPHEROID[\"s\",0,298.257]]]", 0)]
		[InlineData("GEOGCS[\"g\",DATUM[\"d\",ELLIPSOID[\"s\",6378137,1]]]", 0)]
		[InlineData("GEOGCS[\"g\",DATUM[\"d\",SPHEROID[\"s\",6378137,-298.257]]]", 0)]
		public void UnknownOrInvalidGeodeticSystemIsRefusedAndTheProjectionStays(string cs, int wellKnown)
		{
			EngineRun.Run(() =>
			{
				var transformer = GeodeticsTransformer.Get();
				// In WKT an inverse flattening of 0 marks a sphere, here of radius R.
				var sphere = "GEOGCS[\"sphere\",DATUM[\"d\",SPHEROID[\"sphere\", 6371000, 0]]]";
				// The sphere is accepted with its origin at longitude 10, latitude 20 in degrees.
				Assert.Equal(1, transformer.SetProjectionWkt(Wkt, new dvec3(10, 20, 0), sphere, 0));
				Assert.Equal(0, transformer.SetProjectionWkt(Wkt, new dvec3(30, 40, 0), cs, wellKnown));
				// still the sphere at (10, 20): a point 0.001 degree north lies at R sin(d), R (cos(d) - 1)
				var d = 0.001 * Math.PI / 180;
				// d ≈ 1.745e-5 rad, so y ≈ 111.195 m and z ≈ −R d² / 2 ≈ −0.00097 m.
				Near(new dvec3(0, R * Math.Sin(d), R * (Math.Cos(d) - 1)), transformer.GeodeticToWorld(new dvec3(10, 20.001, 0)).Translate, 1e-6);
			});
		}

		[Fact]
		public void PivotFollowsItsWorldTransformAndItsEllipsoid()
		{
			EngineRun.Run(() =>
			{
				var pivot = new GeodeticPivot { Origin = new dvec3(0.5, 0.3, 0) };
				// A sphere of radius R, since the flattening is 0.
				pivot.SetEllipsoid(new Ellipsoid(R, 0));
				// The first three columns are the pivot's X, Y and Z axes in world space, and the
				// last is its world position.
				pivot.WorldTransform = new dmat4(new dvec3(0, 1, 0), new dvec3(-1, 0, 0), new dvec3(0, 0, 1), new dvec3(10, 0, 0)); // turned 90 degrees about Z
				var point = new dvec3(0.5, 0.3 + D, 0);
				var world = pivot.ToWorld(point);
				// north is the pivot's Y, turned to -X; the point's up axis leans north by D
				Near(new dvec3(10 - R * Math.Sin(D), 0, R * (Math.Cos(D) - 1)), world.Translate, 1e-6);
				Near(new dvec3(-Math.Sin(D), 0, Math.Cos(D)), world.GetColumn3(2), 1e-9);
				// The rotated pivot still inverts its own mapping.
				NearGeodetic(point, pivot.ToGeodetic(world));
			});
		}
	}
}
